/*
 * Zero is None, so an unset RecordStatus field or property starts as None.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// 録画ギャップ表示状態
    /// </summary>
    public enum RecordStatus
    {
        None = 0,
        OnScreen = 1,
    }
}
