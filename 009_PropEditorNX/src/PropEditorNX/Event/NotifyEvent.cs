namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 他機器接続画面のイベント
    /// </summary>
    public enum NotifyEvent
    {
        /// <summary>ポート番号チェック</summary>
        CMD_CHK_CAMERA_CONNECT = PropEditorNX_EventID.PageExtensionConnectView_CheckPortNo,
    }
}
