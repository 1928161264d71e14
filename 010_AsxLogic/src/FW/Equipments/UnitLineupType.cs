namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 製品ラインナップ（定数 Lineup）
    /// </summary>
    public enum UnitLineupType
    {
        N400 = 1,
        ASM30 = 2,
    }
}
