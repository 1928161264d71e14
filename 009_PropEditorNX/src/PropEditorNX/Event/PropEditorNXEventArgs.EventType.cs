namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class PropEditorNXEventArgs
    {
        /// <summary>
        /// コントローラが受けるイベント種別 (番号は PropEditorNX_EventID に合わせる)
        /// </summary>
        public enum EventType
        {
            /// <summary>起動 (引数チェック)</summary>
            MainView_Load = PropEditorNX_EventID.PropEditorNXMainView_Open,
            /// <summary>終了時の保存確認</summary>
            MainView_Save = PropEditorNX_EventID.PropEditorNXMainView_ClosingSave,
            /// <summary>新規作成 (テンプレートを開き直す)</summary>
            MainView_OpenFile = PropEditorNX_EventID.PropEditorNXMainView_ToolBarNew,
            /// <summary>名前を付けて保存</summary>
            MainView_SaveAsFile = PropEditorNX_EventID.PropEditorNXMainView_ToolBarSave,
            /// <summary>開く</summary>
            MainView_Open = PropEditorNX_EventID.PropEditorNXMainView_ToolBarOpen,
            /// <summary>他アプリ起動</summary>
            MainView_OtherApp = PropEditorNX_EventID.PropEditorNXMainView_RunOtherApp,
            /// <summary>タブ離脱時</summary>
            MainView_TabDeselecting = PropEditorNX_EventID.SetupMainView_TabDeselecting,
            /// <summary>タブ切替え時</summary>
            TabChanged = PropEditorNX_EventID.SetupMainView_TabChange,
            /// <summary>メニュー切替え時のページ離脱</summary>
            PageDeselect = 0x2D,

            /// <summary>カメラ登録編集開始</summary>
            PageEntry_Entries = PropEditorNX_EventID.PageCameraRegistListView_OpenEdit,
            /// <summary>機種変更 → オプション一覧</summary>
            PageCameraRegistriView_ChangeOptionEvent = PropEditorNX_EventID.PageCameraRegistView_ModelChange,
            /// <summary>オプション変更 → 圧縮一覧</summary>
            PageCameraRegistriView_ChangeCompressEvent = PropEditorNX_EventID.PageCameraRegistView_OptionChange,
            /// <summary>圧縮変更 → 認証方式</summary>
            PageCameraRegistriView_ChangeAuthEvent = PropEditorNX_EventID.PageCameraRegistView_CompChange,
            /// <summary>アドレスチェック</summary>
            PageCameraRegistriView_CheckCamIPAddressEvent = PropEditorNX_EventID.PageCameraRegistView_CheckAddress,
            /// <summary>ユーザー名チェック</summary>
            PageCameraRegistriView_CheckCamUserNameEvent = PropEditorNX_EventID.PageCameraRegistView_CheckUserName,
            /// <summary>パスワードチェック</summary>
            PageCameraRegistriView_CheckCamPasswordEvent = PropEditorNX_EventID.PageCameraRegistView_CheckPassword,
            /// <summary>ポート番号チェック</summary>
            PageCameraRegistriView_CheckCamPortNoEvent = PropEditorNX_EventID.PageCameraRegistView_CheckPortNo,
            /// <summary>接続ポート番号チェック</summary>
            PageCameraRegistriView_CheckCamBonjourNoEvent = PropEditorNX_EventID.PageCameraRegistView_CheckChangePortNo,

            /// <summary>録画設定編集開始</summary>
            PageScheduleList_RecodingList = PropEditorNX_EventID.PageRecordingSettingListView_OpenEdit,
            /// <summary>解像度変更</summary>
            PageRecodingView_ChangeResolutionEvent = PropEditorNX_EventID.PageRecordingSettingView_ResolutionChange,
            /// <summary>スケジュール編集開始</summary>
            PageRecodingScheView_Scheduling = PropEditorNX_EventID.PageScheSheduleSelectView_OpenSche,
            /// <summary>スケジュール入力チェック</summary>
            PageScheduleView_ChecScheduleEvent = PropEditorNX_EventID.ScheduleCtrl_CheckData,
            /// <summary>ポート転送一覧</summary>
            PageNetworkBase_PortForwardingListView = PropEditorNX_EventID.PageNetworkBaseView_OpenPortForwarding,
            /// <summary>スタティックルート一覧</summary>
            PageNetworkBase_StaticRootListView = PropEditorNX_EventID.PageNetworkBaseView_OpenStaticRoute,

            /// <summary>許可ホスト認証変更</summary>
            PageSystemBaseHostAuth = PropEditorNX_EventID.PageUserBaseView_ChangeHostAuth,
            /// <summary>許可ホストIPチェック</summary>
            PageUserHostEntry_CheckHostIP = PropEditorNX_EventID.PageUserHostEntryView_CheckHostIP,
            /// <summary>Webビューア ポート番号チェック</summary>
            PageExt_CheckSecurityPCSslPort = PropEditorNX_EventID.PageExtensionSecurityView_CheckPortNo,
            /// <summary>クライアントプロトコル ポート番号チェック</summary>
            PageExt_CheckSecuritySslPort = PropEditorNX_EventID.PageExtensionConnectView_CheckPortNo,
            /// <summary>サブストリーム録画変更 (詳細設定)</summary>
            PageEvent_SubStrRecChange_InitializeView = PropEditorNX_EventID.PageEventAdvancedView_SubStrRecChange,
            /// <summary>サブストリーム録画変更 (補助ストリーム録画)</summary>
            PageEvent_SubStreamRecord = PropEditorNX_EventID.PageEventSubStreamRecView_SubStrRecChange,
            /// <summary>ベストショット 640×360 チェック</summary>
            PageSystemBase_SxvgachangeCheck = PropEditorNX_EventID.PageExtensionBusinessView_CheckBestShot_Sxvga,
            /// <summary>顔照合モード変更</summary>
            PageSystemBase_FaceModeChange = PropEditorNX_EventID.PageExtensionBusinessView_ChangeFaceMode,
            /// <summary>UniS チェック</summary>
            PageSystemBase_UniSchangeCheck = PropEditorNX_EventID.PageExtensionBusinessView_CheckUniS,
        }

        /// <summary>
        /// ページが通知するイベント種別
        /// </summary>
        public enum enumEventType
        {
            /// <summary>サブストリーム録画変更</summary>
            ChangeSubStmRec = PropEditorNX_EventID.PageEventAdvancedView_SubStrRecChange,
        }
    }
}
