namespace Lorvolin.Bus.Asx.FW.CgiLib
{
    /// <summary>
    /// 機器ログのカテゴリ
    /// </summary>
    public enum EquipmentsLogId
    {
        Nx400,
    }
}
