namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (メインモニター)
    /// </summary>
    public static class PageId
    {
        public const int MonitorMainMonitorViewCameraTitle = 2108;
        public const int MonitorMainMonitorViewDisp = 2109;
        public const int MonitorMainMonitorViewPosition = 2110;
        public const int MonitorMainMonitorViewEdit = 2111;
        public const int MonitorMainMonitorViewCamera = 2112;
        public const int MonitorMainMonitorViewCameraChTitle = 2113;
    }
}
