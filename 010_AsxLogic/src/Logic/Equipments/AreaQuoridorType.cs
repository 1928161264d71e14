/*
 * Split shape of a display area, numbered 0 to 2.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 表示エリアの分割形
    /// </summary>
    public enum AreaQuoridorType
    {
        VerticalOrV = 0,
        THREE_TYPE1 = 1,
        FOUR_TYPE2 = 2,
    }
}
