/*
 * Holds the item IDs for the main monitor screen, 272 to 277, declared in numeric order with no
 * gaps.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (メインモニター)
    /// </summary>
    public static class PageId
    {
        public const int MonitorMainMonitorViewCameraTitle = 272;
        public const int MonitorMainMonitorViewDisp = 273;
        public const int MonitorMainMonitorViewPosition = 274;
        public const int MonitorMainMonitorViewEdit = 275;
        public const int MonitorMainMonitorViewCamera = 276;
        public const int MonitorMainMonitorViewCameraChTitle = 277;
    }
}
