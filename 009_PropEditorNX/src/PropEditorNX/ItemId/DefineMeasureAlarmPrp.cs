/*
 * Holds one alarm property number, 1189.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// プロパティ番号 (アラーム)
    /// </summary>
    public static class DefineMeasureAlarmPrp
    {
        public const int PREALARM_TARGET_STREAM = 1189;
    }
}
