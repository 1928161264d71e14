/*
 * Runs a modal settings editor for one recorder type and firmware version. CreateController turns
 * a version string into a type, a version slot and an input path. The constructor and Initialize
 * then build the model, the version, menu and setup views, two RecProperties objects and a
 * version-specific file controller, and ShowDialog loads the input file, shows the main form and
 * may write _recProp to OutPutBinPath once the form closes. While the form is open, every view
 * event goes to ViewNotificationEvent, which sends it on to validation, sub-window editing or file
 * handling, and passes results back through the event args. Before a page is left, TabDeselecting
 * reads it back, checks it and writes it into _recProp, while _recPropOrigin keeps the last loaded
 * file so that MainView_Save can tell whether anything changed. Limits in Define and the tool
 * fields of this class are static and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;
using Lorvolin.Bus.AdminConsole.PropEditorNX;
using Lorvolin.Bus.AdminConsole.PropEditorNV;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// クラス: PropEditorNXMainController
    /// </summary>
    public class PropEditorNXMainController : IDisposable
    {
        #region 定義

        //---------------------------
        // パラメータ
        //---------------------------
        /// <summary>
        /// エディタ_色削除
        /// </summary>
        public const string XML_PROPEDITORCOLOR_FILENAME = @"EditorColor.xml";

        /// <summary>
        /// エディタ_色削除
        /// </summary>
        public const string XML_PROPEDITORCOLOR_WH_FILENAME = @"EditorColor_wh.xml";

        /// <summary>
        /// エディタ_色削除
        /// </summary>
        public const string XML_PROPEDITORCOLOR_BL_FILENAME = @"EditorColor_bl.xml";

        /// <summary>
        /// Indexes into the three-slot argument array that RunOtherApplication builds and
        /// RunOtherAppThread reads: slot 0 is the tool path, slot 1 the logging flag, slot 2 the
        /// language.
        /// </summary>
        private enum IndexParam
        {
            ExePath = 0,
            EnaLogging = 1,
            Language = 2,
            /// <summary>
            /// ExeOther has the same value as EnaLogging because it indexes a different array:
            /// OtherAppPathFiles, whose slot 1 is the upload tool. RunOtherApplication uses it only
            /// to pick that path.
            /// </summary>
            ExeOther = 1,
            ExeFamily = 3,
        }

        #endregion

        #region 定義
        //---------------------------
        // XML定義
        //---------------------------

        // Color
        private const string XmlTagColor = @"Color";
        /// <summary>
        /// ReadColorXml reads each of these tags as the child path Color/&lt;tag&gt;. It expects
        /// the text to be a comma-separated red,green,blue triple, such as 10,20,30.
        /// </summary>
        private const string XmlTagColorDispModelColor = @"DispModelColor";
        private const string XmlTagColorMenuBaseColor = @"MenuBaseColor";
        private const string XmlTagColorSelectMenuColor = @"SelectMenuColor";
        private const string XmlTagColorNoSelectMenuColor = @"NoSelectMenuColor";
        private const string XmlTagColorBackgroundColor = @"BackgroundColor";
        private const string XmlTagColorBaseColor = @"BaseColor";
        private const string XmlTagColorTitleColor = @"TitleColor";
        private const string XmlTagColorSettingColor = @"SettingColor";
        private const string XmlAllChangeComboColor = @"AllChangeComboColor";
        private const string XmlTagColorSplashForeColor = @"SplashForeColor";

        #endregion

        #region 定義
        //---------------------------
        // ワード定義
        //---------------------------
        /// <summary>
        /// ワードID
        /// </summary>
        protected enum WordIds
        {
            /// <summary>ダミー</summary>
            Dummy = 0,

            /// <summary>メニュー_初期画面設定</summary>
            Menu_TimeLanguage = 6010011,

            /// <summary>メニュー_初期画面設定</summary>
            Menu_Time = 6010032,

            /// <summary>メニュー_カメラ登録</summary>
            Menu_Camera = 6010012,

            /// <summary>メニュー_録画</summary>
            Menu_Record = 6040000,

            /// <summary>メニュー_イベント</summary>
            Menu_Event = 6040001,

            /// <summary>メニュー_モニタ</summary>
            Menu_Monitor = 6010014,

            /// <summary>メニュー_ネットワーク</summary>
            Menu_Network = 6010015,

            /// <summary>メニュー_ユーザ管理設定</summary>
            Menu_Usermng = 6010016,

            /// <summary>メニュー_システム管理設定</summary>
            Menu_Maintenance = 6010017,

            /// <summary>メニュー_HDD管理</summary>
            Menu_HDDmng = 6010018,

            /// <summary>メニュー_特設システム</summary>
            Menu_Extension = 6010019,

            /// <summary>設定タブ_時刻_時刻</summary>
            Tab_Time_TIme = 6020001,

            /// <summary>設定タブ_時刻_言語</summary>
            Tab_Time_Language = 6020002,

            /// <summary>設定タブ_カメラ登録_カメラ登録</summary>
            Tab_Camera_Entry = 6030000,

            /// <summary>設定タブ_カメラ登録_カメラ登録_接続</summary>
            Tab_Camera_Conect = 6030124,

            /// <summary>設定タブ_カメラ登録_詳細設定</summary>
            Tab_Camera_Advanced = 6030002,

            /// <summary>設定タブ_カメラ登録_AIプライバシーガード</summary>
            Tab_Camera_AIPrivacyGuard = 6030245,

            /// <summary>設定タブ_録画_スケジュール</summary>
            Tab_Recode_Schedule = 6040201,

            /// <summary>設定タブ_録画_録画</summary>
            Tab_Recode_Recode = 6040000,

            /// <summary>設定タブ_録画_イベント</summary>
            Tab_Recode_Event = 6040001,

            /// <summary>設定タブ_録画_端子アラーム</summary>
            Tab_Recode_TerminalAlarm = 6040066,

            /// <summary>設定タブ_録画_カメラサイトアラーム</summary>
            Tab_Recode_CameraSiteAlarm = 6040067,

            /// <summary>設定タブ_録画_コマンドアラーム</summary>
            Tab_Recode_CommandAlarm = 6040068,

            /// <summary>設定タブ_録画_顔照合アラーム(NX2未満)</summary>
            Tab_Recode_FaceMatchingAlarm = 6040065,

            /// <summary>設定タブ_録画_設定</summary>
            Tab_Recode_Setting = 6040002,

            /// <summary>設定タブ_録画_拡張アラーム</summary>
            Tab_Recode_ExtensionAlarm = 6040388,

            /// <summary>設定タブ_録画_外部録画</summary>
            Tab_Recode_ExternalRecording = 6040258,

            /// <summary>設定タブ_録画_SDカードバックアップ</summary>
            Tab_Recode_SDMemoryRec = 6040225,

            /// <summary>設定タブ_録画_スマートコーディング録画</summary>
            Tab_Recode_SmartCoding = 6040307,

            /// <summary>設定タブ_録画_補助ストリーム録画</summary>
            Tab_Recode_SubStreamRec = 6040260,

            /// <summary>設定タブ_録画_特定日設定録画</summary>
            Tab_Recode_SpecialDays = 6040263,

            /// <summary>設定タブ_モニタ_モニタ録画</summary>
            Tab_Monitor_Main = 6050000,

            /// <summary>設定タブ_モニタ_ライブシーケンス</summary>
            Tab_Monitor_LiveSequence = 6050059,

            /// <summary>設定タブ_モニタ_ライブ画像設定</summary>
            Tab_Monitor_OtherSetting = 6050023,

            /// <summary>設定タブ_モニタ_補助モニタ設定</summary>
            Tab_Monitor_SubMonitor = 6050003,

            /// <summary>設定タブ_モニタ_ウェブブラウザ設定</summary>
            Tab_Monitor_WebBrowser = 6050004,

            /// <summary>設定タブ_モニタ_カメラグループ化設定</summary>
            Tab_Monitor_Grouping = 6050067,

            /// <summary>設定タブ_モニタ_詳細設定</summary>
            Tab_Monitor_Advanced = 6050002,

            /// <summary>設定タブ_ネットワーク_基本設定</summary>
            Tab_Network_Basic = 6060000,

            /// <summary>設定タブ_ネットワーク_ポート転送</summary>
            Tab_Network_PortForwarding = 6060091,

            /// <summary>設定タブ_ネットワーク_ダイナミックＤＮＳ</summary>
            Tab_Network_DDNS = 6060060,

            /// <summary>設定タブ_ネットワーク_メール送信</summary>
            Tab_Network_Mail = 6060001,

            /// <summary>設定タブ_ネットワーク_アラーム送信</summary>
            Tab_Network_Alarm = 6060002,

            /// <summary>設定タブ_ネットワーク_ＮＴＰ</summary>
            Tab_Network_NTP = 6060003,

            /// <summary>設定タブ_ユーザ管理設定_基本設定</summary>
            Tab_Usermng_Basic = 6070000,

            /// <summary>設定タブ_ユーザ管理設定_ユーザ登録</summary>
            Tab_Usermng_User = 6070001,

            /// <summary>設定タブ_ユーザ管理設定_管理者設定</summary>
            Tab_Usermng_Admin = 6070002,

            /// <summary>設定タブ_ユーザ管理設定_許可ホスト</summary>
            Tab_Usermng_Host = 6070003,

            /// <summary>設定タブ_システム管理設定_システム管理</summary>
            Tab_Maint_Sysmng = 6080002,

            /// <summary>設定タブ_特設システム_ビジネス機能</summary>
            Tab_Extension_Business = 6040169,

            /// <summary>設定タブ_特設システム_セキュリティ</summary>
            Tab_Extension_Security = 6040279,

            /// <summary>設定タブ_特設システム_他機器接続</summary>
            Tab_Extension_Connect = 6040302,

            /// <summary>設定タブ_特設システム_暗号化</summary>
            Tab_Extension_Encrypt = 6040286,

            // OpenFile
            /// <summary>メッセージ_共通_フィルタ_バイナリファイル</summary>
            FilterOpenFile = 3205001,

            /// <summary>メッセージ_共通_ファイルフォーマットエラー</summary>
            ErrFileText = 3011001,

            /// <summary>メッセージ_共通_ファイルフォーマットエラー_タイトル</summary>
            ErrTitle = 3011002,

            /// <summary>メッセージ_共通_アプリケーション起動エラー_タイトル</summary>
            lblStartupError = 3011005,

            /// <summary>メッセージ_共通_アプリケーション起動エラー</summary>
            msgErrLaunchApp = 3011007,

            // Menu
            /// <summary>メニューバー_ファイル</summary>
            MenuBarFile = 3001002,

            /// <summary>メニューバー_ツール</summary>
            MenuBarTool = 3001009,

            /// <summary>メニューバー_新規作成</summary>
            MenuBarNew = 3001004,

            /// <summary>メニューバー_開く</summary>
            MenuBarOpen = 3001005,

            /// <summary>メニューバー_名前を付けて保存</summary>
            ManuBarSave = 3001007,

            /// <summary>メニューバー_終了</summary>
            ManuBarExit = 3001008,

            /// <summary>メニューバー_ツール</summary>
            ManuBarTool = 3001009,

            /// <summary>ツールバー_新規作成</summary>
            ToolTipTextNew = 3001012,

            /// <summary>ツールバー_開く</summary>
            ToolTipTextOpen = 3001013,

            /// <summary>ツールバー_名前を付けて保存</summary>
            ToolTipTextSave = 3001014,

            // 管理者ユーザ登録
            /// <summary>AdminRegister_管理者名</summary>
            AdminRegiView_AdminName = 2282008,

            /// <summary>AdminRegister_ユーザ名</summary>
            AdminRegiView_UserName = 2282002,

            /// <summary>AdminRegister_管理者パスワード</summary>
            AdminRegiView_AdminPassword = 2283007,

            /// <summary>AdminRegister_パスワード確認用</summary>
            AdminRegiView_Confirmation = 2282009,

            /// <summary>AdminRegister_レベル</summary>
            AdminRegiView_Level = 2282004,

#pragma warning disable 1591
            /// <summary>
            /// Word IDs handed to GetWord when the admin registration and camera texts are built.
            /// </summary>
            AdminRegiView_Save = 3000003,

            /// <summary>
            /// Has the same value as SaveDialog_BtnCancel, so SaveAsFile gets the same cancel word
            /// whichever of the two names it passes.
            /// </summary>
            AdminRegiView_Cancel = 110200041,

            AdminRegiView_CamNo = 2000129,
#pragma warning restore 1591

            /// <summary>説明_ユーザ名_管理者名チェック_足りない</summary>
            AdminRegiView_Info1 = 4200171,

            /// <summary>説明_ユーザ名_管理者名チェック_足りない</summary>
            AdminRegiView_Info2 = 4200172,

            //--------------------------
            // 設定保存ダイアログ
            //--------------------------

            /// <summary>設定保存_ダイアログ_タイトル</summary>
            SaveDialog_WinTitle = 3003001,

            /// <summary>設定保存_ダイアログ_保存フォルダ</summary>
            SaveDialog_LblSaveFolder = 3003002,

            /// <summary>設定保存_ダイアログ_保存ファイル</summary>
            SaveDialog_LblSaveFile = 3003004,

            /// <summary>設定保存_ダイアログ_参照</summary>
            SaveDialog_BtnBrowse = 3003003,

            /// <summary>設定保存_ダイアログ_保存</summary>
            SaveDialog_BtnOk = 110200040,

            /// <summary>設定保存_ダイアログ_キャンセル</summary>
            SaveDialog_BtnCancel = 110200041,

            /// <summary>保存エリア_ファイル名_エラー</summary>
            SaveDialog_ErrInvalidName = 3011009,

            /// <summary>保存エリア_エラータイトル</summary>
            SaveDialog_ErrTitle = 3011002,

            /// <summary>確認メッセージ_ファイル置換え</summary>
            SaveDialog_ComfirmReplaceFile = 3011008,
        }

        #endregion

        #region 定義
        //---------------------------
        // TabPageID
        //---------------------------
        /// <summary>
        /// TabPageID
        /// </summary>
        protected enum TabPageID
        {
#pragma warning disable 1591
            /// <summary>
            /// The values are the keys of _propTabData and the ints that CreateTabPage casts back
            /// to this enum. Dummy, PageTimeSummerView, PageEventFaceAlmView and
            /// PageEventFaceAlmNv2View have no case in CreateTabPage, so a list that contains them
            /// registers nothing for those IDs.
            /// </summary>
            Dummy = 0,
            // 時刻表示
            PageTimeDispView = 1,
            // サマータイム設定
            PageTimeSummerView = 2,
            // 言語設定
            PageLanguageView = 3,
            // カメラ登録一覧
            PageCamEntryView = 4,
            // カメラ登録一覧_接続
            PageCamAdvancedView = 5,
            // カメラ登録一覧_詳細設定
            PageCamAdvancedSettingView = 6,
            // カメラ登録一覧_AIプライバシーガード録画設定
            PageAIPrivacyGuardRecordingView = 7,
            // スケジュール
            PageScheScheduleSelectView = 8,
            // 録画設定一覧
            PageScheRecordingSettingView = 9,
            // イベント設定
            PageEventSetupView = 10,
            // イベント_端子アラーム設定
            PageEventTrmAlmView = 11,
            // イベント_カメラサイトアラーム設定
            PageEventSiteAlmView = 12,
            // イベント_コマンドアラーム設定
            PageEventCmdAlmView = 13,
            // イベント_顔照合アラーム設定(NX2未満)
            PageEventFaceAlmView = 14,
            // イベント_顔照合アラーム設定(NX2以降)
            PageEventFaceAlmNv2View = 15,
            // イベント設定
            PageEventAdvancedView = 16,
            // イベント_拡張アラーム設定
            PageEventExtensionAlarmView = 17,
            // イベント_端子録画設定
            PageEventOutsideRecView = 18,
            // イベント_SDカードバックアップ設定
            PageEventSdBackupView = 19,
            // イベント_スマートコーディング録画設定
            PageEventSmartCodingView = 20,
            // イベント_補助ストリーム録画設定
            PageEventSubStreamRecView = 21,
            // イベント_特定日設定録画設定
            PageEventSpecialDayView = 22,
            // モニタ録画一覧
            PageMonitorMainMonitorView = 23,
            // モニタ データ-シーケンス モーション
            PageMonitorLiveSequenceView = 24,
            // モニタ データ-ライブ画像表示
            PageMonitorOtherSettingView = 25,
            // モニタ 補助モニタ
            PageMonitorSubMonitorView = 26,
            // モニタ ウェブブラウザ
            PageMonitorWebBrowserView = 27,
            // モニタ カメラグループ化
            PageMonitorGroupingView = 28,
           // モニタ 詳細設定
            PageMonitorAdvancedView = 29,
            // ネットワーク ネットワーク
            PageNetworkBaseView = 30,
            // ネットワーク－ダイナミックＤＮＳ
            PageNetworkDDNSView = 31,
            // ネットワーク－メール
            PageNetworkMailView = 32,
            // ネットワーク－アラーム送信
            PageNetworkAlmView = 33,
            // ネットワーク－ＮＴＰ
            PageNetworkNTPView = 34,
            // ユーザ管理 基本設定
            PageUserBaseView = 35,
            // ユーザ-ユーザ登録 ユーザ登録
            PageUserEntryView = 36,
            // 管理者設定
            PageUserAdminSetupView = 37,
            // 許可ホスト
            PageUserHostEntryView = 38,
            // 保守-システム管理 システム管理
            PageSystemManageView = 39,
            // 特設システム－ビジネス
            PageExtensionBusinessView = 40,
            // 特設システム－セキュリティ
            PageExtensionSecurityView = 41,
            // 特設システム－他機器接続
            PageExtensionConnectView = 42,
            // 特設システム－暗号化
            PageExtensionEncryptView = 43,
#pragma warning restore 1591
        }

        #endregion

        #region メンバ

        //-------------------------------------------
        // メンバ変数
        //-------------------------------------------
        private string _outPutBinPath;               // 保存用パス

        /// <summary>
        /// Set true when ShowDialog cannot load its input or the main view reports Save, and set
        /// false when it reports Open. ShowDialog writes the file after the form closes only while
        /// this is true and _isCancel is false.
        /// </summary>
        private bool _closeFlag;
        /// <summary>
        /// The full NvRecVersion name that FileNameCheck matched from a chosen file name, for
        /// example Nx4V210. It is assigned only when the check succeeds.
        /// </summary>
        private string _verNo;
        /// <summary>
        /// _verNo with the model prefix removed and lower-cased. With a three-character prefix,
        /// Nx4V210 becomes v210.
        /// </summary>
        private string _fileVerNo;

        /// <summary>
        /// レコーダータイプ
        /// </summary>
        protected Define.NvRecType _recType;

        /// <summary>
        /// レコーダーバージョン
        /// </summary>
        protected Define.NvRecVersion _recVersion;

        /// <summary>
        /// レコーダーImageBoard管理データ
        /// </summary>
        protected RecProperties _recProp;

        /// <summary>
        /// レコーダーImageBoard管理データ_Origin
        /// </summary>
        protected RecProperties _recPropOrigin;

        /// <summary>
        /// システム_ファイルIO
        /// </summary>
        protected DataFileCtrl _dataFileCtrl;

        #region 画面データ

        /// <summary>
        /// Main_モデル
        /// </summary>
        protected PropEditorNXMainModel _recorderSetMainModel;

        /// <summary>
        /// Main_View
        /// </summary>
        protected PropEditorNXMainView _recorderSetMainView;

        /// <summary>
        /// Menu_View
        /// </summary>
        protected MenuSetupGroupView _menuSetupGroupView;

        /// <summary>
        /// Setup_View
        /// </summary>
        protected SetupMainView _setupMainView;

        /// <summary>
        /// 機種_View
        /// </summary>
        protected MenuDispVerView _menuDispVerView;

        /// <summary>
        /// カーレントメニューインデックス
        /// </summary>
        protected int _currentMenuIndex;

        /// <summary>
        /// キャンセルフラグ
        /// </summary>
        protected bool _isCancel;

        /// <summary>
        /// メニューIDマップ
        /// </summary>
        protected Dictionary<int, int> _menuIDMapDic;

        /// <summary>
        /// タブページ情報
        /// </summary>
        protected Dictionary<int, PropTabPage> _propTabData;

        /// <summary>
        /// カメラ登録_View
        /// </summary>
        protected PageCameraRegistView _pageCameraRegistView;

        /// <summary>
        /// スケジュール_View
        /// </summary>
        protected ScheduleCtrl _scheduleCtrl;

        /// <summary>
        /// 録画設定一覧_View
        /// </summary>
        protected PageRecordingSettingView _pageRecordingSettingView;

        /// <summary>
        /// ポート転送_View
        /// </summary>
        protected PageNetworkPortForwardingView _pageNetworkPortForwardingView;

        /// <summary>
        /// スタティックルート_View
        /// </summary>
        protected PageNetworkStaticRouteView _pageNetworkStaticRouteView;

        #endregion

        #region 操作

        /// <summary>
        /// 開くコンボボックス変更フラグ
        /// </summary>
        protected bool _reCreateView;

        /// <summary>
        /// 未来バージョンフラグ
        /// </summary>
        protected bool _futureVer;

        /// <summary>
        /// 操作アプリスレッド
        /// </summary>
        private static Thread m_otherApp;

        /// <summary>
        /// 操作アプリパス_0:ログ採取 1:アップロード
        /// </summary>
        private static string[] m_otherAppPathFiles;

        #endregion

        #endregion

        #region プロパティ

        /// <summary>
        /// 共通ログ
        /// </summary>
        public static AppLogCtrl AppLog
        {
            // Forwards to the shared instance, so static code such as RunOtherAppThread can log
            // without holding a controller.
            get
            {
                return SharedInstance.AppLog;
            }
        }

        /// <summary>
        /// ワードコントローラー
        /// </summary>
        public static WordingCtrl WordCtrl
        {
            // Gives static access to the shared wording table. The static RunOtherApplication
            // needs it, and OpenAsFile also uses it instead of the model's GetWord.
            get
            {
                return SharedInstance.Wording;
            }
        }

        /// <summary>
        /// ADコン動作モード
        /// </summary>
        public Define.ActionMode ActionMode { get; set; }

        /// <summary>
        /// 読込パス
        /// </summary>
        public string InputBinPath { get; set; }

        /// <summary>
        /// 保存パス
        /// </summary>
        public string OutPutBinPath
        {
            get
            {
                return _outPutBinPath;
            }
            // Copies the output path into InputBinPath while InputBinPath is still empty, so a
            // controller given only an output path reads from that same file. InputBinPath must
            // not be null when this runs, because its Length is read here. OpenAsFile and
            // SaveAsFile write _outPutBinPath directly and skip this copy.
            set
            {
                _outPutBinPath = value;
                if (InputBinPath.Length <= 0)
                {
                    InputBinPath = value;
                }
            }
        }

        /// <summary>
        /// ファイルパス
        /// </summary>
        public string NewSetFilePath { get; set; }

        /// <summary>
        /// ファイルパス
        /// </summary>
        public string OpenFilePath { get; set; }

        /// <summary>
        /// 色_モード
        /// </summary>
        public int ColorMode { get; set; }

        /// <summary>
        /// 処理終了フラグ
        /// </summary>
        public bool CloseEditorFlag
        {
            // Read-only view of _closeFlag. After ShowDialog returns, it is true when the input
            // failed to load or the main view reported Save, and false after Open.
            get
            {
                return _closeFlag;
            }
        }

        /// <summary>
        /// バージョン番号
        /// </summary>
        public string VerNo
        {
            get
            {
                return _verNo;
            }
        }

        /// <summary>
        /// ファイルバージョン番号
        /// </summary>
        public string FileVerNo
        {
            get
            {
                return _fileVerNo;
            }
        }

        /// <summary>
        /// プロパティ。
        /// </summary>         
        public static string[] OtherAppPathFiles
        {
            // A static array that the constructor fills with two tool paths next to the running
            // executable: slot 0 is the log download tool and slot 1 the upload tool. Dispose on
            // any controller sets it to null for every instance, until another controller is
            // constructed.
            get
            {
                return m_otherAppPathFiles;
            }
        }

        /// <summary>
        /// プロパティ。
        /// </summary>         
        public static Thread OtherAppThread
        {
            // The thread that RunOtherApplication started most recently. Every launch replaces it,
            // and Dispose resets it to null.
            get
            {
                return m_otherApp;
            }
            set
            {
                m_otherApp = value;
            }
        }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropEditorNXMainController(Define.NvRecType recType, Define.NvRecVersion recVersion, Define.ActionMode actionMode)
        {
            // Only records the type, version and mode and sets defaults. The model, views, data
            // objects and file controller are built later by Initialize, which must run before
            // ShowDialog or any view event.
            this.ActionMode = actionMode;
            this._currentMenuIndex = 0;

            this._isCancel = false;
            this._recType = recType;
            this._recVersion = recVersion;

            // InputBinPath is assigned first because the OutPutBinPath setter reads
            // InputBinPath.Length. With InputBinPath still null, the next line would throw.
            InputBinPath = string.Empty;
            OutPutBinPath = string.Empty;

            // The array is static, so constructing any controller replaces the tool paths that
            // every instance sees.
            m_otherAppPathFiles = new string[2];

            // Both tools are looked up in the directory that holds the running executable, and
            // nothing checks yet that they exist. RunOtherApplication tests File.Exists just
            // before starting one.
            string dir = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

            m_otherAppPathFiles[0] = Path.Combine(dir, "LogDownload.exe");          // 0:ログ採取
            m_otherAppPathFiles[1] = Path.Combine(dir, "PropUpload.exe");           // 1:アップロード
            // Both flags start false. The NX400 sub-stream handlers raise _reCreateView, and
            // LoadBinFile raises _futureVer.
            _reCreateView = false;

            _futureVer = false;
        }

        /// <summary>
        /// 初期化
        /// </summary>        
        public virtual void Initialize()
        {
            // A fresh, empty dictionary on each Initialize call. CreateTabPage adds to it, and
            // MakeTabPage and TabChanged read it.
            _propTabData = new Dictionary<int, PropTabPage>();

            // 画面コントローラ初期化
            _recorderSetMainModel = new PropEditorNXMainModel();
            // Type, version and mode are assigned to the model before LoadCamData is called on it.
            _recorderSetMainModel.RecType = _recType;
            _recorderSetMainModel.RecVersion = _recVersion;
            _recorderSetMainModel.ActMode = this.ActionMode;

            // 解析結果のバージョンと
            // 画面用保存ファイルのバージョンの関連付けのロード
            _recorderSetMainModel.LoadCamData();

            // 表示の初期化
            _recorderSetMainView = new PropEditorNXMainView((int)this.ActionMode);

            // The version display, menu and setup views are created and then attached to the main
            // view. Dispose releases them later, each on its own, before the main view.
            _menuDispVerView = new MenuDispVerView();

            _menuSetupGroupView = new MenuSetupGroupView();

            _setupMainView = new SetupMainView();

            _recorderSetMainView.SetModelView(_menuDispVerView);

            _recorderSetMainView.SetMenuView(_menuSetupGroupView);

            _recorderSetMainView.SetSetupView(_setupMainView);

            // レコーダー管理データ
            CreateNewRecProperties(ref _recProp);
            // The comparison copy is built from the same version-specific class as the working
            // copy, because LoadBinFile fills both from one file and MainView_Save compares them.
            // Each call also rewrites the static Define limits, so this second call repeats the
            // first call's values.
            CreateNewRecProperties(ref _recPropOrigin);

            // ファイルIOを作成
            CreateNewDataFileCtrl(ref _dataFileCtrl);

            // メインメニューボタンのワードをセット
            _menuSetupGroupView.SetMenuWord(GetDispMenuWord());

            // ツールボタンワード
            if (this.ActionMode == Define.ActionMode.Exec)
            {
                // Toolbar words are pushed only in Exec mode. In other modes the main view keeps
                // whatever menu text it had.
                _recorderSetMainView.SetMenuWord(GetToolBarWord());
            }

            // Event wiring comes last, so no view event can reach ViewNotificationEvent before the
            // model, the data objects and the file controller exist. The main view and the setup
            // view share one dispatcher, while menu buttons go to ClickMenuEvent.
            _recorderSetMainView.PropEditorNXMainViewEvent += new PropEditorNXMainView.PropEditorNXMainViewEventHandler(this.ViewNotificationEvent);

            _setupMainView.SetupMainViewEvent += new SetupMainView.SetupMainViewEventHandler(this.ViewNotificationEvent);

            _menuSetupGroupView.ClickMenuEvent += new EventHandler(this.ClickMenuEvent);
        }


        /// <summary>
        /// デストラクタ
        /// </summary>
        ~PropEditorNXMainController()
        {
            // Dispose(false) releases nothing, because every step in Dispose(bool) sits under the
            // disposing branch.
            this.Dispose(false);
        }

        /// <summary>
        /// 使用リソースを解放します。
        /// </summary>
        public void Dispose()
        {
            // SuppressFinalize stops the finalizer from running again after an explicit Dispose.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// PropEditorNXMainController オブジェクトが使用したリソースをアプリケーションで再利用できるように解放し、オプションでマネージ リソースも解放します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを解放する場合は true。</param>
        protected virtual void Dispose(bool disposing)
        {
            // Sub-window views and child views are disposed before the main view that hosts them.
            // Each field is set to null after disposal, so a second Dispose call skips it.
            if (disposing)
            {
                if (_pageCameraRegistView != null)
                {
                    _pageCameraRegistView.Dispose();
                    _pageCameraRegistView = null;
                }

                if (_pageRecordingSettingView != null)
                {
                    _pageRecordingSettingView.Dispose();
                    _pageRecordingSettingView = null;
                }

                if (_pageNetworkPortForwardingView != null)
                {
                    _pageNetworkPortForwardingView.Dispose();
                    _pageNetworkPortForwardingView = null;
                }

                if (_scheduleCtrl != null)
                {
                    _scheduleCtrl.Dispose();
                    _scheduleCtrl = null;
                }

                if (_menuSetupGroupView != null)
                {
                    _menuSetupGroupView.Dispose();
                    _menuSetupGroupView = null;
                }

                if (_setupMainView != null)
                {
                    _setupMainView.Dispose();
                    _setupMainView = null;
                }

                if (_menuDispVerView != null)
                {
                    _menuDispVerView.Dispose();
                    _menuDispVerView = null;
                }

                if (_recorderSetMainView != null)
                {
                    _recorderSetMainView.Dispose();
                    _recorderSetMainView = null;
                }

                // These references are only dropped, not disposed, so the objects behind them are
                // freed once nothing else refers to them.
                _recProp = null;
                _dataFileCtrl = null;
                _recorderSetMainModel = null;
                _menuIDMapDic = null;
                _propTabData = null;

                // Both fields are static, so disposing one controller clears the tool thread and
                // the path array for every other controller too.
                m_otherApp = null;
                m_otherAppPathFiles = null;
            }
        }

        /// <summary>
        /// ページ初期化
        /// </summary>
        protected virtual void InitializePage()
        {

        }

        #region プロパティ設定メソッド

        /// <summary>
        /// 色情報保存ＸＭＬから情報取得
        /// </summary>
        protected void ReadColorXml()
        {
            // ColorMode picks the file. A value of 1 reads the _wh variant, 2 reads the _bl
            // variant, and any other value, including 0, reads the default file. All three files
            // live in SharedInstance.DataPath.
            XmlDoc xmlDoc = new XmlDoc();

            string colorFile = XML_PROPEDITORCOLOR_FILENAME;
            if (this.ColorMode == 1)
            {
                colorFile = XML_PROPEDITORCOLOR_WH_FILENAME;
            }
            else if (this.ColorMode == 2)
            {
                colorFile = XML_PROPEDITORCOLOR_BL_FILENAME;
            }

            // ロードファイルを確認
            if (!xmlDoc.Load(Path.Combine(SharedInstance.DataPath, colorFile)))
            {
                // If the file cannot be loaded, every color setting keeps its current value.
                return;
            }

            // Each entry is split on commas and its first three parts go to Color.FromArgb as red,
            // green and blue, which gives an opaque color. For example, 40,60,200 becomes alpha
            // 255, red 40, green 60, blue 200, and any parts after the third are ignored. A
            // missing part, a non-integer or a value outside 0 to 255 throws, the catch ends the
            // method, and only the settings assigned before the bad entry are changed.
            try
            {
                string strColor = string.Empty;

                // モデル表示色
                xmlDoc.GetText(XmlTagColor + "/" + XmlTagColorDispModelColor, ref strColor);
                string[] tmpVal = strColor.Split(',');
                // Settings.Default is changed in memory only, because nothing here saves it.
                // ColorListCreate and the views read these values later.
                Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Menu_DispModelColor = Color.FromArgb(int.Parse(tmpVal[0]), int.Parse(tmpVal[1]), int.Parse(tmpVal[2]));

                // メニューエリアの色
                xmlDoc.GetText(XmlTagColor + "/" + XmlTagColorMenuBaseColor, ref strColor);
                tmpVal = strColor.Split(',');
                Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Menu_BackColor = Color.FromArgb(int.Parse(tmpVal[0]), int.Parse(tmpVal[1]), int.Parse(tmpVal[2]));

                // メニューエリアの選択色
                xmlDoc.GetText(XmlTagColor + "/" + XmlTagColorSelectMenuColor, ref strColor);
                tmpVal = strColor.Split(',');
                Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Menu_Sel_BackColor = Color.FromArgb(int.Parse(tmpVal[0]), int.Parse(tmpVal[1]), int.Parse(tmpVal[2]));

                // メニューエリアの非選択色
                xmlDoc.GetText(XmlTagColor + "/" + XmlTagColorNoSelectMenuColor, ref strColor);
                tmpVal = strColor.Split(',');
                Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Menu_NotSel_BackColor = Color.FromArgb(int.Parse(tmpVal[0]), int.Parse(tmpVal[1]), int.Parse(tmpVal[2]));

                // バックグランドエリアの色
                xmlDoc.GetText(XmlTagColor + "/" + XmlTagColorBackgroundColor, ref strColor);
                tmpVal = strColor.Split(',');
                Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_BackgroundColor = Color.FromArgb(int.Parse(tmpVal[0]), int.Parse(tmpVal[1]), int.Parse(tmpVal[2]));

                // 設定の色
                xmlDoc.GetText(XmlTagColor + "/" + XmlTagColorBaseColor, ref strColor);
                tmpVal = strColor.Split(',');
                Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_BackColor = Color.FromArgb(int.Parse(tmpVal[0]), int.Parse(tmpVal[1]), int.Parse(tmpVal[2]));

                // 設定のタイトル色
                xmlDoc.GetText(XmlTagColor + "/" + XmlTagColorTitleColor, ref strColor);
                tmpVal = strColor.Split(',');
                Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Title_BackColor = Color.FromArgb(int.Parse(tmpVal[0]), int.Parse(tmpVal[1]), int.Parse(tmpVal[2]));

                // 設定の設定色
                xmlDoc.GetText(XmlTagColor + "/" + XmlTagColorSettingColor, ref strColor);
                tmpVal = strColor.Split(',');
                Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Config_BackColor = Color.FromArgb(int.Parse(tmpVal[0]), int.Parse(tmpVal[1]), int.Parse(tmpVal[2]));

                // 画像ボード設定のコンボボックスの一括設定変更ボタン背景色
                xmlDoc.GetText(XmlTagColor + "/" + XmlAllChangeComboColor, ref strColor);
                tmpVal = strColor.Split(',');
                Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_AllChangeComboPanel_BackColor = Color.FromArgb(int.Parse(tmpVal[0]), int.Parse(tmpVal[1]), int.Parse(tmpVal[2]));

                // インジケータ文字列の前景色
                xmlDoc.GetText(XmlTagColor + "/" + XmlTagColorSplashForeColor, ref strColor);
                tmpVal = strColor.Split(',');
                Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_SplashForeColor = Color.FromArgb(int.Parse(tmpVal[0]), int.Parse(tmpVal[1]), int.Parse(tmpVal[2]));
            }
            catch (Exception Exp)
            {
                // The exception is swallowed, so reading stops at the first bad entry and the
                // method returns normally.
                Exp.GetType();
            }
        }

        #endregion

        #region プロパティ取得メソッド

        /// <summary>
        /// レコーダー管理データを追加。
        /// </summary>
        /// <param name="recProp">レコーダー管理データ</param>                    
        public void SetRecProperties(RecProperties recProp)
        {
            // Replaces the working copy with the caller's object itself, not a copy, and publishes
            // its camera and face counts to the static Define fields. This overrides the per-type
            // defaults that CreateNewRecProperties set. _recPropOrigin is left alone, so
            // MainView_Save still compares against the last loaded file.
            int camNum = 0;
            int faceNum = 0;

            _recProp = recProp;

            _recProp.GetValue(RecProperties.ID.CAM_SELECT_NUM, ref camNum);
            _recProp.GetValue(RecProperties.ID.FACE_RECOG_CAM_SELECT_NUM, ref faceNum);

            // These Define fields are static, so the counts apply to every controller and every
            // page that reads them from now on.
            Define.RecCamNum = (int)camNum;
            Define.RecFaceNum = (int)faceNum;
        }

        /// <summary>
        /// キャンセル可否を取得
        /// </summary>                                
        public bool IsCancel()
        {
            // True only after MainView_Save got the answer No, or found no change and so asked
            // nothing. In both cases ShowDialog skips the final save.
            return this._isCancel;
        }

        /// <summary>
        /// レコーダー管理データを取得。
        /// </summary>
        /// <returns>レコーダー管理データ</returns>            
        public RecProperties GetRecProperties()
        {
            // Returns the live working object, so the caller sees every edit that TabDeselecting,
            // DecidePage and the sub-windows wrote back.
            return _recProp;
        }

        #endregion

        #region 操作メソッド

        /// <summary>
        /// ダイヤログ表示開始
        /// </summary>
        public void ShowDialog()
        {
            // Loading comes first, and on failure nothing is shown and CloseEditorFlag reads true.
            // A future-version file counts as loaded: LoadBinFile returns true with _futureVer set
            // and without loading the comparison copy.
            if (!LoadBinFile(InputBinPath))
            {
                _closeFlag = true;
                return;
            }

            // 機種名をディスプレイ領域に描画
            _menuDispVerView.SetModelName(GetModelName());

            // フォーム表示時に機種のバージョンをディスプレイ領域に描画
            _menuDispVerView.SetVersion(GetVersionName());

            _recorderSetMainView.Text = _recorderSetMainModel.GetWord(6200101);

            // 各ページ初期化
            OpenFile_InitializeView();

            // マルチカメラグループ化
            _recorderSetMainModel.GroupingMultiCam(_recProp);

            // バージョンがFutureVer:開始
            if (_futureVer == true)
            {
                // For future-version files the save button is disabled. TabDeselecting also skips
                // reading pages, and MainView_Save skips the change comparison.
                _recorderSetMainView.toolStripBtnSaveEnable(false);
            }

            // 開始
            _recorderSetMainView.ShowDialog();

            // キャンセルしない (「開く」で閉じた時は開いたファイルに保存しない)
            if (!_isCancel && _closeFlag)
            {
                // Runs after the modal form closes. For example, answering Yes at Save leaves
                // _isCancel false with _closeFlag true, so _recProp is written to OutPutBinPath.
                // Answering No sets _isCancel, and Open clears _closeFlag; in either case nothing
                // is written.
                SaveBinFile(OutPutBinPath);
            }
        }

        /// <summary>
        /// メインメニューボタンのワードを取得
        /// </summary>
        /// <returns>ワードリスト</returns>
        protected virtual List<string> GetDispMenuWord()
        {
            // The base version returns an empty list, which Initialize passes straight to the menu
            // view.
            List<string> menuWord = new List<string>();
            return menuWord;
        }

        /// <summary>
        /// ツールバーのワードを取得
        /// </summary>
        /// <returns>ワード一覧</returns>
        private Dictionary<int, string> GetToolBarWord()
        {
            // Keys 0 to 8 fix where each word goes: file and tool headings, then new, open,
            // save-as and exit, then tooltips for new, open and save-as. MenuBarTool and
            // ManuBarTool share one ID, so both names give the same word.
            Dictionary<int, string> toolBarWord = new Dictionary<int, string>();
            toolBarWord.Add(0, _recorderSetMainModel.GetWord((int)WordIds.MenuBarFile));
            toolBarWord.Add(1, _recorderSetMainModel.GetWord((int)WordIds.MenuBarTool));
            toolBarWord.Add(2, _recorderSetMainModel.GetWord((int)WordIds.MenuBarNew));
            toolBarWord.Add(3, _recorderSetMainModel.GetWord((int)WordIds.MenuBarOpen));
            toolBarWord.Add(4, _recorderSetMainModel.GetWord((int)WordIds.ManuBarSave));
            toolBarWord.Add(5, _recorderSetMainModel.GetWord((int)WordIds.ManuBarExit));
            toolBarWord.Add(6, _recorderSetMainModel.GetWord((int)WordIds.ToolTipTextNew));
            toolBarWord.Add(7, _recorderSetMainModel.GetWord((int)WordIds.ToolTipTextOpen));
            toolBarWord.Add(8, _recorderSetMainModel.GetWord((int)WordIds.ToolTipTextSave));
            return toolBarWord;
        }

        /// <summary>
        /// 管理者ユーザ登録画面のワードを取得
        /// </summary>
        /// <returns>ワードリスト</returns>
        private List<string> GetAdminRegistWord()
        {
            // Seven entries in a fixed order: admin name, password, confirmation, save, cancel and
            // two info texts. AdminUserRegist builds its own six-entry list, which leaves out the
            // second info text.
            List<string> adminWord = new List<string>();
            adminWord.Add(_recorderSetMainModel.GetWord((int)WordIds.AdminRegiView_AdminName));
            adminWord.Add(_recorderSetMainModel.GetWord((int)WordIds.AdminRegiView_AdminPassword));
            adminWord.Add(_recorderSetMainModel.GetWord((int)WordIds.AdminRegiView_Confirmation));
            adminWord.Add(_recorderSetMainModel.GetWord((int)WordIds.AdminRegiView_Save));
            adminWord.Add(_recorderSetMainModel.GetWord((int)WordIds.AdminRegiView_Cancel));
            adminWord.Add(_recorderSetMainModel.GetWord((int)WordIds.AdminRegiView_Info1));
            adminWord.Add(_recorderSetMainModel.GetWord((int)WordIds.AdminRegiView_Info2));
            return adminWord;
        }

        #endregion

        #region ページ作成

        /// <summary>
        /// タブページ情報を作成
        /// </summary>
        /// <param name="tabIndexList">タブページIDリスト</param>
        protected void CreateTabPage(List<int> tabIndexList)
        {
            // Registers one PropTabPage for each ID in the list; the pages themselves are built
            // later by MakeTabPage. Registration uses Dictionary.Add, so an ID repeated in the
            // list, or an ID already registered since the last Initialize, throws
            // ArgumentException. IDs without a case are skipped.
            foreach (int tabIndex in tabIndexList)
            {
                switch ((TabPageID)tabIndex)
                {
                    case TabPageID.PageTimeDispView:
                        // Each registration pairs the ID with the model method that builds the
                        // page's data from a RecProperties, the word shown on the tab and the view
                        // type to create.
                        AddPropTabPage(TabPageID.PageTimeDispView, _recorderSetMainModel.GetPageData_PageTimeDispView, WordIds.Tab_Time_TIme, typeof(PageTimeDispView));
                        break;
                    case TabPageID.PageLanguageView:
                        AddPropTabPage(TabPageID.PageLanguageView, _recorderSetMainModel.GetPageData_PageLanguageView, WordIds.Tab_Time_Language, typeof(PageLanguageView));
                        break;
                    case TabPageID.PageCamEntryView:
                        AddPropTabPage(TabPageID.PageCamEntryView, _recorderSetMainModel.GetPageData_PageCameraRegistListView, WordIds.Tab_Camera_Entry, typeof(PageCameraRegistListView));
                        // The camera list page also gets a separate edit view, kept in a field so
                        // that PageEntry_Entries and the camera option, compression, auth and
                        // check events can reuse one instance. It reports through
                        // ViewNotificationEvent.
                        _pageCameraRegistView = new PageCameraRegistView();
                        _pageCameraRegistView.PageBaseViewEvent += new PageBaseView.PageBaseViewEventHandler(this.ViewNotificationEvent);
                        break;
                    case TabPageID.PageCamAdvancedView:
                        AddPropTabPage(TabPageID.PageCamAdvancedView, _recorderSetMainModel.GetPageData_PageCameraRegistAdvancedView, WordIds.Tab_Camera_Conect, typeof(PageCameraRegistAdvancedView));
                        break;
                    case TabPageID.PageCamAdvancedSettingView:
                        AddPropTabPage(TabPageID.PageCamAdvancedSettingView, _recorderSetMainModel.GetPageData_PageCameraAdvancedSttingView, WordIds.Tab_Camera_Advanced, typeof(PageCameraAdvancedSettingView));
                        break;
                    case TabPageID.PageAIPrivacyGuardRecordingView:
                        AddPropTabPage(TabPageID.PageAIPrivacyGuardRecordingView, _recorderSetMainModel.GetPageData_PageAIPrivacyGuardRecordingView, WordIds.Tab_Camera_AIPrivacyGuard, typeof(PageAIPrivacyGuardRecordingView));
                        break;
                    case TabPageID.PageScheScheduleSelectView:
                        AddPropTabPage(TabPageID.PageScheScheduleSelectView, _recorderSetMainModel.GetPageData_PageScheSheduleSelectView, WordIds.Tab_Recode_Schedule, typeof(PageRecordingScheSelectView));
                        // The schedule editor is created together with the schedule selection
                        // page. The Scheduling and schedule-check events both use this one
                        // instance.
                        _scheduleCtrl = new ScheduleCtrl();
                        _scheduleCtrl.PageBaseViewEvent += new PageBaseView.PageBaseViewEventHandler(this.ViewNotificationEvent);
                        break;
                    case TabPageID.PageScheRecordingSettingView:
                        AddPropTabPage(TabPageID.PageScheRecordingSettingView, _recorderSetMainModel.GetPageData_PageRecordingSettingListView, WordIds.Tab_Recode_Recode, typeof(PageRecordingSettingListView));
                        // The recording settings edit view is created with its list page and
                        // reused by PageScheduleList_RecodingList on each open.
                        _pageRecordingSettingView = new PageRecordingSettingView();
                        _pageRecordingSettingView.PageBaseViewEvent += new PageBaseView.PageBaseViewEventHandler(this.ViewNotificationEvent);
                        break;
                    case TabPageID.PageEventSetupView:
                        AddPropTabPage(TabPageID.PageEventSetupView, _recorderSetMainModel.GetPageData_PageEventSetupView, WordIds.Tab_Recode_Event, typeof(PageEventSetupView));
                        break;
                    case TabPageID.PageEventTrmAlmView:
                        AddPropTabPage(TabPageID.PageEventTrmAlmView, _recorderSetMainModel.GetPageData_PageEventTrmAlmView, WordIds.Tab_Recode_TerminalAlarm, typeof(PageEventTrmAlmView));
                        break;
                    case TabPageID.PageEventSiteAlmView:
                        AddPropTabPage(TabPageID.PageEventSiteAlmView, _recorderSetMainModel.GetPageData_PageEventSiteAlmView, WordIds.Tab_Recode_CameraSiteAlarm, typeof(PageEventSiteAlmView));
                        break;
                    case TabPageID.PageEventCmdAlmView:
                        AddPropTabPage(TabPageID.PageEventCmdAlmView, _recorderSetMainModel.GetPageData_PageEventCmdAlmView, WordIds.Tab_Recode_CommandAlarm, typeof(PageEventCmdAlmView));
                        break;
                    case TabPageID.PageEventAdvancedView:
                        AddPropTabPage(TabPageID.PageEventAdvancedView, _recorderSetMainModel.GetPageData_PageEventAdvancedView, WordIds.Tab_Recode_Setting, typeof(PageEventAdvancedView));
                        break;
                    case TabPageID.PageEventExtensionAlarmView:
                        AddPropTabPage(TabPageID.PageEventExtensionAlarmView, _recorderSetMainModel.GetPageData_PageEventExtensionAlarmView, WordIds.Tab_Recode_ExtensionAlarm, typeof(PageEventExtensionAlarmView));
                        break;
                    case TabPageID.PageEventOutsideRecView:
                        AddPropTabPage(TabPageID.PageEventOutsideRecView, _recorderSetMainModel.GetPageData_PageEventOutsideRecView, WordIds.Tab_Recode_ExternalRecording, typeof(PageEventOutsideRecView));
                        break;
                    case TabPageID.PageEventSdBackupView:
                        AddPropTabPage(TabPageID.PageEventSdBackupView, _recorderSetMainModel.GetPageData_PageEventSdBackView, WordIds.Tab_Recode_SDMemoryRec, typeof(PageEventSdBackupView));
                        break;
                    case TabPageID.PageEventSmartCodingView:
                        AddPropTabPage(TabPageID.PageEventSmartCodingView, _recorderSetMainModel.GetPageData_PageEventSmartCodingView, WordIds.Tab_Recode_SmartCoding, typeof(PageEventSmartCodingView));
                        break;
                    case TabPageID.PageEventSubStreamRecView:
                        AddPropTabPage(TabPageID.PageEventSubStreamRecView, _recorderSetMainModel.GetPageData_PageEventSubStreamRecView, WordIds.Tab_Recode_SubStreamRec, typeof(PageEventSubStreamRecView));
                        break;
                    case TabPageID.PageEventSpecialDayView:
                        AddPropTabPage(TabPageID.PageEventSpecialDayView, _recorderSetMainModel.GetPageData_PageEventSpecialDayView, WordIds.Tab_Recode_SpecialDays, typeof(PageEventSpecialDayView));
                        break;
                    case TabPageID.PageMonitorMainMonitorView:
                        AddPropTabPage(TabPageID.PageMonitorMainMonitorView, _recorderSetMainModel.GetPageData_PageMonitorMainMonitorView, WordIds.Tab_Monitor_Main, typeof(PageMonitorMainMonitorView));
                        break;
                    case TabPageID.PageMonitorLiveSequenceView:
                        AddPropTabPage(TabPageID.PageMonitorLiveSequenceView, _recorderSetMainModel.GetPageData_PageMonitorLiveSequenceView, WordIds.Tab_Monitor_LiveSequence, typeof(PageMonitorLiveSequenceView));
                        break;
                    case TabPageID.PageMonitorOtherSettingView:
                        AddPropTabPage(TabPageID.PageMonitorOtherSettingView, _recorderSetMainModel.GetPageData_PageMonitorOtherSettingView, WordIds.Tab_Monitor_OtherSetting, typeof(PageMonitorOtherSettingView));
                        break;
                    case TabPageID.PageMonitorSubMonitorView:
                        AddPropTabPage(TabPageID.PageMonitorSubMonitorView, _recorderSetMainModel.GetPageData_PageMonitorSubMonitorView, WordIds.Tab_Monitor_SubMonitor, typeof(PageMonitorSubMonitorView));
                        break;
                    case TabPageID.PageMonitorWebBrowserView:
                        AddPropTabPage(TabPageID.PageMonitorWebBrowserView, _recorderSetMainModel.GetPageData_PageMonitorWebBrowserView, WordIds.Tab_Monitor_WebBrowser, typeof(PageMonitorWebBrowserView));
                        break;
                    case TabPageID.PageMonitorGroupingView:
                        AddPropTabPage(TabPageID.PageMonitorGroupingView, _recorderSetMainModel.GetPageData_PageMonitorGroupingView, WordIds.Tab_Monitor_Grouping, typeof(PageMonitorGroupingView));
                        break;
                    case TabPageID.PageMonitorAdvancedView:
                        AddPropTabPage(TabPageID.PageMonitorAdvancedView, _recorderSetMainModel.GetPageData_PageMonitorAdvancedView, WordIds.Tab_Monitor_Advanced, typeof(PageMonitorAdvancedView));
                        break;
                    case TabPageID.PageNetworkBaseView:
                        AddPropTabPage(TabPageID.PageNetworkBaseView, _recorderSetMainModel.GetPageData_PageNetworkBaseView, WordIds.Tab_Network_Basic, typeof(PageNetworkBaseView));
                        // The basic network page brings two sub-window views: the port forwarding
                        // view and the static route view. Each list event later fills and shows
                        // its own view.
                        _pageNetworkPortForwardingView = new PageNetworkPortForwardingView();
                        _pageNetworkPortForwardingView.PageBaseViewEvent += new PageBaseView.PageBaseViewEventHandler(this.ViewNotificationEvent);
                        _pageNetworkStaticRouteView = new PageNetworkStaticRouteView();
                        _pageNetworkStaticRouteView.PageBaseViewEvent += new PageBaseView.PageBaseViewEventHandler(this.ViewNotificationEvent);
                        break;
                    case TabPageID.PageNetworkDDNSView:
                        AddPropTabPage(TabPageID.PageNetworkDDNSView, _recorderSetMainModel.GetPageData_PageNetworkDDNSView, WordIds.Tab_Network_DDNS, typeof(PageNetworkDDNSView));
                        break;
                    case TabPageID.PageNetworkMailView:
                        AddPropTabPage(TabPageID.PageNetworkMailView, _recorderSetMainModel.GetPageData_PageNetworkMailView, WordIds.Tab_Network_Mail, typeof(PageNetworkMailView));
                        break;
                    case TabPageID.PageNetworkAlmView:
                        AddPropTabPage(TabPageID.PageNetworkAlmView, _recorderSetMainModel.GetPageData_PageNetworkAlmView, WordIds.Tab_Network_Alarm, typeof(PageNetworkAlmView));
                        break;
                    case TabPageID.PageNetworkNTPView:
                        AddPropTabPage(TabPageID.PageNetworkNTPView, _recorderSetMainModel.GetPageData_PageNetworkNTPView, WordIds.Tab_Network_NTP, typeof(PageNetworkNTPView));
                        break;
                    case TabPageID.PageUserBaseView:
                        AddPropTabPage(TabPageID.PageUserBaseView, _recorderSetMainModel.GetPageData_PageUserBaseView, WordIds.Tab_Usermng_Basic, typeof(PageUserBaseView));
                        break;
                    case TabPageID.PageUserEntryView:
                        AddPropTabPage(TabPageID.PageUserEntryView, _recorderSetMainModel.GetPageData_PageUserEntryView, WordIds.Tab_Usermng_User, typeof(PageUserEntryView));
                        break;
                    case TabPageID.PageUserAdminSetupView:
                        AddPropTabPage(TabPageID.PageUserAdminSetupView, _recorderSetMainModel.GetPageData_PageUserAdminSetupView, WordIds.Tab_Usermng_Admin, typeof(PageUserAdminSetupView));
                        break;
                    case TabPageID.PageUserHostEntryView:
                        AddPropTabPage(TabPageID.PageUserHostEntryView, _recorderSetMainModel.GetPageData_PageUserHostAdminSetupView, WordIds.Tab_Usermng_Host, typeof(PageUserHostEntryView));
                        break;
                    case TabPageID.PageSystemManageView:
                        AddPropTabPage(TabPageID.PageSystemManageView, _recorderSetMainModel.GetPageData_PageSystemManageView, WordIds.Tab_Maint_Sysmng, typeof(PageSystemManageView));
                        break;
                    case TabPageID.PageExtensionBusinessView:
                        AddPropTabPage(TabPageID.PageExtensionBusinessView, _recorderSetMainModel.GetPageData_PageExtensionBusinessView, WordIds.Tab_Extension_Business, typeof(PageExtensionBusinessView));
                        break;
                    case TabPageID.PageExtensionSecurityView:
                        AddPropTabPage(TabPageID.PageExtensionSecurityView, _recorderSetMainModel.GetPageData_PageExtensionSecurityView, WordIds.Tab_Extension_Security, typeof(PageExtensionSecurityView));
                        break;
                    case TabPageID.PageExtensionConnectView:
                        AddPropTabPage(TabPageID.PageExtensionConnectView, _recorderSetMainModel.GetPageData_PageExtensionConnectView, WordIds.Tab_Extension_Connect, typeof(PageExtensionConnectView));
                        break;
                    case TabPageID.PageExtensionEncryptView:
                        AddPropTabPage(TabPageID.PageExtensionEncryptView, _recorderSetMainModel.GetPageData_PageExtensionEncryptView, WordIds.Tab_Extension_Encrypt, typeof(PageExtensionEncryptView));
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// タブページ情報を登録
        /// </summary>
        /// <param name="pageId">タブページID</param>
        /// <param name="makeDS">ページデータ生成</param>
        /// <param name="wordId">タブ表示ワードID</param>
        /// <param name="pageType">ページの型</param>
        private void AddPropTabPage(TabPageID pageId, delegatePageDataDsCreate makeDS, WordIds wordId, Type pageType)
        {
            // The tab text is resolved once, at registration, and MakeTabPage reuses this string
            // every time it builds the page.
            PropTabPage tabPage = new PropTabPage();
            tabPage.ID = (int)pageId;
            tabPage.MakeDS = makeDS;
            tabPage.TabText = _recorderSetMainModel.GetWord((int)wordId);
            tabPage.PageType = pageType;
            // Keyed by the numeric TabPageID. A duplicate key throws.
            _propTabData.Add(tabPage.ID, tabPage);
        }

        /// <summary>
        /// メニューのページを作成
        /// </summary>
        /// <param name="pageIndex">メニューインデックス</param>
        protected virtual void MakeOneMenuPage(int pageIndex)
        {
        }

        /// <summary>
        /// タブページを作成
        /// </summary>
        /// <param name="iPageId">タブページID</param>
        protected void MakeTabPage(int iPageId)
        {
            // Unregistered IDs are ignored without a message. Each call creates a new view of the
            // registered type through its parameterless constructor, so that type must derive from
            // PageBaseView and have one. FutureVer is set before the page is added, and the data
            // is applied after the page is placed in the setup view.
            if (_propTabData.ContainsKey(iPageId))
            {
                PropTabPage tabPage = _propTabData[iPageId];
                PageBaseView pageView = (PageBaseView)Activator.CreateInstance(tabPage.PageType);
                pageView.FutureVer = _futureVer;
                _setupMainView.SetSettingTab(tabPage.TabText, pageView);
                // MakeDS runs now, so the page shows _recProp as it stands at this moment. Later
                // edits made on other pages appear only when this page is rebuilt or when
                // TabChanged remakes its data.
                pageView.SetPageData(tabPage.MakeDS(_recProp));
            }
        }

        #endregion

        #region デリゲート

        /// <summary>
        /// ページデータ生成
        /// </summary>
        /// <param name="recProp">管理データ</param>
        /// <returns>ページデータ</returns>
        public delegate PageDataDS delegatePageDataDsCreate(RecProperties recProp);

        #endregion

        #region 処理イベント

        /// <summary>
        /// メニューボタン押下
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void ClickMenuEvent(object sender, EventArgs e)
        {
            // Before the menu is switched, the current page is read back and checked by
            // TabDeselecting. TabDeselecting only ever writes false into ResultBool, so whether
            // the switch goes ahead depends on the starting value of
            // PropEditorNXEventArgs.ResultBool, and a failed check keeps the user on the current
            // page.
            PropEditorNXEventArgs eventArgs = new PropEditorNXEventArgs();
            eventArgs.EventID = (int)PropEditorNXEventArgs.EventType.PageDeselect;

            this.TabDeselecting(ref eventArgs);

            if (!eventArgs.ResultBool)
            {
                return;
            }

            // The button's Tag must hold a boxed int menu index; any other type throws when it is
            // unboxed.
            Button button = (Button)sender;
            int buttonIndex = (int)button.Tag;

            // Clicking the menu that is already active does not rebuild its page. For example,
            // with menu 2 active, clicking button 2 only reads and checks the current page.
            if (this._currentMenuIndex != buttonIndex)
            {
                this._currentMenuIndex = buttonIndex;
                this._menuSetupGroupView.ChangeMenuBtnColor(this._currentMenuIndex);
                this.MakeOneMenuPage(this._currentMenuIndex);
            }
        }

        /// <summary>
        /// ViewからのEvent
        /// </summary>        
        /// <param name="sender">処理対象Viewオブジェクト</param>
        /// <param name="e">処理イベント</param>
        private void ViewNotificationEvent(object sender, PropEditorNXEventArgs e)
        {
            // Every view event arrives here and is chosen by EventID. Results reach the sender
            // only through e.ResultBool or e.ResultInt, which the handlers set on the shared args
            // object. IDs without a case are ignored.
            switch (e.EventID)
            {
            #region 初期ページ表示
            //------------------------------------------------
            // 初期ページ表示
            //------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.MainView_Load:
                {
                    // When the main form loads, menu page 0 is built, which matches the starting
                    // value of _currentMenuIndex.
                    MakeOneMenuPage(0);
                }
                break;
            #endregion
                // ファイル
            #region フォームで「保存して終了」ボタンが押下された場合
            //------------------------------------------------
            // フォームで「保存して終了」ボタンが押下された場合
            //------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.MainView_Save:
                {
                    // bRet starts as No, so when nothing changed the question is skipped and the
                    // No path runs: _isCancel becomes true and nothing is saved. isChageItem
                    // starts true, so if DecidePage fails the user is still asked. For example,
                    // after an edit IsChangeItem returns true, the user answers Yes, _isCancel
                    // stays false, and ShowDialog saves once the form closes.
                    DialogResult bRet = DialogResult.No;
                    bool isChageItem = true;
                    if (DecidePage() == true)
                    {
                        // 変更があるかチェック
                        if (_futureVer == false)
                        {
                            // Compares the edited copy with the copy LoadBinFile read from the
                            // same file. The cast requires the object built by
                            // CreateNewDataFileCtrl to be a DataFileCtrlNx, or it throws
                            // InvalidCastException.
                            isChageItem = ((DataFileCtrlNx)_dataFileCtrl).IsChangeItem(this._recProp, this._recPropOrigin);
                        }
                        else
                        {
                            // 未来バージョンはチェックを省く
                            isChageItem = false;
                        }
                    }

                    // 変更があるならダイヤログを表示
                    if (isChageItem == true)
                    {
                        // 変更されているので、保存するか確認する
                        bRet = MessageBox.Show(_recorderSetMainModel.GetWord(6200201), _recorderSetMainModel.GetWord(6000221), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    }

                    // 保存しない場合のみキャンセルフラグを立てる
                    if (bRet == DialogResult.No)
                    {
                        this._isCancel = true;
                    }

                    // 戻り値に確認結果を設定
                    e.ResultInt = (int)bRet;

                    // Set for every answer, Cancel included. The view gets the answer itself
                    // through ResultInt.
                    this._closeFlag = true;
                }
                break;
            #endregion
            #region TabDeselectedイベント
            // TabDeselectedイベント
            case (int)PropEditorNXEventArgs.EventType.MainView_TabDeselecting:
                {
                    // Reads and checks the page being left, and sets ResultBool false when it
                    // fails.
                    TabDeselecting(ref e);
                }
                break;
            #endregion
            #region メニューの設定ファイルを開くが選ばれた場合
            //-------------------------------------------
            // メニューの設定ファイルを開くが選ばれた場合
            //-------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.MainView_OpenFile:
                {
                    // Reloads both copies from NewSetFilePath and ignores the result, so the pages
                    // are reinitialized and the current menu page is rebuilt whether or not the
                    // load worked.
                    LoadBinFile(NewSetFilePath);

                    // 各ページ初期化
                    OpenFile_InitializeView();

                    // 現在のページを再更新
                    MakeOneMenuPage(this._currentMenuIndex);
                }
                break;
            #endregion
            #region 「開く」ボタンが押されたイベント発生ハンドラ
            //------------------------------------------------
            // 「開く」ボタンが押されたイベント発生ハンドラ
            //------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.MainView_Open:
                {
                    // Only lets the user pick and check a file and stores its path in
                    // _outPutBinPath; nothing is loaded here. Clearing _closeFlag stops ShowDialog
                    // from writing the current edits into the chosen file.
                    e.ResultBool = OpenAsFile();

                    this._closeFlag = false;
                }
                break;
            #endregion
            #region 「名前を付けて保存」ボタンが押されたイベント発生ハンドラ
            //--------------------------------------------------------
            // 「名前を付けて保存」ボタンが押されたイベント発生ハンドラ
            //--------------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.MainView_SaveAsFile:
                {
                    // 表示中のページの入力を確定してから保存する
                    TabDeselecting(ref e);
                    // TabDeselecting can only set ResultBool false, so a failed check stops the
                    // save before the dialog opens. After a path is picked, the settings are saved
                    // and then loaded again from that path, which also refreshes _recPropOrigin so
                    // later change checks compare with the saved file. The && short-circuits, so a
                    // failed save skips the reload.
                    e.ResultBool = e.ResultBool && SaveAsFile();
                    if (e.ResultBool == true)
                    {
                        e.ResultBool = SaveBinFile(OutPutBinPath) && LoadBinFile(OutPutBinPath);
                    }
                }
                break;
            #endregion
            #region 「ツール」ボタンが押されたイベント発生ハンドラ
            //--------------------------------------------------------
            // 「ツール」ボタンが押されたイベント発生ハンドラ
            //--------------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.MainView_OtherApp:
                {
                    // The tool to start comes from PropEditorNXMainView.m_otherApp. This call
                    // blocks until that tool's process exits.
                    RunOtherApplication(PropEditorNXMainView.m_otherApp);
                }
                break;
            #endregion
            #region ツールバーの新規・開く・名前を付けて保存の制御
            //--------------------------------------------------------
            // 「ツールバー」ボタンが押されたイベント発生ハンドラ
            //--------------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageDeselect:
                {
                    //ページからフォーカスが外れる前の処理
                    TabDeselecting(ref e);
                }
                break;
            case (int)PropEditorNXEventArgs.EventType.TabChanged:
                {
                    // Rebuilds the newly shown page's data when the page asks for it.
                    TabChanged(ref e);
                }
                break;
            #endregion
            // カメラ登録
            #region [カメラ登録] ボタンが押されたイベント発生ハンドラ
            //--------------------------------------------------------
            // [カメラ登録] ボタンが押されたイベント発生ハンドラ
            //--------------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageEntry_Entries:
                {
                    // The splash is shown before the page data is built and closed after the
                    // sub-window ends, whether the result is OK or not. The sub-window gets the
                    // splash through its SplashWin property.
                    SubWindowView winform = new SubWindowView();
                    SplashForm splashWin = new SplashForm();

                    winform.SplashWin = splashWin;

                    // インジケータを表示
                    ShowSplashForm(ref splashWin);

                    // 現在のページ
                    PageDataDS page = _recorderSetMainModel.GetPageData_PageCameraRegistView(this._recProp);
                    // The same edit view is reused on every open and refilled from _recProp each
                    // time, so edits the user cancels never reach _recProp.
                    _pageCameraRegistView.FutureVer = this._futureVer;
                    _pageCameraRegistView.SetPageData(page);

                    winform.SetView(_recorderSetMainModel.GetWord(6200100), _pageCameraRegistView);
                    if (winform.ShowDialog() == DialogResult.OK)
                    {
                        // On OK, the camera data is written into _recProp first. Sub-stream
                        // settings are then adjusted for the new cameras and multi-camera grouping
                        // is worked out again, in that order, before the list page is refreshed.
                        List<RegistCameraData> inputCameraData = _pageCameraRegistView.GetInputCameraData();
                        _recorderSetMainModel.SetRecPropertiesCam(ref this._recProp, inputCameraData);
                        _recorderSetMainModel.SubStreamRecChange(_recType, _recProp);

                        // マルチカメラグループ化
                        _recorderSetMainModel.GroupingMultiCam(_recProp);

                        // 現在のページを再更新
                        PageCameraRegistListView tmppage = (PageCameraRegistListView)_setupMainView.GetCurrentTabpage();
                        // The cast requires the current tab to be a PageCameraRegistListView; any
                        // other page type throws InvalidCastException.
                        tmppage.SetPageData(_recorderSetMainModel.GetPageData_PageCameraRegistListView(this._recProp));
                    }

                    splashWin.Close();
                }
                break;
            #endregion
            #region カメラ登録 オプション変更イベント発生ハンドラ
            //-------------------------------------------
            // カメラ登録オプション変更ハンドラ
            //-------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageCameraRegistriView_ChangeOptionEvent:
                {
                    // A sender of another type throws at the cast; the null check only catches a
                    // null sender. e.ResultInt carries the grid row whose camera selection
                    // changed.
                    PageCameraRegistView view = (PageCameraRegistView)sender;

                    if (view == null)
                    {
                        return;
                    }

                    int rowIndex = e.ResultInt;
                    // Turns the row's selection into the camera's index in the model's camera
                    // data, which the option list and microphone lookup then use.
                    int camIndex = view.GetSelectCamIndex(rowIndex);

                    List<int> camOptionList = _recorderSetMainModel.CamData.GetOptionIDList(camIndex);

                    // A throw-away PageDataDS provides a new, detached row. The model fills it
                    // with the option choices, and the view copies them into that grid row.
                    PageDataDS wdds = new PageDataDS();
                    PageDataDS.PageDataDTRow tmpRow;
                    tmpRow = wdds.PageDataDT.NewPageDataDTRow();

                    _recorderSetMainModel.MakeOptionComboData(tmpRow, camOptionList);

                    view.ChangeOptionItem(rowIndex, tmpRow);
                    // The microphone mode follows the selected camera, so switching cameras
                    // refreshes it along with the option list.
                    view.SetMicrophoneMode(rowIndex, _recorderSetMainModel.CamData.IsMicrophone_Index(camIndex));

                }
                break;
            #endregion
            #region カメラ登録 圧縮変更イベント発生ハンドラ
            //-------------------------------------------
            // カメラ登録圧縮変更ハンドラ
            //-------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageCameraRegistriView_ChangeCompressEvent:
                {
                    PageCameraRegistView view = (PageCameraRegistView)sender;

                    if (view == null)
                    {
                        return;
                    }

                    int rowIndex = e.ResultInt;
                    int camIndex = view.GetSelectCamIndex(rowIndex);
                    int option = view.GetSelectOption(rowIndex);

                    // The compression choices depend on both the camera and the chosen option. The
                    // model returns a flag value for that pair, and MakeCompressComboData, called
                    // with false, turns it into combo entries for the row.
                    int compFlag = _recorderSetMainModel.CamData.GetCompressoinDBit(camIndex, option);

                    PageDataDS wdds = new PageDataDS();
                    PageDataDS.PageDataDTRow tmpRow;
                    tmpRow = wdds.PageDataDT.NewPageDataDTRow();

                    _recorderSetMainModel.MakeCompressComboData(tmpRow, compFlag, false);

                    view.ChangeCompressItem(rowIndex, tmpRow);
                }
                break;
            #endregion
            #region カメラ登録 認証モード変更イベント発生ハンドラ
            //-------------------------------------------
            // カメラ登録認証モード変更ハンドラ
            //-------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageCameraRegistriView_ChangeAuthEvent:
                {
                    PageCameraRegistView view = (PageCameraRegistView)sender;

                    if (view == null)
                    {
                        return;
                    }

                    int rowIndex = e.ResultInt;
                    int camIndex = view.GetSelectCamIndex(rowIndex);
                    int option = view.GetSelectOption(rowIndex);
                    int comIndex = view.GetSelectComp(rowIndex);

                    // The row's camera, option and compression together identify one entry in the
                    // camera data.
                    CameraData tmpCamData = _recorderSetMainModel.CamData.SearchCameraData(camIndex, option, comIndex);

                    PageDataDS wdds = new PageDataDS();
                    PageDataDS.PageDataDTRow tmpRow;
                    tmpRow = wdds.PageDataDT.NewPageDataDTRow();

                    // When no entry matches, -1 is passed in place of an auth mode to build the
                    // combo.
                    if (tmpCamData == null)
                    {
                        _recorderSetMainModel.MakeAuthModeComboData(tmpRow, -1);
                    }
                    else
                    {
                        _recorderSetMainModel.MakeAuthModeComboData(tmpRow, tmpCamData.AuthMode);
                    }

                    view.ChangeAuthModeItem(rowIndex, tmpRow);
                }
                break;
            #endregion
            #region カメラ登録 IPアドレスイベント発生ハンドラ
            //-------------------------------------------
            // カメラ登録IPアドレスイベント発生ハンドラ
            //-------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageCameraRegistriView_CheckCamIPAddressEvent:
                {
                    PageCameraRegistView view = (PageCameraRegistView)sender;

                    if (view == null)
                    {
                        return;
                    }

                    // The IP text must pass the model's address check against _recProp first. On
                    // failure the generic input error is shown and ResultBool is set false.
                    if (!_recorderSetMainModel.CheckRecProperties_CamIPAddress(_recProp, view.CheckString))
                    {
                        System.Windows.Forms.MessageBox.Show(_recorderSetMainModel.GetWord(6200200),
                                                            _recorderSetMainModel.GetWord(6200104),
                                                            MessageBoxButtons.OK);
                        e.ResultBool = false;
                        return;
                    }

                    // An empty string that passes the model check still fails here, with the same
                    // message and result.
                    if (view.CheckString.Length <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show(_recorderSetMainModel.GetWord(6200200),
                                                            _recorderSetMainModel.GetWord(6200104),
                                                            MessageBoxButtons.OK);
                        e.ResultBool = false;
                    }
                }
                break;
            #endregion
            #region ユーザ名イベント発生ハンドラ
            //-------------------------------------------
            // ユーザ名イベント発生ハンドラ
            //-------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageCameraRegistriView_CheckCamUserNameEvent:
                {
                    PageCameraRegistView view = (PageCameraRegistView)sender;

                    if (view == null)
                    {
                        return;
                    }

                    // Only the model check applies. Unlike the IP address, this handler does not
                    // reject an empty name on its own.
                    if (!_recorderSetMainModel.CheckRecProperties_CamUserName(_recProp, view.CheckString))
                    {
                        System.Windows.Forms.MessageBox.Show(_recorderSetMainModel.GetWord(6200200),
                                                            _recorderSetMainModel.GetWord(6200104),
                                                            MessageBoxButtons.OK);
                        e.ResultBool = false;
                    }
                }
                break;
            #endregion
            #region カメラ登録 パスワードイベント発生ハンドラ
            //-------------------------------------------
            // カメラ登録パスワードイベント発生ハンドラ
            //-------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageCameraRegistriView_CheckCamPasswordEvent:
                {
                    PageCameraRegistView view = (PageCameraRegistView)sender;

                    if (view == null)
                    {
                        return;
                    }

                    if (!_recorderSetMainModel.CheckRecProperties_CamPassword(_recProp, view.CheckString))
                    {
                        System.Windows.Forms.MessageBox.Show(_recorderSetMainModel.GetWord(6200200),
                                                            _recorderSetMainModel.GetWord(6200104),
                                                            MessageBoxButtons.OK);
                        e.ResultBool = false;
                    }
                }
                break;
            #endregion
            #region カメラ登録 ポート番号イベント発生ハンドラ
            //-------------------------------------------
            // カメラ登録ポート番号イベント発生ハンドラ
            //-------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageCameraRegistriView_CheckCamPortNoEvent:
                {
                    PageCameraRegistView view = (PageCameraRegistView)sender;

                    if (view == null)
                    {
                        return;
                    }

                    // Port text is checked against _recProp by the model. On failure the generic
                    // message is shown and the entry is rejected.
                    if (!_recorderSetMainModel.CheckRecProperties_CamPortNo(_recProp, view.CheckString))
                    {
                        System.Windows.Forms.MessageBox.Show(_recorderSetMainModel.GetWord(6200200),
                                                            _recorderSetMainModel.GetWord(6200104),
                                                            MessageBoxButtons.OK);
                        e.ResultBool = false;
                    }
                }
                break;
            #endregion
            #region カメラ登録 ボンジュール番号イベント発生ハンドラ
            //-------------------------------------------
            // カメラ登録ボンジュール番号イベント発生ハンドラ
            //-------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageCameraRegistriView_CheckCamBonjourNoEvent:
                {
                    PageCameraRegistView view = (PageCameraRegistView)sender;

                    if (view == null)
                    {
                        return;
                    }

                    // Uses the same port-number check as the port event. A failing entry that is
                    // not empty shows the message, while a failing empty entry sets ResultBool
                    // false without any message.
                    if (!_recorderSetMainModel.CheckRecProperties_CamPortNo(_recProp, view.CheckString))
                    {
                        if (view.CheckString.Length > 0)
                        {
                            System.Windows.Forms.MessageBox.Show(_recorderSetMainModel.GetWord(6200200),
                                                                _recorderSetMainModel.GetWord(6200104),
                                                                MessageBoxButtons.OK);
                        }

                        e.ResultBool = false;
                    }
                }
                break;
            #endregion
            #region スケジュール一録画
            //--------------------------------------------------------
            // [スケジュール一録画] 
            //--------------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageScheduleList_RecodingList:
                {
                    SubWindowView winform = new SubWindowView();
                    SplashForm splashWin = new SplashForm();

                    winform.SplashWin = splashWin;

                    // インジケータを表示
                    ShowSplashForm(ref splashWin);

                    // Follows the camera registration pattern: the splash is up while the shared
                    // recording edit view is refilled from _recProp.
                    PageDataDS page = _recorderSetMainModel.GetPageData_PageRecordingSettingView(this._recProp);
                    _pageRecordingSettingView.FutureVer = this._futureVer;
                    _pageRecordingSettingView.SetPageData(page);

                    winform.SetView(_recorderSetMainModel.GetWord((int)WordIds.Tab_Recode_Recode), _pageRecordingSettingView);
                    if (winform.ShowDialog() == DialogResult.OK)
                    {
                        List<RegistCameraData> inputCameraData = _pageRecordingSettingView.GetInputCameraData();

                        // On OK, the per-camera recording settings are written back into _recProp
                        // before the list page is refreshed.
                        _recorderSetMainModel.SetRecPropertiesRecordingSetting(ref this._recProp, inputCameraData);

                        // 現在のページを再更新
                        PageRecordingSettingListView tmppage = (PageRecordingSettingListView)_setupMainView.GetCurrentTabpage();
                        // The cast requires the current tab to be a PageRecordingSettingListView,
                        // or it throws InvalidCastException.
                        tmppage.SetPageData(_recorderSetMainModel.GetPageData_PageRecordingSettingListView(this._recProp));
                    }

                    splashWin.Close();
                }
                break;
            #endregion
            #region 録画設定一覧 解像度変更ハンドラ
            //-------------------------------------------
            // 録画設定一覧解像度変更ハンドラ
            //-------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageRecodingView_ChangeResolutionEvent:
                {
                    PageRecordingSettingView view = (PageRecordingSettingView)sender;

                    if (view == null)
                    {
                        return;
                    }

                    int rowIndex = e.ResultInt;
                    // e.ResultInt is the row and ChangeResolution the resolution index just chosen
                    // in it.
                    int resIndex = view.ChangeResolution;

                    PageDataDS wdds = new PageDataDS();
                    PageDataDS.PageDataDTRow tmpRow;

                    tmpRow = wdds.PageDataDT.NewPageDataDTRow();
                    // Two separate rows are built: the first call fills the normal rate choices,
                    // and the second, with true, fills the individual rate choices. Each row goes
                    // to the view only when its Make call returns true, so a false result leaves
                    // that combo as it was.
                    if (_recorderSetMainModel.MakeRateComboData(rowIndex, resIndex, tmpRow, this._recProp, false))
                    {
                        view.ChangeRateItem(rowIndex, tmpRow);
                    }

                    tmpRow = wdds.PageDataDT.NewPageDataDTRow();
                    if (_recorderSetMainModel.MakeRateComboData(rowIndex, resIndex, tmpRow, this._recProp, true))
                    {
                        view.ChangeIndividualRateItem(rowIndex, tmpRow);
                    }
                }
                break;
            #endregion
            #region [設定一覧] ボタンが押されたイベント発生ハンドラ
            //--------------------------------------------------------
            // [設定一覧] ボタンが押されたイベント発生ハンドラ
            //--------------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageRecodingScheView_Scheduling:
                {
                    SubWindowView winform = new SubWindowView();

                    // e.ResultInt is the zero-based schedule slot. This handler shows no splash.
                    int scheIndex = e.ResultInt;
                    PageDataDS page = _recorderSetMainModel.GetPageData_PageScheScheduleView(this._recProp, scheIndex);
                    _scheduleCtrl.FutureVer = this._futureVer;
                    _scheduleCtrl.SetPageData(page);

                    // The title adds one to the slot, so slot 0 shows the schedule word followed
                    // by 1.
                    winform.SetView(_recorderSetMainModel.GetWord((int)WordIds.Tab_Recode_Schedule) + Convert.ToString((scheIndex + 1)), _scheduleCtrl);
                    if (winform.ShowDialog() == DialogResult.OK)
                    {
                        ScheduleDataClass schedule = new ScheduleDataClass();
                        _scheduleCtrl.GetScheScheduleData(ref schedule);

                        // On OK, the schedule read from the editor replaces that slot in _recProp.
                        // On cancel nothing is written.
                        _recorderSetMainModel.SetScheduleData(scheIndex, ref this._recProp, schedule);
                    }
                }
                break;
            #endregion
            #region スケジュールOKボタン 入力チェック
            //-------------------------------------------
            // スケジュールOKボタン 入力チェック
            //-------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageScheduleView_ChecScheduleEvent:
                {
                    ScheduleDataClass schedule = new ScheduleDataClass();

                    // Check only: the schedule is read into a throw-away object, and a false
                    // result blocks OK with the generic input error.
                    if (!_scheduleCtrl.GetScheScheduleData(ref schedule))
                    {
                        System.Windows.Forms.MessageBox.Show(_recorderSetMainModel.GetWord(6200200),
                                                            _recorderSetMainModel.GetWord(6200104),
                                                            MessageBoxButtons.OK);
                        e.ResultBool = false;
                    }
                }
                break;
            #endregion
            #region ポート転送[一覧] イベント発生ハンドラ
            //-------------------------------------------
            // ポート転送[一覧] イベント発生ハンドラ
            //-------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageNetworkBase_PortForwardingListView:
                {
                    SubWindowView winform = new SubWindowView();

                    // 現在のページ
                    PageDataDS page = _recorderSetMainModel.GetPageData_PageNetworkPortForwardingView(this._recProp);
                    _pageNetworkPortForwardingView.FutureVer = this._futureVer;
                    _pageNetworkPortForwardingView.SetPageData(page);

                    winform.SetView(_recorderSetMainModel.GetWord((int)WordIds.Tab_Network_PortForwarding), _pageNetworkPortForwardingView);
                    // The dialog result is ignored, and this handler writes nothing from the port
                    // forwarding view back into _recProp.
                    winform.ShowDialog();
                }
                break;
            #endregion
            #region スタティックルート イベント発生ハンドラ
            //-------------------------------------------
            // スタティックルートイベント発生ハンドラ
            //-------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageNetworkBase_StaticRootListView:
                {
                    SubWindowView winform = new SubWindowView();

                    // 現在のページ
                    PageDataDS page = _recorderSetMainModel.GetPageData_PageNetworkStaticRouteView(this._recProp);
                    _pageNetworkStaticRouteView.FutureVer = this._futureVer;
                    _pageNetworkStaticRouteView.SetPageData(page);

                    winform.SetView(_recorderSetMainModel.GetWord(6060106), _pageNetworkStaticRouteView);
                    // As with port forwarding, the view is filled from _recProp and shown, and
                    // nothing is written back here.
                    winform.ShowDialog();
                }
                break;
            #endregion
            #region 許可ホスト変更によるユーザー権限変更
            //-------------------------------------------
            // 許可ホスト変更
            //-------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageSystemBaseHostAuth:
                {
                    // The host-entry state in _recProp is checked after the host authorization
                    // change.
                    EventProcess_UserBase_ChangeHostAuth(sender, ref e);
                }
                break;
            #endregion
            #region 許可ホストIPチェック
            //--------------------------------------------------------
            // 許可ホストのIPアドレスチェック
            //--------------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageUserHostEntry_CheckHostIP:
                {
                    // The host IP text is checked by the model; the result comes back in
                    // ResultBool.
                    EventProcess_UserHostEntry_CheckHostIP(sender, ref e);
                }
                break;
            #endregion
            #region セキュリティ画面　証明書ポート番号エラー発生ハンドラ
            //--------------------------------------------------------
            // セキュリティ画面　証明書ポート番号エラー発生ハンドラ
            //--------------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageExt_CheckSecurityPCSslPort:
                {
                    // The PC-side SSL port text is checked against _recProp.
                    EventProcess_PageExtensionSecurityView_CheckPortNo(sender, ref e);
                }
                break;
            #endregion
            #region 他機器接続画面　証明書ポート番号エラー発生ハンドラ
            //--------------------------------------------------------
            // 他機器接続画面　証明書ポート番号エラー発生ハンドラ
            //--------------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageExt_CheckSecuritySslPort:
                {
                    // The SSL port on the other-device page is checked against _recProp.
                    EventProcess_PageExtensionConnectView_CheckPortNo(sender, ref e);
                }
                break;
            #endregion
            #region SUBストリーム録画設定未使用にする
            //--------------------------------------------------------
            // SUBストリーム録画設定未使用にする
            //--------------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageEvent_SubStrRecChange_InitializeView:
                {
                    // Only NX400 reacts. The rebuild of the pages is put off until the current
                    // page has been left.
                    EventProcess_PageEventAdvancedView_SubStrRecChange_InitializeView(sender, ref e);
                }
                break;
            #endregion
            #region SUBストリーム録画設定未使用にする
            //--------------------------------------------------------
            // SUBストリーム録画設定未使用にする
            //--------------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageEvent_SubStreamRecord:
                {
                    // Does the same as the advanced event page, but for a change made on the
                    // sub-stream recording page.
                    EventProcess_PageEventSubStreamRecView_SubStrRecChange_InitializeView(sender, ref e);
                }
                break;
            #endregion
            #region XVGAフォームサポートチェック
            //--------------------------------------------------------
            // XVGAフォームサポートチェック
            //--------------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageSystemBase_UniSchangeCheck:
                {
                    // e.ResultInt carries the value asked for and ResultBool returns whether
                    // _recProp allows it. Nothing is changed here.
                    e.ResultBool = _recorderSetMainModel.CheckRecProperties_UniS(_recProp, e.ResultInt);
                }
                break;
            //--------------------------------------------------------
            // SXVGAフォームサポートチェック
            //--------------------------------------------------------
            case (int)PropEditorNXEventArgs.EventType.PageSystemBase_SxvgachangeCheck:
                {
                    // Same pattern as the check above, for the SXVGA-related setting.
                    e.ResultBool = _recorderSetMainModel.CheckRecProperties_BestShot_Sxvga(_recProp, e.ResultInt);
                }
                break;
            #endregion
            #region 顔照合モード変更
            // 顔照合
            case (int)PropEditorNXEventArgs.EventType.PageSystemBase_FaceModeChange:
                {
                    // Applied to _recProp at once, with no check and no result sent back.
                    _recorderSetMainModel.ChangeFaceMode(_recProp, e.ResultInt);
                }
                break;
            #endregion
            default:
                break;
            }
        }
        #endregion

        #region 処理実装メソッド

        /// <summary>
        /// TabDeselecting
        /// </summary>
        /// <param name="args">DeselectingEventArgs</param>
        private void TabDeselecting(ref PropEditorNXEventArgs args)
        {
            // 現在のページ
            PageBaseView crntPageView = _setupMainView.GetCurrentTabpage();

            // With no current page there is nothing to read, and ResultBool is left as it is, so
            // the move goes ahead.
            if (crntPageView == null)
            {
                return;
            }

            // バージョンがFutureVer:開始
            if (_futureVer == true)
            {
                // Future-version files skip reading and checking, so edits on their pages are not
                // written to _recProp here.
                return;
            }

            PageDataDS pageDataDs = new PageDataDS();

            // ページデ-タを取得
            if (!crntPageView.GetPageData(ref pageDataDs))
            {
                // A failed read means the page rejected its own input. The admin setup page gets a
                // fixed warning, while other pages show their own ErrMessage_GetPageData when it
                // is not empty and the generic input error otherwise.
                if (crntPageView is PageUserAdminSetupView)
                {
                    System.Windows.Forms.MessageBox.Show(_recorderSetMainModel.GetWord((int)WordIds.AdminRegiView_Info1),
                                                      _recorderSetMainModel.GetWord(6000231),
                                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // エラーメッセージ表示
                    if (crntPageView.ErrMessage_GetPageData.Length > 0)
                    {
                        System.Windows.Forms.MessageBox.Show(crntPageView.ErrMessage_GetPageData,
                                                          _recorderSetMainModel.GetWord(6200104),
                                                          MessageBoxButtons.OK);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(_recorderSetMainModel.GetWord(6200200),
                                                          _recorderSetMainModel.GetWord(6200104),
                                                          MessageBoxButtons.OK);
                    }
                }

                // The move is blocked and _recProp is left untouched.
                args.ResultBool = false;
                return;
            }

            // CheckRecProperties fills chkFocusIndex with the position of the first bad input, and
            // SetFocus below moves the cursor there.
            int chkFocusIndex = 0;

            // 入力チェック
            if (!_recorderSetMainModel.CheckRecProperties(_recProp, pageDataDs, ref chkFocusIndex))
            {
                System.Windows.Forms.MessageBox.Show(_recorderSetMainModel.GetWord(6200200),
                                                  _recorderSetMainModel.GetWord(6200104),
                                                  MessageBoxButtons.OK);

                // タブ移動不可
                args.ResultBool = false;

                // 画面入力位置に移動
                crntPageView.SetFocus(chkFocusIndex);
                return;
            }

            // 入力結果を保存
            _recorderSetMainModel.SetRecProperties(ref _recProp, pageDataDs);

            // Only the NX400 sub-stream handlers set _reCreateView. The rebuild runs after the
            // page's values have been saved, so the new pages show them, and the flag is cleared
            // so the rebuild happens once.
            if (this._reCreateView)
            {
                // 各ページ初期化
                InitializePage();

                // 現在のページを再更新
                MakeOneMenuPage(this._currentMenuIndex);

                this._reCreateView = false;
            }

        }

        /// <summary>
        /// TabChanged
        /// </summary>
        /// <param name="args">イベント情報</param>
        private void TabChanged(ref PropEditorNXEventArgs args)
        {
            // 現在のページ
            PageBaseView crntPageView = _setupMainView.GetCurrentTabpage();

            if (crntPageView == null)
            {
                return;
            }

            // When the page asks for fresh data, each registered entry whose view type equals the
            // page's exact runtime type rebuilds data from _recProp. A derived view type would not
            // match.
            if (crntPageView.RemakePageData())
            {
                foreach (KeyValuePair<int, PropTabPage> tabData in _propTabData)
                {
                    if (tabData.Value.PageType == crntPageView.GetType())
                    {
                        crntPageView.SetPageData(tabData.Value.MakeDS(_recProp));
                    }
                }
            }
        }


        /// <summary>
        /// 許可ホスト変更によるイベント発生処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void EventProcess_UserBase_ChangeHostAuth(object sender, ref PropEditorNXEventArgs e)
        {
            // A sender of another type throws at the cast. The check looks at the host entry state
            // stored in _recProp, not at the view's text.
            PageUserBaseView view = (PageUserBaseView)sender;

            if (view == null)
            {
                return;
            }

            if (false == _recorderSetMainModel.CheckHostEntryStatus(_recProp))
            {
                // 入力エラー
                System.Windows.Forms.MessageBox.Show(_recorderSetMainModel.GetWord(6100366),
                                                  _recorderSetMainModel.GetWord(6200104),
                                                  MessageBoxButtons.OK);
                e.ResultBool = false;
            }
        }

        /// <summary>
        /// IP変更によるイベント発生処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void EventProcess_UserHostEntry_CheckHostIP(object sender, ref PropEditorNXEventArgs e)
        {
            PageUserHostEntryView view = (PageUserHostEntryView)sender;

            if (view == null)
            {
                return;
            }

            // On failure only ResultBool is set false; this handler shows no message.
            if (!_recorderSetMainModel.CheckRecProperties_HostEntryHostIP(_recProp, view.CheckString))
            {
                // 入力エラー
                // 失敗表示
                e.ResultBool = false;
            }
        }

        /// <summary>
        /// 「サーバ証明書のポート番号」変更によるイベント発生処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void EventProcess_PageExtensionSecurityView_CheckPortNo(object sender, ref PropEditorNXEventArgs e)
        {
            // Checks the view's CheckString for the PC SSL port against _recProp. No message is
            // shown on failure.
            PageExtensionSecurityView view = (PageExtensionSecurityView)sender;

            if (view == null)
            {
                return;
            }

            if (!_recorderSetMainModel.CheckRecProperties_SecurityPcSslPort(_recProp, view.CheckString))
            {
                // 入力エラー
                e.ResultBool = false;
            }
        }

        /// <summary>
        /// 「SSLポート番号」変更によるイベント発生処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void EventProcess_PageExtensionConnectView_CheckPortNo(object sender, ref PropEditorNXEventArgs e)
        {
            // Same check as the security page, with the connect page's SSL port rule.
            PageExtensionConnectView view = (PageExtensionConnectView)sender;

            if (view == null)
            {
                return;
            }

            if (!_recorderSetMainModel.CheckRecProperties_SecuritySslPort(_recProp, view.CheckString))
            {
                // 入力エラー
                e.ResultBool = false;
            }
        }

        /// <summary>
        /// [補助ストリーム使用]　不可能
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void EventProcess_PageEventAdvancedView_SubStrRecChange_InitializeView(object sender, ref PropEditorNXEventArgs e)
        {
            // Only NX400 reacts. The camera limit is worked out again from the page's sub-stream
            // value, and _reCreateView puts off rebuilding the pages until TabDeselecting has
            // saved the current page.
            if (_recType == Define.NvRecType.NX400)
            {
                PageEventAdvancedView view = (PageEventAdvancedView)sender;

                if (view == null)
                {
                    return;
                }

                // 収録カメラ数で不可能なら不可にする
                _recorderSetMainModel.RegistCameraLimitSet(_recProp, view.SubStmRecValue);

                // 各ページ初期化
                _reCreateView = true;
            }
        }

        /// <summary>
        /// [補助ストリーム使用]　不可能
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void EventProcess_PageEventSubStreamRecView_SubStrRecChange_InitializeView(object sender, ref PropEditorNXEventArgs e)
        {
            // Identical to the advanced-page handler, except that the value comes from the
            // sub-stream recording page.
            if (_recType == Define.NvRecType.NX400)
            {
                PageEventSubStreamRecView view = (PageEventSubStreamRecView)sender;

                if (view == null)
                {
                    return;
                }

                // 収録カメラ数で不可能なら不可にする
                _recorderSetMainModel.RegistCameraLimitSet(_recProp, view.SubStmRecValue);

                // 各ページ初期化
                _reCreateView = true;
            }
        }


        /// <summary>
        /// 開いた時の各ページの初期化
        /// </summary>                
        private void OpenFile_InitializeView()
        {
            // 録画ページの補助ストリーム解除
            if (_recType == Define.NvRecType.NX400)
            {
                // 不正開始アドレス予防処置               
                _recorderSetMainModel.SubStreamSettingValueCheck(_recProp);

                // モニターボードモデルの補助ストリーム使用モデルの解除
                _recorderSetMainModel.SubStreamRecChange(_recType, _recProp);
                // Only NX400 files get this step: the sub-stream values are checked, sub-stream
                // use is reset where needed, and the pages are then reinitialized. Other types
                // keep their pages as built. ShowDialog and the OpenFile event call this after
                // each load.
                InitializePage();
            }            
        }

        /// <summary>
        /// レコーダーImageBoard管理データを作成。
        /// </summary>
        /// <param name="propObj">管理用クラス</param>
        private void CreateNewRecProperties(ref RecProperties propObj)
        {
            // Picks the settings class from the recorder type and version, and sets the per-type
            // limits in Define. The NvRecVersion members work as shared version slots, and one
            // slot maps to a different class for each type: slot Nx4V110 picks
            // RecPropertiesNx4V10x for NX400 but RecPropertiesNx3V20x for NX300. A version without
            // a case leaves tmpType null, so propObj stays null while the Define limits are still
            // set.
            System.Type tmpType = null;

            // Cleared first, so an unknown type or version returns null instead of the caller's
            // earlier object.
            propObj = null;

            if (this._recType == Define.NvRecType.NX400)
            {
                switch (this._recVersion)
                {
                    case Define.NvRecVersion.Nx4V100:      // NX400 : V100     07.04.13作成
                    case Define.NvRecVersion.Nx4V110:      // NX400 : V110     08.03.19作成
                        tmpType = typeof(RecPropertiesNx4V10x);
                        break;
                    case Define.NvRecVersion.Nx4V200:      // NX400 : V200     10.11.04作成
                        tmpType = typeof(RecPropertiesNx4V20x);
                        break;
                    case Define.NvRecVersion.Nx4V210:      // NX400 : V210     10.11.29作成
                        tmpType = typeof(RecPropertiesNx4V21x);
                        break;
                    case Define.NvRecVersion.Nx4V220:      // NX400 : V220     11.01.31作成
                        tmpType = typeof(RecPropertiesNx4V22x);
                        break;
                    case Define.NvRecVersion.Nx4V230:      // NX400 : V230     11.04.04作成
                        tmpType = typeof(RecPropertiesNx4V23x);
                        break;
                    case Define.NvRecVersion.Nx4V240:      // NX400 : V240     11.06.21作成
                    case Define.NvRecVersion.Nx4V250:      // NX400 : V250     11.07.29作成
                        tmpType = typeof(RecPropertiesNx4V24x);
                        break;
                    case Define.NvRecVersion.Nx4V300:      // NX400 : V300     12.11.21作成
                        tmpType = typeof(RecPropertiesNx4V30x);
                        break;
                    case Define.NvRecVersion.Nx4V310:      // NX400 : V310     13.03.05作成
                    case Define.NvRecVersion.Nx4V320:      // NX400 : V320     13.03.18作成
                        tmpType = typeof(RecPropertiesNx4V31x);
                        break;
                    case Define.NvRecVersion.Nx4V400:      // NX400 : V400     13.07.05作成
                        tmpType = typeof(RecPropertiesNx4V40x);
                        break;
                    case Define.NvRecVersion.Nx4V410:      // NX400 : V410     13.10.27作成
                        tmpType = typeof(RecPropertiesNx4V41x);
                        break;
                    case Define.NvRecVersion.Nx4V420:      // NX400 : V420     13.12.26作成
                        tmpType = typeof(RecPropertiesNx4V42x);
                        break;
                    case Define.NvRecVersion.Nx4V430:      // NX400 : V430     14.03.19作成
                    case Define.NvRecVersion.Nx4V440:      // NX400 : V440     14.04.14作成
                        tmpType = typeof(RecPropertiesNx4V43x);
                        break;
                    default:
                        break;
                }

                // NX400 limits: 128 cameras, no face recognition cameras, 16 schedules, 32
                // terminal alarms and 20 static routes.
                Define.RecCamNum = 128;
                Define.RecFaceNum = 0;

                Define.ScheduleNum = 16;
                Define.TermAlarmNum = 32;
                Define.StaticrootNum = 20;
            }
            else if (this._recType == Define.NvRecType.NX300)
            {
                switch (this._recVersion)
                {
                    case Define.NvRecVersion.Nx4V100:      // NX300 : V100         07.04.13作成
                        tmpType = typeof(RecPropertiesNx3V10x);
                        break;
                    case Define.NvRecVersion.Nx4V110:      // NX300 : V110         08.03.19作成
                        tmpType = typeof(RecPropertiesNx3V20x);
                        break;
                    case Define.NvRecVersion.Nx4V200:      // NX300 : V200         10.11.04作成
                        tmpType = typeof(RecPropertiesNx3V22x);
                        break;
                    case Define.NvRecVersion.Nx4V210:      // NX300 : V210, V220   10.11.29作成            10.01.31作成
                        tmpType = typeof(RecPropertiesNx3V23x);
                        break;
                    case Define.NvRecVersion.Nx4V220:      // NX300 : V230, V220   11.04.04作成            10.01.31作成
                    case Define.NvRecVersion.Nx4V230:      // NX300 : V230, V220   11.04.04作成            10.01.31作成
                        tmpType = typeof(RecPropertiesNx3V24x);
                        break;
                    case Define.NvRecVersion.Nx4V240:      // NX300 : V240         11.06.21作成
                        tmpType = typeof(RecPropertiesNx3V30x);
                        break;
                    case Define.NvRecVersion.Nx4V250:      // NX300 : V250, V300   11.07.29作成            12.03.28作成
                    case Define.NvRecVersion.Nx4V300:      // NX300 : V250, V300   11.07.29作成            12.03.28作成
                        tmpType = typeof(RecPropertiesNx3V31x);
                        break;
                    case Define.NvRecVersion.Nx4V310:      // NX300 : V310         12.11.21作成
                        tmpType = typeof(RecPropertiesNx3V40x);
                        break;
                    case Define.NvRecVersion.Nx4V320:      // NX300 : V320         13.03.05作成
                        tmpType = typeof(RecPropertiesNx3V41x);
                        break;
                    case Define.NvRecVersion.Nx4V400:      // NX300 : V400, V320   13.03.18作成            13.03.05作成
                        tmpType = typeof(RecPropertiesNx3V42x);
                        break;
                    case Define.NvRecVersion.Nx4V410:      // NX300 : V410         13.07.05作成   
                    case Define.NvRecVersion.Nx4V420:      // NX300 : V420         13.07.05作成   
                        tmpType = typeof(RecPropertiesNx3V43x);
                        break;
                    default:
                        break;
                }

                // NX300 limits: 32 cameras, 2 face recognition cameras, 16 schedules, 9 terminal
                // alarms and 20 static routes.
                Define.RecCamNum = 32;                      // SR用の録画可能最大カメラ台数
                Define.RecFaceNum = 2;

                Define.ScheduleNum = 16;
                Define.TermAlarmNum = 9;
                Define.StaticrootNum = 20;
            }
            else if (this._recType == Define.NvRecType.NX200)
            {
                switch (this._recVersion)
                {
                    case Define.NvRecVersion.Nx4V100:      // NX200 : V100         07.04.13作成
                        tmpType = typeof(RecPropertiesNx2V10x);
                        break;
                    case Define.NvRecVersion.Nx4V110:      // NX200 : V110         08.03.19作成
                        tmpType = typeof(RecPropertiesNx2V11x);
                        break;
                    case Define.NvRecVersion.Nx4V200:      // NX200 : V200         10.11.04作成
                        tmpType = typeof(RecPropertiesNx2V20x);
                        break;
                    case Define.NvRecVersion.Nx4V210:      // NX200 : V210 V220    10.11.29作成    11.03.10作成
                        tmpType = typeof(RecPropertiesNx2V22x);
                        break;
                    case Define.NvRecVersion.Nx4V220:      // NX200 : V230         10.11.29作成
                        tmpType = typeof(RecPropertiesNx2V23x);
                        break;
                    case Define.NvRecVersion.Nx4V230:      // NX200 : V240 V250    10.11.29作成    11.07.29作成
                    case Define.NvRecVersion.Nx4V240:      // NX200 : V240 V250    10.11.29作成    11.07.29作成
                        tmpType = typeof(RecPropertiesNx2V24x);
                        break;
                    case Define.NvRecVersion.Nx4V250:      // NX200 : V300         12.01.06作成
                        tmpType = typeof(RecPropertiesNx2V30x);
                        break;
                    case Define.NvRecVersion.Nx4V300:      // NX200 : V310         12.03.28作成
                    case Define.NvRecVersion.Nx4V310:      // NX200 : V310         12.03.28作成
                        tmpType = typeof(RecPropertiesNx2V31x);
                        break;
                    case Define.NvRecVersion.Nx4V320:      // NX200 : V320         12.11.22作成
                        tmpType = typeof(RecPropertiesNx2V40x);
                        break;
                    case Define.NvRecVersion.Nx4V400:      // NX200 : V400         13.03.05作成
                        tmpType = typeof(RecPropertiesNx2V41x);
                        break;
                    case Define.NvRecVersion.Nx4V410:      // NX200 : V410         13.03.18作成
                        tmpType = typeof(RecPropertiesNx2V42x);
                        break;
                    case Define.NvRecVersion.Nx4V420:      // NX200 : V420         13.07.05作成
                    case Define.NvRecVersion.Nx4V430:      // NX200 : V430         13.07.05作成
                        tmpType = typeof(RecPropertiesNx2V43x);
                        break;
                    default:
                        break;
                }

                // For NX200 the camera count depends on the destination: 24 for Japan, 16 for
                // Pacific and 32 for Global. Any other destination, China included, leaves
                // RecCamNum at its earlier value.
                switch(SharedInstance.CountryDestinationType)
                {
                    case AcCommon.SystemAdmin.CountryDestinationTypes.Japan:
                        Define.RecCamNum = 24;
                        break;
                    case AcCommon.SystemAdmin.CountryDestinationTypes.Pacific:
                        Define.RecCamNum = 16;
                        break;
                    case AcCommon.SystemAdmin.CountryDestinationTypes.Global:
                        Define.RecCamNum = 32;
                        break;
                    default:
                        break;
                }

                Define.RecFaceNum = 2;

                Define.ScheduleNum = 16;
                Define.TermAlarmNum = 9;
                Define.StaticrootNum = 20;
            }
            else if (this._recType == Define.NvRecType.NX100)
            {
                switch (this._recVersion)
                {
                    case Define.NvRecVersion.Nx4V100:      // NX100 : V100         07.04.13作成
                        tmpType = typeof(RecPropertiesNx1V10x);
                        break;
                    case Define.NvRecVersion.Nx4V110:      // NX100 : V110         08.03.19作成
                        tmpType = typeof(RecPropertiesNx1V11x);
                        break;
                    case Define.NvRecVersion.Nx4V200:      // NX100 : V200         10.11.04作成
                        tmpType = typeof(RecPropertiesNx1V30x);
                        break;
                    case Define.NvRecVersion.Nx4V210:      // NX100 : V210, V230   10.11.29作成    
                    case Define.NvRecVersion.Nx4V220:      // NX100 : V210, V230   10.11.29作成    
                        tmpType = typeof(RecPropertiesNx1V31x);
                        break;
                    case Define.NvRecVersion.Nx4V230:      // NX100 : V240         11.07.29作成
                        tmpType = typeof(RecPropertiesNx1V40x);
                        break;
                    case Define.NvRecVersion.Nx4V240:      // NX100 : V250         12.01.06作成
                        tmpType = typeof(RecPropertiesNx1V41x);
                        break;
                    case Define.NvRecVersion.Nx4V250:      // NX100 : V300         12.03.28作成
                        tmpType = typeof(RecPropertiesNx1V42x);
                        break;
                    case Define.NvRecVersion.Nx4V300:      // NX100 : V310         12.11.21作成
                    case Define.NvRecVersion.Nx4V310:      // NX100 : V310         12.11.21作成
                        tmpType = typeof(RecPropertiesNx1V43x);
                        break;
                    default:
                        break;
                }

                // NX100 limits: 4 cameras, 2 face recognition cameras, 16 schedules, 2 terminal
                // alarms and 20 static routes.
                Define.RecCamNum = 4;
                Define.RecFaceNum = 2;

                Define.ScheduleNum = 16;
                Define.TermAlarmNum = 2;
                Define.StaticrootNum = 20;
            }

            // The instance is created through its parameterless constructor, set up with
            // InitFuncs(true) and given the camera and face counts just chosen, so a new object
            // carries the same limits as Define.
            if (tmpType != null)
            {
                propObj = (RecProperties)Activator.CreateInstance(tmpType);
                propObj.InitFuncs(true);

                propObj.SetValue(RecProperties.ID.CAM_SELECT_NUM, Define.RecCamNum);
                propObj.SetValue(RecProperties.ID.FACE_RECOG_CAM_SELECT_NUM, Define.RecFaceNum);
            }
        }

        /// <summary>
        /// ファイルIO情報を作成。
        /// </summary>
        /// <param name="propObj">ファイルIOクラス</param>
        private void CreateNewDataFileCtrl(ref DataFileCtrl propObj)
        {
            // Follows the same table as CreateNewRecProperties but returns the matching file
            // reader and writer. For example, NX300 slot Nx4V210 gives RecPropertiesNx3V23x there
            // and DataFileNx30v23x here. An unsupported version leaves propObj null, and
            // LoadBinFile and SaveBinFile then call into it with no null check.
            propObj = null;

            if (this._recType == Define.NvRecType.NX400)
            {
                switch (this._recVersion)
                {
                    case Define.NvRecVersion.Nx4V100:      // NX400 : V100         07.04.13作成
                    case Define.NvRecVersion.Nx4V110:      // NX400 : V110         08.03.19作成
                        propObj = new DataFileNx40v10x();
                        break;
                    case Define.NvRecVersion.Nx4V200:      // NX400 : V200         10.11.04作成
                        propObj = new DataFileNx40v20x();
                        break;
                    case Define.NvRecVersion.Nx4V210:      // NX400 : V210         10.11.29作成
                        propObj = new DataFileNx40v21x();
                        break;
                    case Define.NvRecVersion.Nx4V220:      // NX400 : V220         11.01.31作成
                        propObj = new DataFileNx40v22x();
                        break;
                    case Define.NvRecVersion.Nx4V230:      // NX400 : V230         11.04.04作成
                        propObj = new DataFileNx40v23x();
                        break;
                    case Define.NvRecVersion.Nx4V240:      // NX400 : V240         11.06.21作成
                    case Define.NvRecVersion.Nx4V250:      // NX400 : V250         11.07.29作成
                        propObj = new DataFileNx40v24x();
                        break;
                    case Define.NvRecVersion.Nx4V300:      // NX400 : V300         12.11.21作成
                        propObj = new DataFileNx40v30x();
                        break;
                    case Define.NvRecVersion.Nx4V310:      // NX400 : V310         13.03.05作成
                    case Define.NvRecVersion.Nx4V320:      // NX400 : V320         13.03.18作成
                        propObj = new DataFileNx40v31x();
                        break;
                    case Define.NvRecVersion.Nx4V400:      // NX400 : V400         13.07.05作成
                        propObj = new DataFileNx40v40x();
                        break;
                    case Define.NvRecVersion.Nx4V410:      // NX400 : V410         13.10.27作成
                        propObj = new DataFileNx40v41x();
                        break;
                    case Define.NvRecVersion.Nx4V420:      // NX400 : V420         13.12.26作成
                        propObj = new DataFileNx40v42x();
                        break;
                    case Define.NvRecVersion.Nx4V430:      // NX400 : V430         14.03.19作成
                    case Define.NvRecVersion.Nx4V440:      // NX400 : V440         14.04.14作成
                        propObj = new DataFileNx40v43x();
                        break;
                    default:
                        break;
                }
            }
            else if (this._recType == Define.NvRecType.NX300)
            {
                switch (this._recVersion)
                {
                    case Define.NvRecVersion.Nx4V100:      // NX300 : V100         07.04.13作成
                        propObj = new DataFileNx30v10x();
                        break;
                    case Define.NvRecVersion.Nx4V110:      // NX300 : V110         08.03.19作成
                        propObj = new DataFileNx30v20x();
                        break;
                    case Define.NvRecVersion.Nx4V200:      // NX300 : V200         10.11.04作成
                        propObj = new DataFileNx30v22x();
                        break;
                    case Define.NvRecVersion.Nx4V210:      // NX300 : V210         10.11.29作成   
                        propObj = new DataFileNx30v23x();
                        break;
                    case Define.NvRecVersion.Nx4V220:      // NX300 : V230, V220   11.04.04作成            10.01.31作成
                    case Define.NvRecVersion.Nx4V230:      // NX300 : V230, V220   11.04.04作成            10.01.31作成
                        propObj = new DataFileNx30v24x();
                        break;
                    case Define.NvRecVersion.Nx4V240:      // NX300 : V240         11.06.21作成
                        propObj = new DataFileNx30v30x();
                        break;
                    case Define.NvRecVersion.Nx4V250:      // NX300 : V250, V300   11.07.29作成            12.03.28作成
                    case Define.NvRecVersion.Nx4V300:      // NX300 : V250, V300   11.07.29作成            12.03.28作成
                        propObj = new DataFileNx30v31x();
                        break;
                    case Define.NvRecVersion.Nx4V310:      // NX300 : V310         12.11.21作成
                        propObj = new DataFileNx30v40x();
                        break;
                    case Define.NvRecVersion.Nx4V320:      // NX300 : V320         13.03.05作成
                        propObj = new DataFileNx30v41x();
                        break;
                    case Define.NvRecVersion.Nx4V400:      // NX300 : V400         13.03.05作成
                        propObj = new DataFileNx30v42x();
                        break;
                    case Define.NvRecVersion.Nx4V410:      // NX300 : V410         13.07.05作成   
                    case Define.NvRecVersion.Nx4V420:      // NX300 : V420         13.07.05作成   
                        propObj = new DataFileNx30v43x();
                        break;
                    default:
                        break;
                }

            }
            else if (this._recType == Define.NvRecType.NX200)
            {
                switch (this._recVersion)
                {
                    case Define.NvRecVersion.Nx4V100:      // NX200 : V100         07.04.13作成
                        propObj = new DataFileNx20v10x();
                        break;
                    case Define.NvRecVersion.Nx4V110:      // NX200 : V110         08.03.19作成
                        propObj = new DataFileNx20v11x();
                        break;
                    case Define.NvRecVersion.Nx4V200:      // NX200 : V200         10.11.04作成
                        propObj = new DataFileNx20v20x();
                        break;
                    case Define.NvRecVersion.Nx4V210:      // NX200 : V210         10.11.29作成                        11.03.10作成
                        propObj = new DataFileNx20v22x();
                        break;
                    case Define.NvRecVersion.Nx4V220:      // NX200 : V230         10.11.29作成
                        propObj = new DataFileNx20v23x();
                        break;
                    case Define.NvRecVersion.Nx4V230:      // NX200 : V240, !V250  10.11.29作成
                    case Define.NvRecVersion.Nx4V240:      // NX200 : V240, !V250  10.11.29作成
                        propObj = new DataFileNx20v24x();
                        break;
                    case Define.NvRecVersion.Nx4V250:      // NX200 : V300         12.01.06作成
                        propObj = new DataFileNx20v30x();
                        break;
                    case Define.NvRecVersion.Nx4V300:      // NX200 : V310         12.03.28作成   
                    case Define.NvRecVersion.Nx4V310:      // NX200 : V310         12.03.28作成   
                        propObj = new DataFileNx20v31x();
                        break;
                    case Define.NvRecVersion.Nx4V320:      // NX200 : V320         12.11.22作成
                        propObj = new DataFileNx20v40x();
                        break;
                    case Define.NvRecVersion.Nx4V400:      // NX200 : V400         13.03.05作成
                        propObj = new DataFileNx20v41x();
                        break;
                    case Define.NvRecVersion.Nx4V410:      // NX200 : V410         13.03.18作成
                        propObj = new DataFileNx20v42x();
                        break;
                    case Define.NvRecVersion.Nx4V420:      // NX200 : V420         13.07.05作成   
                    case Define.NvRecVersion.Nx4V430:      // NX200 : V430         13.07.05作成  
                        propObj = new DataFileNx20v43x();
                        break;
                    default:
                        break;
                }
            }
            else if (this._recType == Define.NvRecType.NX100)
            {
                switch (this._recVersion)
                {
                    case Define.NvRecVersion.Nx4V100:      // NX100 : V100         07.04.13作成
                        propObj = new DataFileNx10v10x();
                        break;
                    case Define.NvRecVersion.Nx4V110:      // NX100 : V110         08.03.19作成
                        propObj = new DataFileNx10v11x();
                        break;
                    case Define.NvRecVersion.Nx4V200:      // NX100 : V200         10.11.04作成
                        propObj = new DataFileNx10v30x();
                        break;
                    case Define.NvRecVersion.Nx4V210:      // NX100 : V210, V230   10.11.29作成    
                    case Define.NvRecVersion.Nx4V220:      // NX100 : V210, V230   10.11.29作成    
                        propObj = new DataFileNx10v31x();
                        break;
                    case Define.NvRecVersion.Nx4V230:      // NX100 : V240         11.07.29作成
                        propObj = new DataFileNx10v40x();
                        break;
                    case Define.NvRecVersion.Nx4V240:      // NX100 : V250         12.01.06作成
                        propObj = new DataFileNx10v41x();
                        break;
                    case Define.NvRecVersion.Nx4V250:      // NX100 : V300         12.03.28作成
                        propObj = new DataFileNx10v42x();
                        break;
                    case Define.NvRecVersion.Nx4V300:     // NX100 : V310         12.11.21作成
                    case Define.NvRecVersion.Nx4V310:     // NX100 : V310         12.11.21作成
                        propObj = new DataFileNx10v43x();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 機種名を返す
        /// </summary>
        /// <returns>機種名</returns>
        protected string GetModelName()
        {
            // Returns the model word for the four known types and an empty string for any other.
            // FileNameCheck uses the same word IDs to match file names.
            string retName = string.Empty;

            switch (this._recType)
            {
                case Define.NvRecType.NX400:
                    retName = _recorderSetMainModel.GetWord(3100012);
                    break;
                case Define.NvRecType.NX300:
                    retName = _recorderSetMainModel.GetWord(3100014);
                    break;
                case Define.NvRecType.NX200:
                    retName = _recorderSetMainModel.GetWord(3100013);
                    break;
                case Define.NvRecType.NX100:
                    retName = _recorderSetMainModel.GetWord(3100015);
                    break;
                default:
                    // 先に機種判定用文字列解析で「不明な機種」と言うことが判定されているはず
                    break;
            }

            return retName;
        }

        /// <summary>
        /// バージョン名を取得
        /// </summary>                        
        protected virtual string GetVersionName()
        {
            // An empty display version gives an empty string rather than a lone prefix. Otherwise
            // 2.10, for example, becomes Ver.2.10, which SaveAsFile then turns into v2.10.
            string retVer = this._recorderSetMainModel.GetDispVersion();

            if (retVer.Length <= 0)
            {
                return string.Empty;
            }

            return string.Format("Ver.{0}", retVer);
        }

        #endregion

        #region 汎用的処理

        /// <summary>
        /// インスタンスを生成
        /// </summary>
        /// <param name="version">バージョン</param>
        /// <param name="actionMode">動作モード</param>
        /// <param name="colorMode">色モード</param>
        /// <returns>コントローラ</returns>
        public static PropEditorNXMainController CreateController(string version, Define.ActionMode actionMode, int colorMode)
        {
            // Returns null when the first three characters match no model key, or when the whole
            // string is not an NvRecVersion name. Enum.Parse here is case-sensitive, and its
            // exception is caught. The string must be at least three characters long, or Substring
            // throws before any check.
            PropEditorNXMainController mainCon = null;

            // 機種の取得
            Define.NvRecType enumModel;
            string modelStr = version.Substring(0, 3);
            if (modelStr == Define.ModelKeyNX400)
            {
                enumModel = Define.NvRecType.NX400;
            }
            else if (modelStr == Define.ModelKeyNX300)
            {
                enumModel = Define.NvRecType.NX300;
            }
            else if (modelStr == Define.ModelKeyNX200)
            {
                enumModel = Define.NvRecType.NX200;
            }
            else if (modelStr == Define.ModelKeyNX100)
            {
                enumModel = Define.NvRecType.NX100;
            }
            else
            {
                return mainCon;
            }

            Define.NvRecVersion enumVer;
            // サポートされているバージョン
            try
            {
                enumVer = (Define.NvRecVersion)Enum.Parse(typeof(Define.NvRecVersion), version);
            }
            catch (Exception e)
            {
                e.GetType();

                return mainCon;
            }

            // 最新ファイルを使用
            string strFilePath = String.Empty;
            // A Latest alias is replaced by a concrete slot, and the input becomes the latest file
            // for the model: Nx4VLatest gives Nx4V440, Nx3VLatest gives Nx4V420, Nx2VLatest gives
            // Nx4V430 and Nx1VLatest gives Nx4V310. These are the last slots that
            // CreateNewRecProperties handles for NX400, NX300, NX200 and NX100.
            if (Define.NvRecVersion.Nx4VLatest == enumVer)
            {
                enumVer = Define.NvRecVersion.Nx4V440;
                strFilePath = Path.Combine(
                                    SharedInstance.DataPath,
                                    GetLatestBinFile(enumModel));
            }
            else if (Define.NvRecVersion.Nx3VLatest == enumVer)
            {
                enumVer = Define.NvRecVersion.Nx4V420;
                strFilePath = Path.Combine(
                                    SharedInstance.DataPath,
                                    GetLatestBinFile(enumModel));
            }
            else if (Define.NvRecVersion.Nx2VLatest == enumVer)
            {
                enumVer = Define.NvRecVersion.Nx4V430;
                strFilePath = Path.Combine(
                                    SharedInstance.DataPath,
                                    GetLatestBinFile(enumModel));
            }
            else if (Define.NvRecVersion.Nx1VLatest == enumVer)
            {
                enumVer = Define.NvRecVersion.Nx4V310;
                strFilePath = Path.Combine(
                                    SharedInstance.DataPath,
                                    GetLatestBinFile(enumModel));
            }

            // デバック時は最新ファイルを使用
            if (actionMode == Define.ActionMode.Debug)
            {
                // Debug mode always loads the model's latest file, even for a version that is not
                // Latest, while keeping the parsed version. Outside Debug, such a version leaves
                // strFilePath empty, so InputBinPath stays empty until the caller sets it.
                strFilePath = Path.Combine(
                                    SharedInstance.DataPath,
                                    GetLatestBinFile(enumModel));
            }

            // The controller created is a PropEditorNXMainControllerV10x, which receives
            // colorMode. The input path is assigned only after construction.
            mainCon = new PropEditorNXMainControllerV10x(enumModel, enumVer, actionMode, colorMode);
            mainCon.InputBinPath = strFilePath;

            return mainCon;
        }

        /// <summary>
        /// 最新版のファイルを取得
        /// </summary>
        /// <param name="recType">機種</param>
        /// <returns>最新バージョンのファイル名</returns>
        private static string GetLatestBinFile(Define.NvRecType recType)
        {
            // The Define.LatestBin* name is used as a format string, and its {0} receives a
            // destination code: J, P, G or CH. If the name were Latest_{0}.bin, Japan would give
            // Latest_J.bin. An unknown type gives an empty name, and an unlisted destination
            // leaves the name unformatted.
            string retFileName = string.Empty;

            if (recType == Define.NvRecType.NX400)
            {
                retFileName = Define.LatestBinNX400;
            }
            else if (recType == Define.NvRecType.NX300)
            {
                retFileName = Define.LatestBinNX300;
            }
            else if (recType == Define.NvRecType.NX200)
            {
                retFileName = Define.LatestBinNX200;
            }
            else if (recType == Define.NvRecType.NX100)
            {
                retFileName = Define.LatestBinNX100;
            }

            switch (SharedInstance.CountryDestinationType)
            {
                case AcCommon.SystemAdmin.CountryDestinationTypes.Japan:
                    retFileName = string.Format(retFileName, "J");
                    break;
                case AcCommon.SystemAdmin.CountryDestinationTypes.Pacific:
                    retFileName = string.Format(retFileName, "P");
                    break;
                case AcCommon.SystemAdmin.CountryDestinationTypes.Global:
                    retFileName = string.Format(retFileName, "G");
                    break;
                case AcCommon.SystemAdmin.CountryDestinationTypes.China:
                    retFileName = string.Format(retFileName, "CH");
                    break;
                default:
                    break;
            }

            return retFileName;
        }

        /// <summary>
        /// 設定ファイルからデータ取得
        /// </summary>        
        private bool LoadBinFile(string path)
        {
            bool result = true;

            // Loads the same file twice: into _recProp for editing, and then into _recPropOrigin
            // as the untouched copy for change detection.
            if (!_dataFileCtrl.Load((int)DataFileCtrl.FileType.Setting, path, _recProp))
            {
                // A failed first load is accepted only when the file controller reports a future
                // version. That sets _futureVer and returns true before the comparison copy is
                // loaded, so MainView_Save skips the comparison for such files.
                if (_dataFileCtrl.FutureVer == true)
                {
                    _futureVer = true;
                    return true;
                }

                System.Windows.Forms.MessageBox.Show(_recorderSetMainModel.GetWord(6200202),
                                                  _recorderSetMainModel.GetWord(6000231));
                return false;
            }

            // チェック用にデータ取得
            // 正常に動くはず
            if (!_dataFileCtrl.Load((int)DataFileCtrl.FileType.Setting, path, _recPropOrigin))
            {
                // A failure of the second load also reports the error and returns false, though
                // _recProp has already been filled.
                System.Windows.Forms.MessageBox.Show(_recorderSetMainModel.GetWord(6200202),
                                                  _recorderSetMainModel.GetWord(6000231));
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 設定ファイルへデータ出力
        /// </summary>            
        private bool SaveBinFile(string path)
        {
            bool result = true;

            // Writes only _recProp and leaves _recPropOrigin as it was, which is why the SaveAs
            // event loads the file again after saving.
            if (!_dataFileCtrl.Save((int)DataFileCtrl.FileType.Setting, path, _recProp))
            {
                System.Windows.Forms.MessageBox.Show(_recorderSetMainModel.GetWord(6200203),
                                                  _recorderSetMainModel.GetWord(6000231));
                result = false;
            }

            return result;
        }


        /// <summary>
        /// indicator form 表示
        /// </summary>
        /// <param name="splashWin">splash form</param>
        private void ShowSplashForm(ref SplashForm splashWin)
        {
            // Centers the splash over the main form. For example, a main form at Top 100 with
            // Height 600 and a splash of Height 200 gives Top 100 + 300 - 100 = 300. The splash is
            // shown modeless and refreshed at once, so it paints before the caller starts its
            // blocking work.
            splashWin.Owner = _recorderSetMainView;
            splashWin.Top = _recorderSetMainView.Top + _recorderSetMainView.Height / 2 - splashWin.Height / 2;
            splashWin.Left = _recorderSetMainView.Left + _recorderSetMainView.Width / 2 - splashWin.Width / 2;
            splashWin.Show();
            splashWin.Refresh();
        }

        /// <summary>
        /// 機種名・バージョン名の解析
        /// </summary>
        /// <param name="selectFile">ファイルフルパス</param>
        /// <returns>成否</returns>
        private bool FileNameCheck(string selectFile)
        {
            // 拡張子チェック
            string fileExt = Path.GetExtension(selectFile);
            // The extension check ignores case, so .bin and .BIN both pass. Every failure below
            // shows the same format error and returns false, leaving _verNo and _fileVerNo as they
            // were.
            fileExt = fileExt.ToUpper(CultureInfo.CurrentCulture);
            if (fileExt != ".BIN")
            {
                System.Windows.Forms.MessageBox.Show(this._recorderSetMainModel.GetWord((int)WordIds.ErrFileText),
                                  this._recorderSetMainModel.GetWord((int)WordIds.ErrTitle));

                return false;
            }

            string[] arrayFileName = null;
            // IsSetupNameFormat splits the name into arrayFileName. A return value of 10 counts as
            // a format failure, and any other value goes on.
            if (10 == CheckParam.IsSetupNameFormat(Path.GetFileName(selectFile), ref arrayFileName))
            {
                System.Windows.Forms.MessageBox.Show(this._recorderSetMainModel.GetWord((int)WordIds.ErrFileText),
                                  this._recorderSetMainModel.GetWord((int)WordIds.ErrTitle));

                return false;
            }

            string strModel = string.Empty;
            string strFileName = string.Empty;
            string strUpperName = string.Empty;

            // モデル取得
            string tmpModel = string.Empty;
            // The model word for this controller's type must appear in the upper-cased first name
            // element, so a file made for another type is rejected. Characters 3 to 5 of that word
            // then become strModel, which needs a word at least six characters long.
            switch (this._recType)
            {
                case Define.NvRecType.NX400:
                    tmpModel = this._recorderSetMainModel.GetWord(3100012);
                    break;
                case Define.NvRecType.NX300:
                    tmpModel = this._recorderSetMainModel.GetWord(3100014);
                    break;
                case Define.NvRecType.NX200:
                    tmpModel = this._recorderSetMainModel.GetWord(3100013);
                    break;
                case Define.NvRecType.NX100:
                    tmpModel = this._recorderSetMainModel.GetWord(3100015);
                    break;
                default:
                    break;
            }

            // 大文字に変換
            strUpperName = arrayFileName[0].ToUpper();
            if (0 <= strUpperName.IndexOf(tmpModel))
            {
                strModel = tmpModel.Substring(3, 3);
            }

            if (strModel == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show(this._recorderSetMainModel.GetWord((int)WordIds.ErrFileText),
                          this._recorderSetMainModel.GetWord((int)WordIds.ErrTitle));

                return false;
            }

            // DVRのバージョン取得
            //-------------------------------------
            // 要素が４つ未満なら{2}の拡張子を除いて使用する
            // 要素が４つ以上なら{2}をそのまま使用する
            // なし        V210"\0"
            // x{1}        V23x "\0"
            // 0{2}        V200 "x\0"               
            //-------------------------------------
            string tmpBuf = null;
            // With fewer than four elements, element 2 still carries the extension, so the
            // extension is stripped. With four or more, element 2 is used as it is.
            if (4 > arrayFileName.Length)
            {
                tmpBuf = Path.GetFileNameWithoutExtension(arrayFileName[2]);
            }
            else
            {
                tmpBuf = arrayFileName[2];
            }

            int bufLen = tmpBuf.Length;

            // バージョンのみをチェック
            for (int i = 0; i < bufLen; i++)
            {
                // The version starts at the first digit. That digit is kept as the major part; if
                // four characters remain, the characters from index 2 on form the rest, skipping
                // index 1, and otherwise everything after the first digit does. For example, V2.10
                // becomes 2.10 and then V210, and V210 becomes 210 and then V210 as well.
                if (Char.IsDigit(tmpBuf[i]))          // 数字で開始
                {
                    // V0{2},{3}   V23x V210
                    tmpBuf = tmpBuf.Substring(i);       // 数字から終わりまで
                    // With fewer than two characters from the first digit on, the scan ends and
                    // tmpBuf is left as just that digit, with no V and no model prefix, for the
                    // match below.
                    if (2 > tmpBuf.Length)          // 数字が２文字ないと解析に失敗
                    {
                        break;
                    }

                    // 1文字目
                    int halfTwoDigit = 0;
                    string tmpSubBuf = tmpBuf.Substring(0, 1);
                    if (Char.IsDigit(tmpSubBuf[0]))
                    {
                        halfTwoDigit = Convert.ToInt32(tmpSubBuf);
                    }

                    // 2文字目以降
                    string oneDigit = "00";
                    if (tmpBuf.Length == 4)
                    {
                        oneDigit = tmpBuf.Substring(2, tmpBuf.Length - 2);
                    }
                    else
                    {
                        oneDigit = tmpBuf.Substring(1);
                    }

                    // 文字列にして返却
                    tmpBuf = String.Format(null, "V{0}{1}", halfTwoDigit, oneDigit);
                    // Collapses a doubled dot that may be left in the rest of the version text.
                    tmpBuf = tmpBuf.Replace("..", ".");

                    // 機種名追加
                    tmpBuf = strModel + tmpBuf;

                    break;
                }
            }

            // 最後の文字を任意の英数字として
            // 一致するバージョンを判定
            foreach (string stVer in Enum.GetNames(typeof(Define.NvRecVersion)))
            {
                string tmpVer = stVer;
                tmpVer = tmpVer.ToUpper();
                // Each NvRecVersion name is upper-cased and its last character replaced by a class
                // that matches any letter or digit. For example, Nx4V210 becomes the pattern
                // NX4V21[0-9A-Za-z].
                tmpVer = tmpVer.Substring(0, tmpVer.Length - 1) + "[0-9A-Za-z]";

                // The pattern is anchored at both ends and case-sensitive, so tmpBuf must match
                // the upper-cased name up to its last character; NX4V210 and NX4V21x both match
                // Nx4V210. The first name in declaration order that matches wins.
                if (Regex.IsMatch(tmpBuf, "^" + tmpVer + "$"))
                {
                    strFileName = stVer;
                    break;
                }
            }

            if (strFileName == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show(this._recorderSetMainModel.GetWord((int)WordIds.ErrFileText),
                          this._recorderSetMainModel.GetWord((int)WordIds.ErrTitle));

                return false;
            }

            this._verNo = strFileName;
            // Both values are set only on success, and the prefix length comes from strModel, so
            // three characters are dropped.
            this._fileVerNo = this._verNo.Substring(strModel.Length).ToLower();

            return true;
        }

        /// <summary>
        /// 操作アプリ起動メソッド処理
        /// </summary>
        /// <param name="otherApp">操作アプリ</param>
        public static void RunOtherApplication(PropEditorNXMainView.OtherAppIds otherApp)
        {
            // ｽﾚｯﾄﾞ運用時に渡したい引数は必要なだけ用意
            string[] btnParams = null;
            // Builds the argument array that IndexParam indexes. An otherApp other than Download
            // or Upload leaves the path null, so File.Exists returns false and the warning is
            // shown.
            btnParams = new string[3];
            if (PropEditorNXMainView.OtherAppIds.Download == otherApp)
            {
                btnParams[(int)IndexParam.ExePath] = OtherAppPathFiles[(int)IndexParam.ExePath]; // 0:ログ採取
            }
            else if (PropEditorNXMainView.OtherAppIds.Upload == otherApp)       // 操作アプリケーションアップロード時
            {
                btnParams[(int)IndexParam.ExePath] = OtherAppPathFiles[(int)IndexParam.ExeOther]; // 1:アップロード
            }

            // The flag and the language are passed as their ToString text, so the flag arrives as
            // True or False.
            btnParams[(int)IndexParam.EnaLogging] = SharedInstance.EnableLog.ToString();
            btnParams[(int)IndexParam.Language] = SharedInstance.Language.ToString();

            if (File.Exists(btnParams[(int)IndexParam.ExePath]))
            {
                // The tool runs on a new thread that is joined at once, and that thread waits for
                // the process to exit, so this call returns only after the tool closes. The static
                // thread reference is replaced on every launch.
                OtherAppThread = new Thread(new ParameterizedThreadStart(RunOtherAppThread));
                OtherAppThread.Start(btnParams);
                OtherAppThread.Join();
            }
            else
            {
                MessageBox.Show(WordCtrl.GetWord((int)WordIds.msgErrLaunchApp),
                                WordCtrl.GetWord((int)WordIds.lblStartupError),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1,
                                0);
            }
        }

        /// <summary>
        /// 操作アプリ起動処理2
        /// </summary>
        /// <param name="param">処理対象オブジェクト</param>
        private static void RunOtherAppThread(object param)
        {
            string[] btnParams = (string[])param;

            // The command line is the logging flag and the language, separated by one space. The
            // log line is written only when logging is on, after the process has started.
            System.Diagnostics.Process pc = System.Diagnostics.Process.Start(btnParams[(int)IndexParam.ExePath], btnParams[(int)IndexParam.EnaLogging] + " " + btnParams[(int)IndexParam.Language]);

            if (SharedInstance.EnableLog)
            {
                AppLog.Write("Starting : OtherApp-> Param [" + btnParams[(int)IndexParam.EnaLogging] + " " + btnParams[(int)IndexParam.Language] + "]");
            }

            pc.WaitForExit();
        }

        /// <summary>
        /// 開く
        /// </summary>
        /// <returns>成否</returns>
        private bool OpenAsFile()
        {
            // Opens in the desktop folder, with the filter text taken from the wording table.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            fileDialog.Filter = WordCtrl.GetWord((int)WordIds.FilterOpenFile); // "設定データ(*.bin)|*.bin||";

            if (DialogResult.OK == fileDialog.ShowDialog())
            {
                // A cancelled dialog, or a file that fails FileNameCheck, returns false and leaves
                // _outPutBinPath unchanged. On success the path goes straight into the field, so
                // InputBinPath is not copied from it.
                bool ret = this.FileNameCheck(fileDialog.FileName);
                if (ret == true)
                {
                    _outPutBinPath = fileDialog.FileName;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 名前を付けて保存
        /// </summary>
        /// <returns>成否</returns>
        private bool SaveAsFile()
        {
            // 管理者ユーザ登録
            // 管理者が登録されていない場合は登録させる
            bool isAdminUserRegist = this.AdminUserRegist();

            // ユーザ設定失敗したら保存しない
            if (isAdminUserRegist == false)
            {
                return false;
            }

            // The word and color lists are positional, so the order of the Add calls decides which
            // text and which color each control of the dialog receives.
            List<Color> menuViewColorList = ColorListCreate();

            List<string> saveView = new List<string>();
            saveView.Add(this._recorderSetMainModel.GetWord((int)WordIds.SaveDialog_WinTitle));        //  "名前を付けて保存"
            saveView.Add(this._recorderSetMainModel.GetWord((int)WordIds.SaveDialog_LblSaveFolder));  //  "保存するフォルダ"
            saveView.Add(this._recorderSetMainModel.GetWord((int)WordIds.SaveDialog_LblSaveFile));    //  "保存するファイル名"
            saveView.Add(this._recorderSetMainModel.GetWord((int)WordIds.SaveDialog_BtnBrowse));      //  "参照"            
            saveView.Add(this._recorderSetMainModel.GetWord((int)WordIds.SaveDialog_BtnOk));          //  "保存"
            // AdminRegiView_Cancel has the same ID as SaveDialog_BtnCancel, so this entry is the
            // save dialog's cancel word.
            saveView.Add(this._recorderSetMainModel.GetWord((int)WordIds.AdminRegiView_Cancel));      //  "キャンセル"

            SaveDialogForm saveDialogForm = new SaveDialogForm();
            saveDialogForm.SetMenuWord(saveView);
            saveDialogForm.SetMenuColor(menuViewColorList);

            saveDialogForm.ModelName = this.GetModelName();
            // The IP address comes from _recProp, so it reflects every edit saved so far.
            saveDialogForm.IpAddress = this._recProp.GetIpAddr();
            // Ver.2.10, for example, becomes v2.10. An empty version stays empty.
            string tmpVer = this.GetVersionName().Replace("Ver.", "v");

            saveDialogForm.VerName = tmpVer;

            if (DialogResult.OK == saveDialogForm.ShowDialog())
            {
                // The chosen path goes straight into the field, and the caller then saves to
                // OutPutBinPath and loads that file again.
                this._outPutBinPath = saveDialogForm.SaveFileName;
                return true;
            }

            return false;
        }

        /// <summary>
        /// 管理者ユーザ登録処理
        /// </summary>
        /// <returns>成否</returns>
        private bool AdminUserRegist()
        {
            // Registration is forced only when both the stored admin name (entry 0) and the
            // password (entry 1) are empty. If either is set, the method returns true without
            // showing a form.
            List<string> oldAdminAuth = this._recorderSetMainModel.UserAdminGet(this._recProp);

            if (oldAdminAuth[0] == string.Empty && oldAdminAuth[1] == string.Empty)
            {
                CommonMethodsClass comMeth = new CommonMethodsClass();
                // The model decides whether passwords must mix three character types, and this is
                // set on comMeth before its methods are bound as delegates below.
                comMeth.IsPassWordTypesMix3 = this._recorderSetMainModel.IsUserPassCheckTypeMix3();

                List<string> usrAdmWord = new List<string>();
                usrAdmWord.Add(this._recorderSetMainModel.GetWord((int)WordIds.AdminRegiView_AdminName));
                usrAdmWord.Add(this._recorderSetMainModel.GetWord((int)WordIds.AdminRegiView_AdminPassword));
                usrAdmWord.Add(this._recorderSetMainModel.GetWord((int)WordIds.AdminRegiView_Confirmation));
                usrAdmWord.Add(this._recorderSetMainModel.GetWord((int)WordIds.AdminRegiView_Save));
                usrAdmWord.Add(this._recorderSetMainModel.GetWord((int)WordIds.AdminRegiView_Cancel));
                usrAdmWord.Add(this._recorderSetMainModel.GetWord((int)WordIds.AdminRegiView_Info1));

                List<Color> menuViewColorList = ColorListCreate();

                List<string> userList = this._recorderSetMainModel.UserListCreate(this._recProp);
                List<TextProperty> textProp = this._recorderSetMainModel.UserAdminTextProp(this._recProp);

                UsrAdminRegistForm admUsrRegstForm = new UsrAdminRegistForm(userList);
                admUsrRegstForm.SetMenuWord(usrAdmWord);
                admUsrRegstForm.SetMenuColor(menuViewColorList);

                // textProp entries 0 and 1 carry the input settings for the admin name and
                // password fields.
                admUsrRegstForm.TextPropAdminUser = textProp[0];

                admUsrRegstForm.TextPropPass = textProp[1];

                // SetTextProp is assigned before SetTextProperty runs, and DataCheck is bound to
                // the same comMeth instance, so both use the mixed-type setting made above.
                admUsrRegstForm.SetTextProp = new UsrAdminRegistForm.SetTextProp_UserAdminRegist(comMeth.SetTextProcData);
                admUsrRegstForm.SetTextProperty();

                admUsrRegstForm.DataCheck = new UsrAdminRegistForm.DataCheck_UserAdminRegist(comMeth.DataCheck_UserAdminRegist);

                // フォーム表示
                if (DialogResult.OK == admUsrRegstForm.ShowDialog())
                {
                    // Only on OK are the entered name and password written into _recProp, in the
                    // same name-then-password order that UserAdminGet returns.
                    List<string> nowAdminAuth = new List<string>();
                    nowAdminAuth.Add(admUsrRegstForm.AdminUser);
                    nowAdminAuth.Add(admUsrRegstForm.AdminPass);
                    this._recorderSetMainModel.UserAdminSet(this._recProp, nowAdminAuth);
                }
                else
                {
                    // Cancelling the registration returns false, which stops SaveAsFile before its
                    // dialog opens.
                    return false;
                }
            }

            return true;
        }

        #region 色

        /// <summary>
        /// リストの作成
        /// </summary>
        /// <returns>色リスト</returns>
        private List<Color> ColorListCreate()
        {
            // Seven colors in a fixed order: six from the application settings, three of which
            // ReadColorXml may have changed in memory, followed by black. SaveAsFile and
            // AdminUserRegist both pass this list to their forms.
            List<Color> menuViewColorList = new List<Color>();

            menuViewColorList.Add(Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_BackColor);             //  "メニュー背景色"
            menuViewColorList.Add(Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_FontColor);              //  "メニュー(ホール)"
            menuViewColorList.Add(Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Title_BackColor);        //  "メニュー(内側)"
            menuViewColorList.Add(Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Title_FontColor);         //  "タイトル"
            menuViewColorList.Add(Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Config_BackColor);       //  "設定背景色"
            menuViewColorList.Add(Lorvolin.Bus.AdminConsole.PropEditorNX.Properties.Settings.Default.ConfigArea_Config_FontColor);        //  "設定文字色"
            menuViewColorList.Add(Color.Black);                                                                                           // 枠線         

            return menuViewColorList;
        }
        #endregion


        #region 一覧ボタン
        /// <summary>
        /// 設定一覧表示処理
        /// </summary>
        /// <returns>成否</returns>
        private bool DecidePage()
        {
            // Does the same read, check and write as TabDeselecting, but without messages, focus
            // moves, the future-version skip or the page rebuild. It returns false when there is
            // no page, when the page rejects its data or when the check fails, and in each of
            // those cases _recProp is not updated.
            PageBaseView currPage = _setupMainView.GetCurrentTabpage();
            if (currPage == null)
            {
                return false;
            }

            // ページデ-タを取得

            PageDataDS pageDataDs = new PageDataDS();
            if (!(currPage as PageBaseView).GetPageData(ref pageDataDs))
            {
                return false;
            }

            int chkFocusIndex = 0;

            // 入力チェック
            if (!_recorderSetMainModel.CheckRecProperties(_recProp, pageDataDs, ref chkFocusIndex))
            {
                return false;
            }

            // 入力結果を保存
            _recorderSetMainModel.SetRecProperties(ref _recProp, pageDataDs);

            return true;
        }

        #endregion

        #endregion

        #region タブページ情報

        /// <summary>
        /// タブページ情報
        /// </summary>
        protected class PropTabPage
        {
            /// <summary>
            /// ページデータ生成
            /// </summary>
            public delegatePageDataDsCreate MakeDS { get; set; }

            /// <summary>
            /// タブページID
            /// </summary>
            public int ID { get; set; }

            /// <summary>
            /// ページ
            /// </summary>
            public PageBaseView PageView { get; set; }

            /// <summary>
            /// タブ表示文字列
            /// </summary>
            public string TabText { get; set; }

            /// <summary>
            /// ページの型
            /// </summary>
            public Type PageType { get; set; }

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public PropTabPage()
            {
                // The defaults mark an entry that has not been registered yet: ID -1, no delegate,
                // no type and empty text. AddPropTabPage overwrites every one of them except
                // PageView.
                MakeDS = null;
                ID = -1;
                PageView = null;
                TabText = string.Empty;
                PageType = null;
            }
        }

        #endregion
    }
}
