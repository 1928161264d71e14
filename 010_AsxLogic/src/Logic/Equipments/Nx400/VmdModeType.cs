namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// VMD 検索モード
    /// </summary>
    public enum VmdModeType
    {
        Normal = 0,
        Demo = 1,
        Provisional = 2,
    }
}
