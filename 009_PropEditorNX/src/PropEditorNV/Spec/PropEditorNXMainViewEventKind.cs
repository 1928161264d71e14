using Lorvolin.Bus.AdminConsole.PropEditorNX;

namespace Lorvolin.Bus.AdminConsole.PropEditorNV.Spec
{
    /// <summary>
    /// メインウィンドウが通知するイベント (番号は PropEditorNX_EventID に合わせる)
    /// </summary>
    public enum PropEditorNXMainViewEventKind
    {
        /// <summary>表示直後の引数チェック</summary>
        ArgCheck = PropEditorNX_EventID.PropEditorNXMainView_Open,
        /// <summary>データ変更確認</summary>
        DataChangeConfirm = PropEditorNX_EventID.PropEditorNXMainView_ClosingSave,
        /// <summary>ファイル保存 (保存先指定で保存済み)</summary>
        ProjectFileSave = PropEditorNX_EventID.PropEditorNXMainView_Closing,
        /// <summary>新規作成</summary>
        ProjectFileNew = PropEditorNX_EventID.PropEditorNXMainView_ToolBarNew,
        /// <summary>保存先指定</summary>
        ProjectFilePathSet = PropEditorNX_EventID.PropEditorNXMainView_ToolBarSave,
        /// <summary>開く</summary>
        ProjectFileOpen = PropEditorNX_EventID.PropEditorNXMainView_ToolBarOpen,
        /// <summary>他アプリ起動 (ツール メニュー)</summary>
        RunOtherApp = PropEditorNX_EventID.PropEditorNXMainView_RunOtherApp,
    }
}
