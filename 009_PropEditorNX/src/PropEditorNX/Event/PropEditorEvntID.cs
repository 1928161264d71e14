namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// カメラ振り分け画面のイベント
    /// </summary>
    public enum PropEditorEvntID
    {
        /// <summary>OK 押下</summary>
        UserEntryCamPartitionSaveBtnPressed = PropEditorNX_EventID.PageUserEntryCamPartitionView_SaveClose,
        /// <summary>キャンセル押下</summary>
        UserEntryCamPartitionCancelBtnPressed = PropEditorNX_EventID.PageUserEntryCamPartitionView_CancelClose,
    }
}
