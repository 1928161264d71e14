namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// スケジュール画面の定義
    /// </summary>
    public static class EnumPropEdit
    {
        /// <summary>
        /// スケジュール画面のイベント
        /// </summary>
        public enum ExEflagUse
        {
            /// <summary>保存前の入力チェック</summary>
            EXF_BEFORE_SAVE = PropEditorNX_EventID.ScheduleCtrl_CheckData,
            /// <summary>保存</summary>
            EXF_SAVE = PropEditorNX_EventID.ScheduleCtrl_SaveClose,
            /// <summary>キャンセル</summary>
            EXF_CANCEL = PropEditorNX_EventID.ScheduleCtrl_CancelClose,
        }
    }
}
