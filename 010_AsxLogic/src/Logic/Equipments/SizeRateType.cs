/*
 * Lists display size ratios, from SMALL (0) to LARGE (3).
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 表示サイズ比
    /// </summary>
    public enum SizeRateType
    {
        SMALL = 0,
        NORMAL = 1,
        HIGH = 2,
        LARGE = 3,
    }
}
