namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// カメラ登録画面のイベント (番号は PropEditorNX_EventID に合わせる)
    /// </summary>
    public enum PropEventID
    {
        /// <summary>機種変更</summary>
        CameraChange = PropEditorNX_EventID.PageCameraRegistView_ModelChange,
        /// <summary>オプション変更</summary>
        OptionChange = PropEditorNX_EventID.PageCameraRegistView_OptionChange,
        /// <summary>圧縮変更</summary>
        CompInfoChange = PropEditorNX_EventID.PageCameraRegistView_CompChange,
        /// <summary>保存して閉じる</summary>
        SaveData = PropEditorNX_EventID.PageCameraRegistView_SaveClose,
        /// <summary>キャンセル</summary>
        CancelEdit = PropEditorNX_EventID.PageCameraRegistView_CancelClose,
        /// <summary>アドレスチェック</summary>
        CheckInputCamIP = PropEditorNX_EventID.PageCameraRegistView_CheckAddress,
        /// <summary>ユーザー名チェック</summary>
        CheckInputCamUserName = PropEditorNX_EventID.PageCameraRegistView_CheckUserName,
        /// <summary>パスワードチェック</summary>
        CheckInputCamPassword = PropEditorNX_EventID.PageCameraRegistView_CheckPassword,
        /// <summary>ポート番号チェック</summary>
        CheckInputCamPortNumber = PropEditorNX_EventID.PageCameraRegistView_CheckPortNo,
        /// <summary>接続ポート番号チェック</summary>
        CheckInputPortNumber = PropEditorNX_EventID.PageCameraRegistView_CheckChangePortNo,
    }
}
