namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// サブウィンドウを閉じるイベント (番号は PropEditorNX_EventID に合わせる)
    /// </summary>
    public enum EventID
    {
        /// <summary>カメラ登録 保存</summary>
        EVENT_COPY_OK = PropEditorNX_EventID.PageCameraRegistView_SaveClose,
        /// <summary>カメラ登録 キャンセル</summary>
        EVENT_COPY_NG = PropEditorNX_EventID.PageCameraRegistView_CancelClose,
        /// <summary>録画設定 保存</summary>
        EVENT_SET_OK = PropEditorNX_EventID.PageRecordingSettingView_SaveClose,
        /// <summary>録画設定 キャンセル</summary>
        EVENT_SET_NG = PropEditorNX_EventID.PageRecordingSettingView_CancelClose,
        /// <summary>スケジュール 保存</summary>
        EVENT_LOGINOUT_OK = PropEditorNX_EventID.ScheduleCtrl_SaveClose,
        /// <summary>スケジュール キャンセル</summary>
        EVENT_LOGINOUT_NG = PropEditorNX_EventID.ScheduleCtrl_CancelClose,
        /// <summary>ポート転送 閉じる</summary>
        EVENT_CANCEL = PropEditorNX_EventID.PageNetworkBaseView_ClosePortForwarding,
        /// <summary>スタティックルート 閉じる</summary>
        EVENT_ALERT = PropEditorNX_EventID.PageNetworkBaseView_CloseStaticRoute,
        /// <summary>カメラ振り分け OK</summary>
        EVENT_MENU = PropEditorNX_EventID.PageUserEntryCamPartitionView_SaveClose,
        /// <summary>カメラ振り分け キャンセル</summary>
        EVENT_LINK = PropEditorNX_EventID.PageUserEntryCamPartitionView_CancelClose,
    }
}
