namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// スケジュール選択画面のイベント
    /// </summary>
    public enum PropEditorNXEventIDs
    {
        /// <summary>スケジュール設定ボタン</summary>
        PageRecordingScheSelectView_ScheSetBack = PropEditorNX_EventID.PageScheSheduleSelectView_OpenSche,
    }
}
