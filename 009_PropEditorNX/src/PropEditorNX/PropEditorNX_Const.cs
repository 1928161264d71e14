/*
 * Defines three sets of fixed numeric codes: hour and minute selection indexes whose values encode
 * a clock reading offset by one, and a flat list of event identifiers for the editor's views. The
 * hour and minute enums share one layout, with zero reserved for no selection, so a value turns
 * into a clock reading by subtracting one and, for minutes, multiplying by fifteen. The event
 * identifiers run consecutively from 0x00 to 0x2C with no gaps or repeats, grouped by the view
 * name used as each member's prefix.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// hour/min Comboindex
    /// </summary>
    public enum HourIndex
    {
        /// <summary>
        /// Zero is reserved for no selection, so every real hour sits one above its number; for
        /// example idx_07 is 0x08, and 8 - 1 gives hour 7.
        /// </summary>
        idx_NoSelect                = 0x00,
        idx_00                      = 0x01,
        idx_01                      = 0x02,
        idx_02                      = 0x03,
        idx_03                      = 0x04,
        idx_04                      = 0x05,
        idx_05                      = 0x06,
        idx_06                      = 0x07,
        idx_07                      = 0x08,
        idx_08                      = 0x09,
        idx_09                      = 0x0A,
        idx_10                      = 0x0B,
        idx_11                      = 0x0C,
        idx_12                      = 0x0D,
        idx_13                      = 0x0E,
        idx_14                      = 0x0F,
        idx_15                      = 0x10,
        idx_16                      = 0x11,
        idx_17                      = 0x12,
        idx_18                      = 0x13,
        idx_19                      = 0x14,
        idx_20                      = 0x15,
        idx_21                      = 0x16,
        idx_22                      = 0x17,
        idx_23                      = 0x18,
        /// <summary>
        /// The range goes past 23 to include 24, giving 25 hour members plus idx_NoSelect; the top
        /// value 0x19 is 25, which maps back to hour 24 by the same minus-one rule.
        /// </summary>
        idx_24                      = 0x19,
    }

    /// <summary>
    /// Min
    /// </summary>
    public enum MinuteIndex
    {
        /// <summary>
        /// Same zero-for-no-selection layout as HourIndex, but only quarter hours exist: minute =
        /// (value - 1) * 15, so idx_30 = 0x03 gives (3 - 1) * 15 = 30.
        /// </summary>
        idx_NoSelect                = 0x00,
        idx_00                      = 0x01,
        idx_15                      = 0x02,
        idx_30                      = 0x03,
        /// <summary>
        /// idx_45 = 0x04 is the highest value; a minute that is not a multiple of 15 has no member
        /// here and cannot be expressed by this enum.
        /// </summary>
        idx_45                      = 0x04,
    }

    /// <summary>
    /// Event ID
    /// </summary>
    public enum PropEditorNX_EventID
    {
        /// <summary>
        /// Zero marks the absence of an event; every other member has a distinct value, set
        /// explicitly so that reordering or regrouping members does not change any number. A new
        /// identifier appended at the end would take 0x2D to keep the run unbroken, while inserting
        /// one mid-list would mean shifting every later value.
        /// </summary>
        NonEvent                                        = 0x00,

        // 起動
        PropEditorNXMainView_Open                       = 0x01,

        // 終了時メッセージ表示
        PropEditorNXMainView_ClosingSave                = 0x02,

        // 終了時
        PropEditorNXMainView_Closing                    = 0x03,

        // ツールバー押下時の挙動
        PropEditorNXMainView_ToolBarNew                 = 0x04,

        // ツールバー押下時の挙動
        PropEditorNXMainView_ToolBarSave                = 0x05,

        // ツールバー押下時の挙動
        PropEditorNXMainView_ToolBarOpen                = 0x06,

        // アプリ起動
        PropEditorNXMainView_RunOtherApp                  = 0x07,

        //
        // SetupMainView
        //

        // タブ離脱時
        SetupMainView_TabDeselecting                    = 0x08,

        // タブ切替え時
        SetupMainView_TabChange                         = 0x09,

        //
        // PageCameraRegistView
        //

        // Tableビューからの機種編集開始
        PageCameraRegistListView_OpenEdit               = 0x0A,

        // 機種プルダウン変更時
        PageCameraRegistView_ModelChange                = 0x0B,

        // オプションプルダウン変更
        PageCameraRegistView_OptionChange               = 0x0C,

        // チャンネル情報表示更新
        PageCameraRegistView_CompChange                 = 0x0D,

        // 閉じる
        PageCameraRegistView_SaveClose                  = 0x0E,

        // 閉じる
        PageCameraRegistView_CancelClose                = 0x0F,

        // Address
        PageCameraRegistView_CheckAddress               = 0x10,

        // User name
        PageCameraRegistView_CheckUserName              = 0x11,

        // Password
        PageCameraRegistView_CheckPassword              = 0x12,

        /// <summary>
        /// The camera registration checks occupy the consecutive values 0x10 through 0x14, one
        /// identifier per checked item.
        /// </summary>
        PageCameraRegistView_CheckPortNo                = 0x13,

        // Connect port no
        PageCameraRegistView_CheckChangePortNo          = 0x14,

        //
        // PageRecordingSettingView
        //

        // Tableビューからの画質設定編集開始
        PageRecordingSettingListView_OpenEdit           = 0x15,

        // 解像度プルダウン変更時
        PageRecordingSettingView_ResolutionChange       = 0x16,

        // 閉じる
        PageRecordingSettingView_SaveClose              = 0x17,

        // 閉じる
        PageRecordingSettingView_CancelClose            = 0x18,

        //
        // PageScheSheduleSelectView
        //

        // 編集ボタン
        PageScheSheduleSelectView_OpenSche              = 0x19,

        //
        // ScheduleCtrl
        //

        // 起動時の挙動
        ScheduleCtrl_OpenEdit                           = 0x1A,

        /// <summary>
        /// The ScheduleCtrl identifiers 0x1A to 0x1D reuse the OpenEdit, SaveClose and CancelClose
        /// naming of the camera registration and recording setting groups, adding a data check
        /// between open and close.
        /// </summary>
        ScheduleCtrl_CheckData                          = 0x1B,

        ScheduleCtrl_SaveClose                          = 0x1C,

        ScheduleCtrl_CancelClose                        = 0x1D,

        //
        // PageNetworkBaseView
        //

        // Port forwarding ボタン押下時
        PageNetworkBaseView_OpenPortForwarding          = 0x1E,

        // Port forwarding 閉じる
        PageNetworkBaseView_ClosePortForwarding         = 0x1F,

        // Static route ボタン押下時
        PageNetworkBaseView_OpenStaticRoute             = 0x20,

        // Static route 閉じる
        PageNetworkBaseView_CloseStaticRoute            = 0x21,

        //
        // PageUserBaseView
        //
        // HostのAuthを変更
        PageUserBaseView_ChangeHostAuth                 = 0x22,

        //
        // PageUserHostEntryView
        //
        PageUserHostEntryView_CheckHostIP               = 0x23,


        //
        // PageExtensionSecurityView
        //
        // Webビューア ポート番号変更
        PageExtensionSecurityView_CheckPortNo           = 0x24,

        //
        // PageExtensionConnectView
        //
        // クライアントプロトコル ポート番号変更
        PageExtensionConnectView_CheckPortNo            = 0x25,

        //
        // PageEventAdvancedView
        //
        // サブストリームサイズ変更
        PageEventAdvancedView_SubStrRecChange            = 0x26,

        //
        // PageEventSubStreamRecView
        //
        // サブストリームサイズ変更
        PageEventSubStreamRecView_SubStrRecChange       = 0x27,

        //
        // PageUserEntryCamPartitionView
        //
        // OKが押下された
        PageUserEntryCamPartitionView_SaveClose          = 0x28,

        // Cancelがクリックされた
        PageUserEntryCamPartitionView_CancelClose        = 0x29,

        //
        // PageExtensionBusinessView
        //
        // Best shotで640×360のカメラを選択できないようにする
        PageExtensionBusinessView_CheckBestShot_Sxvga    = 0x2A,

        // ページ遷移
        PageExtensionBusinessView_ChangeFaceMode         = 0x2B,

        // UBBランナウェイ/駐車違反
        PageExtensionBusinessView_CheckUniS              = 0x2C,
    }

}
