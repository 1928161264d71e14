namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// VMD 領域座標の項目
    /// </summary>
    public enum VmdCoordinateType
    {
        X = 0,
        Y = 1,
        W = 2,
        H = 3,
    }
}
