/*
 * Layout of a display area: a rectangle, or vertical or horizontal.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 表示エリアのレイアウト
    /// </summary>
    public enum AreaLayoutType
    {
        Rectangle = 0,
        VERTICAL = 1,
        HORIZONTAL = 2,
    }
}
