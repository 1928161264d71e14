namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// 検索処理の結果
    /// </summary>
    public enum LocalSearchRet
    {
        Ok = 0,
    }
}
