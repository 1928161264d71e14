/*
 * Runs as a Windows service that pulls recording-period records from recorders into a local
 * timeline database. OnStart arms a one-shot timer. Its handler, procStart, loads settings and
 * equipment, then starts the collection, deletion and heartbeat loops. Each collection pass starts
 * a worker thread per recorder for the newest window, then the past window, then stored failures.
 * Workers are tracked in _collectStatus under its lock, and database writes are gated by the
 * semaphore sem. A failure sets _errorStop and enables quitTimer, so Stop runs and OnStop sets
 * endFlag, waits for the loops and launches a restart helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.ServiceProcess;
using System.Collections.ObjectModel;
using System.Text;
using System.IO;
using System.Security.Principal;
using System.Configuration.Install;
using System.Reflection;
using System.Threading;
using Lorvolin.Bus.Asx.FW.Commands;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.RegistryLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.Logic.AsDB;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.FW.APLogLib;
using TimeZoneConverter;

namespace WindowsService1
{
    /// <summary>
    /// ASM300 タイムラインサーバサービス クラス
    /// </summary>
    public class TimeLineServerService : ServiceBase
    {
        /// <summary> タイムゾーン情報項目 </summary>
        public struct timeZoneInfoItem
        {

            /// <summary> 登録インデックス </summary>
            private int registIdx;

            /// <summary> タイムゾーンID </summary>
            private string timeZoneID;

            /// <summary> タイムゾーンリソースID </summary>
            private string timeZoneNameResID;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="value1">登録インデックス</param>
            /// <param name="value2">タイムゾーンID</param>
            /// <param name="value3">タイムゾーンリソースID</param>
            public timeZoneInfoItem(int value1, string value2, string value3)
            {
                // Stores three values that are fixed once an entry is built, since the struct has
                // no setters. The first is the registration index that getEquipmentTimeZoneInfo
                // matches against an equipment's TimeZone value. The second is the Windows time
                // zone ID that TZConvert.GetTimeZoneInfo resolves. The third is a resource key.
                this.registIdx = value1;
                this.timeZoneID = value2;
                this.timeZoneNameResID = value3;
            }

            /// <summary> 登録インデックス参照用プロパティ </summary>
            public int RegistIdx
            {
                // Compared only for equality, and the lookup scans the whole table, so the values
                // need not match array positions. In timeZoneInfos each value happens to equal its
                // position.
                get { return registIdx; }
            }

            /// <summary> タイムゾーンID参照用プロパティ </summary>
            public string TimeZoneID
            {
                // Must be an ID that TZConvert can resolve. A resolution failure is logged and
                // rethrown by getEquipmentTimeZoneInfo, and the calling worker's outer catch then
                // schedules a stop.
                get { return timeZoneID; }
            }

            /// <summary> タイムゾーンリソースID参照用プロパティ </summary>
            public string TimeZoneNameResID
            {
                get { return timeZoneNameResID; }
            }
        }
        /// <summary>
        /// タイムゾーン情報リスト
        /// </summary>
        public timeZoneInfoItem[] timeZoneInfos =
        {
            new timeZoneInfoItem(0, "Dateline Standard Time", "EQP_CTL_TZ_DATELINE"),
            new timeZoneInfoItem(1, "UTC-11", "EQP_CTL_TZ_UTC_11"),
            new timeZoneInfoItem(2, "Hawaiian Standard Time", "EQP_CTL_TZ_HAWAIIAN"),
            new timeZoneInfoItem(3, "Alaskan Standard Time", "EQP_CTL_TZ_ALASKAN"),
            new timeZoneInfoItem(4, "Pacific Standard Time (Mexico)", "EQP_CTL_TZ_PACIFIC_MEXICO"),
            new timeZoneInfoItem(5, "Pacific Standard Time", "EQP_CTL_TZ_PACIFIC"),
            new timeZoneInfoItem(6, "US Mountain Standard Time", "EQP_CTL_TZ_US_MOUNTAIN"),
            new timeZoneInfoItem(7, "Mountain Standard Time (Mexico)", "EQP_CTL_TZ_MOUNTAIN_MEXICO"),
            new timeZoneInfoItem(8, "Mountain Standard Time", "EQP_CTL_TZ_MOUNTAIN"),
            new timeZoneInfoItem(9, "Central America Standard Time", "EQP_CTL_TZ_CENTRAL_AMERICA"),
            new timeZoneInfoItem(10, "Central Standard Time", "EQP_CTL_TZ_CENTRAL"),
            new timeZoneInfoItem(11, "Central Standard Time (Mexico)", "EQP_CTL_TZ_CENTRAL_MEXICO"),
            new timeZoneInfoItem(12, "Canada Central Standard Time", "EQP_CTL_TZ_CANADA_CENTRAL"),
            new timeZoneInfoItem(13, "SA Pacific Standard Time", "EQP_CTL_TZ_SA_PACIFIC"),
            new timeZoneInfoItem(14, "Eastern Standard Time", "EQP_CTL_TZ_EASTERN"),
            new timeZoneInfoItem(15, "US Eastern Standard Time", "EQP_CTL_TZ_US_EASTERN"),
            new timeZoneInfoItem(16, "Venezuela Standard Time", "EQP_CTL_TZ_VENEZUELA"),
            new timeZoneInfoItem(17, "Paraguay Standard Time", "EQP_CTL_TZ_PARAGUAY"),
            new timeZoneInfoItem(18, "Atlantic Standard Time", "EQP_CTL_TZ_ATLANTIC"),
            new timeZoneInfoItem(19, "Central Brazilian Standard Time", "EQP_CTL_TZ_CENTRAL_BRAZILIAN"),
            new timeZoneInfoItem(20, "SA Western Standard Time", "EQP_CTL_TZ_SA_WESTERN"),
            new timeZoneInfoItem(21, "Pacific SA Standard Time", "EQP_CTL_TZ_PACIFIC_SA"),
            new timeZoneInfoItem(22, "Newfoundland Standard Time", "EQP_CTL_TZ_NEWFOUNDLAND"),
            new timeZoneInfoItem(23, "E. South America Standard Time", "EQP_CTL_TZ_E_SOUTH_AMERICA"),
            new timeZoneInfoItem(24, "Argentina Standard Time", "EQP_CTL_TZ_ARGENTINA"),
            new timeZoneInfoItem(25, "SA Eastern Standard Time", "EQP_CTL_TZ_SA_EASTERN"),
            new timeZoneInfoItem(26, "Greenland Standard Time", "EQP_CTL_TZ_GREENLAND"),
            new timeZoneInfoItem(27, "Montevideo Standard Time", "EQP_CTL_TZ_MONTEVIDEO"),
            new timeZoneInfoItem(28, "Bahia Standard Time", "EQP_CTL_TZ_BAHIA"),
            new timeZoneInfoItem(29, "UTC-02", "EQP_CTL_TZ_UTC_02"),
            new timeZoneInfoItem(30, "Mid-Atlantic Standard Time", "EQP_CTL_TZ_MID_ATRANTIC"),
            new timeZoneInfoItem(31, "Azores Standard Time", "EQP_CTL_TZ_AZORES"),
            new timeZoneInfoItem(32, "Cape Verde Standard Time", "EQP_CTL_TZ_CAPE_VERDE"),
            new timeZoneInfoItem(33, "Morocco Standard Time", "EQP_CTL_TZ_MOROCCO"),
            new timeZoneInfoItem(34, "UTC", "EQP_CTL_TZ_UTC"),
            new timeZoneInfoItem(35, "GMT Standard Time", "EQP_CTL_TZ_GMT"),
            new timeZoneInfoItem(36, "Greenwich Standard Time", "EQP_CTL_TZ_GREENWICH"),
            new timeZoneInfoItem(37, "W. Europe Standard Time", "EQP_CTL_TZ_W_EUROPE"),
            new timeZoneInfoItem(38, "Central Europe Standard Time", "EQP_CTL_TZ_CENTRAL_EUROPE"),
            new timeZoneInfoItem(39, "Romance Standard Time", "EQP_CTL_TZ_ROMANCE"),
            new timeZoneInfoItem(40, "Central European Standard Time", "EQP_CTL_TZ_CENTRAL_EUROPEAN"),
            new timeZoneInfoItem(41, "W. Central Africa Standard Time", "EQP_CTL_TZ_W_CENTRAL_AFRICA"),
            new timeZoneInfoItem(42, "Namibia Standard Time", "EQP_CTL_TZ_NAMIBIA"),
            new timeZoneInfoItem(43, "Jordan Standard Time", "EQP_CTL_TZ_JORDAN"),
            new timeZoneInfoItem(44, "GTB Standard Time", "EQP_CTL_TZ_GTB"),
            new timeZoneInfoItem(45, "Middle East Standard Time", "EQP_CTL_TZ_MIDDLE_EAST"),
            new timeZoneInfoItem(46, "Egypt Standard Time", "EQP_CTL_TZ_EGYPT"),
            new timeZoneInfoItem(47, "Syria Standard Time", "EQP_CTL_TZ_SYRIA"),
            new timeZoneInfoItem(48, "E. Europe Standard Time", "EQP_CTL_TZ_E_EUROPE"),
            new timeZoneInfoItem(49, "South Africa Standard Time", "EQP_CTL_TZ_SOUTH_AFRICA"),
            new timeZoneInfoItem(50, "FLE Standard Time", "EQP_CTL_TZ_FLE"),
            new timeZoneInfoItem(51, "Turkey Standard Time", "EQP_CTL_TZ_TURKEY"),
            new timeZoneInfoItem(52, "Israel Standard Time", "EQP_CTL_TZ_ISRAEL"),
            new timeZoneInfoItem(53, "Arabic Standard Time", "EQP_CTL_TZ_ARABIC"),
            new timeZoneInfoItem(54, "Kaliningrad Standard Time", "EQP_CTL_TZ_KALININGRAD"),
            new timeZoneInfoItem(55, "Arab Standard Time", "EQP_CTL_TZ_ARAB"),
            new timeZoneInfoItem(56, "E. Africa Standard Time", "EQP_CTL_TZ_E_AFRICA"),
            new timeZoneInfoItem(57, "Iran Standard Time", "EQP_CTL_TZ_IRAN"),
            new timeZoneInfoItem(58, "Arabian Standard Time", "EQP_CTL_TZ_ARABIAN"),
            new timeZoneInfoItem(59, "Azerbaijan Standard Time", "EQP_CTL_TZ_AZERBAIJAN"),
            new timeZoneInfoItem(60, "Russian Standard Time", "EQP_CTL_TZ_RUSSIAN"),
            new timeZoneInfoItem(61, "Mauritius Standard Time", "EQP_CTL_TZ_MAURITIUS"),
            new timeZoneInfoItem(62, "Georgian Standard Time", "EQP_CTL_TZ_GEORGIAN"),
            new timeZoneInfoItem(63, "Caucasus Standard Time", "EQP_CTL_TZ_CAUCASUS"),
            new timeZoneInfoItem(64, "Afghanistan Standard Time", "EQP_CTL_TZ_AFGHANISTAN"),
            new timeZoneInfoItem(65, "Pakistan Standard Time", "EQP_CTL_TZ_PAKISTAN"),
            new timeZoneInfoItem(66, "West Asia Standard Time", "EQP_CTL_TZ_WEST_ASIA"),
            new timeZoneInfoItem(67, "India Standard Time", "EQP_CTL_TZ_INDIA"),
            new timeZoneInfoItem(68, "Sri Lanka Standard Time", "EQP_CTL_TZ_SRILANKA"),
            new timeZoneInfoItem(69, "Nepal Standard Time", "EQP_CTL_TZ_NEPAL"),
            new timeZoneInfoItem(70, "Central Asia Standard Time", "EQP_CTL_TZ_CENTRAL_ASIA"),
            new timeZoneInfoItem(71, "Bangladesh Standard Time", "EQP_CTL_TZ_BANGLADESH"),
            new timeZoneInfoItem(72, "Ekaterinburg Standard Time", "EQP_CTL_TZ_EKATERINBURG"),
            new timeZoneInfoItem(73, "Myanmar Standard Time", "EQP_CTL_TZ_MYANMAR"),
            new timeZoneInfoItem(74, "SE Asia Standard Time", "EQP_CTL_TZ_SE_ASIA"),
            new timeZoneInfoItem(75, "N. Central Asia Standard Time", "EQP_CTL_TZ_N_CENTRAL_ASIA"),
            new timeZoneInfoItem(76, "China Standard Time", "EQP_CTL_TZ_CHINA"),
            new timeZoneInfoItem(77, "North Asia Standard Time", "EQP_CTL_TZ_NORTH_ASIA"),
            new timeZoneInfoItem(78, "Singapore Standard Time", "EQP_CTL_TZ_SINGAPORE"),
            new timeZoneInfoItem(79, "W. Australia Standard Time", "EQP_CTL_TZ_W_AUSTRALIA"),
            new timeZoneInfoItem(80, "Taipei Standard Time", "EQP_CTL_TZ_TAIPEI"),
            new timeZoneInfoItem(81, "Ulaanbaatar Standard Time", "EQP_CTL_TZ_ULAANBAATAR"),
            new timeZoneInfoItem(82, "North Asia East Standard Time", "EQP_CTL_TZ_NORTH_ASIA_EAST"),
            new timeZoneInfoItem(83, "Tokyo Standard Time", "EQP_CTL_TZ_TOKYO"),
            new timeZoneInfoItem(84, "Korea Standard Time", "EQP_CTL_TZ_KOREA"),
            new timeZoneInfoItem(85, "Cen. Australia Standard Time", "EQP_CTL_TZ_CEN_AUSTRALIA"),
            new timeZoneInfoItem(86, "AUS Central Standard Time", "EQP_CTL_TZ_AUS_CENTRAL"),
            new timeZoneInfoItem(87, "E. Australia Standard Time", "EQP_CTL_TZ_E_AUSTRALIA"),
            new timeZoneInfoItem(88, "AUS Eastern Standard Time", "EQP_CTL_TZ_AUS_EASTERN"),
            new timeZoneInfoItem(89, "West Pacific Standard Time", "EQP_CTL_TZ_WEST_PACIFIC"),
            new timeZoneInfoItem(90, "Tasmania Standard Time", "EQP_CTL_TZ_TASMANIA"),
            new timeZoneInfoItem(91, "Yakutsk Standard Time", "EQP_CTL_TZ_YAKUTSK"),
            new timeZoneInfoItem(92, "Central Pacific Standard Time", "EQP_CTL_TZ_CENTRAL_PACIFIC"),
            new timeZoneInfoItem(93, "Vladivostok Standard Time", "EQP_CTL_TZ_VLADIVOSTOK"),
            new timeZoneInfoItem(94, "New Zealand Standard Time", "EQP_CTL_TZ_NEW_ZEALAND"),
            new timeZoneInfoItem(95, "UTC+12", "EQP_CTL_TZ_UTC_12"),
            new timeZoneInfoItem(96, "Fiji Standard Time", "EQP_CTL_TZ_FIJI"),
            new timeZoneInfoItem(97, "Magadan Standard Time", "EQP_CTL_TZ_MAGADAN"),
            new timeZoneInfoItem(98, "Kamchatka Standard Time", "EQP_CTL_TZ_KAMCHATKA"),
            new timeZoneInfoItem(99, "Tonga Standard Time", "EQP_CTL_TZ_TONGA"),
            new timeZoneInfoItem(100, "Samoa Standard Time", "EQP_CTL_TZ_SAMOA"),
        };

        /// <summary> 収録情報収集タイマー </summary>
        private System.Timers.Timer recInfoCollectTimer;

        /// <summary> サービス終了用タイマー </summary>
        private System.Timers.Timer quitTimer;

        /// <summary> 録画情報取得スレッド一覧 </summary>
        private Dictionary<int, Thread> _dictGetRecInfoThread;

        /// <summary> 収録情報収集スレッド </summary>
        private System.Threading.Thread collectThread = null;

        /// <summary> 収録情報削除スレッド </summary>
        private System.Threading.Thread deleteThread = null;

        /// <summary> 生死情報作成スレッド </summary>
        private System.Threading.Thread lifeTimeThread = null;

        /// <summary> 自動削除期間 </summary>
        private int autoDelRange = 14;

        /// <summary>前回自動削除日時</summary>
        private System.DateTime dtPrevDelCycle = new System.DateTime();

        /// <summary> サービスストップフラグ </summary>
        private bool endFlag = false;

        /// <summary> 収録情報収集リトライ最大回数 </summary>
        private int _collectRetryMax = 0;

        /// <summary> 収録情報収集リトライ待ち時間 </summary>
        private int _collectRetryInterval = 0;

        /// <summary> 収録情報収集周期 </summary>
        private int _collectInterval = 0;

        /// <summary> 折り返しインターバル </summary>
        private int _HalfInterval = 0;

        /// <summary> 収録情報収集最大件数 </summary>
        private int _collectMaxCnt = 0;

        /// <summary> 収録情報収集オーバ判定周期 </summary>
        private int _collectOverCheckInterval = 0;

        /// <summary> 収録情報収集オーバ判定超過分件数 </summary>
        private int _collectOverDelNum = 0;

        /// <summary> 過去収録時間情報取得スキップ </summary>
        private int _skipGetPastN3n = 0;

        /// <summary> 収録情報収集スレッド有効数 </summary>
        private int _CollectThreadMax = 10;

        /// <summary> DBアクセス許容スレッド数 </summary>
        private int _DbAccessMax = 1;

        /// <summary> DBアクセススリープ時間(ms) </summary>
        private int _DbAccessSleepTime = 0;

        /// <summary> DB用セマフォオブジェクト </summary>
        private System.Threading.Semaphore sem = new System.Threading.Semaphore(1, 1);

        /// <summary> FTPダウンロードを試みる最大回数 </summary>
        private int _ftpDownloadMaxRetryCount = 2;

        /// <summary> エラーストップフラグ </summary>
        private bool _errorStop = false;

        /// <summary> 機器IDリスト </summary>
        private int[] _downloadEquipment = null;

        /// <summary> 機器毎収集状態フラグ </summary>
        public struct COLLECT_STATUS
        {
            /// <summary> 機器状態 </summary>
            public int EquipmentStatus;
            /// <summary> リトライ回数 </summary>
            public int RetryCount;
        }
        /// <summary>
        /// Collection state of one equipment, stored as an int in COLLECT_STATUS.EquipmentStatus.
        /// The dispatchers in recInfoGet and errorRecInfoGet count only Exec entries. They use that
        /// count both to cap concurrent workers and to decide when a pass is finished, so every
        /// worker path that ends normally has to move its entry off Exec.
        /// </summary>
        public enum CollectStatus
        {
            /// <summary>
            /// Value zero. procStart writes it for every equipment, and errorRecInfoGet writes it
            /// again before dispatching retries.
            /// </summary>
            Idol=0,
            /// <summary>
            /// The dispatcher writes this under the lock before it starts the worker thread. The
            /// worker therefore already counts toward the cap by the time the next throttle check
            /// runs.
            /// </summary>
            Exec,
            DBWrite,
            /// <summary>
            /// Workers write this when they finish or return early. It frees their slot under
            /// _CollectThreadMax and lets the completion wait end.
            /// </summary>
            Comp,
            /// <summary>
            /// Set only when starting a worker thread throws. The dispatcher sets endFlag at the
            /// same moment, so every loop and worker winds down.
            /// </summary>
            Error,
        }

        /// <summary> ダウンロードファイル情報 </summary>
        public struct DOWNLOADFILE
        {
            /// <summary> 機器ID </summary>
            public int EquipmentID;
            /// <summary> ファイル名 </summary>
            public string FileName;
        }

        /// <summary>
        /// One status per equipment, built by procStart at the same index as _downloadEquipment and
        /// _equipmentModels, so the integer index handed to a worker names the same device in all
        /// three. The array object is also the lock for every status read or write and for pruning
        /// _dictGetRecInfoThread. It stays null when procStart finds no equipment.
        /// </summary>
        private COLLECT_STATUS[] _collectStatus = null;

        /// <summary> 機器データリストModel </summary>
        private Collection<EquipmentModel> _equipmentModels = null;

        /// <summary> 探索対象外とする装置リスト </summary>
        private List<string> _certificateErrorEquipments = new List<string>();

        /// <summary> 最新の収録期間情報 </summary>
        private Collection<Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel.TimeLineColRangeModel> _newestTimeLineColRangeDatas = new Collection<Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel.TimeLineColRangeModel>();

        /// <summary> 録画情報格納ファイルのファイル名リスト </summary>
        private string[] _saveFileName;

        /// <summary> ダウンロードで使用するファイル名リスト </summary>
        private string[] _downloadFileName;

        /// <summary> 検索処理用排他オブジェクト </summary>
        private readonly object _searchLock = new object();

        /// <summary> ダウンロードコンポーネント </summary>
        private IFtpDownload _downLoadComponent;

        /// <summary> 録画情報データ（debug用） </summary>
        private string _recInfoFileData = "";

        /// <summary> 保存期間 </summary>
        private System.TimeSpan _tsRetentionPeriod;

        /// <summary> コマンド種別：機器情報 </summary>
        private const string COMMAND_TYPE_EQUIPMENTINFO = "EquipmentInfo";

        /// <summary> コマンド種別：カメラ情報 </summary>
        private const string COMMAND_TYPE_CAMERAINFO = "CameraInfo";

        /// <summary> コマンド種別：ダウンロード </summary>
        private const string COMMAND_TYPE_DOWNLOAD = "Download";

        /// <summary>
        /// Command name queried per equipment, and also read as a ConstantManager integer key. A
        /// nonzero value there, or HSMode equal to "1", lets workers switch to this command when
        /// the device offers it.
        /// </summary>
        private const string COMMAND_TYPE_HTTP_DOWNLOAD = "HttpDownload";

        /// <summary> 録画情報ファイルフィルタ文字列 </summary>
        private const string DownloadFiltering = "_00_00";

        /// <summary> 一時ディレクトリ文字列 </summary>
        private string _tmpPathName;

        /// <summary> スリープ用定数(ミリ秒) </summary>
        private const int WAITTIME = 1000;

        /// <summary> サービス再起動用定数(ミリ秒):3分 </summary>
        private const int MAX_WAITTIME = 180000;

        /// <summary>最大自動削除保存期間（日）</summary>
        private const int MAX_AUTO_DEL_RANGE = 366;

        /// <summary>最小自動削除保存期間（日）</summary>
        private const int MIN_AUTO_DEL_RANGE = 1;

        /// <summary>デフォルト自動削除保存期間（日）</summary>
        private const int DEF_AUTO_DEL_RANGE = 120;

        /// <summary>
        /// Format for search start and end parameters. After formatting, callers insert "U" right
        /// after the space, so a value reads like yyyy/MM/dd U08:00:00.
        /// </summary>
        private const string DATE_TIME_PARAM_FORMAT_EVAPI = "yyyy/MM/dd HH:mm:ss";

        /// <summary>
        /// Passed as the only argument to the restart helper that OnStop launches. The surrounding
        /// quotes keep the spaced service name a single command-line argument.
        /// </summary>
        private const string TIMELINE_SERVER_SERVICE_NAME = "\"ASM300 Time Line Service\"";

        /// <summary>
        /// Static named mutex, created in the constructor without initial ownership. Keeping the
        /// reference holds the handle open for the life of the process.
        /// </summary>
        private static System.Threading.Mutex _hsSecurity_mutex = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TimeLineServerService()
        {
            // Sets ServiceName first, so the ServiceBase identity is in place before any later
            // step can fail.
            InitializeComponent();

            // Any failure while building the security state, timers and threads goes to the event
            // log and APLog and is rethrown. The service object is therefore never handed back
            // half built.
            try
            {
                // The mutex name is a fixed string; createdNew reports whether this process
                // created it.
                _hsSecurity_mutex = new Mutex(false, "MUTEXD9A0C118099C4586B891F1359C3699C1", out bool createdNew);

                var hsSecurity = new HsSecurity();
                // HTTPSセキュア情報初期化
                hsSecurity.InitializeUidAndAs60Err();
                // Starts as an empty collection rather than null. Code that iterates
                // _equipmentModels before, or without, a successful procStart then simply sees
                // zero devices.
                _equipmentModels = new Collection<EquipmentModel>();

                // The interval is set in OnStart. A System.Timers.Timer repeats by default, so the
                // handler disables the timer before calling procStart to make initialization run
                // once.
                recInfoCollectTimer = new System.Timers.Timer();
                recInfoCollectTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.recInfoCollectTimer_OnTimedEvent);

                // Created disabled with a 100 ms interval. Catch blocks in the loops and workers
                // enable it. Its Elapsed handler calls Stop from a thread-pool thread rather than
                // from the failing thread.
                quitTimer = new System.Timers.Timer();
                quitTimer.Interval = 100;
                quitTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.quitTimer_OnTimedEvent);

                // The three loop threads are only created here; procStart marks them background
                // and starts them. A Thread can be started only once, which is one more reason the
                // start-up timer must not fire twice.
                collectThread = new System.Threading.Thread(this.recInfoCollectCycle);
                deleteThread = new System.Threading.Thread(this.recInfoDeleteCycle);
                lifeTimeThread = new System.Threading.Thread(this.lifeTimeSetCycle);
            }
            catch (Exception ex)
            {
                writeEventLog("TimeLineServerService() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "TimeLineServerService() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                throw;
            }
        }

        /// <summary>
        /// 開始処理（初期化）
        /// </summary>
        private void procStart()
        {
            // Every failure in start-up lands in the catch at the end. That catch sets _errorStop
            // and calls Stop, so OnStop later launches the restart helper.
            try
            {
                //スレッド動作判定
                SystemSettingModel systemSettingModel = new SystemSettingModel();
                // Settings are read once. The panel and local-server flags, the retention days and
                // the certificate checks below all come from this one snapshot, and the reader is
                // disposed right after.
                SystemSetting systemSetting = new SystemSetting();
                systemSetting.GetSystemSetting(ref systemSettingModel, null);
                systemSetting.Dispose();
                systemSetting = null;

                // Stop is requested when the timeline panel is hidden, or shown but with the local
                // server disabled. The method does not return here, so the parameter loading and
                // thread start below still execute.
                if (systemSettingModel.TimelinePannelDisp == false || (systemSettingModel.TimelinePannelDisp == true && systemSettingModel.LocalTLServerEnable == false))
                {
                    Stop();
                }

                Trace.WriteLine("TimeLineServerService procStart() 初期処理開始 ");

                // Each tuning value below is read as an integer from TimelineManager, and anything
                // outside its range is replaced by a fixed default. The retry count accepts 0 to
                // 9, defaults to 3, and also becomes _ftpDownloadMaxRetryCount. The search loops
                // continue while their counter is at most this value, so 3 allows four attempts.
                _collectRetryMax = TimelineManager.Instance.GetAsInt("CollectRetryMax");
                if (_collectRetryMax < 0 || _collectRetryMax >= 10)
                {
                    _collectRetryMax = 3;
                }
                _ftpDownloadMaxRetryCount = _collectRetryMax;

                // Seconds between retries, 0 to 300, default 30. Call sites multiply by WAITTIME,
                // so 30 becomes a 30000 ms sleep.
                _collectRetryInterval = TimelineManager.Instance.GetAsInt("CollectRetryInterval");
                if (_collectRetryInterval < 0 || _collectRetryInterval > 300)
                {
                    _collectRetryInterval = 30;
                }

                // Seconds between collection passes, 0 to 259200, default 180. The upper bound
                // keeps _collectInterval * WAITTIME inside int: 259200 * 1000 = 259,200,000.
                _collectInterval = TimelineManager.Instance.GetAsInt("CollectInterval");
                if (_collectInterval < 0 || _collectInterval > 259200)
                {
                    _collectInterval = 180;
                }

                // Seconds slept between the newest and past passes, and again before retrying
                // stored failures. Range 0 to 300, default 60. The sleep does not poll endFlag, so
                // a stop can wait up to this long.
                _HalfInterval = TimelineManager.Instance.GetAsInt("HalfInterval");
                if (_HalfInterval < 0 || _HalfInterval > 300)
                {
                    _HalfInterval = 60;
                }

                // Record-count ceiling used by cntOverDelete. Out-of-range values are clamped to
                // the ceiling itself, 15,000,000, rather than to a smaller default.
                _collectMaxCnt = TimelineManager.Instance.GetAsInt("CollectMaxCnt");
                if (_collectMaxCnt < 0 || _collectMaxCnt > 15000000)
                {
                    _collectMaxCnt = 15000000;
                }

                // Seconds between count checks in recInfoDeleteCycle, 0 to 3600, default 60.
                _collectOverCheckInterval = TimelineManager.Instance.GetAsInt("CollectOverCheckInterval");
                if (_collectOverCheckInterval < 0 || _collectOverCheckInterval > 3600)
                {
                    _collectOverCheckInterval = 60;
                }

                // Seconds added to the status finish time when cntOverDelete trims records, 0 to
                // 21600, default 5400. cntOverDelete turns 5400 into TimeSpan(0, 0, 5400), one and
                // a half hours.
                _collectOverDelNum = TimelineManager.Instance.GetAsInt("CollectOverDelNum");
                if (_collectOverDelNum < 0 || _collectOverDelNum > 21600)
                {
                    _collectOverDelNum = 5400;
                }

                // Only 0 or 1. With 1, recInfoCollect skips the past window and the failure
                // retries in any pass that follows a pass which overran the collection interval.
                _skipGetPastN3n = TimelineManager.Instance.GetAsInt("skipGetPastN3n");
                if (_skipGetPastN3n < 0 || _skipGetPastN3n > 1)
                {
                    _skipGetPastN3n = 0;
                }

                // Concurrent worker cap for both dispatchers, 1 to 10. Zero is rejected: with a
                // cap of zero the dispatch loop would keep sleeping on the first device until
                // endFlag.
                _CollectThreadMax = TimelineManager.Instance.GetAsInt("CollectThreadMax");
                if (_CollectThreadMax < 1 || _CollectThreadMax > 10)
                {
                    _CollectThreadMax = 10;
                }

                // Number of workers allowed to write to the database at the same time, 1 to 10,
                // default 1.
                _DbAccessMax = TimelineManager.Instance.GetAsInt("DbAccessMax");
                if (_DbAccessMax < 1 || _DbAccessMax > 10)
                {
                    _DbAccessMax = 1;
                }
                // Replaces the one-slot semaphore from the field initializer. This has to happen
                // before the loop threads start; otherwise workers could wait on one semaphore
                // object and release another.
                sem = new Semaphore(_DbAccessMax, _DbAccessMax);

                // Milliseconds slept after each row a worker writes, 0 to 10000. The sleep happens
                // while the semaphore slot is held, so it also throttles every other writer
                // waiting for that slot.
                _DbAccessSleepTime = TimelineManager.Instance.GetAsInt("DbAccessSleepTime");
                if (_DbAccessSleepTime < 0 || _DbAccessSleepTime > 10000)
                {
                    _DbAccessSleepTime = 0;
                }

                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "procStart() CollectThreadMax:" + _CollectThreadMax + "  ,  DbAccessMax:" + _DbAccessMax + "  ,  DbAccessSleepTime:" + _DbAccessSleepTime);

                // Retention days come from the settings screen unless the RetentionPeriodFlag key
                // equals 1. In that case RetentionPeriod is used when it lies within 1 to 366,
                // otherwise 120, so 400 gives 120. An exception while reading these keys falls
                // back to the settings value.
                autoDelRange = systemSettingModel.LocalTLServerRetentionPeriod;

                try
                {
                    if (TimelineManager.Instance.GetAsInt("RetentionPeriodFlag") == 1)
                    {
                        int iRetentionPeriod = TimelineManager.Instance.GetAsInt("RetentionPeriod");
                        if (iRetentionPeriod >= MIN_AUTO_DEL_RANGE && iRetentionPeriod <= MAX_AUTO_DEL_RANGE)
                        {
                            autoDelRange = iRetentionPeriod;
                        }
                        else
                        {
                            autoDelRange = DEF_AUTO_DEL_RANGE;
                        }
                    }
                }
                catch
                {
                    //設定値取得時でエラーが発生した場合は、設定画面からの設定値使用
                    autoDelRange = systemSettingModel.LocalTLServerRetentionPeriod;
                }//try

                // Retention as a TimeSpan of whole days, so 14 becomes 14.00:00:00. It sets the
                // cutoff for range and error pruning, the daily delete, and the past-window limit
                // in recInfoGetThread.
                _tsRetentionPeriod = new System.TimeSpan(autoDelRange, 0, 0, 0);  //日単位
                // Download folder beside the entry assembly. Both worker methods read the
                // downloaded files from here by name.
                _tmpPathName = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\tmp";

                // Creates the folder if needed and deletes its top-level files, so each run starts
                // without files left by a previous one.
                Directory.CreateDirectory(_tmpPathName);
                string[] deleteFiles = Directory.GetFiles(_tmpPathName, "*.*");
                for (int i = 0; i < deleteFiles.Length; i++)
                {
                    File.Delete(deleteFiles[i]);
                }

                // Equipment support is initialized before the equipment and camera commands are
                // queried below.
                EquipmentInitializer.Initialize();

                // 機器情報取得
                int camCnt = 0;
                // If the command or GetEquipmentList fails, _equipmentModels stays empty and the
                // arrays stay null. The zero-count check further down then requests Stop.
                CommandInfo equipmentCommandInfo = CommandManager.Instance.QueryCommand(COMMAND_TYPE_EQUIPMENTINFO, null);
                if (equipmentCommandInfo.CommandStatus == CommandStatus.Success)
                {
                    IEquipmentInfo equipmentInfoCommand = (IEquipmentInfo)equipmentCommandInfo.Command;
                    _equipmentModels.Clear();
                    Collection<EquipmentModel> equipmentList = null;
                    if (equipmentInfoCommand.GetEquipmentList(ref equipmentList) == 0)
                    {
                        foreach (EquipmentModel equipModel in equipmentList)
                        {
                            string iconType = EquipmentManager.Instance.GetInfo(equipModel.EquipmentId, "IconType", null);
                            // Skips equipment types 4 and 5, and type 0 when its IconType setting
                            // equals the literal compared here. Skipped devices get no index, no
                            // status entry and no worker.
                            if (equipModel.EquipmentType == 4 || equipModel.EquipmentType == 5 || (equipModel.EquipmentType == 0 && iconType == "HD300"))
                            {
                                continue;
                            }
                            // ＶＩの場合はライセンスのチェックを行い次のレコーダーへ
                            if (equipModel.CatalogName == "VI")
                            {
                                // Entries whose CatalogName is "VI" are kept only when the licence
                                // option list contains the VI option.
                                if (ConstantManager.OptionList.Contains(Lorvolin.Bus.Asx.FW.Common.LicenceKeyManage.OptionFunction.VI) == false)
                                {
                                    continue;  // ＶＩ未許諾
                                }
                            }

                            // チャンネル情報取得
                            CommandInfo cameraCommandInfo = CommandManager.Instance.QueryCommand(COMMAND_TYPE_CAMERAINFO, null);
                            // Each kept device gets its channels. A failed camera query still adds
                            // the device below, but with an empty CameraList, so its workers
                            // request files for no channels.
                            if (cameraCommandInfo.CommandStatus == CommandStatus.Success)
                            {
                                ICameraInfo cameraInfoCommand = (ICameraInfo)cameraCommandInfo.Command;
                                Collection<CameraModel> cameraList = new Collection<CameraModel>();
                                if (cameraInfoCommand.GetCameraList(equipModel.EquipmentId, ref cameraList) == 0)
                                {
                                    // ネットワークマイク以外のチャンネル情報をモデルに登録
                                    camCnt = 0;
                                    // Channels whose equipment type reports Type "NetworkMic" are
                                    // left out. The rest are keyed by ChannelId, which later maps
                                    // a channel number from a file name or search line to its
                                    // CameraId.
                                    foreach (CameraModel camModel in cameraList)
                                    {
                                        EquipmentType equipType = EquipmentManager.Instance.GetEquipmentType(camModel.CatalogName, camModel.VersionNo);
                                        if ("NetworkMic" != equipType.GetInfo("Type"))
                                        {
                                            equipModel.CameraList.Add(camModel.ChannelId, camModel);
                                            camCnt++;
                                        }
                                    }
                                    cameraList.Clear();
                                }
                            }
                            _equipmentModels.Add(equipModel);
                        }
                        equipmentList.Clear();

                        // 登録機器が一つ以上ある場合リソース確保
                        if (_equipmentModels.Count > 0)
                        {
                            // Fills _downloadEquipment and _collectStatus in the enumeration order
                            // of _equipmentModels. Index i in all three arrays therefore names the
                            // same device, and workers receive only this index.
                            int i = 0;
                            _downloadEquipment = new int[_equipmentModels.Count];
                            _collectStatus = new COLLECT_STATUS[_equipmentModels.Count];
                            foreach (EquipmentModel eqmod in _equipmentModels)
                            {
                                _downloadEquipment[i] = eqmod.EquipmentId;
                                _collectStatus[i].EquipmentStatus = (int)CollectStatus.Idol;
                                _collectStatus[i].RetryCount = 0;
                                i++;
                            }
                            // The map of running worker threads is created only when there is at
                            // least one device.
                            _dictGetRecInfoThread = new Dictionary<int, Thread>();
                        }
                    }
                }

                //スレッド動作判定
                if (_equipmentModels.Count <= 0)
                {
                    // With no devices there is nothing to collect, so Stop is requested. The lines
                    // below still run, over an empty collection.
                    Stop();
                }

                // 収録期間情報の空レコーダを破棄
                unnecessaryDataDelete();

                // 収録期間情報が無い機器の情報を作成
                TimeLineInfo timeLineInfo = new TimeLineInfo();
                // Pruning has already run, so ranges of unregistered devices are gone and the
                // remaining range numbers are compacted before seeding. Every seeded range below
                // shares this one UTC instant.
                var utcTime = DateTime.UtcNow;
                Collection<TimeLineColRangeModel> timeLineColRangeModels = null;
                // A device with no stored range gets RecNo 0, zero length, at the current UTC
                // time. recInfoGetThread needs a newest range to start from: the newest pass
                // collects forward from this instant and the past pass walks backward from it.
                foreach (EquipmentModel eqmod in _equipmentModels)
                {
                    timeLineInfo.SelectNewestTimeLineColRangeInfo(eqmod.EquipmentId, ref timeLineColRangeModels);
                    if (timeLineColRangeModels == null)
                    {
                        // 最新情報取得に失敗した場合、収録期間情報を作成しておく。
                        timeLineInfo.AddTimeLineColRangeInfo(eqmod.EquipmentId, 0, utcTime, utcTime);
                    }
                }

                // Secure connection settings are applied to CgiSender unless the default language
                // setting equals "zh-CN".
                var language = RegistryFolder.Instance.GetKey("ASM300_Setting").GetStringValue("LanguageDefault");
                if (language != "zh-CN")
                {
                    //セキュア情報の設定
                    Lorvolin.Bus.Asx.FW.CgiLib.CgiSender.SetSecureSettingInfo(systemSettingModel.SecureCertificateConfirmation, systemSettingModel.SecureExpirationDateConfirmation, systemSettingModel.SecureFqdnConfirmation, systemSettingModel.SecureIpExclusionConfirmation, null);
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "procStart() セキュア情報を設定");
                }

                // スレッド起動
                collectThread.IsBackground = true;
                // The loops start only after every shared field above is set. Marking them
                // background keeps them from holding the process open, while OnStop still waits on
                // them through their ThreadState.
                collectThread.Start();

                // スレッド起動
                deleteThread.IsBackground = true;
                deleteThread.Start();

                // スレッド起動
                lifeTimeThread.IsBackground = true;
                lifeTimeThread.Start();
            }
            catch (Exception ex)
            {
                // Start-up failure: log it, set _errorStop so OnStop launches the restart helper,
                // and request Stop.
                writeEventLog("procStart() 初期処理エラー終了 ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "procStart() 初期処理エラー終了 ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                Trace.WriteLine("TimeLineServerService procStart() 初期処理エラー終了 ex=" + ex.ToString());
                _errorStop = true;
                Stop();
            }

            Trace.WriteLine("TimeLineServerService procStart() 初期処理終了 ");
        }

        /// <summary>
        /// 録画情報収集タイマーイベント（起動時のみ）
        /// </summary>
        private void recInfoCollectTimer_OnTimedEvent(object sender, System.EventArgs e)
        {
            // AutoReset is on, so without this line the timer would fire again a second later.
            // procStart would then call Start on threads already started, which throws.
            recInfoCollectTimer.Enabled = false;    // 処理中にタイマが再起動しないように停止
            procStart();
        }

        /// <summary>
        /// サービス終了用タイマーイベント
        /// </summary>
        private void quitTimer_OnTimedEvent(object sender, System.EventArgs e)
        {
            // Several failing threads may enable this timer. Disabling it first makes each firing
            // request Stop once instead of every 100 ms.
            quitTimer.Enabled = false;    // 処理中にタイマが再起動しないように停止
            Stop();
        }

        /// <summary>
        /// 開始処理
        /// </summary>
        /// <param name="args">開始時にサービスに渡される引数</param>
        protected override void OnStart(string[] args)
        {
            Trace.WriteLine("TimeLineServerService OnStart() ●サービス開始● " + DateTime.Now.ToString());

            // Restore step: when the database file is missing, copy a backup kept beside the
            // service executable. Every failure in this block is swallowed, including ex_path
            // staying null when no service entry matches the name.
            try
            {
                // The database file lives under the common application data folder.
                string asm300AstlFp = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Panasonic\ASM300\db\astldb.db";

                if (File.Exists(asm300AstlFp) == false)
                {
                    string ex_path = null;
                    // WMI's Win32_Service class is scanned for the entry whose Name equals this
                    // service's registered name, to read its PathName, the quoted executable path.
                    System.Management.ManagementClass MyMgtClass = new System.Management.ManagementClass("Win32_Service");
                    foreach (System.Management.ManagementObject MyObj in MyMgtClass.GetInstances())
                    {
                        string svrName = MyObj["Name"].ToString();
                        if (svrName != null && svrName.Equals(ASMServiceType.TimeLine.ServiceName()))
                        {
                            //PathNameの結果
                            //"C:\Program Files (x86)\Panasonic\ASM300\mng\asm300tlsrv.exe"
                            ex_path = MyObj["PathName"].ToString();

                            break;
                        }
                    }

                    //スラッシュの位置取得
                    int AfterSlashIndex = ex_path.LastIndexOf('\\');
                    //Program～\mng部分を取得
                    string AfterSlashStr = ex_path.Substring(1, AfterSlashIndex);
                    //Program～\mng\backup\astldb.dbフルパス取得
                    string backUpFile = AfterSlashStr + @"\backup\astldb.db";

                    // Copies without overwrite, and only when the target was found missing. For a
                    // quoted PathName of C:\A\mng\s.exe, the last backslash is at index 9, and
                    // Substring(1, 9) drops the opening quote and keeps C:\A\mng\. The backup path
                    // is that folder followed by \backup and the file name.
                    File.Copy(backUpFile, asm300AstlFp);
                }
            }
            catch
            {
            }

            // A recovery helper for the local database is created after the restore attempt, and
            // its State is read before collection is armed.
            DBDatafileRecovery dBDatafileRecovery = new DBDatafileRecovery(DBDatafileRecovery.DBFileType.LocalDB);
            int ret = dBDatafileRecovery.State;

            try
            {
                // Arms the start-up timer for one second, so OnStart returns to the service
                // control manager without waiting for procStart.
                recInfoCollectTimer.Interval = WAITTIME;
                recInfoCollectTimer.Enabled = true;
            }
            catch (Exception ex)
            {
                writeEventLog("OnStart() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "OnStart() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                throw;
            }
        }

        /// <summary>
        /// 停止処理
        /// </summary>
        protected override void OnStop()
        {
            try
            {
                // Disables the start-up timer in case a stop arrives before procStart has run.
                recInfoCollectTimer.Enabled = false;
                // endFlag is the only stop signal. The loops, dispatchers and workers each poll it
                // between steps.
                endFlag = true;

                // スレッドの停止状態を確認
                bool fin1 = false;
                bool fin2 = false;
                bool fin3 = false;

                // Spins until each loop thread reports neither Background nor WaitSleepJoin; the
                // loop has no sleep and no timeout. A thread that procStart never reached is still
                // Unstarted, with neither bit set, so it counts as finished at once.
                while (!fin1 || !fin2 || !fin3)
                {
                    int ts1 = (int)collectThread.ThreadState;
                    int ts2 = (int)deleteThread.ThreadState;
                    int ts3 = (int)lifeTimeThread.ThreadState;

                    if ((ts1 & (int)System.Threading.ThreadState.Background) == 0 && (ts1 & (int)System.Threading.ThreadState.WaitSleepJoin) == 0)
                    {
                        fin1 = true;
                    }
                    if ((ts2 & (int)System.Threading.ThreadState.Background) == 0 && (ts2 & (int)System.Threading.ThreadState.WaitSleepJoin) == 0)
                    {
                        fin2 = true;
                    }
                    if ((ts3 & (int)System.Threading.ThreadState.Background) == 0 && (ts3 & (int)System.Threading.ThreadState.WaitSleepJoin) == 0)
                    {
                        fin3 = true;
                    }
                }

                // エラー発生時
                if (_errorStop)
                {
                    // 異常終了時には、サービスを再起動する
                    string cur = ConstantManager.GetAssemblyPath();
                    // Runs only after a failure stop: starts the restart helper from the assembly
                    // folder, with the quoted service name as its argument.
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = string.Format(null, "{0}\\asm300svRst.exe", cur);
                    process.StartInfo.Arguments = TIMELINE_SERVER_SERVICE_NAME;

                    // ログ出力
                    writeEventLog("OnStop() TimeLineService Restart proc Exec.", EventLogEntryType.Information);
                    process.Start();
                }
            }
            catch (Exception ex)
            {
                // Failures while stopping are logged and rethrown to ServiceBase.
                writeEventLog("OnStop() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "OnStop() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                throw;
            }

            Trace.WriteLine("TimeLineServerService OnStop() ●サービス停止● " + DateTime.Now.ToString());
        }

        #region スレッド発生処理

        /// <summary>
        /// 生死情報時刻更新スレッド
        /// </summary>
        private void lifeTimeSetCycle()
        {
            try
            {
                // Polls once per WAITTIME and writes the heartbeat once more than 60000 ms have
                // passed. The first write therefore comes about a minute after start, not
                // immediately.
                System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
                stopWatch.Reset();
                stopWatch.Start();
                while (!endFlag)
                {
                    if (stopWatch.ElapsedMilliseconds > (int)60000)   // 1分毎に行う
                    {
                        stopWatch.Restart();
                        // 生死情報を登録
                        lifeTimeSet(DateTime.UtcNow);
                    }
                    else
                    {
                        Thread.Sleep(WAITTIME);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends this loop for good; _errorStop and quitTimer turn it into a
                // service stop and restart.
                writeEventLog("lifeTimeSetCycle() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "lifeTimeSetCycle() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                _errorStop = true;
                quitTimer.Enabled = true;
            }
        }

        /// <summary>
        /// 録画情報収集スレッド
        /// </summary>
        private void recInfoCollectCycle()
        {
            try
            {
                // collectCycleUp tells recInfoCollect whether the previous pass took longer than
                // the interval. The first pass always gets false.
                System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
                bool collectCycleUp = false;
                stopWatch.Reset();
                stopWatch.Start();

                // スレッド開始時に録画情報収集一回
                recInfoCollect(collectCycleUp);

                while (!endFlag)
                {
                    // Compares stopwatch milliseconds with seconds times WAITTIME. With an
                    // interval of 180, a pass starts once 180000 ms have passed.
                    if (stopWatch.ElapsedMilliseconds > _collectInterval * WAITTIME)   // 収集周期毎に行う
                    {
                        // The stopwatch restarts before collecting, so the value read after
                        // recInfoCollect is this pass's duration. If a pass takes 200 s against an
                        // interval of 180 s, collectCycleUp becomes true. The next pass then
                        // starts at once, because the stopwatch already exceeds the interval.
                        stopWatch.Restart();
                        // 録画情報収集
                        recInfoCollect(collectCycleUp);

                        if (stopWatch.ElapsedMilliseconds > _collectInterval * WAITTIME)
                        {
                            collectCycleUp = true;
                        }
                        else
                        {
                            collectCycleUp = false;
                        }
                    }
                    else
                    {
                        Thread.Sleep(WAITTIME);
                    }
                }
            }
            catch (Exception ex)
            {
                // A thrown collection pass ends this loop, and the service then stops and restarts
                // through _errorStop and quitTimer.
                writeEventLog("recInfoCollectCycle() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoCollectCycle() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                _errorStop = true;
                quitTimer.Enabled = true;
            }
        }

        /// <summary>
        /// 録画情報削除スレッド
        /// </summary>
        private void recInfoDeleteCycle()
        {
            try
            {
                System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();
                stopWatch.Reset();
                stopWatch.Start();

                while (!endFlag)
                {
                    // Uses local time. The daily delete fires on the first check at or after 02:00
                    // each calendar day. dtPrevDelCycle starts at DateTime's default value, so a
                    // service started after 02:00 runs it on the first iteration.
                    DateTime dtNow = System.DateTime.Now;
                    DateTime dtPrevDate = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, (int)2, 0, 0);

                    if (dtPrevDelCycle.Date < dtNow.Date && dtPrevDate <= dtNow)  // 前日から日付が切り替わり、2時を過ぎたら実行
                    {
                        // Only the Date part of this value is compared, so the next run waits for
                        // the next calendar day. The cutoff is today's 02:00 minus the retention:
                        // with 14 days, records before 02:00 fourteen days earlier go.
                        dtPrevDelCycle = System.DateTime.Now;

                        // 過去の録画情報削除
                        recInfoAutoDelete(dtPrevDate - _tsRetentionPeriod);
                    }
                    else if (stopWatch.ElapsedMilliseconds > _collectOverCheckInterval * WAITTIME)   // 収集オーバ確認周期
                    {
                        // The count check runs only on iterations where the daily delete did not.
                        // Both share this thread, so they never overlap.
                        stopWatch.Restart();

                        cntOverDelete();
                    }
                    else
                    {
                        Thread.Sleep(WAITTIME);
                    }
                }
            }
            catch (Exception ex)
            {
                writeEventLog("recInfoDeleteCycle() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoDeleteCycle() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                _errorStop = true;
                quitTimer.Enabled = true;
            }
        }

        #endregion スレッド発生処理

        #region 録画情報取得処理

        /// <summary>
        /// 録画情報取得処理ループ
        /// </summary>
        /// <param name="collect">true:収集実行周期超過有りフラグ  false:収集実行周期超過無しフラグ</param>
        private void recInfoCollect(bool collect)
        {
            // Each pass runs in this order: prune old ranges and errors, newest window, optional
            // skip, a HalfInterval sleep, past window, then retries of stored failures. endFlag is
            // checked between steps, so a stop does not start the next step.
            try
            {
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoCollect() ★Start:" + DateTime.Now.ToString());
                if (_equipmentModels != null)
                {
                    // Pruning first keeps range numbers contiguous. recInfoGetThread relies on
                    // that when it reads RecNo - 1 as the previous range.
                    unnecessaryPastDataDelete();

                    if (endFlag)
                    {
                        return;  // 最大待ち時間以内に終了させるため
                    }

                    // ★★★最新データ収集開始
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "★★★最新データ収集開始:" + DateTime.Now.ToString());
                    // Direction 0: each device's window runs forward from the end of its newest
                    // range.
                    recInfoGet(0);
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "★★★最新データ収集完了:" + DateTime.Now.ToString());
                    if (endFlag)
                    {
                        return;  // 最大待ち時間以内に終了させるため
                    }

                    // With skipGetPastN3n at 1 and the previous pass over time, the pass ends
                    // here. The past window and the failure retries wait for a pass that kept up.
                    if ((_skipGetPastN3n == 1) && (collect))
                    { return; }     // 収集周期超過時は過去データの収集を行わない

                    // 折り返し待ち
                    Thread.Sleep(_HalfInterval * WAITTIME);

                    if (endFlag)
                    {
                        return;  // 最大待ち時間以内に終了させるため
                    }

                    // ★★★過去データ収集開始
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "★★★過去データ収集開始:" + DateTime.Now.ToString());
                    // Direction 1: each device's window runs one hour backward from the start of
                    // its newest range.
                    recInfoGet(1);
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "★★★過去データ収集完了:" + DateTime.Now.ToString());
                    if (endFlag)
                    {
                        return;  // 最大待ち時間以内に終了させるため
                    }

                    // ★★★エラーデータ収集開始
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "★★★エラーデータ収集開始:" + DateTime.Now.ToString());
                    // Retries at most one stored failure per device: the first row
                    // SelectTimeLineColErrorInfo returns for it.
                    errorRecInfoGet();
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "★★★エラーデータ収集完了:" + DateTime.Now.ToString());
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step are logged and rethrown to recInfoCollectCycle, which
                // ends its loop and schedules the restart.
                writeEventLog("recInfoCollect() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoCollect() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                throw;
            }
            APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoCollect() ★End:" + DateTime.Now.ToString());
        }

        #endregion 録画情報取得処理

        #region 不要データ破棄

        /// <summary>
        /// 削除対象の機器IDを検索して、不要なデータを削除
        /// </summary>
        private void unnecessaryDataDelete()
        {
            // Called once from procStart. It first drops the data of devices no longer registered,
            // then prunes by retention and compacts range numbers. A failure is logged and
            // rethrown.
            try
            {
                unnecessaryEquipmentIdDataDelete();
                unnecessaryPastDataDelete();
            }
            catch (Exception ex)
            {
                // ログ出力
                writeEventLog("unnecessaryDataDelete ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                throw;
            }
        }
        /// <summary>
        /// 登録されていない機器IDの収録期間情報・エラー情報を削除
        /// </summary>
        private void unnecessaryEquipmentIdDataDelete()
        {
            try
            {
                TimeLineInfo timeLineInfo = new TimeLineInfo();
                Collection<TimeLineColRangeModel> timeLineColRangeModels = new Collection<TimeLineColRangeModel>();
                int retval = 0;
                // Lists the equipment IDs found among stored ranges. When the call returns
                // nonzero, nothing is deleted.
                retval = timeLineInfo.SelectTimeLineColRangeEquipmentIdListInfo(ref timeLineColRangeModels);
                if (retval == 0)
                {
                    // Each listed ID is looked up in _equipmentModels by a linear scan. An ID with
                    // no registered device loses all of its ranges, passed as RecNo -1, and all of
                    // its error rows.
                    foreach (var range in timeLineColRangeModels)
                    {
                        bool findEquipmentType = false;
                        foreach (var eqmod in _equipmentModels)
                        {
                            if (eqmod.EquipmentId == range.EquipmentID)
                            {
                                findEquipmentType = true;
                                break;
                            }
                        }
                        if (findEquipmentType == false)
                        {
                            timeLineInfo.DeleteTimeLineColRangeInfo(range.EquipmentID, -1);
                            timeLineInfo.DeleteTimeLineColErrorInfo2(range.EquipmentID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // ログ出力
                writeEventLog("unnecessaryEquipmentIdDataDelete() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "unnecessaryEquipmentIdDataDelete() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                throw;
            }
        }

        /// <summary>
        /// 保存期間を過ぎた収録期間情報の削除と番号の詰め直し
        /// </summary>
        private void unnecessaryPastDataDelete()
        {
            try
            {
                // Cutoffs use UTC now minus the retention span. Range rows older than the cutoff
                // are deleted first and error rows last.
                TimeLineInfo timeLineInfo = new TimeLineInfo();
                DateTime now = DateTime.UtcNow;
                Collection<TimeLineColRangeModel> timeLineColRangeModels = new Collection<TimeLineColRangeModel>();
                int retval = 0;

                // 保存期間より古い収録期間情報をすべて削除
                timeLineInfo.DeleteSpecificTimeLineColRangeInfo(now - _tsRetentionPeriod);

                // 機器毎にすべての収録期間情報を取得し、番号を詰め直す
                foreach (EquipmentModel equipModel in _equipmentModels)
                {
                    // Renumbers each device's ranges to 0, 1, 2 and so on. A row whose number
                    // differs from the running counter is re-added under the counter value, then
                    // its old row is deleted. With rows returned in ascending order, 2, 3, 5
                    // become 0, 1, 2. Each target number is free when added, because its old
                    // holder was moved in an earlier step.
                    retval = timeLineInfo.SelectTimeLineColRangeInfo(equipModel.EquipmentId, -1, ref timeLineColRangeModels);
                    if (retval == 0)
                    {
                        int newRekNo = 0;
                        foreach (TimeLineColRangeModel col in timeLineColRangeModels)
                        {
                            // Rows already at their counter value are left alone, so an already
                            // compact list costs no writes.
                            if (newRekNo != col.RecNo)
                            {
                                timeLineInfo.AddTimeLineColRangeInfo(col.EquipmentID, newRekNo, col.PeriodStart, col.PeriodEnd);
                                timeLineInfo.DeleteTimeLineColRangeInfo(col.EquipmentID, col.RecNo);
                            }
                            newRekNo++;
                        }
                    }
                }
                // 保存期間より古いエラー情報をすべて削除
                timeLineInfo.DeleteSpecificTimeLineColErrorInfo(now - _tsRetentionPeriod);
            }
            catch (Exception ex)
            {
                // ログ出力
                writeEventLog("unnecessaryPastDataDelete() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "unnecessaryPastDataDelete() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                throw;
            }
        }

        #endregion 不要データ破棄

        #region 録画情報取得スレッド処理

        /// <summary>
        /// 録画情報の取得
        /// </summary>
        /// <param name="dir">0:最新取得側 1:過去取得側</param>
        private void recInfoGet(int dir)
        {
            try
            {
                // The map holds only threads started in this call, so the running count below
                // reflects this pass alone.
                _dictGetRecInfoThread.Clear();

                // 全機器分ループ
                bool finFlag;
                int i = 0;
                // Walks the device indexes in order. i advances only when a worker is started; see
                // the sleep branch below.
                while (i < _downloadEquipment.Length)
                {
                    // Recounted from zero on every loop turn.
                    int _nowCollectThread = 0;
                    if (endFlag)
                    {
                        return;  // 最大待ち時間以内に終了させるため
                    }
                    // 現在稼働中のスレッドを確認
                    lock (_collectStatus)
                    {
                        // Under the lock, counts this pass's workers still in Exec and drops map
                        // entries for the rest, so finished devices free their slots.
                        Collection<int> removeCollect = new Collection<int>();
                        removeCollect.Clear();
                        foreach (int _dictKey in _dictGetRecInfoThread.Keys)
                        {
                            if (_collectStatus[_dictKey].EquipmentStatus == (int)CollectStatus.Exec)
                            {
                                _nowCollectThread++;
                            }
                            else
                            {
                                removeCollect.Add(_dictKey);
                            }
                        }
                        foreach (int _removeKey in removeCollect)
                        {
                            _dictGetRecInfoThread.Remove(_removeKey);
                        }
                    }
                    if (endFlag)
                    {
                        return;  // 最大待ち時間以内に終了させるため
                    }
                    // Below the cap, marks the device Exec before starting its thread. The thread
                    // receives a TimeLineColPaternModel carrying this index and the direction.
                    if (_nowCollectThread < _CollectThreadMax)
                    {
                        lock (_collectStatus)
                        {
                            _collectStatus[i].EquipmentStatus = (int)CollectStatus.Exec;
                        }
                        try
                        {
                            Thread dirCollect = new Thread(this.recInfoGetThread);
                            TimeLineColPaternModel timeLineColPaternModel = new TimeLineColPaternModel(i, dir);
                            dirCollect.IsBackground = true;
                            dirCollect.Start(timeLineColPaternModel);

                            Thread dictGetRecInfoThreadValue = null;
                            // TryGetValue guards Add, which throws on a duplicate key. Since i
                            // only moves forward after a start, each index is added once per pass.
                            if (!_dictGetRecInfoThread.TryGetValue(i, out dictGetRecInfoThreadValue))
                            {
                                _dictGetRecInfoThread.Add(i, dirCollect);
                            }

                        }
                        catch (Exception _ex)
                        {
                            // A thread that cannot be started marks its device Error and sets
                            // endFlag. That ends this pass and winds down every loop and worker.
                            lock (_collectStatus)
                            {
                                _collectStatus[i].EquipmentStatus = (int)CollectStatus.Error;
                            }
                            endFlag = true;
                            writeEventLog("recInfoGet() collect thread start Error. ex.Message=" + _ex.Message.ToString() + " ex.StackTrace=" + _ex.StackTrace.ToString() + " ex.Source=" + _ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                            APLog.Print("TimeLineServerService recInfoGet()", APLog.LogLevel.Debug, "collect thread start Error. ex=" + _ex.ToString());
                            return;
                        }
                    }
                    else
                    {
                        // At the cap, waits 500 ms and undoes the increment below, so the same
                        // device is tried again. With 12 devices and a cap of 10, the eleventh
                        // waits here until some worker leaves Exec.
                        Thread.Sleep(500);
                        i--;
                    }

                    i++;
                }
                // 全機器分の録画期間情報取得が終わるまでループ
                finFlag = false;
                // Completion wait: every 500 ms it scans all statuses and finishes when none is
                // Exec, or leaves at once when endFlag is set. Devices not started in this pass
                // keep the values from earlier passes, which are not Exec once those passes have
                // completed.
                while (false == finFlag)
                {
                    // 終了
                    finFlag = true;

                    if (endFlag)
                    {
                        return;  // 最大待ち時間以内に終了させるため
                    }
                    Thread.Sleep(500);
                    // 進捗をチェック
                    lock (_collectStatus)
                    {
                        for (int j = 0; j < _collectStatus.Count(); j++)
                        {
                            if (_collectStatus[j].EquipmentStatus == (int)CollectStatus.Exec)
                            {
                                finFlag = false;    // 実行中の機器あり
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions go back through recInfoCollect to recInfoCollectCycle, which
                // schedules the stop and restart.
                writeEventLog("recInfoGet() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoGet() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                throw;
            }
        }

        /// <summary>
        /// エラーデータ（前回取得できなかったデータ）の取得
        /// </summary>
        private void errorRecInfoGet()
        {
            try
            {
                TimeLineInfo timeLineInfo = new TimeLineInfo();
                // Counts the devices that have a stored failure.
                int rangeCnt = 0;   // エラーデータのある機器の数
                Collection<TimeLineColErrorResult> errorTimeList = new Collection<TimeLineColErrorResult>();
                Collection<TimeLineColErrorResult> timeLineColErrorResults = new Collection<TimeLineColErrorResult>();
                _dictGetRecInfoThread.Clear();

                // ★DB読み込み

                // 前回収集に失敗したデータがあるか確認
                bool finFlag;
                // Builds errorTimeList with one entry per device index. The entry is the first
                // failure row when the query returns 0 with rows. Otherwise it is a placeholder
                // with EquipmentId 0, which keeps the list aligned with _downloadEquipment.
                for (int i = 0; i < _downloadEquipment.Length; i++)
                {
                    int getCount = 0;
                    getCount = timeLineInfo.SelectTimeLineColErrorInfo(_downloadEquipment[i], ref timeLineColErrorResults);// 前回収集に失敗したデータがあるかチェック
                    if (getCount == 0 && timeLineColErrorResults.Count() > 0)
                    {
                        errorTimeList.Add(timeLineColErrorResults[0]);  // 取得できなかったデータの取得範囲を記録
                        rangeCnt++;   // エラーデータの取得範囲カウンタ
                    }
                    else
                    {
                        TimeLineColErrorResult timeLineColErrorResult = new TimeLineColErrorResult();
                        timeLineColErrorResult.EquipmentId = 0;  // 前回収集に失敗したデータがないとき
                        errorTimeList.Add(timeLineColErrorResult);
                    }
                }

                // With no stored failures, returns before the HalfInterval sleep.
                if (rangeCnt <= 0)
                {
                    return; // 読み込みエラーか前回収集に失敗したデータがないとき
                }

                // 折り返し待ち
                Thread.Sleep(_HalfInterval * WAITTIME);
                if (endFlag)
                {
                    return;  // 最大待ち時間以内に終了させるため
                }

                // 前回実行中ステータスの初期化
                lock (_collectStatus)
                {
                    // Resets every status to Idol and every retry count to 0, so values left by
                    // the forward passes do not count toward the cap or the wait.
                    for (int i = 0; i < _collectStatus.Count(); i++)
                    {
                        _collectStatus[i].EquipmentStatus = (int)CollectStatus.Idol;
                        _collectStatus[i].RetryCount = 0;
                    }
                }

                // 全機器分ループ
                int j = 0;
                // Same throttled dispatch as in recInfoGet, but only entries with a nonzero
                // EquipmentId get a worker. A placeholder index still waits for a free slot before
                // it is passed over.
                while (j < _downloadEquipment.Length)
                {
                    int _nowCollectThread = 0;
                    if (endFlag)
                    {
                        return;  // 最大待ち時間以内に終了させるため
                    }
                    // 現在稼働中のスレッドを確認
                    lock (_collectStatus)
                    {
                        Collection<int> removeCollect = new Collection<int>();
                        removeCollect.Clear();
                        foreach (int _dictKey in _dictGetRecInfoThread.Keys)
                        {
                            if (_collectStatus[_dictKey].EquipmentStatus == (int)CollectStatus.Exec)
                            {
                                _nowCollectThread++;
                            }
                            else
                            {
                                removeCollect.Add(_dictKey);
                            }
                        }
                        foreach (int _removeKey in removeCollect)
                        {
                            _dictGetRecInfoThread.Remove(_removeKey);
                        }
                    }
                    if (endFlag)
                    {
                        return;  // 最大待ち時間以内に終了させるため
                    }
                    if (_nowCollectThread < _CollectThreadMax)
                    {
                        // 対象の機器のエラーデータがある場合に、スレッドを起動
                        if (errorTimeList[j].EquipmentId != 0)
                        {
                            lock (_collectStatus)
                            {
                                _collectStatus[j].EquipmentStatus = (int)CollectStatus.Exec;
                            }
                            try
                            {
                                Thread dirCollect = new Thread(this.errorRecInfoGetThread);
                                // The worker receives the device index, the failure's generate
                                // time, its equipment ID and its window. The generate time and ID
                                // identify the error row the worker deletes later.
                                Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel.TimeLineErrorColPaternModel timeLineErrorColPaternModel = new Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel.TimeLineErrorColPaternModel(j, errorTimeList[j].GenerateTime, errorTimeList[j].EquipmentId, errorTimeList[j].PeriodStart, errorTimeList[j].PeriodEnd);
                                dirCollect.IsBackground = true;
                                dirCollect.Start(timeLineErrorColPaternModel);

                                Thread dictGetRecInfoThreadValue = null;
                                if (!_dictGetRecInfoThread.TryGetValue(j,out dictGetRecInfoThreadValue))
                                {
                                    _dictGetRecInfoThread.Add(j, dirCollect);
                                }

                            }
                            catch (Exception _ex)
                            {
                                lock (_collectStatus)
                                {
                                    _collectStatus[j].EquipmentStatus = (int)CollectStatus.Error;
                                }
                                endFlag = true;
                                writeEventLog("recInfoGet() collect thread start Error. ex.Message=" + _ex.Message.ToString() + " ex.StackTrace=" + _ex.StackTrace.ToString() + " ex.Source=" + _ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                                Trace.WriteLine("TimeLineServerService recInfoGet() collect thread start Error. ex=" + _ex.ToString());
                                return;
                            }
                        }
                    }
                    else
                    {
                        Thread.Sleep(500);
                        j--;
                    }
                    j++;
                }
                // エラーデータの収録情報の取得が終わるまでループ
                finFlag = false;
                // Same completion wait as in recInfoGet.
                while (false == finFlag)
                {
                    // 終了
                    finFlag = true;
                    if (endFlag)
                    {
                        return;  // 最大待ち時間以内に終了させるため
                    }
                    Thread.Sleep(500);
                    // 進捗をチェック
                    lock (_collectStatus)
                    {
                        for (int j2 = 0; j2 < _collectStatus.Count(); j2++)
                        {
                            if (_collectStatus[j2].EquipmentStatus == (int)CollectStatus.Exec)
                            {
                                finFlag = false;    // 実行中の機器あり
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // ログ出力
                writeEventLog("errorRecInfoGet() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "errorRecInfoGet() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                throw;
            }
        }
        #endregion 録画情報取得スレッド処理

        #region サマータイム判定
        /// <summary>
        /// サマータイム判定
        /// </summary>
        /// <param name="dt">日時</param>
        /// <param name="equipIdx">機器テーブルインデックス</param>
        /// <param name="offset">UTCからのオフセット</param>
        private bool summerTimeCheck(DateTime dt, int equipIdx, TimeSpan offset)
        {
            DateTime dtOnDT;   // サマータイムの開始日時
            DateTime dtOffDT;  // サマータイムの終了日時
            // ts is the one-hour summer shift. The ten On/Off pairs hold local times: On is
            // treated as standard time, so On - offset is UTC. Off is treated as summer time, an
            // hour ahead, so Off - offset - 1 h is UTC. With offset 60 min, On 02:00 and Off 03:00
            // give a UTC span from 01:00 on the On day to 01:00 on the Off day.
            TimeSpan ts = new System.TimeSpan(1, 0, 0); // サマータイムの終了を判定するための変数
            try
            {
                // A TimeZoneType of 0 returns false at once, without reading any pair.
                if (_equipmentModels[equipIdx].TimeZoneType == 0) return false;

                // SummerOnDateTime1判定
                if (_equipmentModels[equipIdx].SummerOnDateTime1 != null && _equipmentModels[equipIdx].SummerOffDateTime1 != null)
                {
                    // A pair counts only when both ends are set. Both bounds are inclusive, and
                    // the first matching pair returns true. The pairs after this one repeat the
                    // same test.
                    dtOnDT = (DateTime)_equipmentModels[equipIdx].SummerOnDateTime1 - offset;
                    dtOffDT = (DateTime)_equipmentModels[equipIdx].SummerOffDateTime1 - offset - ts;

                    if (dtOnDT <= dt && dt <= dtOffDT)
                    {
                        return true;
                    }
                }
                // SummerOnDateTime2判定
                if (_equipmentModels[equipIdx].SummerOnDateTime2 != null && _equipmentModels[equipIdx].SummerOffDateTime2 != null)
                {
                    dtOnDT = (DateTime)_equipmentModels[equipIdx].SummerOnDateTime2 - offset;
                    dtOffDT = (DateTime)_equipmentModels[equipIdx].SummerOffDateTime2 - offset - ts;

                    if (dtOnDT <= dt && dt <= dtOffDT)
                    {
                        return true;
                    }
                }
                // SummerOnDateTime3判定
                if (_equipmentModels[equipIdx].SummerOnDateTime3 != null && _equipmentModels[equipIdx].SummerOffDateTime3 != null)
                {
                    dtOnDT = (DateTime)_equipmentModels[equipIdx].SummerOnDateTime3 - offset;
                    dtOffDT = (DateTime)_equipmentModels[equipIdx].SummerOffDateTime3 - offset - ts;

                    if (dtOnDT <= dt && dt <= dtOffDT)
                    {
                        return true;
                    }
                }
                // SummerOnDateTime4判定
                if (_equipmentModels[equipIdx].SummerOnDateTime4 != null && _equipmentModels[equipIdx].SummerOffDateTime4 != null)
                {
                    dtOnDT = (DateTime)_equipmentModels[equipIdx].SummerOnDateTime4 - offset;
                    dtOffDT = (DateTime)_equipmentModels[equipIdx].SummerOffDateTime4 - offset - ts;

                    if (dtOnDT <= dt && dt <= dtOffDT)
                    {
                        return true;
                    }
                }
                // SummerOnDateTime5判定
                if (_equipmentModels[equipIdx].SummerOnDateTime5 != null && _equipmentModels[equipIdx].SummerOffDateTime5 != null)
                {
                    dtOnDT = (DateTime)_equipmentModels[equipIdx].SummerOnDateTime5 - offset;
                    dtOffDT = (DateTime)_equipmentModels[equipIdx].SummerOffDateTime5 - offset - ts;

                    if (dtOnDT <= dt && dt <= dtOffDT)
                    {
                        return true;
                    }
                }
                // SummerOnDateTime6判定
                if (_equipmentModels[equipIdx].SummerOnDateTime6 != null && _equipmentModels[equipIdx].SummerOffDateTime6 != null)
                {
                    dtOnDT = (DateTime)_equipmentModels[equipIdx].SummerOnDateTime6 - offset;
                    dtOffDT = (DateTime)_equipmentModels[equipIdx].SummerOffDateTime6 - offset - ts;

                    if (dtOnDT <= dt && dt <= dtOffDT)
                    {
                        return true;
                    }
                }
                // SummerOnDateTime7判定
                if (_equipmentModels[equipIdx].SummerOnDateTime7 != null && _equipmentModels[equipIdx].SummerOffDateTime7 != null)
                {
                    dtOnDT = (DateTime)_equipmentModels[equipIdx].SummerOnDateTime7 - offset;
                    dtOffDT = (DateTime)_equipmentModels[equipIdx].SummerOffDateTime7 - offset - ts;

                    if (dtOnDT <= dt && dt <= dtOffDT)
                    {
                        return true;
                    }
                }
                // SummerOnDateTime8判定
                if (_equipmentModels[equipIdx].SummerOnDateTime8 != null && _equipmentModels[equipIdx].SummerOffDateTime8 != null)
                {
                    dtOnDT = (DateTime)_equipmentModels[equipIdx].SummerOnDateTime8 - offset;
                    dtOffDT = (DateTime)_equipmentModels[equipIdx].SummerOffDateTime8 - offset - ts;

                    if (dtOnDT <= dt && dt <= dtOffDT)
                    {
                        return true;
                    }
                }
                // SummerOnDateTime9判定
                if (_equipmentModels[equipIdx].SummerOnDateTime9 != null && _equipmentModels[equipIdx].SummerOffDateTime9 != null)
                {
                    dtOnDT = (DateTime)_equipmentModels[equipIdx].SummerOnDateTime9 - offset;
                    dtOffDT = (DateTime)_equipmentModels[equipIdx].SummerOffDateTime9 - offset - ts;

                    if (dtOnDT <= dt && dt <= dtOffDT)
                    {
                        return true;
                    }
                }
                // SummerOnDateTime10判定
                if (_equipmentModels[equipIdx].SummerOnDateTime10 != null && _equipmentModels[equipIdx].SummerOffDateTime10 != null)
                {
                    dtOnDT = (DateTime)_equipmentModels[equipIdx].SummerOnDateTime10 - offset;
                    dtOffDT = (DateTime)_equipmentModels[equipIdx].SummerOffDateTime10 - offset - ts;

                    if (dtOnDT <= dt && dt <= dtOffDT)
                    {
                        return true;
                    }
                }
            }

            catch (Exception ex)
            {
                // ログ出力
                writeEventLog("summerTimeCheck() ex.Message=" + ex.Message.ToString() +
                              " ex.StackTrace=" + ex.StackTrace.ToString() +
                              " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "summerTimeCheck() ex.Message=" + ex.Message.ToString() +
                                                                                   " ex.StackTrace=" + ex.StackTrace.ToString() +
                                                                                   " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                throw;
            }

            // No pair contains dt, so standard time applies.
            return false;
        }

        #endregion サマータイム判定

        #region 録画情報取得子スレッド
        /// <summary>
        /// 録画情報の取得(子スレッド)
        /// </summary>
        /// <param name="obj">子スレッドで参照
        /// 　　[0] 機器テーブルインデックス
        /// 　　[1] 方向性(0:最終受信データ→現在 1:過去→受信済の最古データ)</param>
        private void recInfoGetThread(object obj)
        {
            // Starts at 1, the failure code, until a download or search replaces it.
            int retval = 1;
            IFtpDownload downLoadComponent = null;
            TimeLineColPaternModel timeLineColPaternModel;
            int equipIdx;
            int dir;
            Collection<string> downloadFileNameList;
            Collection<string> asr500ResultList;
            AsDateTime periodStart;
            AsDateTime periodEnd;
            ASM970.Lib.EvApi.UserEvAPI evAPI = null;
            ASM970.Lib.VIApi.LibVIAPILight viAPI = null;
            EquipmentModel equipment = null;
            try
            {
                // The argument carries the device index into the parallel arrays and the
                // direction: 0 forward or 1 backward.
                timeLineColPaternModel = (TimeLineColPaternModel)obj;
                equipIdx = timeLineColPaternModel.Idx;
                dir = timeLineColPaternModel.Dir;

                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "★★★" + _equipmentModels[equipIdx].CatalogName + "データ収集開始:" + System.DateTime.Now.ToString());

                // ダウンロードコンポーネント取得
                CommandInfo downLoadCommandInfo = EquipmentManager.Instance.QueryCommand(_downloadEquipment[equipIdx], COMMAND_TYPE_DOWNLOAD, null);
                // Without a Download command, the device is marked Comp and skipped without
                // recording a failure, so the retry pass never sees this window.
                if (downLoadCommandInfo.CommandStatus == CommandStatus.Success)
                {
                    downLoadComponent = (IFtpDownload)downLoadCommandInfo.Command;
                }
                else
                {
                    lock (_collectStatus)
                    {
                        _collectStatus[equipIdx].EquipmentStatus = (int)CollectStatus.Comp;
                    }
                    return;
                }

                // ★DB読み込み
                TimeLineInfo timeLineInfo = new TimeLineInfo();
                Collection<TimeLineColRangeModel> timeLineColRangeModels = new Collection<TimeLineColRangeModel>();
                TimeLineColRangeModel preTimeLineColRange, nxtTimeLineColRange;

                // Newest range for this device. The seeding in procStart means one normally
                // exists; a null result ends the worker without any write.
                timeLineInfo.SelectNewestTimeLineColRangeInfo(_equipmentModels[equipIdx].EquipmentId, ref timeLineColRangeModels);// 最新の収録期間情報を取得
                if (timeLineColRangeModels == null)
                {
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoGetThread() <SelectNewestTimeLineColRangeInfo() Error> EquipmentId:" + _equipmentModels[equipIdx].EquipmentId);
                    lock (_collectStatus)
                    {
                        _collectStatus[equipIdx].EquipmentStatus = (int)CollectStatus.Comp;
                    }
                    return;
                }
                // _newestTimeLineColRangeDatas is shared by every worker and read only by
                // getDebugInfoString, so it holds whatever the last writer put there.
                _newestTimeLineColRangeDatas.Clear();
                _newestTimeLineColRangeDatas = timeLineColRangeModels;
                // preTimeLineColRange is the newest range. When its RecNo is above 0,
                // nxtTimeLineColRange becomes the range numbered one below, the next older one,
                // which the merge step below uses. Contiguous numbering from
                // unnecessaryPastDataDelete makes RecNo - 1 that neighbour.
                preTimeLineColRange = timeLineColRangeModels[0];
                timeLineColRangeModels.Clear();

                if (preTimeLineColRange.RecNo > 0)
                {
                    timeLineInfo.SelectTimeLineColRangeInfo(_equipmentModels[equipIdx].EquipmentId, preTimeLineColRange.RecNo - 1, ref timeLineColRangeModels);// 録画テーブル情報の取得
                    if (timeLineColRangeModels == null)
                    {
                        APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoGetThread() <SelectTimeLineColRangeInfo() Error> EquipmentId:" + _equipmentModels[equipIdx].EquipmentId);
                        lock (_collectStatus)
                        {
                            _collectStatus[equipIdx].EquipmentStatus = (int)CollectStatus.Comp;
                        }
                        return;
                    }
                    nxtTimeLineColRange = timeLineColRangeModels[0];
                    timeLineColRangeModels.Clear();
                }
                else
                {
                    // The newest range is RecNo 0, so there is no older range. This empty model is
                    // never merged, because the merge requires RecNo > 0.
                    nxtTimeLineColRange = new TimeLineColRangeModel();
                }
                // endFlag checks before each slow step mark the device Comp and return without
                // writing anything.
                if (endFlag)
                {
                    lock (_collectStatus)
                    {
                        _collectStatus[equipIdx].EquipmentStatus = (int)CollectStatus.Comp;
                    }
                    return;  // 最大待ち時間以内に終了させるため
                }

                // 機器毎のスレッド処理
                TimeSpan twelveHour = new TimeSpan(1, 0, 0);
                // twelveHour holds one hour, TimeSpan(1, 0, 0), so both directions fetch at most
                // an hour. nextTimeLine is the UTC window to fetch. upFlag, delFlag and
                // delRangeFlag record which range bookkeeping to apply after the data is written.
                TimeLineColRangeModel nextTimeLine = new TimeLineColRangeModel();
                Collection<TimeLineInfoModel> timeLineInfoModels = new Collection<TimeLineInfoModel>();
                bool delFlag = false;
                bool upFlag = false;
                bool delRangeFlag = false;

                // 最新または過去へ1時間の範囲で指定する
                if (dir == 0)
                {
                    // Forward window: from the newest range's end to UTC now. If start and end are
                    // equal, there is nothing to fetch.
                    nextTimeLine.PeriodStart = preTimeLineColRange.PeriodEnd;
                    nextTimeLine.PeriodEnd = System.DateTime.UtcNow;

                    if (nextTimeLine.PeriodStart == nextTimeLine.PeriodEnd)
                    {
                        APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoGetThread() Nop. EquipmentId:" + _equipmentModels[equipIdx].EquipmentId + " start=" + nextTimeLine.PeriodStart + " end=" + nextTimeLine.PeriodEnd);
                        lock (_collectStatus)
                        {
                            _collectStatus[equipIdx].EquipmentStatus = (int)CollectStatus.Comp;
                        }
                        return;
                    }
                    // A gap over one hour starts a new range and fetches only the last hour. An
                    // end of 07:00 with now at 10:03 fetches 09:03 to 10:03, sets upFlag, and
                    // leaves 07:00 to 09:03 for later past passes. Otherwise the window starts one
                    // minute before the old end: an end of 10:00 with now at 10:03 fetches 09:59
                    // to 10:03.
                    if (nextTimeLine.PeriodEnd - twelveHour > nextTimeLine.PeriodStart)
                    {
                        upFlag = true;
                        nextTimeLine.PeriodStart = nextTimeLine.PeriodEnd - twelveHour;
                    }
                    else
                    {
                        nextTimeLine.PeriodStart = nextTimeLine.PeriodStart.AddMinutes(-1); //２通目からは１MINずらしで実施
                    }
                    timeLineInfoModels.Clear();
                }

                // 過去
                else
                {
                    // Backward window: the hour before the newest range's start. If that window
                    // reaches past the retention limit, measured from the range's end, its start
                    // is clamped to the limit and delFlag is set.
                    nextTimeLine.PeriodStart = preTimeLineColRange.PeriodStart - twelveHour;
                    nextTimeLine.PeriodEnd = preTimeLineColRange.PeriodStart;
                    if (nextTimeLine.PeriodStart < (preTimeLineColRange.PeriodEnd - _tsRetentionPeriod))
                    {
                        delFlag = true;
                        nextTimeLine.PeriodStart = preTimeLineColRange.PeriodEnd - _tsRetentionPeriod;
                    }

                    // 保存上限を超えた場合は処理終了
                    if (nextTimeLine.PeriodStart >= nextTimeLine.PeriodEnd)
                    {
                        // Nothing left to fetch inside retention. The newest range's start is set
                        // to the limit, its end minus the retention span, and the worker finishes.
                        timeLineInfo.UpdateTimeLineColRangeInfo(preTimeLineColRange.EquipmentID, preTimeLineColRange.RecNo, nextTimeLine.PeriodStart, preTimeLineColRange.PeriodEnd);
                        APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoGetThread() Nop.  EquipmentId:" + _equipmentModels[equipIdx].EquipmentId + " start=" + nextTimeLine.PeriodStart + " end=" + nextTimeLine.PeriodEnd);
                        lock (_collectStatus)
                        {
                            _collectStatus[equipIdx].EquipmentStatus = (int)CollectStatus.Comp;
                        }
                        return;
                    }

                    // Moves the newest range's start back in memory now; it is written to the
                    // database only after the data.
                    preTimeLineColRange.PeriodStart = nextTimeLine.PeriodStart;
                    // If the new start falls before the older range's end, the fetch starts at
                    // that end instead, and delRangeFlag marks the two ranges for merging. With
                    // newest 09:03 to 10:03 and older 06:00 to 08:30, the window 08:03 to 09:03 is
                    // cut to 08:30 to 09:03.
                    if (preTimeLineColRange.RecNo > 0 && preTimeLineColRange.PeriodStart < nxtTimeLineColRange.PeriodEnd)
                    {
                        delRangeFlag = true;
                        nextTimeLine.PeriodStart = nxtTimeLineColRange.PeriodEnd;
                    }
                    timeLineInfoModels.Clear();
                }
                if (endFlag)
                {
                    lock (_collectStatus)
                    {
                        _collectStatus[equipIdx].EquipmentStatus = (int)CollectStatus.Comp;
                    }
                    return;  // 最大待ち時間以内に終了させるため
                }
                // タイムゾーンを再計算（サマータイム対応）
                if (_equipmentModels[equipIdx].DispCatalogName == "WV-ASR500")
                {
                    // WV-ASR500の場合

                    // 設置のタイムゾーン取得
                    TimeZoneInfo evTimeZoneInfo = getEquipmentTimeZoneInfo(_equipmentModels[equipIdx].TimeZone);
                    // For the first display catalog tested here, TimeZone is an index into
                    // timeZoneInfos. The offset at the window start, minus the summer hour, gives
                    // the standard offset in minutes. +2:00 in summer gives (2 - 1) * 60 + 0 = 60.
                    // -2:30 in summer gives (-3) * 60 - 30 = -210, because Hours and Minutes share
                    // the sign.
                    TimeSpan otherTimeZone = evTimeZoneInfo.GetUtcOffset(nextTimeLine.PeriodStart);
                    // A UTC-kind copy is built so IsDaylightSavingTime treats the window start as
                    // UTC.
                    DateTime dtOther = new DateTime(nextTimeLine.PeriodStart.Year, nextTimeLine.PeriodStart.Month, nextTimeLine.PeriodStart.Day, nextTimeLine.PeriodStart.Hour, nextTimeLine.PeriodStart.Minute, nextTimeLine.PeriodStart.Second, DateTimeKind.Utc);
                    bool dszOther = evTimeZoneInfo.IsDaylightSavingTime(dtOther);
                    int otherT = 0;
                    if (dszOther)
                    {
                        // サマータイム適用中
                        otherT = ((otherTimeZone.Hours - 1) * 60) + otherTimeZone.Minutes;
                    }
                    else
                    {
                        otherT = (otherTimeZone.Hours * 60) + otherTimeZone.Minutes;
                    }
                    periodStart = new AsDateTime(nextTimeLine.PeriodStart, otherT, dszOther);//設置のタイムゾーンで計算

                    // The end gets its own summer flag but reuses the offset taken at the start.
                    DateTime dtnxtPeriodEnd = new DateTime(nextTimeLine.PeriodEnd.Year, nextTimeLine.PeriodEnd.Month, nextTimeLine.PeriodEnd.Day, nextTimeLine.PeriodEnd.Hour, nextTimeLine.PeriodEnd.Minute, nextTimeLine.PeriodEnd.Second, DateTimeKind.Utc);
                    dszOther = evTimeZoneInfo.IsDaylightSavingTime(dtnxtPeriodEnd);
                    periodEnd = new AsDateTime(nextTimeLine.PeriodEnd, otherT, dszOther);              //設置のタイムゾーンで計算
                }
                else if (_equipmentModels[equipIdx].DispCatalogName == "VideoInsight IP Server")
                {
                    //VIの場合
                    int utcOffset = _equipmentModels[equipIdx].TimeZone;
                    // For the second display catalog tested, TimeZone holds minutes from UTC. The
                    // summer flag comes from TimeZoneArea through TZConvert; a null or empty area
                    // means no summer time.
                    DateTime dtnxtPeriodStart = new DateTime(nextTimeLine.PeriodStart.Year, nextTimeLine.PeriodStart.Month, nextTimeLine.PeriodStart.Day, nextTimeLine.PeriodStart.Hour, nextTimeLine.PeriodStart.Minute, nextTimeLine.PeriodStart.Second, DateTimeKind.Utc);
                    bool isSummerTime = false;
                    if (_equipmentModels[equipIdx].TimeZoneArea != null && _equipmentModels[equipIdx].TimeZoneArea != "")
                    {
                        TimeZoneInfo tzi = TZConvert.GetTimeZoneInfo(_equipmentModels[equipIdx].TimeZoneArea);
                        isSummerTime = tzi.IsDaylightSavingTime(dtnxtPeriodStart);
                    }
                    periodStart = new AsDateTime(nextTimeLine.PeriodStart, utcOffset, isSummerTime);

                    DateTime dtnxtPeriodEnd = new DateTime(nextTimeLine.PeriodEnd.Year, nextTimeLine.PeriodEnd.Month, nextTimeLine.PeriodEnd.Day, nextTimeLine.PeriodEnd.Hour, nextTimeLine.PeriodEnd.Minute, nextTimeLine.PeriodEnd.Second, DateTimeKind.Utc);
                    if (_equipmentModels[equipIdx].TimeZoneArea != null && _equipmentModels[equipIdx].TimeZoneArea != "")
                    {
                        TimeZoneInfo tzi = TZConvert.GetTimeZoneInfo(_equipmentModels[equipIdx].TimeZoneArea);
                        isSummerTime = tzi.IsDaylightSavingTime(dtnxtPeriodEnd);
                    }
                    periodEnd = new AsDateTime(nextTimeLine.PeriodEnd, utcOffset, isSummerTime);
                }
                else
                {
                    //上記以外の場合
                    int utcOffset = _equipmentModels[equipIdx].TimeZone;
                    // For every other catalog, TimeZone is also minutes, and summer time comes
                    // from the device's own On/Off table through summerTimeCheck.
                    TimeSpan timeSpan = new TimeSpan(0, utcOffset, 0);
                    bool isSummerTime = summerTimeCheck(nextTimeLine.PeriodStart, equipIdx, timeSpan);
                    periodStart = new AsDateTime(nextTimeLine.PeriodStart, utcOffset, isSummerTime);
                    isSummerTime = summerTimeCheck(nextTimeLine.PeriodEnd, equipIdx, timeSpan);
                    periodEnd = new AsDateTime(nextTimeLine.PeriodEnd, utcOffset, isSummerTime);
                }
                // サマータイムの開始or終了の境目の1時間だけ取得できない対応
                if (periodEnd.LocalTime - periodStart.LocalTime != nextTimeLine.PeriodEnd - nextTimeLine.PeriodStart)
                {
                    // Reached when the LocalTime span of the two AsDateTime values differs from
                    // the UTC window length, i.e. the window crosses a summer boundary. The fetch
                    // is narrowed to the whole UTC hour holding the start, so a start of 00:30
                    // gives 00:00 to 01:00. nextTimeLine is unchanged, so the bookkeeping still
                    // records the full window.
                    try
                    {
                        // 境目の1時間を取得範囲とする
                        DateTime dtperiodStart = new DateTime(periodStart.Gmt.Year, periodStart.Gmt.Month, periodStart.Gmt.Day, periodStart.Gmt.Hour, 0, 0);
                        DateTime dtperiodEnd = new DateTime(periodStart.Gmt.Year, periodStart.Gmt.Month, periodStart.Gmt.Day, periodStart.Gmt.Hour, 0, 0);
                        dtperiodEnd = dtperiodEnd.AddHours(1);
                        periodStart = new AsDateTime(dtperiodStart, periodStart.TimeZone, periodStart.Summertime);
                        periodEnd = new AsDateTime(dtperiodEnd, periodStart.TimeZone, periodStart.Summertime);
                    }
                    catch (Exception ex)
                    {
                        // ログ出力
                        writeEventLog("recInfoGetThread() サマータイム時取得範囲補正処理  範囲開始=" + nextTimeLine.PeriodStart.ToString() + " 範囲終了=" + nextTimeLine.PeriodEnd.ToString() +
                                      " ST開始=" + periodStart.Gmt.ToString() + " ST終了=" + periodEnd.Gmt.ToString() +
                                      " ex.Message=" + ex.Message.ToString() +
                                      " ex.StackTrace=" + ex.StackTrace.ToString() +
                                      " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                        APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoGetThread() サマータイム時取得範囲補正処理  範囲開始=" + nextTimeLine.PeriodStart.ToString() + " 範囲終了=" + nextTimeLine.PeriodEnd.ToString() +
                                      " ST開始=" + periodStart.Gmt.ToString() + " ST終了=" + periodEnd.Gmt.ToString() +
                                      " ex.Message=" + ex.Message.ToString() +
                                      " ex.StackTrace=" + ex.StackTrace.ToString() +
                                      " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                        // A failure while narrowing only schedules a stop through _errorStop and
                        // quitTimer; this worker continues with the unnarrowed values.
                        _errorStop = true;
                        quitTimer.Enabled = true;
                    }
                }

                // 最新取得時、1時間前がサマータイムの場合は取得開始を1時間戻す
                if (dir == 0)
                {
                    // Forward pass only: periodStart moves back one hour when an AsDateTime built
                    // one hour earlier reports Summertime true while periodStart does not. When
                    // the two flags are equal, nothing changes.
                    TimeSpan oneHoc = new TimeSpan(1, 0, 0);
                    AsDateTime preperiod = new AsDateTime(periodStart.Gmt - oneHoc, periodStart.TimeZone, periodStart.Summertime);
                    if (preperiod.Summertime == periodStart.Summertime)
                    {
                    }
                    else if (preperiod.Summertime == true)
                    {
                        periodStart = new AsDateTime(periodStart.Gmt - oneHoc, periodStart.TimeZone, periodStart.Summertime);
                    }
                }

                if (endFlag)
                {
                    lock (_collectStatus)
                    {
                        _collectStatus[equipIdx].EquipmentStatus = (int)CollectStatus.Comp;
                    }
                    return;  // 最大待ち時間以内に終了させるため
                }
                // ダウンロードインターフェースの確認
                if (_equipmentModels[equipIdx].EquipmentType == 0)
                {
                    // ロガー、レコーダの時
                    string commandType = COMMAND_TYPE_DOWNLOAD;
                    // For equipment type 0 the component may be replaced. HttpDownload is used
                    // when HSMode is "1" or the HttpDownload constant is nonzero, and the device
                    // answers IsQueryCommand for it. A failed query keeps the Download component
                    // obtained at the top.
                    if ("1" == ConstantManager.Instance.GetAsString("HSMode") ||
                        0 != ConstantManager.Instance.GetAsInt(COMMAND_TYPE_HTTP_DOWNLOAD))
                    {
                        if (EquipmentManager.Instance.IsQueryCommand(_equipmentModels[equipIdx].EquipmentId,
                                COMMAND_TYPE_HTTP_DOWNLOAD, null))
                        {
                            //HttpDownloadが存在する
                            commandType = COMMAND_TYPE_HTTP_DOWNLOAD;
                        }
                    }
                    // ダウンロードコンポーネント取得
                    CommandInfo dlCommandInfo = EquipmentManager.Instance.QueryCommand(_equipmentModels[equipIdx].EquipmentId, commandType, null);
                    if (dlCommandInfo.CommandStatus == CommandStatus.Success)
                    {
                        downLoadComponent = (IFtpDownload)dlCommandInfo.Command;
                    }
                }
                else
                {
                    // Other equipment types keep the Download component from the top; only a log
                    // line records them.
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoGetThread() Equipment Type Error. EquipmentType=" + _equipmentModels[equipIdx].EquipmentType.ToString());
                }

                // チャンネルリストを作成
                int[] chList = new int[_equipmentModels[equipIdx].CameraList.Count];
                // Channel numbers in CameraList key order. They select which channel files
                // GetDownloadInfoFileNames lists.
                for (int i = 0; i < _equipmentModels[equipIdx].CameraList.Count; i++)
                {
                    chList[i] = _equipmentModels[equipIdx].CameraList.Keys[i];
                }
                if (endFlag)
                {
                    lock (_collectStatus)
                    {
                        _collectStatus[equipIdx].EquipmentStatus = (int)CollectStatus.Comp;
                    }
                    return;  // 最大待ち時間以内に終了させるため
                }
                // 録画データ取得開始
                if (downLoadComponent != null)
                {
                    int certificateError = 0;
                    downloadFileNameList = new Collection<string>();
                    downloadFileNameList.Clear();

                    // Lists the file names for this window and direction. A certificate error is
                    // logged once per IP address for the life of the service, because
                    // _certificateErrorEquipments is only ever added to.
                    downloadFileNameList = downLoadComponent.GetDownloadInfoFileNames(chList, periodStart, periodEnd, dir, EXTENSION.n3n, out certificateError);
                    if (certificateError > 0 && !_certificateErrorEquipments.Contains(_equipmentModels[equipIdx].IPAddress))
                    {
                        WriteApLog(certificateError, _equipmentModels[equipIdx].IPAddress);
                        _certificateErrorEquipments.Add(_equipmentModels[equipIdx].IPAddress);
                    }

                    asr500ResultList = new Collection<string>();
                    asr500ResultList.Clear();
                    bool errFlag = false;
                    // The while body runs exactly once: its last statement is break, and the inner
                    // breaks leave only the for loops.
                    while (true)
                    {
                        if (_equipmentModels[equipIdx].DispCatalogName == "WV-ASR500" || _equipmentModels[equipIdx].DispCatalogName == "VideoInsight IP Server")
                        {
                            // 機器の接続情報を取得する
                            Lorvolin.Bus.Asx.Logic.AsDB.EquipmentInfo evEquipmentInfo = new Lorvolin.Bus.Asx.Logic.AsDB.EquipmentInfo();
                            // Search path: connection details are reloaded from the equipment
                            // table on every worker run, and a fresh API object is built with the
                            // device's address, HTTP port and login.
                            evEquipmentInfo.GetEquipmentInfo(_equipmentModels[equipIdx].EquipmentId, ref equipment);
                            evEquipmentInfo.Dispose();
                            evEquipmentInfo = null;

                            // WV-ASR500の場合は、検索コマンドで取得する
                            if (_equipmentModels[equipIdx].DispCatalogName == "WV-ASR500")
                            {
                                evAPI = new ASM970.Lib.EvApi.UserEvAPI();
                                evAPI.IPAddr = equipment.IPAddress;
                                evAPI.Port = (ushort)equipment.HttpPortNo;
                                evAPI.UserName = equipment.EquipmentLoginId;
                                evAPI.Password = equipment.EquipmentLoginPass;
                            }
                            else if (_equipmentModels[equipIdx].DispCatalogName == "VideoInsight IP Server")
                            {
                                viAPI = new ASM970.Lib.VIApi.LibVIAPILight();
                                viAPI.IPAddr = equipment.IPAddress;
                                viAPI.Port = (ushort)equipment.HttpPortNo;
                                viAPI.UserName = equipment.EquipmentLoginId;
                                viAPI.Password = equipment.EquipmentLoginPass;
                                viAPI.SearchResultFilterEndTime = ConstantManager.Instance.GetAsInt("SearchResultFilterEndTime");
                            }
                            // StartRecordSearch turns the listed file names into search requests.
                            // It returns 0 with results, 3 with none and 1 on failure.
                            retval = StartRecordSearch(downloadFileNameList, _tmpPathName, equipIdx, ref asr500ResultList, ref evAPI, ref viAPI);
                            if (_equipmentModels[equipIdx].DispCatalogName == "VideoInsight IP Server")
                            {
                                // For the second catalog, the first comma-separated field of each
                                // line holds an AllocID. For a matching camera, String.Replace
                                // substitutes the ChannelId text, so the converter and the
                                // CameraList lookup work on channel numbers.
                                if (asr500ResultList != null || asr500ResultList.Count != 0)
                                {
                                    for (int inx = 0; inx < asr500ResultList.Count; inx++)
                                    {
                                        int lastIndex = asr500ResultList[inx].IndexOf(",");
                                        string ch = asr500ResultList[inx].Substring(0, lastIndex);
                                        if (ch.Length > 0)
                                        {
                                            foreach (KeyValuePair<int, CameraModel> d in _equipmentModels[equipIdx].CameraList)
                                            {
                                                if (d.Value.AllocID == int.Parse(ch))
                                                {
                                                    asr500ResultList[inx] = asr500ResultList[inx].Replace(ch, d.Value.ChannelId.ToString());
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Both API objects are closed and disposed after the search.
                            if (evAPI != null)
                            {
                                evAPI.Close();
                                evAPI.Dispose();
                            }
                            if (viAPI != null)
                            {
                                viAPI.Close();
                                viAPI.Dispose();
                            }
                        }
                        else
                        {
                            // WV-ASR500以外の場合は、従来のダウンロードで取得する
                            retval = downLoadComponent.SvStartDownloadFiles(downloadFileNameList, _tmpPathName, false, false, false, out certificateError);
                            // File path: SvStartDownloadFiles has saved the listed files into the
                            // temporary folder, and certificate errors are logged once per address
                            // as above.
                            if (certificateError > 0 && !_certificateErrorEquipments.Contains(_equipmentModels[equipIdx].IPAddress))
                            {
                                WriteApLog(certificateError, _equipmentModels[equipIdx].IPAddress);
                                _certificateErrorEquipments.Add(_equipmentModels[equipIdx].IPAddress);
                            }
                        }

                        // ダウンロードもしくは、検索でエラー発生時
                        if (retval == 1)
                        {
                            // Fetch failure: the window is stored as an error row stamped with UTC
                            // now, and errorRecInfoGet retries it in a later pass. The range
                            // bookkeeping below still runs, so the window counts as covered.
                            APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "★★★" + _equipmentModels[equipIdx].CatalogName + "データ収集完了(SearchOrFileDLError):" + System.DateTime.Now.ToString());
                            asr500ResultList.Clear();
                            System.DateTime currentTime = new System.DateTime();
                            currentTime = System.DateTime.UtcNow;
                            timeLineInfo.AddTimeLineColErrorInfo(currentTime, _equipmentModels[equipIdx].EquipmentId, periodStart.Gmt, periodEnd.Gmt);
                        }

                        // Search results arrive as lines, and each is converted and completed with
                        // device fields. A line that fails conversion sets errFlag and stops the
                        // loop; lines converted before it are kept.
                        if (_equipmentModels[equipIdx].DispCatalogName == "WV-ASR500")
                        {
                            // WV-ASR500の場合
                            for (int i = 0; i < asr500ResultList.Count; i++)
                            {
                                TimeLineInfoModel tlim = new TimeLineInfoModel();
                                bool retConvert = convertTimeLineDataFromAsr500Result(asr500ResultList[i], ref tlim);
                                if (retConvert == true)
                                {
                                    tlim.IpAddress = _equipmentModels[equipIdx].IPAddress;
                                    tlim.Port = _equipmentModels[equipIdx].HttpPortNo;
                                    tlim.EquipmentId = _equipmentModels[equipIdx].EquipmentId;
                                    // The converter returns a 1-based channel, which has to be a
                                    // CameraList key.
                                    tlim.CameraId = _equipmentModels[equipIdx].CameraList[tlim.Ch].CameraId;

                                    TimeZoneInfo evTimeZoneInfo = getEquipmentTimeZoneInfo(_equipmentModels[equipIdx].TimeZone);
                                    // Tzn is the base offset written as signed hours plus unsigned
                                    // minutes. -3:30 gives "-03" and "30", so "-0330"; an offset
                                    // of zero gives "0000".
                                    tlim.Tzn = evTimeZoneInfo.BaseUtcOffset.Hours.ToString("+00;-00;00");
                                    tlim.Tzn += evTimeZoneInfo.BaseUtcOffset.Minutes.ToString("00;00;00");

                                    // Search times are UTC. They are shifted by the base offset,
                                    // plus one hour in summer, so the stored times are
                                    // device-local: a base of +1:00 in summer turns 08:00 into
                                    // 10:00, with Dst "S".
                                    DateTime dt = new DateTime(tlim.Start.Year, tlim.Start.Month, tlim.Start.Day, tlim.Start.Hour, tlim.Start.Minute, tlim.Start.Second, DateTimeKind.Utc);
                                    bool dsz = evTimeZoneInfo.IsDaylightSavingTime(dt);
                                    TimeSpan ts;
                                    if (dsz == true)
                                    {
                                        ts = new TimeSpan(1, 0, 0);
                                        tlim.Dst = "S";
                                    }
                                    else
                                    {
                                        ts = new TimeSpan(0, 0, 0);
                                        tlim.Dst = " ";
                                    }
                                    tlim.Start += evTimeZoneInfo.BaseUtcOffset + ts;
                                    tlim.Fin += evTimeZoneInfo.BaseUtcOffset + ts;

                                    timeLineInfoModels.Add(tlim);
                                }
                                else
                                {
                                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "★★★" + _equipmentModels[equipIdx].CatalogName + "データ収集完了(SearchDataError):" + System.DateTime.Now.ToString());
                                    errFlag = true;
                                    break;
                                }
                            }
                        }
                        else if (_equipmentModels[equipIdx].DispCatalogName == "VideoInsight IP Server")
                        {
                            for (int i = 0; i < asr500ResultList.Count; i++)
                            {
                                TimeLineInfoModel tlim = new TimeLineInfoModel();
                                bool retConvert = convertTimeLineDataFromAsr500ResultForVI(asr500ResultList[i], ref tlim);
                                if (retConvert == true)
                                {
                                    tlim.IpAddress = _equipmentModels[equipIdx].IPAddress;
                                    tlim.Port = _equipmentModels[equipIdx].HttpPortNo;
                                    tlim.EquipmentId = _equipmentModels[equipIdx].EquipmentId;
                                    tlim.CameraId = _equipmentModels[equipIdx].CameraList[tlim.Ch].CameraId;
                                    // TimeZone is minutes here: 330 becomes 5:30, so Tzn is
                                    // "+0530". Summer time comes from TimeZoneArea, as in the
                                    // window calculation.
                                    TimeSpan evTimeZoneInfo = new TimeSpan(0, _equipmentModels[equipIdx].TimeZone, 0);
                                    tlim.Tzn = evTimeZoneInfo.Hours.ToString("+00;-00;00");
                                    tlim.Tzn += evTimeZoneInfo.Minutes.ToString("00;00;00");

                                    DateTime dt = new DateTime(tlim.Start.Year, tlim.Start.Month, tlim.Start.Day, tlim.Start.Hour, tlim.Start.Minute, tlim.Start.Second, DateTimeKind.Utc);
                                    bool dsz = false;
                                    TimeSpan ts;
                                    if (_equipmentModels[equipIdx].TimeZoneArea != null && _equipmentModels[equipIdx].TimeZoneArea != "")
                                    {
                                        TimeZoneInfo tzi = TZConvert.GetTimeZoneInfo(_equipmentModels[equipIdx].TimeZoneArea);
                                        dsz = tzi.IsDaylightSavingTime(dt);
                                    }
                                    if (dsz == true)
                                    {
                                        ts = new TimeSpan(1, 0, 0);
                                        tlim.Dst = "S";
                                    }
                                    else
                                    {
                                        ts = new TimeSpan(0, 0, 0);
                                        tlim.Dst = " ";
                                    }
                                    tlim.Start += evTimeZoneInfo + ts;
                                    tlim.Fin += evTimeZoneInfo + ts;
                                    timeLineInfoModels.Add(tlim);
                                }
                                else
                                {
                                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "★★★" + _equipmentModels[equipIdx].CatalogName + "データ収集完了(SearchDataError):" + System.DateTime.Now.ToString());
                                    errFlag = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // WV-ASR500以外の場合は、ダウンロードで取得したファイルを処理する
                            for (int i = 0; i < downloadFileNameList.Count(); i++)
                            {
                                // The channel sits between the third-last and second-last
                                // underscores, so in abc_4_yyMMddHHmmss_0130.n3n it is 4. The
                                // extension picks the n3n or h3n parser.
                                string fileName = _tmpPathName + @"/" + downloadFileNameList[i];
                                string extension = fileName.Substring(fileName.LastIndexOf(".")); // 拡張子
                                StreamReader sr = null;

                                try
                                {
                                    bool retConvert = false;

                                    int lastIndex = fileName.LastIndexOf("_");
                                    int secondLastIndex = fileName.LastIndexOf("_", lastIndex - 1);
                                    int firstLastIndex = fileName.LastIndexOf("_", secondLastIndex - 1);
                                    firstLastIndex++;
                                    int ch = int.Parse(fileName.Substring(firstLastIndex, secondLastIndex - firstLastIndex));

                                    // Decoded as Shift_JIS. Each line is also appended to
                                    // _recInfoFileData, which getDebugInfoString reports.
                                    sr = new StreamReader(fileName, Encoding.GetEncoding("Shift_JIS"));
                                    _recInfoFileData = "";
                                    string line;
                                    while ((line = sr.ReadLine()) != null)
                                    {
                                        _recInfoFileData += line;
                                        Trace.WriteLine("TimeLineServerService 録画情報□" + line + "□");
                                       
                                        TimeLineInfoModel tlim = new TimeLineInfoModel();
                                        tlim.IpAddress = _equipmentModels[equipIdx].IPAddress;
                                        tlim.Port = _equipmentModels[equipIdx].FtpPortNo;
                                        tlim.Ch = ch;
                                        tlim.EquipmentId = _equipmentModels[equipIdx].EquipmentId;
                                        // Stores the FTP port here, while the search paths store
                                        // the HTTP port.
                                        tlim.CameraId = _equipmentModels[equipIdx].CameraList[ch].CameraId;
                                      
                                        if (extension == ".n3n")
                                        {
                                            retConvert = convertTimeLineDataFromN3n(line, _equipmentModels[equipIdx].DispCatalogName, ref tlim);
                                        }
                                        else if (extension == ".h3n")
                                        {
                                            retConvert = convertTimeLineDataFromH3n(line, ref tlim);
                                        }
                                        if (retConvert == true)
                                        {
                                            timeLineInfoModels.Add(tlim);
                                        }
                                        else
                                        {
                                            APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "★★★" + _equipmentModels[equipIdx].CatalogName + "データ収集完了(FileDataError):" + System.DateTime.Now.ToString());
                                            writeEventLog(fileName + " Recording information is damaged.", EventLogEntryType.Information);
                                            // A bad line stops this file. Rows from earlier lines
                                            // stay, and later files are still read.
                                            errFlag = true;
                                            break;
                                        }
                                    }
                                    sr.Close();
                                    // 読み込んだファイルを削除
                                    if (retConvert)
                                    {
                                        // The file is deleted only when its last line converted. A
                                        // file with no lines leaves retConvert false and stays
                                        // until the next start empties the folder.
                                        File.Delete(fileName);
                                    }
                                }
                                catch (FileNotFoundException)
                                {
                                    // 対象のファイルが無かった場合、スルー
                                }
                                catch (Exception ex)
                                {
                                    // A missing file is passed over silently above. Any other
                                    // error closes the reader, deletes the file and sets errFlag.
                                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, ex.ToString());
                                    if (sr != null)
                                    {
                                        sr.Close();
                                    }
                                    File.Delete(fileName);
                                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "★★★" + _equipmentModels[equipIdx].CatalogName + "データ収集完了(FileError):" + System.DateTime.Now.ToString());
                                    errFlag = true;
                                }
                            }
                        }

                        // Stores a parse failure as an error row, unless the fetch failure above
                        // already stored one for this window.
                        if (errFlag == true && retval != 1)
                        {
                            // エラー発生時にはエラー情報を記録
                            System.DateTime currentTime = new System.DateTime();
                            currentTime = System.DateTime.UtcNow;
                            timeLineInfo.AddTimeLineColErrorInfo(currentTime, _equipmentModels[equipIdx].EquipmentId, periodStart.Gmt, periodEnd.Gmt);
                        }
                        break;
                    }

                    // ダウンロードもしくは、検索でエラー発生時はログを残す
                    if (retval == 1 || errFlag == true)
                    {
                        APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "★★★" + _equipmentModels[equipIdx].CatalogName + "ダウンロード失敗(リトライ込み):" + System.DateTime.Now.ToString() + "(EquipmentId:" + _equipmentModels[equipIdx].EquipmentId + " : " + periodStart + " - " +  periodEnd + ")");
                        writeEventLog("The recording information acquisition skip by acquisition error. (EquipmentId:" + _equipmentModels[equipIdx].EquipmentId + " : " + periodStart + " - " + periodEnd + ")", EventLogEntryType.Information);
                    }
                }
                else
                {
                    lock (_collectStatus)
                    {
                        _collectStatus[equipIdx].EquipmentStatus = (int)CollectStatus.Comp;
                    }
                    return;
                }
                // If a stop is requested after fetching, nothing is written and the range is left
                // as it was, so the same window is fetched again on the next run.
                if (endFlag)
                {
                    lock (_collectStatus)
                    {
                        _collectStatus[equipIdx].EquipmentStatus = (int)CollectStatus.Comp;
                    }
                    return;  // 最大待ち時間以内に終了させるため
                }

                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoGetThread()　★★機器ID:" + _equipmentModels[equipIdx].EquipmentId + " / 登録件数:" + timeLineInfoModels.Count.ToString());

                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "Semaphore Wait");
                //以降をデータベースに登録するための処理として占有 ==>開始
                sem.WaitOne();
                // The semaphore taken just above admits _DbAccessMax writers. The finally releases
                // it on every path, including a failed write.
                try
                {
                    try
                    {
                        APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "レコーダのデータベース登録開始");
                        // Rows are keyed by device, camera, start and event. An existing row is
                        // updated only when the new finish is later, e.g. stored 10:00 to 10:20
                        // and fetched 10:00 to 10:45. An equal or earlier finish leaves it
                        // unchanged.
                        foreach (TimeLineInfoModel timeLineInfoMod in timeLineInfoModels)
                        {
                            // DB登録しようとしてるレコードが既にあるかチェック
                            Collection<TimeLineInfoModel> timeLineInfoModel;
                            timeLineInfoModel = timeLineInfo.SelectTimeLineInfo(timeLineInfoMod.EquipmentId, timeLineInfoMod.CameraId, timeLineInfoMod.Start, timeLineInfoMod.Event);

                            APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "録画情報のデータベース書き込み開始 EquipmentId:" + timeLineInfoMod.EquipmentId + " CameraId:" + timeLineInfoMod.CameraId + " timeLineInfoModels:" + timeLineInfoModels);
                            //終了時刻が異なる場合は終了時刻のUPDATE
                            if (timeLineInfoModel.Count > 0)
                            {
                                if (timeLineInfoModel[0].Fin < timeLineInfoMod.Fin)
                                {
                                    timeLineInfo.UpdateTimeLineInfo(timeLineInfoMod.IpAddress, timeLineInfoMod.Port, timeLineInfoMod.Ch, timeLineInfoMod.EquipmentId, timeLineInfoMod.CameraId, timeLineInfoMod.Start, timeLineInfoMod.Fin, timeLineInfoMod.Tzn, timeLineInfoMod.Interval, timeLineInfoMod.Dst, timeLineInfoMod.Event, timeLineInfoMod.Format, timeLineInfoMod.Quality, timeLineInfoMod.Rate, timeLineInfoMod.Ftext, timeLineInfoMod.Alm, timeLineInfoMod.Av);
                                }
                            }
                            else
                            {
                                timeLineInfo.AddTimeLineInfo(timeLineInfoMod.IpAddress, timeLineInfoMod.Port, timeLineInfoMod.Ch, timeLineInfoMod.EquipmentId, timeLineInfoMod.CameraId, timeLineInfoMod.Start, timeLineInfoMod.Fin, timeLineInfoMod.Tzn, timeLineInfoMod.Interval, timeLineInfoMod.Dst, timeLineInfoMod.Event, timeLineInfoMod.Format, timeLineInfoMod.Quality, timeLineInfoMod.Rate, timeLineInfoMod.Ftext, timeLineInfoMod.Alm, timeLineInfoMod.Av);
                            }

                            APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "録画情報のデータベース書き込み終了 EquipmentId:" + timeLineInfoMod.EquipmentId + " CameraId:" + timeLineInfoMod.CameraId + " timeLineInfoModels:" + timeLineInfoModels);
                            //スリープ挿入
                            APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "アクセススリープ開始");
                            Thread.Sleep(_DbAccessSleepTime);
                        }

                        APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "収集期間情報のデータベース更新開始");
                        // Forward bookkeeping: with upFlag, a new range numbered one above the
                        // newest is added with the fetched window; otherwise the newest range's
                        // end moves to the window end. nxtTimeLineColRange serves only as scratch
                        // space in the upFlag copy.
                        if (dir == 0)
                        {
                            // 最新取得側の場合の更新作業
                            if (upFlag)
                            {
                                nxtTimeLineColRange.EquipmentID = preTimeLineColRange.EquipmentID;
                                nxtTimeLineColRange.RecNo = preTimeLineColRange.RecNo;
                                nxtTimeLineColRange.PeriodStart = preTimeLineColRange.PeriodStart;
                                nxtTimeLineColRange.PeriodEnd = preTimeLineColRange.PeriodEnd;

                                preTimeLineColRange.EquipmentID = nxtTimeLineColRange.EquipmentID;
                                preTimeLineColRange.RecNo = nxtTimeLineColRange.RecNo + 1;
                                preTimeLineColRange.PeriodStart = nextTimeLine.PeriodStart;
                                preTimeLineColRange.PeriodEnd = nextTimeLine.PeriodEnd;
                                timeLineInfo.AddTimeLineColRangeInfo(preTimeLineColRange.EquipmentID, preTimeLineColRange.RecNo, preTimeLineColRange.PeriodStart, preTimeLineColRange.PeriodEnd);
                            }
                            else
                            {
                                preTimeLineColRange.PeriodEnd = nextTimeLine.PeriodEnd;
                                timeLineInfo.UpdateTimeLineColRangeInfo(preTimeLineColRange.EquipmentID, preTimeLineColRange.RecNo, preTimeLineColRange.PeriodStart, preTimeLineColRange.PeriodEnd);
                            }
                        }
                        else
                        {
                            // 過去取得側の場合の更新作業
                            if (delFlag)
                            {
                                // 保存期間の終端に達した場合、収録期間情報を1件にまとめる
                                if (preTimeLineColRange.RecNo >= 0)
                                {
                                    // Retention reached: the newest range, now starting at the
                                    // limit, is written as RecNo 0, and ranges from RecNo down to
                                    // 1 are deleted, folding the device's history into one range.
                                    // With RecNo 2, this updates 0 and deletes 2 and 1.
                                    timeLineInfo.UpdateTimeLineColRangeInfo(preTimeLineColRange.EquipmentID, 0, preTimeLineColRange.PeriodStart, preTimeLineColRange.PeriodEnd);
                                    for (int i = preTimeLineColRange.RecNo; i > 0; i--)
                                    {
                                        timeLineInfo.DeleteTimeLineColRangeInfo(preTimeLineColRange.EquipmentID, i);
                                    }
                                }
                                else
                                {
                                    timeLineInfo.UpdateTimeLineColRangeInfo(preTimeLineColRange.EquipmentID, preTimeLineColRange.RecNo, preTimeLineColRange.PeriodStart, preTimeLineColRange.PeriodEnd);
                                }
                            }
                            else if (delRangeFlag)
                            {
                                // 一つ前の収録期間情報と結合する
                                nxtTimeLineColRange.PeriodEnd = preTimeLineColRange.PeriodEnd;

                                // Merge: the older range takes the newest range's end and keeps
                                // its own start, unless that start lies after the new end. The
                                // newest row is then deleted. In the earlier example, the older
                                // range becomes 06:00 to 10:03 and RecNo 1 disappears.
                                if (nxtTimeLineColRange.PeriodStart > preTimeLineColRange.PeriodEnd)
                                {
                                    nxtTimeLineColRange.PeriodStart = preTimeLineColRange.PeriodStart;
                                }
                                timeLineInfo.UpdateTimeLineColRangeInfo(nxtTimeLineColRange.EquipmentID, nxtTimeLineColRange.RecNo, nxtTimeLineColRange.PeriodStart, nxtTimeLineColRange.PeriodEnd);
                                timeLineInfo.DeleteTimeLineColRangeInfo(preTimeLineColRange.EquipmentID, preTimeLineColRange.RecNo);
                            }
                            else
                            {
                                // Plain backward step: the newest range keeps its number and gets
                                // the earlier start.
                                timeLineInfo.UpdateTimeLineColRangeInfo(preTimeLineColRange.EquipmentID, preTimeLineColRange.RecNo, preTimeLineColRange.PeriodStart, preTimeLineColRange.PeriodEnd);
                            }
                        }

                        APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "収集期間情報のデータベース更新終了");
                    }
                    catch (Exception ex)
                    {
                        // エラー発生時処理終了
                        APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoGetThread() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString() + "データベース登録に失敗");
                    }
                }
                finally
                {
                    // A database error during the writes is only logged. The status still becomes
                    // Comp below, and the semaphore is released here.
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "レコーダのデータベース登録終了");
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "Semaphore Release");
                    sem.Release();
                    //以降を占有  <==ここまで
                }

                // 機器分の完了が調べられるようにステータスを変更
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "★★★" + _equipmentModels[equipIdx].CatalogName + "データ収集完了 機器ID:" + _equipmentModels[equipIdx].EquipmentId.ToString());
                // Comp frees this device's slot and lets the dispatcher's completion wait finish.
                lock (_collectStatus)
                {
                    _collectStatus[equipIdx].EquipmentStatus = (int)CollectStatus.Comp;
                }
            }
            catch (Exception ex)
            {
                // An unhandled error leaves the status at Exec. The dispatcher keeps waiting until
                // the stop triggered by _errorStop and quitTimer sets endFlag.
                writeEventLog("recInfoGetThread() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoGetThread() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                _errorStop = true;
                quitTimer.Enabled = true;
            }
        }

        /// <summary>
        /// エラーデータ（前回取得できなかったデータ）の取得(子スレッド)
        /// </summary>
        /// <param name="obj">子スレッドで参照
        /// 　　[0] 機器テーブルインデックス
        /// 　　[1] エラー情報テーブル登録日時
        /// 　　[2] 機器テーブルユニークID
        /// 　　[3] 範囲開始日時
        /// 　　[4] 範囲終了日時</param>
        private void errorRecInfoGetThread(object obj)
        {
            // Handles one stored failure. It refetches the window, overwrites matching rows, then
            // deletes the error row, adding a fresh one if this attempt also fails.
            int retval = 1;
            bool delFlag = false;

            IFtpDownload downLoadComponent = null;

            Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel.TimeLineErrorColPaternModel timeLineColPaternModel;
            int equipIdx;
            int equipId;
            DateTime genTime;
            DateTime startTime;
            DateTime endTime;
            Collection<string> downloadFileNameList;
            Collection<string> asr500ResultList;
            var timeLineInfo = new TimeLineInfo();
            Collection<TimeLineInfoModel> timeLineInfoModels = new Collection<TimeLineInfoModel>();
            AsDateTime periodStart;
            AsDateTime periodEnd;
            ASM970.Lib.EvApi.UserEvAPI evAPI = null;
            ASM970.Lib.VIApi.LibVIAPILight viAPI = null;
            EquipmentModel equipment = null;

            try
            {
                // The argument carries the device index, the failure's generate time, its
                // equipment ID, and its window start and end in UTC.
                timeLineColPaternModel = (Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel.TimeLineErrorColPaternModel)obj;
                equipIdx = timeLineColPaternModel.Idx;
                equipId = timeLineColPaternModel.EquipmentId;
                genTime = timeLineColPaternModel.GenerateTime;
                startTime = timeLineColPaternModel.PeriodStart;
                endTime = timeLineColPaternModel.PeriodEnd;

                Trace.WriteLine("TimeLineServerService ★★★" + _equipmentModels[equipIdx].CatalogName + "データ収集開始:" + System.DateTime.Now.ToString());

                // ダウンロードコンポーネント取得
                CommandInfo downLoadCommandInfo = EquipmentManager.Instance.QueryCommand(equipId, COMMAND_TYPE_DOWNLOAD, null);
                if (downLoadCommandInfo.CommandStatus == CommandStatus.Success)
                {
                    downLoadComponent = (IFtpDownload)downLoadCommandInfo.Command;
                }
                else
                {
                    // Without a Download command, the error row is deleted, so this window is not
                    // tried again.
                    lock (_collectStatus)
                    {
                        _collectStatus[equipIdx].EquipmentStatus = (int)CollectStatus.Comp;
                    }
                    timeLineInfo.DeleteTimeLineColErrorInfo(genTime, equipId);
                    return;
                }

                // Returns without setting Comp; endFlag also ends the dispatcher's wait, so
                // nothing is left waiting on this device.
                if (endFlag)
                {
                    return;  // 最大待ち時間以内に終了させるため
                }

                // 検索するデータ開始および終了日時の作成
                if (_equipmentModels[equipIdx].DispCatalogName == "WV-ASR500")
                {
                    // WV-ASR500の場合
                    TimeZoneInfo evTimeZoneInfo = getEquipmentTimeZoneInfo(_equipmentModels[equipIdx].TimeZone);
                    // Zone and summer handling match recInfoGetThread, applied to the stored
                    // window instead of a new one.
                    TimeSpan otherTimeZone = evTimeZoneInfo.GetUtcOffset(timeLineColPaternModel.PeriodStart);
                    DateTime dtOther = new DateTime(timeLineColPaternModel.PeriodStart.Year, timeLineColPaternModel.PeriodStart.Month, timeLineColPaternModel.PeriodStart.Day, timeLineColPaternModel.PeriodStart.Hour, timeLineColPaternModel.PeriodStart.Minute, timeLineColPaternModel.PeriodStart.Second, DateTimeKind.Utc);
                    bool dszOther = evTimeZoneInfo.IsDaylightSavingTime(dtOther);
                    int otherT = 0;
                    if (dszOther)
                    {
                        // サマータイム適用中
                        otherT = ((otherTimeZone.Hours - 1) * 60) + otherTimeZone.Minutes;
                    }
                    else
                    {
                        otherT = (otherTimeZone.Hours * 60) + otherTimeZone.Minutes;
                    }

                    periodStart = new AsDateTime(timeLineColPaternModel.PeriodStart, otherT, dszOther);

                    DateTime dtnxtPeriodEnd = new DateTime(timeLineColPaternModel.PeriodEnd.Year, timeLineColPaternModel.PeriodEnd.Month, timeLineColPaternModel.PeriodEnd.Day, timeLineColPaternModel.PeriodEnd.Hour, timeLineColPaternModel.PeriodEnd.Minute, timeLineColPaternModel.PeriodEnd.Second, DateTimeKind.Utc);
                    dszOther = evTimeZoneInfo.IsDaylightSavingTime(dtnxtPeriodEnd);
                    periodEnd = new AsDateTime(timeLineColPaternModel.PeriodEnd, otherT, dszOther);
                }
                else if (_equipmentModels[equipIdx].DispCatalogName == "VideoInsight IP Server")
                {
                    //VIの場合
                    int utcOffset = _equipmentModels[equipIdx].TimeZone;
                    DateTime dtnxtPeriodStart = new DateTime(timeLineColPaternModel.PeriodStart.Year, timeLineColPaternModel.PeriodStart.Month, timeLineColPaternModel.PeriodStart.Day, timeLineColPaternModel.PeriodStart.Hour, timeLineColPaternModel.PeriodStart.Minute, timeLineColPaternModel.PeriodStart.Second, DateTimeKind.Utc);
                    bool isSummerTime = false;
                    if (_equipmentModels[equipIdx].TimeZoneArea != null && _equipmentModels[equipIdx].TimeZoneArea != "")
                    {
                        TimeZoneInfo tzi = TZConvert.GetTimeZoneInfo(_equipmentModels[equipIdx].TimeZoneArea);
                        isSummerTime = tzi.IsDaylightSavingTime(dtnxtPeriodStart);
                    }
                    periodStart = new AsDateTime(timeLineColPaternModel.PeriodStart, utcOffset, isSummerTime);

                    DateTime dtnxtPeriodEnd = new DateTime(timeLineColPaternModel.PeriodEnd.Year, timeLineColPaternModel.PeriodEnd.Month, timeLineColPaternModel.PeriodEnd.Day, timeLineColPaternModel.PeriodEnd.Hour, timeLineColPaternModel.PeriodEnd.Minute, timeLineColPaternModel.PeriodEnd.Second, DateTimeKind.Utc);
                    if (_equipmentModels[equipIdx].TimeZoneArea != null && _equipmentModels[equipIdx].TimeZoneArea != "")
                    {
                        TimeZoneInfo tzi = TZConvert.GetTimeZoneInfo(_equipmentModels[equipIdx].TimeZoneArea);
                        isSummerTime = tzi.IsDaylightSavingTime(dtnxtPeriodEnd);
                    }
                    periodEnd = new AsDateTime(timeLineColPaternModel.PeriodEnd, utcOffset, isSummerTime);
                }
                else
                {
                    //上記以外の場合
                    int utcOffset = _equipmentModels[equipIdx].TimeZone;
                    TimeSpan timeSpan = new TimeSpan(0, utcOffset, 0);
                    bool isSummerTime = summerTimeCheck(timeLineColPaternModel.PeriodStart, equipIdx, timeSpan);
                    periodStart = new AsDateTime(timeLineColPaternModel.PeriodStart, utcOffset, isSummerTime);
                    isSummerTime = summerTimeCheck(timeLineColPaternModel.PeriodEnd, equipIdx, timeSpan);
                    periodEnd = new AsDateTime(timeLineColPaternModel.PeriodEnd, utcOffset, isSummerTime);
                }
                // サマータイムの開始or終了の境目の1時間だけ取得できない対応
                if (periodEnd.LocalTime - periodStart.LocalTime != timeLineColPaternModel.PeriodEnd - timeLineColPaternModel.PeriodStart)
                {
                    // Narrowed to one UTC hour at a summer boundary, as in recInfoGetThread.
                    // startTime and endTime keep the original window for any new error row.
                    try
                    {
                        // 境目の1時間を取得範囲とする
                        DateTime dtperiodStart = new DateTime(periodStart.Gmt.Year, periodStart.Gmt.Month, periodStart.Gmt.Day, periodStart.Gmt.Hour, 0, 0);
                        DateTime dtperiodEnd = new DateTime(periodStart.Gmt.Year, periodStart.Gmt.Month, periodStart.Gmt.Day, periodStart.Gmt.Hour, 0, 0);
                        dtperiodEnd = dtperiodEnd.AddHours(1);
                        periodStart = new AsDateTime(dtperiodStart, periodStart.TimeZone, periodStart.Summertime);
                        periodEnd = new AsDateTime(dtperiodEnd, periodStart.TimeZone, periodStart.Summertime);
                    }
                    catch (Exception ex)
                    {
                        // ログ出力
                        writeEventLog("recInfoGetThread() サマータイム時取得範囲補正処理  範囲開始=" + timeLineColPaternModel.PeriodStart.ToString() + " 範囲終了=" + timeLineColPaternModel.PeriodEnd.ToString() +
                                      " ST開始=" + periodStart.Gmt.ToString() + " ST終了=" + periodEnd.Gmt.ToString() +
                                      " ex.Message=" + ex.Message.ToString() +
                                      " ex.StackTrace=" + ex.StackTrace.ToString() +
                                      " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                        APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoGetThread() サマータイム時取得範囲補正処理  範囲開始=" + timeLineColPaternModel.PeriodStart.ToString() + " 範囲終了=" + timeLineColPaternModel.PeriodEnd.ToString() +
                                      " ST開始=" + periodStart.Gmt.ToString() + " ST終了=" + periodEnd.Gmt.ToString() +
                                      " ex.Message=" + ex.Message.ToString() +
                                      " ex.StackTrace=" + ex.StackTrace.ToString() +
                                      " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                        _errorStop = true;
                        quitTimer.Enabled = true;
                    }
                }

                if (endFlag)
                {
                    return;  // 最大待ち時間以内に終了させるため
                }

                // ダウンロードインターフェースの確認
                if (_equipmentModels[equipIdx].EquipmentType == 0)
                {
                    // ロガーの時
                    string commandType = COMMAND_TYPE_DOWNLOAD;
                    // Same command choice as in recInfoGetThread: HttpDownload when enabled and
                    // supported, otherwise the Download component from the top.
                    if ("1" == ConstantManager.Instance.GetAsString("HSMode") ||
                        0 != ConstantManager.Instance.GetAsInt(COMMAND_TYPE_HTTP_DOWNLOAD))
                    {
                        if (EquipmentManager.Instance.IsQueryCommand(_equipmentModels[equipIdx].EquipmentId,
                                COMMAND_TYPE_HTTP_DOWNLOAD, null))
                        {
                            //HttpDownloadが存在する
                            commandType = COMMAND_TYPE_HTTP_DOWNLOAD;
                        }
                    }
                    // ダウンロードコンポーネント取得
                    CommandInfo dlCommandInfo = EquipmentManager.Instance.QueryCommand(_equipmentModels[equipIdx].EquipmentId, commandType, null);
                    if (dlCommandInfo.CommandStatus == CommandStatus.Success)
                    {
                        downLoadComponent = (IFtpDownload)dlCommandInfo.Command;
                    }
                }

                // チャンネルリストを作成
                int[] chList = new int[_equipmentModels[equipIdx].CameraList.Count];
                for (int i = 0; i < _equipmentModels[equipIdx].CameraList.Count; i++)
                {
                    chList[i] = _equipmentModels[equipIdx].CameraList.Keys[i];
                }
                if (endFlag)
                {
                    return;  // 最大待ち時間以内に終了させるため
                }

                // 録画データ取得開始
                if (downLoadComponent != null)
                {
                    int certificateError = 0;
                    downloadFileNameList = new Collection<string>();
                    downloadFileNameList.Clear();
                    // Direction 2 is passed on every retry, whereas the forward and backward
                    // passes pass 0 or 1.
                    int dir = 2;	//エラーデータの場合は常にダウンロードを行う。
                    downloadFileNameList = downLoadComponent.GetDownloadInfoFileNames(chList, periodStart, periodEnd, dir, EXTENSION.n3n, out certificateError);
                    if (certificateError > 0 && !_certificateErrorEquipments.Contains(_equipmentModels[equipIdx].IPAddress))
                    {
                        WriteApLog(certificateError, _equipmentModels[equipIdx].IPAddress);
                        _certificateErrorEquipments.Add(_equipmentModels[equipIdx].IPAddress);
                    }

                    asr500ResultList = new Collection<string>();
                    asr500ResultList.Clear();
                    // Runs once, as in recInfoGetThread; its final statement is break.
                    while (true)
                    {
                        if (_equipmentModels[equipIdx].DispCatalogName == "WV-ASR500" || _equipmentModels[equipIdx].DispCatalogName == "VideoInsight IP Server")
                        {
                            // 機器の接続情報を取得する
                            Lorvolin.Bus.Asx.Logic.AsDB.EquipmentInfo evEquipmentInfo = new Lorvolin.Bus.Asx.Logic.AsDB.EquipmentInfo();
                            evEquipmentInfo.GetEquipmentInfo(_equipmentModels[equipIdx].EquipmentId, ref equipment);
                            evEquipmentInfo.Dispose();
                            evEquipmentInfo = null;

                            // WV-ASR500の場合は、検索コマンドで取得する
                            if (_equipmentModels[equipIdx].DispCatalogName == "WV-ASR500")
                            {
                                evAPI = new ASM970.Lib.EvApi.UserEvAPI();
                                evAPI.IPAddr = equipment.IPAddress;
                                evAPI.Port = (ushort)equipment.HttpPortNo;
                                evAPI.UserName = equipment.EquipmentLoginId;
                                evAPI.Password = equipment.EquipmentLoginPass;
                            }
                            else if (_equipmentModels[equipIdx].DispCatalogName == "VideoInsight IP Server")
                            {
                                viAPI = new ASM970.Lib.VIApi.LibVIAPILight();
                                viAPI.IPAddr = equipment.IPAddress;
                                viAPI.Port = (ushort)equipment.HttpPortNo;
                                viAPI.UserName = equipment.EquipmentLoginId;
                                viAPI.Password = equipment.EquipmentLoginPass;
                                viAPI.SearchResultFilterEndTime = ConstantManager.Instance.GetAsInt("SearchResultFilterEndTime");
                            }
                            retval = StartRecordSearch(downloadFileNameList, _tmpPathName, equipIdx, ref asr500ResultList, ref evAPI, ref viAPI);
                            if (_equipmentModels[equipIdx].DispCatalogName == "VideoInsight IP Server")
                            {
                                if (asr500ResultList != null || asr500ResultList.Count != 0)
                                {
                                    for (int inx = 0; inx < asr500ResultList.Count; inx++)
                                    {
                                        int lastIndex = asr500ResultList[inx].IndexOf(",");
                                        string ch = asr500ResultList[inx].Substring(0, lastIndex);
                                        if (ch.Length > 0)
                                        {
                                            foreach (KeyValuePair<int, CameraModel> d in _equipmentModels[equipIdx].CameraList)
                                            {
                                                if (d.Value.AllocID == int.Parse(ch))
                                                {
                                                    asr500ResultList[inx] = asr500ResultList[inx].Replace(ch, d.Value.ChannelId.ToString());
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (evAPI != null)
                            {
                                evAPI.Close();
                                evAPI.Dispose();
                            }
                            if (viAPI != null)
                            {
                                viAPI.Close();
                                viAPI.Dispose();
                            }
                        }
                        else
                        {
                            // WV-ASR500以外の場合は、従来のダウンロードで取得する
                            retval = downLoadComponent.SvStartDownloadFiles(downloadFileNameList, _tmpPathName, false, false, false, out certificateError);
                            if (certificateError > 0 && !_certificateErrorEquipments.Contains(_equipmentModels[equipIdx].IPAddress))
                            {
                                WriteApLog(certificateError, _equipmentModels[equipIdx].IPAddress);
                                _certificateErrorEquipments.Add(_equipmentModels[equipIdx].IPAddress);
                            }
                        }

                        // ダウンロードもしくは、検索でエラー発生時
                        if (retval == 1)
                        {
                            Trace.WriteLine("TimeLineServerService ★★★" + _equipmentModels[equipIdx].CatalogName + "エラーデータ収集完了(SearchOrFileDLError):" + System.DateTime.Now.ToString());
                            asr500ResultList.Clear();
                            // A failed fetch leaves the loop before any parsing; the error row is
                            // replaced by a new one during the write step.
                            break;
                        }

                        if (_equipmentModels[equipIdx].DispCatalogName == "WV-ASR500")
                        {
                            // WV-ASR500の場合
                            for (int i = 0; i < asr500ResultList.Count; i++)
                            {
                                TimeLineInfoModel tlim = new TimeLineInfoModel();
                                bool retConvert = convertTimeLineDataFromAsr500Result(asr500ResultList[i], ref tlim);
                                if (retConvert == true)
                                {
                                    tlim.IpAddress = _equipmentModels[equipIdx].IPAddress;
                                    tlim.Port = _equipmentModels[equipIdx].HttpPortNo;
                                    tlim.EquipmentId = _equipmentModels[equipIdx].EquipmentId;
                                    tlim.CameraId = _equipmentModels[equipIdx].CameraList[tlim.Ch].CameraId;

                                    TimeZoneInfo evTimeZoneInfo = getEquipmentTimeZoneInfo(_equipmentModels[equipIdx].TimeZone);
                                    tlim.Tzn = evTimeZoneInfo.BaseUtcOffset.Hours.ToString("+00;-00;00");
                                    tlim.Tzn += evTimeZoneInfo.BaseUtcOffset.Minutes.ToString("00;00;00");

                                    DateTime dt = new DateTime(tlim.Start.Year, tlim.Start.Month, tlim.Start.Day, tlim.Start.Hour, tlim.Start.Minute, tlim.Start.Second, DateTimeKind.Utc);
                                    bool dsz = evTimeZoneInfo.IsDaylightSavingTime(dt);
                                    TimeSpan ts;
                                    if (dsz == true)
                                    {
                                        ts = new TimeSpan(1, 0, 0);
                                        tlim.Dst = "S";
                                    }
                                    else
                                    {
                                        ts = new TimeSpan(0, 0, 0);
                                        tlim.Dst = " ";
                                    }
                                    tlim.Start += evTimeZoneInfo.BaseUtcOffset + ts;
                                    tlim.Fin += evTimeZoneInfo.BaseUtcOffset + ts;

                                    timeLineInfoModels.Add(tlim);
                                }
                                else
                                {
                                    Trace.WriteLine("TimeLineServerService ★★★" + _equipmentModels[equipIdx].CatalogName + "データ収集完了(SearchDataError):" + System.DateTime.Now.ToString());
                                    // A conversion failure sets delFlag, which later discards
                                    // every row this worker collected, not only the failing one.
                                    delFlag = true;
                                    break;
                                }
                            }
                        }
                        else if (_equipmentModels[equipIdx].DispCatalogName == "VideoInsight IP Server")
                        {
                            for (int i = 0; i < asr500ResultList.Count; i++)
                            {
                                TimeLineInfoModel tlim = new TimeLineInfoModel();
                                bool retConvert = convertTimeLineDataFromAsr500ResultForVI(asr500ResultList[i], ref tlim);
                                if (retConvert == true)
                                {
                                    tlim.IpAddress = _equipmentModels[equipIdx].IPAddress;
                                    tlim.Port = _equipmentModels[equipIdx].HttpPortNo;
                                    tlim.EquipmentId = _equipmentModels[equipIdx].EquipmentId;
                                    tlim.CameraId = _equipmentModels[equipIdx].CameraList[tlim.Ch].CameraId;
                                    TimeSpan evTimeZoneInfo = new TimeSpan(0, _equipmentModels[equipIdx].TimeZone, 0);
                                    tlim.Tzn = evTimeZoneInfo.Hours.ToString("+00;-00;00");
                                    tlim.Tzn += evTimeZoneInfo.Minutes.ToString("00;00;00");

                                    DateTime dt = new DateTime(tlim.Start.Year, tlim.Start.Month, tlim.Start.Day, tlim.Start.Hour, tlim.Start.Minute, tlim.Start.Second, DateTimeKind.Utc);
                                    bool dsz = false;
                                    TimeSpan ts;
                                    if (_equipmentModels[equipIdx].TimeZoneArea != null && _equipmentModels[equipIdx].TimeZoneArea != "")
                                    {
                                        TimeZoneInfo tzi = TZConvert.GetTimeZoneInfo(_equipmentModels[equipIdx].TimeZoneArea);
                                        dsz = tzi.IsDaylightSavingTime(dt);
                                    }
                                    if (dsz == true)
                                    {
                                        ts = new TimeSpan(1, 0, 0);
                                        tlim.Dst = "S";
                                    }
                                    else
                                    {
                                        ts = new TimeSpan(0, 0, 0);
                                        tlim.Dst = " ";
                                    }
                                    tlim.Start += evTimeZoneInfo + ts;
                                    tlim.Fin += evTimeZoneInfo + ts;
                                    timeLineInfoModels.Add(tlim);
                                }
                                else
                                {
                                    Trace.WriteLine("TimeLineServerService ★★★" + _equipmentModels[equipIdx].CatalogName + "データ収集完了(SearchDataError):" + System.DateTime.Now.ToString());
                                    delFlag = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // WV-ASR500以外の場合は、ダウンロードで取得したファイルを処理する
                            for (int i = 0; i < downloadFileNameList.Count(); i++)
                            {
                                string fileName = _tmpPathName + @"/" + downloadFileNameList[i];
                                string extension = fileName.Substring(fileName.LastIndexOf(".")); // 拡張子
                                StreamReader sr = null;

                                try
                                {
                                    bool retConvert = false;

                                    int lastIndex = fileName.LastIndexOf("_");
                                    int secondLastIndex = fileName.LastIndexOf("_", lastIndex - 1);
                                    int firstLastIndex = fileName.LastIndexOf("_", secondLastIndex - 1);
                                    firstLastIndex++;
                                    int ch = int.Parse(fileName.Substring(firstLastIndex, secondLastIndex - firstLastIndex));

                                    sr = new StreamReader(fileName, Encoding.GetEncoding("Shift_JIS"));

                                    // Once delFlag is set, the remaining files are opened and
                                    // closed without being read, and they are not deleted.
                                    if (delFlag == false)
                                    {
                                        string line;
                                        while ((line = sr.ReadLine()) != null)
                                        {
                                            Trace.WriteLine("TimeLineServerService 録画情報□" + line + "□");
                                           
                                            TimeLineInfoModel tlim = new TimeLineInfoModel();

                                            tlim.IpAddress = _equipmentModels[equipIdx].IPAddress;
                                            tlim.Port = _equipmentModels[equipIdx].FtpPortNo;
                                            tlim.Ch = ch;
                                            tlim.EquipmentId = _equipmentModels[equipIdx].EquipmentId;
                                            tlim.CameraId = _equipmentModels[equipIdx].CameraList[ch].CameraId;
                                          
                                            if (extension == ".n3n")
                                            {
                                                retConvert = convertTimeLineDataFromN3n(line, _equipmentModels[equipIdx].DispCatalogName, ref tlim);
                                            }
                                            else if (extension == ".h3n")
                                            {
                                                retConvert = convertTimeLineDataFromH3n(line, ref tlim);
                                            }
                                            if (retConvert == true)
                                            {
                                                timeLineInfoModels.Add(tlim);
                                            }
                                            else
                                            {
                                                Trace.WriteLine("TimeLineServerService ★★★" + _equipmentModels[equipIdx].CatalogName + "データ収集完了(FileDataError):" + System.DateTime.Now.ToString());
                                                writeEventLog(fileName + " Recording information is damaged.", EventLogEntryType.Information);
                                                delFlag = true;
                                                break;
                                            }
                                        }
                                    }
                                    sr.Close();

                                    if (delFlag == false)
                                    {
                                        File.Delete(fileName);
                                    }
                                }
                                catch (FileNotFoundException)
                                {
                                    // 対象のファイルが無かった場合、スルー
                                }
                                catch (Exception ex)
                                {
                                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, ex.ToString());
                                    if (sr != null)
                                    {
                                        sr.Close();
                                    }
                                    File.Delete(fileName);
                                    Trace.WriteLine("TimeLineServerService ★★★" + _equipmentModels[equipIdx].CatalogName + "エラーデータ収集完了(FileError2):" + System.DateTime.Now.ToString());
                                    delFlag = true;
                                }
                            }
                        }
                        // All-or-nothing: after any failure no rows are written, and the window is
                        // stored again as an error row.
                        if (delFlag == true)
                        {
                            // エラー発生時にはデータをクリアしてエラー情報を残す
                            timeLineInfoModels.Clear();
                        }
                        break;
                    }

                    // ダウンロードもしくは、検索でエラー発生時はログを残す
                    if (retval == 1 || delFlag == true)
                    {
                        writeEventLog("The recording information acquisition skip by acquisition error. (EquipmentId:" + _equipmentModels[equipIdx].EquipmentId + " : " + periodStart + " - " + periodEnd + ")", EventLogEntryType.Information);
                    }
                }
                else
                {
                    lock (_collectStatus)
                    {
                        _collectStatus[equipIdx].EquipmentStatus = (int)CollectStatus.Comp;
                    }
                    timeLineInfo.DeleteTimeLineColErrorInfo(genTime, equipId);
                    return;
                }

                Trace.WriteLine("TimeLineServerService errorRecInfoGetThread()　★★機器ID:" + _equipmentModels[equipIdx].EquipmentId.ToString() + " / 登録件数:" + timeLineInfoModels.Count.ToString());

                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "Semaphore Wait");
                //以降をデータベースに登録するための処理として占有 ==>開始
                sem.WaitOne();

                try
                {
                    try
                    {
                        APLog.Print("TimeLineServerService errorRecInfoGetThread()", APLog.LogLevel.Debug, "レコーダのデータベース登録開始");
                        foreach (TimeLineInfoModel timeLineInfoMod in timeLineInfoModels)
                        {
                            // DB登録しようとしてるレコードが既にあるかチェック
                            Collection<TimeLineInfoModel> timeLineInfoModel;
                            timeLineInfoModel = timeLineInfo.SelectTimeLineInfo(timeLineInfoMod.EquipmentId, timeLineInfoMod.CameraId, timeLineInfoMod.Start, timeLineInfoMod.Event);

                            APLog.Print("TimeLineServerService errorRecInfoGetThread()", APLog.LogLevel.Debug, "録画情報のデータベース書き込み開始 EquipmentId:" + timeLineInfoMod.EquipmentId + " CameraId:" + timeLineInfoMod.CameraId + " timeLineInfoModels:" + timeLineInfoModels);

                            //既にある場合はUPDATE
                            if (timeLineInfoModel.Count > 0)
                            {
                                // Unlike the forward and backward passes, an existing row is
                                // always overwritten with the refetched values, whatever its
                                // finish time.
                                timeLineInfo.UpdateTimeLineInfo(timeLineInfoMod.IpAddress, timeLineInfoMod.Port, timeLineInfoMod.Ch, timeLineInfoMod.EquipmentId, timeLineInfoMod.CameraId, timeLineInfoMod.Start, timeLineInfoMod.Fin, timeLineInfoMod.Tzn, timeLineInfoMod.Interval, timeLineInfoMod.Dst, timeLineInfoMod.Event, timeLineInfoMod.Format, timeLineInfoMod.Quality, timeLineInfoMod.Rate, timeLineInfoMod.Ftext, timeLineInfoMod.Alm, timeLineInfoMod.Av);
                            }
                            else
                            {
                                timeLineInfo.AddTimeLineInfo(timeLineInfoMod.IpAddress, timeLineInfoMod.Port, timeLineInfoMod.Ch, timeLineInfoMod.EquipmentId, timeLineInfoMod.CameraId, timeLineInfoMod.Start, timeLineInfoMod.Fin, timeLineInfoMod.Tzn, timeLineInfoMod.Interval, timeLineInfoMod.Dst, timeLineInfoMod.Event, timeLineInfoMod.Format, timeLineInfoMod.Quality, timeLineInfoMod.Rate, timeLineInfoMod.Ftext, timeLineInfoMod.Alm, timeLineInfoMod.Av);
                            }

                            APLog.Print("TimeLineServerService errorRecInfoGetThread()", APLog.LogLevel.Debug, "録画情報のデータベース書き込み終了 EquipmentId:" + timeLineInfoMod.EquipmentId + " CameraId:" + timeLineInfoMod.CameraId + " timeLineInfoModels:" + timeLineInfoModels);

                            //スリープ挿入
                            APLog.Print("TimeLineServerService errorRecInfoGetThread()", APLog.LogLevel.Debug, "アクセススリープ開始");
                            Thread.Sleep(_DbAccessSleepTime);
                        }

                        // 現在のエラー情報テーブルを削除し、今回収集が失敗した場合はエラー情報を追加
                        timeLineInfo.DeleteTimeLineColErrorInfo(genTime, equipId);
                        // The processed error row was just deleted by its generate time and ID. On
                        // a new failure, a row with the same window and a new generate time
                        // replaces it, so the next pass tries again. A write exception before the
                        // delete leaves the old row in place.
                        if ((retval == 1) || (delFlag == true))
                        {
                            timeLineInfo.AddTimeLineColErrorInfo(System.DateTime.UtcNow, equipId, startTime, endTime);
                        }
                    }
                    catch (Exception ex)
                    {
                        // エラー発生時処理終了
                        APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "errorRecInfoGetThread() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString() + "データベース登録に失敗");
                    }
                }
                finally
                {
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "レコーダのデータベース登録終了");
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "Semaphore Release");
                    sem.Release();
                    //以降を占有  <==ここまで
                }

                // 機器分の完了が調べられるようにステータスを変更
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "★★★" + _equipmentModels[equipIdx].CatalogName + "エラーデータ収集完了:" + System.DateTime.Now.ToString());
                lock (_collectStatus)
                {
                    // Comp lets the dispatcher's completion wait finish.
                    _collectStatus[equipIdx].EquipmentStatus = (int)CollectStatus.Comp;
                }
            }
            catch (Exception ex)
            {
                // ログ出力
                writeEventLog("errorRecInfoGetThread() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "errorRecInfoGetThread() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                _errorStop = true;
                quitTimer.Enabled = true;
            }
        }

        #endregion 録画情報取得子スレッド

        #region 収録情報へ変換処理

        /// <summary>
        /// n3nファイルのデータをDB用データへ変換
        /// </summary>
        /// <param name="lineData">１行分</param>
        /// <param name="recorder">レコーダの品番</param>
        /// <param name="tlim">変換先（参照渡し）</param>
        private bool convertTimeLineDataFromN3n(string lineData, string recorder, ref TimeLineInfoModel tlim)
        {
            bool retval = false;

            // Each line is fixed width: 82 characters, or 84 when the recorder name contains "NX".
            // Any other length is rejected without parsing.
            int dataLen = 82;
            if (recorder.Contains("NX"))
            {
                dataLen = 84;   // NXレコーダの場合
            }

            if (lineData.Length != dataLen)
            {
                // ファイル仕様上１行分の長さが規定外
                return retval;
            }
            try
            {
                // Start date and time sit at offsets 17 to 31 as yyyyMMdd, one separator
                // character, then HHmmss.
                int year = int.Parse(lineData.Substring(17, 4));
                int month = int.Parse(lineData.Substring(21, 2));
                int day = int.Parse(lineData.Substring(23, 2));
                int hour = int.Parse(lineData.Substring(26, 2));
                int min = int.Parse(lineData.Substring(28, 2));
                int sec = int.Parse(lineData.Substring(30, 2));
                tlim.Start = new DateTime(year, month, day, hour, min, sec);

                // Duration is HHmm at offsets 40 to 43, and Fin is Start plus it: a start of
                // 10:00:00 with 0130 ends at 11:30:00.
                int durationhour = int.Parse(lineData.Substring(40, 2));
                int durationmin = int.Parse(lineData.Substring(42, 2));
                System.TimeSpan dt = new TimeSpan(0, durationhour, durationmin);
                tlim.Fin = tlim.Start + dt;

                // The five-character zone text at offset 34 and the summer marker at 33 are copied
                // unchanged. Event is three characters at offset 45.
                tlim.Tzn = lineData.Substring(34, 5);
                tlim.Interval = 0;
                tlim.Dst = lineData.Substring(33, 1);
                tlim.Event = lineData.Substring(45, 3);

                // eventpossition is reused as a scratch offset. It locates Format at 67 or 65,
                // Ftext at 58 or 57, the Alm length of 3 or 2 from offset 52, and Av at 56 or 55.
                // The first value of each pair applies to 84-character lines.
                int eventpossition = dataLen == 84 ? 67 : 65;
                tlim.Format = lineData.Substring(eventpossition, 3);
                tlim.Quality = 0;
                tlim.Rate = "";

                eventpossition = dataLen == 84 ? 58 : 57;
                string ftextpossition = lineData.Substring(eventpossition, 1);

                // A "T" in the Ftext position is stored as 1, anything else as 0.
                if (ftextpossition == "T")
                {
                    tlim.Ftext = 1;
                }
                else
                {
                    tlim.Ftext = 0;
                }

                eventpossition = dataLen == 84 ? 3 : 2;
                tlim.Alm = lineData.Substring(52, eventpossition);

                eventpossition = dataLen == 84 ? 56 : 55;
                tlim.Av = lineData.Substring(eventpossition, 1);

                retval = true;
            }
            catch (Exception ex)
            {
                // ログ出力
                writeEventLog("convertTimeLineDataFromN3n() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "convertTimeLineDataFromN3n() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
            }
            // Any parse exception, such as a non-digit or an invalid date, is logged and returns
            // false. tlim may then hold partial fields, and the caller does not add it.
            return retval;
        }

        /// <summary>
        /// h3nファイルのデータをDB用データへ変換
        /// </summary>
        /// <param name="lineData">１行分</param>
        /// <param name="tlim">変換先（参照渡し）</param>
        private bool convertTimeLineDataFromH3n(string lineData, ref TimeLineInfoModel tlim)
        {
            bool retval = false;

            // Fixed 54-character lines. The date and time sit at the same offsets as in n3n lines.
            int dataLen = 54;
            if (lineData.Length != dataLen)
            {
                // ファイル仕様上１行分の長さが規定外
                return retval;
            }
            try
            {
                int year = int.Parse(lineData.Substring(17, 4));
                int month = int.Parse(lineData.Substring(21, 2));
                int day = int.Parse(lineData.Substring(23, 2));
                int hour = int.Parse(lineData.Substring(26, 2));
                int min = int.Parse(lineData.Substring(28, 2));
                int sec = int.Parse(lineData.Substring(30, 2));
                tlim.Start = new DateTime(year, month, day, hour, min, sec);
                // These records have no duration, so Fin equals Start. Zone and Format are blanks,
                // and Rate is "0000".
                tlim.Fin = tlim.Start;
                tlim.Tzn = "     ";
                tlim.Interval = 0;
                // Summer marker at offset 33, Event at 35, Alm as two characters at 42, Av at 45,
                // and a "T" at 47 sets Ftext.
                tlim.Dst = lineData.Substring(33, 1);
                tlim.Event = lineData.Substring(35, 3);
                tlim.Format = "   ";
                tlim.Quality = 0;
                tlim.Rate = "0000";
                string ftextpossition = lineData.Substring(47, 1);
                if (ftextpossition == "T")
                {
                    tlim.Ftext = 1;
                }
                else
                {
                    tlim.Ftext = 0;
                }
                tlim.Alm = lineData.Substring(42, 2);
                tlim.Av = lineData.Substring(45, 1);

                retval = true;
            }
            catch (Exception ex)
            {
                // ログ出力
                writeEventLog("convertTimeLineDataFromH3n() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "convertTimeLineDataFromH3n() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
            }
            return retval;
        }

        /// <summary>
        /// ASR500記録情報をDB用データへ変換
        /// </summary>
        /// <param name="lineData">１行分</param>
        /// <param name="tlim">変換先（参照渡し）</param>
        private bool convertTimeLineDataFromAsr500Result(string lineData, ref TimeLineInfoModel tlim)
        {
            bool retval = false;

            // Accepts lines of 55 to 57 characters, split on commas into channel, start, end,
            // event, A/V flag, zone and summer flag.
            if (lineData.Length < 55 || lineData.Length > 57)
            {
                // 行の長さが規定外
                return retval;
            }
            try
            {
                int year = 0;
                int month = 0;
                int day = 0;
                int hour = 0;
                int min = 0;
                int sec = 0;
                int fromIdx = 0;    // 検索開始位置

                // チャンネル取得
                int lastIndex = lineData.IndexOf(",");
                // The channel in the line is 0-based and becomes 1-based. An empty first field
                // gives channel 1.
                string tmpstr = lineData.Substring(0, lastIndex);
                if (tmpstr.Length > 0)
                {
                    tlim.Ch = int.Parse(tmpstr) + 1;
                }
                else
                {
                    tlim.Ch = 1;
                }

                // 記録開始日時取得
                fromIdx = lastIndex + 1;
                lastIndex = lineData.IndexOf(",", fromIdx);
                tmpstr = lineData.Substring(fromIdx, (lastIndex - fromIdx));
                // Date fields are read by position, so any single separator character works:
                // yyyy?MM?dd?HH?mm?ss.
                year = int.Parse(tmpstr.Substring(0, 4));
                month = int.Parse(tmpstr.Substring(5, 2));
                day = int.Parse(tmpstr.Substring(8, 2));
                hour = int.Parse(tmpstr.Substring(11, 2));
                min = int.Parse(tmpstr.Substring(14, 2));
                sec = int.Parse(tmpstr.Substring(17, 2));
                tlim.Start = new DateTime(year, month, day, hour, min, sec);

                // 記録終了日時取得
                fromIdx = lastIndex + 1;
                lastIndex = lineData.IndexOf(",", fromIdx);
                tmpstr = lineData.Substring(fromIdx, (lastIndex - fromIdx));

                year = int.Parse(tmpstr.Substring(0, 4));
                month = int.Parse(tmpstr.Substring(5, 2));
                day = int.Parse(tmpstr.Substring(8, 2));
                hour = int.Parse(tmpstr.Substring(11, 2));
                min = int.Parse(tmpstr.Substring(14, 2));
                sec = int.Parse(tmpstr.Substring(17, 2));
                tlim.Fin = new DateTime(year, month, day, hour, min, sec);

                // 記録原因取得
                fromIdx = lastIndex + 1;
                lastIndex = lineData.IndexOf(",", fromIdx);
                tmpstr = lineData.Substring(fromIdx, (lastIndex - fromIdx));
                tlim.Event = tmpstr;

                // A/V判定取得
                fromIdx = lastIndex + 1;
                lastIndex = lineData.IndexOf(",", fromIdx);
                tmpstr = lineData.Substring(fromIdx, (lastIndex - fromIdx));
                // A/V flag "1" becomes "A"; anything else becomes "V".
                if (tmpstr == "1")
                {
                    tlim.Av = "A";
                }
                else
                {
                    tlim.Av = "V";
                }

                // 機器のタイムゾーン取得
                fromIdx = lastIndex + 1;
                lastIndex = lineData.IndexOf(",", fromIdx);
                tmpstr = lineData.Substring(fromIdx, (lastIndex - fromIdx));
                // The zone text loses its colon, so -05:00 becomes -0500. Both callers overwrite
                // Tzn and Dst with their own values afterwards.
                tlim.Tzn = tmpstr.Substring(0, tmpstr.IndexOf(":"));
                tlim.Tzn += tmpstr.Substring(tmpstr.IndexOf(":") + 1);


                fromIdx = lastIndex + 1;
                tmpstr = lineData.Substring(fromIdx);
                // The last field runs to the end of the line; "1" gives Dst "S".
                if (tmpstr == "1")
                {
                    tlim.Dst = "S";
                }
                else
                {
                    tlim.Dst = " ";
                }
                // 内部処理無し
                tlim.Interval = 0;

                tlim.Format = "   ";
                // Search rows carry Quality -1, blank Format and Alm, Rate "0000" and Ftext 0.
                tlim.Quality = -1;
                tlim.Rate = "0000";
                tlim.Ftext = 0;
                tlim.Alm = "  ";

                retval = true;
            }
            catch (Exception ex)
            {
                // ログ出力
                writeEventLog("convertTimeLineDataFromAsr500Result() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "convertTimeLineDataFromAsr500Result() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
            }
            return retval;
        }

        /// <summary>
        /// VI記録情報をDB用データへ変換
        /// </summary>
        /// <param name="lineData">１行分</param>
        /// <param name="tlim">変換先（参照渡し）</param>
        private bool convertTimeLineDataFromAsr500ResultForVI(string lineData, ref TimeLineInfoModel tlim)
        {
            bool retval = false;

            if (lineData.Length < 55 || lineData.Length > 57)
            {
                // 行の長さが規定外
                return retval;
            }
            try
            {
                int year = 0;
                int month = 0;
                int day = 0;
                int hour = 0;
                int min = 0;
                int sec = 0;
                int fromIdx = 0;    // 検索開始位置

                // チャンネル取得
                int lastIndex = lineData.IndexOf(",");
                string tmpstr = lineData.Substring(0, lastIndex);
                // Unlike the other converter, the channel is taken as is, because the caller has
                // already mapped it to a ChannelId. An empty field leaves Ch unchanged.
                if (tmpstr.Length > 0)
                {
                    tlim.Ch = int.Parse(tmpstr);
                }

                // 記録開始日時取得
                fromIdx = lastIndex + 1;
                // The remaining fields are parsed exactly as in
                // convertTimeLineDataFromAsr500Result.
                lastIndex = lineData.IndexOf(",", fromIdx);
                tmpstr = lineData.Substring(fromIdx, (lastIndex - fromIdx));
                year = int.Parse(tmpstr.Substring(0, 4));
                month = int.Parse(tmpstr.Substring(5, 2));
                day = int.Parse(tmpstr.Substring(8, 2));
                hour = int.Parse(tmpstr.Substring(11, 2));
                min = int.Parse(tmpstr.Substring(14, 2));
                sec = int.Parse(tmpstr.Substring(17, 2));
                tlim.Start = new DateTime(year, month, day, hour, min, sec);

                // 記録終了日時取得
                fromIdx = lastIndex + 1;
                lastIndex = lineData.IndexOf(",", fromIdx);
                tmpstr = lineData.Substring(fromIdx, (lastIndex - fromIdx));

                year = int.Parse(tmpstr.Substring(0, 4));
                month = int.Parse(tmpstr.Substring(5, 2));
                day = int.Parse(tmpstr.Substring(8, 2));
                hour = int.Parse(tmpstr.Substring(11, 2));
                min = int.Parse(tmpstr.Substring(14, 2));
                sec = int.Parse(tmpstr.Substring(17, 2));
                tlim.Fin = new DateTime(year, month, day, hour, min, sec);

                // 記録原因取得
                fromIdx = lastIndex + 1;
                lastIndex = lineData.IndexOf(",", fromIdx);
                tmpstr = lineData.Substring(fromIdx, (lastIndex - fromIdx));
                tlim.Event = tmpstr;

                // A/V判定取得
                fromIdx = lastIndex + 1;
                lastIndex = lineData.IndexOf(",", fromIdx);
                tmpstr = lineData.Substring(fromIdx, (lastIndex - fromIdx));
                if (tmpstr == "1")
                {
                    tlim.Av = "A";
                }
                else
                {
                    tlim.Av = "V";
                }

                // 機器のタイムゾーン取得
                fromIdx = lastIndex + 1;
                lastIndex = lineData.IndexOf(",", fromIdx);
                tmpstr = lineData.Substring(fromIdx, (lastIndex - fromIdx));
                tlim.Tzn = tmpstr.Substring(0, tmpstr.IndexOf(":"));
                tlim.Tzn += tmpstr.Substring(tmpstr.IndexOf(":") + 1);

                fromIdx = lastIndex + 1;
                tmpstr = lineData.Substring(fromIdx);
                if (tmpstr == "1")
                {
                    tlim.Dst = "S";
                }
                else
                {
                    tlim.Dst = " ";
                }
                // 内部処理無し
                tlim.Interval = 0;

                tlim.Format = "   ";
                tlim.Quality = -1;
                tlim.Rate = "0000";
                tlim.Ftext = 0;
                tlim.Alm = "  ";

                retval = true;
            }
            catch (Exception ex)
            {
                // ログ出力
                writeEventLog("convertTimeLineDataFromAsr500Result() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "convertTimeLineDataFromAsr500Result() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
            }
            return retval;
        }

        #endregion 収録情報へ変換処理

        #region 収録情報検索処理

        /// <summary>
        /// 検索コマンドによる録画情報の取得
        /// </summary>
        /// <param name="downloadFileNameList">録画情報ファイル名リスト</param>
        /// <param name="path">保存先フォルダ</param>
        /// <param name="equipIdx">機器テーブルインデックス</param>
        /// <param name="asr500ResultList">検索結果出力先</param>
        /// <param name="evAPI">ASR500用API</param>
        /// <param name="viAPI">VI用API</param>
        private int StartRecordSearch(Collection<string> downloadFileNameList, string path, int equipIdx, ref Collection<string> asr500ResultList, ref ASM970.Lib.EvApi.UserEvAPI evAPI, ref ASM970.Lib.VIApi.LibVIAPILight viAPI)
        {
            // Returns 1 unless the search completes, then 0 with results or 3 without. The lock on
            // _searchLock admits one search at a time, because _saveFileName and _downloadFileName
            // are shared fields that ASR500SearchStart reads.
            int retval = 1;
            lock (_searchLock)
            try
            {
                // A null list or an empty path throws; the catch logs it and rethrows to the
                // worker.
                if (downloadFileNameList == null || string.IsNullOrEmpty(path))
                {
                    throw new System.ArgumentNullException("StartDownloadFiles ParameterErr");
                }

                string cutout = DownloadFiltering;
                _saveFileName = new string[downloadFileNameList.Count];
                _downloadFileName = new string[downloadFileNameList.Count];

                int i = 0;
                // Nothing to search counts as success. Both API objects are disposed here, and the
                // caller closes and disposes them again afterwards.
                if (downloadFileNameList.Count == 0)
                {
                    retval = 0;
                    if (evAPI != null)
                    {
                        evAPI.Dispose();
                    }

                    if (viAPI != null)
                    {
                        viAPI.Dispose();
                    }

                    // 取得対象が無い場合は正常終了
                    return retval;
                }
                // Each name becomes a request name: keep what follows the third-last underscore,
                // then insert DownloadFiltering before the extension. abc_4_yyMMddHHmmss_0130.n3n
                // becomes 4_yyMMddHHmmss_0130_00_00.n3n. A name with fewer underscores is used
                // whole.
                foreach (string fileName in downloadFileNameList)
                {
                    _saveFileName[i] = path + @"\" + fileName;
                    string setfilename = "";

                    int lastIndex = fileName.LastIndexOf("_");
                    lastIndex = lastIndex > 0 ? fileName.LastIndexOf("_", lastIndex - 1) : -1;
                    lastIndex = lastIndex > 0 ? fileName.LastIndexOf("_", lastIndex - 1) : -1;
                    if (lastIndex > 0)
                    {
                        setfilename = fileName.Substring(lastIndex + 1);
                    }
                    else
                    {
                        setfilename = fileName;
                    }

                    _downloadFileName[i] = setfilename.Insert(setfilename.LastIndexOf("."), cutout);
                    i++;
                }
                int evreval = ASR500SearchStart(equipIdx, ref asr500ResultList, ref evAPI, ref viAPI);
                // A zero result gives 3 when the list is empty and 0 otherwise. A negative result
                // gives 1, and a positive one leaves the initial 1.
                if (evreval == 0)
                {
                    if (asr500ResultList.Count == 0)
                    {
                        retval = 3;
                    }
                    else
                    {
                        retval = 0;
                    }
                }
                else if (evreval < 0)
                {
                    retval = 1;
                }
            }
            catch (Exception ex)
            {
                // ログ出力
                writeEventLog("StartRecordSearch() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "StartRecordSearch() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                throw;
            }
            return retval;
        }

        /// <summary>
        /// 録画情報の検索
        /// </summary>
        /// <param name="equipIdx">機器テーブルインデックス</param>
        /// <param name="asr500ResultList">検索結果出力先</param>
        /// <param name="evAPI">ASR500用API</param>
        /// <param name="viAPI">VI用API</param>
        private int ASR500SearchStart(int equipIdx, ref Collection<string> asr500ResultList, ref ASM970.Lib.EvApi.UserEvAPI evAPI, ref ASM970.Lib.VIApi.LibVIAPILight viAPI)
        {
            // Returns 0 when every file was searched, the failing Search value when retries ran
            // out, or -1 when it could not connect or an exception occurred. loopcntr is shared by
            // opening, searching and reopening, and the loops run while it is at most
            // _ftpDownloadMaxRetryCount.
            int retval = -1;
            int loopcntr = 0;
            // Fixed search key passed to every Search call.
            const uint SEARCHKEY = 0x80000104;
            try
            {
                while (loopcntr <= _ftpDownloadMaxRetryCount)
                {
                    // APIに接続
                    int open = -1;
                    if (evAPI != null)
                    {
                        open = evAPI.Open();
                    }
                    else if (viAPI != null)
                    {
                        open = viAPI.Open();
                    }

                    // Once connected, sends one request per file name. A failed Open disposes the
                    // API object, sleeps for the retry interval, and tries again.
                    if (open == 0)
                    {
                        // ファイルリストループ
                        for (int lsti = 0; lsti < _saveFileName.Length; lsti++)
                        {
                            uint searchkey = SEARCHKEY;
                            uint tgtCh = 0;

                            string setvalue = _downloadFileName[lsti];
                            string cameraidstr;
                            string stryear;
                            string strmon;
                            string strday;
                            string strhour;
                            string strmin;
                            string strsec;
                            string endvalue;
                            string from;
                            string to;
                            string durationhour;
                            string durationmin;
                            TimeSpan ts;

                            // Request names look like 4_yyMMddHHmmss_0130_00_00.n3n: the camera, a
                            // start stamp whose two-digit year gets the prefix 20, then the
                            // duration as HHmm. The first catalog searches channel camera minus 1;
                            // the second uses that camera's AllocID.
                            int indexLastDig = setvalue.IndexOf("_");
                            cameraidstr = setvalue.Substring(0, indexLastDig);
                            tgtCh = uint.Parse(cameraidstr) - 1;
                            if (viAPI != null)
                            {
                                tgtCh = (uint)_equipmentModels[equipIdx].CameraList[int.Parse(cameraidstr)].AllocID;
                            }
                            stryear = setvalue.Substring(indexLastDig + 1, 2);
                            strmon = setvalue.Substring(indexLastDig + 3, 2);
                            strday = setvalue.Substring(indexLastDig + 5, 2);
                            strhour = setvalue.Substring(indexLastDig + 7, 2);
                            strmin = setvalue.Substring(indexLastDig + 9, 2);
                            strsec = setvalue.Substring(indexLastDig + 11, 2);
                            DateTime dt =
                                new DateTime(int.Parse("20" + stryear), int.Parse(strmon), int.Parse(strday),
                                    int.Parse(strhour), int.Parse(strmin), int.Parse(strsec));

                            indexLastDig = setvalue.IndexOf("_", indexLastDig + 1);
                            durationhour = setvalue.Substring(indexLastDig + 1, 2);
                            durationmin = setvalue.Substring(indexLastDig + 3, 2);

                            ts = new System.TimeSpan(0, int.Parse(durationhour), int.Parse(durationmin));

                            // Converts the start to UTC for the first catalog: subtract the base
                            // offset, and one more hour in summer. The unspecified-kind value is
                            // judged as a time in that zone. Local 10:00 at base +1:00 in summer,
                            // with duration 0130, gives U08:00:00 to U09:30:00.
                            TimeZoneInfo evTimeZoneInfo = getEquipmentTimeZoneInfo(_equipmentModels[equipIdx].TimeZone);
                            DateTime evTime = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);

                            bool isEvSummerTime = evTimeZoneInfo.IsDaylightSavingTime(evTime);

                            // サマータイム補正
                            TimeSpan timeSpan;

                            if (isEvSummerTime == true)
                            {
                                timeSpan = new TimeSpan(1, 0, 0);
                            }
                            else
                            {
                                timeSpan = new TimeSpan(0, 0, 0);
                            }

                            from = (evTime - evTimeZoneInfo.BaseUtcOffset - timeSpan).ToString(DATE_TIME_PARAM_FORMAT_EVAPI);
                            from = from.Substring(0, from.IndexOf(" ") + 1) + "U" + from.Substring(from.IndexOf(" ") + 1);
                            to = (evTime - evTimeZoneInfo.BaseUtcOffset - timeSpan + ts).ToString(DATE_TIME_PARAM_FORMAT_EVAPI);
                            endvalue = to.Substring(0, to.IndexOf(" ") + 1) + "U" + to.Substring(to.IndexOf(" ") + 1);

                            // VIの場合は機器のUTCオフセットで計算
                            if (viAPI != null)
                            {
                                // For the second catalog, both values are recomputed from TimeZone
                                // minutes only, with no summer hour: at 330, local 10:00 becomes
                                // 04:30.
                                DateTime viTime =
                                    new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
                                TimeSpan viTimeZoneInfo = new TimeSpan(0, _equipmentModels[equipIdx].TimeZone, 0);
                                viTime -= viTimeZoneInfo;
                                from = viTime.ToString(DATE_TIME_PARAM_FORMAT_EVAPI);
                                from = from.Substring(0, from.IndexOf(" ") + 1) + "U" + from.Substring(from.IndexOf(" ") + 1);
                                endvalue = (viTime + ts).ToString(DATE_TIME_PARAM_FORMAT_EVAPI);
                                endvalue = endvalue.Substring(0, endvalue.IndexOf(" ") + 1) + "U" + endvalue.Substring(endvalue.IndexOf(" ") + 1);
                            }

                            uint[] searchCh = new uint[1];
                            searchCh[0] = tgtCh;

                            // Searches with retries. A success appends its lines and resets
                            // loopcntr, so the retry budget applies to each file separately.
                            while (loopcntr <= _ftpDownloadMaxRetryCount)
                            {
                                if (evAPI != null)
                                {
                                    retval = evAPI.Search(searchCh, from, endvalue, searchkey, 0);
                                }
                                else if (viAPI != null)
                                {
                                    retval = viAPI.Search(searchCh, from, endvalue, searchkey, 0);
                                }

                                if (retval == 0)
                                {
                                    string curasr500Result = "";
                                    if (evAPI != null)
                                    {
                                        curasr500Result = evAPI.SearchResult;
                                    }
                                    else if (viAPI != null)
                                    {
                                        curasr500Result = viAPI.SearchResult;
                                    }
                                    if (curasr500Result.Length > 0)
                                    {
                                        string tmpstr = "";
                                        int strBeginIdx = 0;
                                        int strEndIdx = 0;
                                        // The result is split on CRLF, and the split stops at the
                                        // first empty line, so a trailing CRLF adds no empty
                                        // entry.
                                        strEndIdx = curasr500Result.IndexOf("\r\n");
                                        if (0 <= strEndIdx)
                                        {
                                            tmpstr = curasr500Result.Substring(0, strEndIdx);
                                        }
                                        else
                                        {
                                            if (strBeginIdx < curasr500Result.Length)
                                            {
                                                tmpstr = curasr500Result.Substring(strBeginIdx);
                                            }
                                        }

                                        while (tmpstr.Length > 0)
                                        {
                                            // 1行ずつ結果リストに追加
                                            asr500ResultList.Add(tmpstr);

                                            strBeginIdx = strEndIdx + 2;
                                            strEndIdx = curasr500Result.IndexOf("\r\n", strBeginIdx);
                                            if (0 <= strEndIdx)
                                            {
                                                tmpstr = curasr500Result.Substring(strBeginIdx, strEndIdx - strBeginIdx);
                                            }
                                            else
                                            {
                                                if (strBeginIdx < curasr500Result.Length)
                                                {
                                                    tmpstr = curasr500Result.Substring(strBeginIdx);
                                                }
                                                else
                                                {
                                                    tmpstr = "";
                                                }
                                            }
                                        }
                                    }
                                    loopcntr = 0;
                                    break;
                                    // 終了
                                }
                                else
                                {
                                    // エラー。リトライ待ち
                                    System.Threading.Thread.Sleep(_collectRetryInterval * WAITTIME);
                                    // On failure: wait, count an attempt, close, and reopen until
                                    // success or the budget runs out; each failed reopen also
                                    // counts. If reopening fails, the check below leaves the file
                                    // loop.
                                    loopcntr++;

                                    // セッション切断
                                    bool reOpen = false;
                                    if (evAPI != null)
                                    {
                                        evAPI.Close();
                                    }
                                    else if (viAPI != null)
                                    {
                                        viAPI.Close();
                                    }

                                    // 再接続
                                    while (loopcntr <= _ftpDownloadMaxRetryCount)
                                    {
                                        int evopen = -1;
                                        if (evAPI != null)
                                        {
                                            evopen = evAPI.Open();
                                        }
                                        else if (viAPI != null)
                                        {
                                            evopen = viAPI.Open();
                                        }

                                        if (evopen == 0)
                                        {

                                            reOpen = true;
                                            break;
                                        }
                                        else
                                        {
                                            //リトライ中にエラー
                                            System.Threading.Thread.Sleep(_collectRetryInterval * WAITTIME);
                                            loopcntr++;
                                        }
                                    }
                                    if (reOpen == false)
                                    {
                                        break;
                                    }
                                }
                            }
                            if (loopcntr > _ftpDownloadMaxRetryCount)
                            {
                                // 最大試行回数に達した時点で検索処理終了
                                break;
                            }
                        }
                        // Closes the connection after the file loop ends, whether it finished or
                        // was cut short.
                        if (evAPI != null)
                        {
                            evAPI.Close();
                        }
                        else if (viAPI != null)
                        {
                            viAPI.Close();
                        }
                        break;
                    }
                    else
                    {
                        // 接続失敗
                        retval = -1;
                        if (evAPI != null)
                        {
                            evAPI.Dispose();
                        }
                        else if (viAPI != null)
                        {
                            viAPI.Dispose();
                        }
                        System.Threading.Thread.Sleep(_collectRetryInterval * WAITTIME);
                        loopcntr++;
                    }
                }
            }
            catch (Exception ex)
            {
                // ログ出力
                writeEventLog("ASR500SearchStart() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "ASR500SearchStart() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                // Any exception gives -1, which StartRecordSearch maps to 1.
                retval = -1;
            }
            return retval;
        }

        #endregion 収録情報検索処理

        #region 機器のタイムゾーン取得

        /// <summary>
        /// 機器のタイムゾーン取得
        /// </summary>
        /// <param name="registIdx">タイムゾーンの登録インデックス</param>
        private TimeZoneInfo getEquipmentTimeZoneInfo(int registIdx)
        {
            // Falls back to the machine's local zone when no entry has the given index. The table
            // is scanned in order, and the first match is resolved through TZConvert.
            TimeZoneInfo retTimeZoneInfo = System.TimeZoneInfo.Local;

            try
            {
                for (int i = 0; i < timeZoneInfos.Length; i++)
                {
                    if (timeZoneInfos[i].RegistIdx == registIdx)
                    {
                        string tzID = timeZoneInfos[i].TimeZoneID;
                        retTimeZoneInfo = TZConvert.GetTimeZoneInfo(tzID);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // ログ出力
                writeEventLog("getEquipmentTimeZoneInfo() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "getEquipmentTimeZoneInfo() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                // Resolution failures are logged and rethrown to the worker, whose outer catch
                // schedules a stop.
                throw;
            }
            return retTimeZoneInfo;
        }

        #endregion 機器のタイムゾーン取得

        #region 録画情報削除処理

        /// <summary>
        /// 過去録画情報削除処理
        /// </summary>
        /// <param name="dtDelete">削除する時刻</param>
        private void recInfoAutoDelete(DateTime dtDelete)
        {
            TimeLineInfo timeLineInfo = new TimeLineInfo();
            try
            {
                // One call with the cutoff. Exceptions return to recInfoDeleteCycle, whose catch
                // schedules the stop and restart.
                timeLineInfo.DeleteSpecificTimeLineInfo(dtDelete);
            }
            catch (Exception ex)
            {
                // ログ出力
                writeEventLog("recInfoAutoDelete() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "recInfoAutoDelete() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                throw;
            }
        }

        /// <summary>
        /// 録画情報の件数が上限を超えた場合に古い録画情報を削除
        /// </summary>
        private void cntOverDelete()
        {
            try
            {
                int cnt = 0;
                DateTime lastfin = new DateTime();

                TimeLineInfo timeLineInfo = new TimeLineInfo();
                // CollectOverDelNum is in seconds: 5400 gives a TimeSpan of 01:30:00.
                TimeSpan tsDeleteFin = new TimeSpan(0, 0, _collectOverDelNum);
                Collection<TimeLineInfoModel> timeLineInfoModels = new Collection<TimeLineInfoModel>();

                // The status query returns a row whose Ch carries the record count and whose Fin
                // carries a finish time. When the count exceeds _collectMaxCnt, that time plus the
                // span goes to DeleteSpecificTimeLineInfo, the same call the daily delete uses.
                if (timeLineInfo.SelectTimeLineInfoStatus(ref timeLineInfoModels) == 0)
                {
                    cnt = timeLineInfoModels[0].Ch;
                    lastfin = timeLineInfoModels[0].Fin;
                    if (cnt > _collectMaxCnt)
                    {
                        timeLineInfo.DeleteSpecificTimeLineInfo(lastfin + tsDeleteFin);
                    }
                }
            }
            catch (Exception ex)
            {
                writeEventLog("cntOverDelete() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "cntOverDelete() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                throw;
            }
        }

        #endregion 録画情報削除処理

        #region 生死情報作成処理

        /// <summary>
        /// 生死情報作成処理
        /// </summary>
        /// <param name="dtLifeTime">現在時刻</param>
        private void lifeTimeSet(DateTime dtLifeTime)
        {
            try
            {
                // DB登録処理
                TimeLineInfo timeLineInfo = new TimeLineInfo();
                // Removes the stored heartbeat, then adds the UTC time passed in by
                // lifeTimeSetCycle.
                timeLineInfo.DeleteLifeTimeInfo();
                timeLineInfo.AddLifeTimeInfo(dtLifeTime);
            }
            catch (Exception ex)
            {
                // ログ出力
                writeEventLog("lifeTimeSet() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString(), EventLogEntryType.Information);
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "lifeTimeSet() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                throw;
            }
        }

        #endregion 生死情報作成処理

        /// <summary>
        /// イベントログ記録
        /// </summary>
        /// <param name="details">ログ詳細</param>
        /// <param name="type">イベントログ利用タイプ</param>
        private void writeEventLog(string details, EventLogEntryType type)
        {
            string sSource = "TimeLineServerService";
            try
            {
                // The event source is registered on first use with an empty log name, which places
                // it in the Application log; registration needs administrative rights. Failures
                // are logged to APLog and rethrown. Most catch blocks call this method, so such a
                // failure escapes from those catch blocks.
                if (!EventLog.SourceExists(sSource))
                    EventLog.CreateEventSource(sSource, "");
                EventLog.WriteEntry(sSource, details, type);
            }
            catch (Exception ex)
            {
                APLog.Print("TimeLineServerService", APLog.LogLevel.Debug, "writeEventLog() ex.Message=" + ex.Message.ToString() + " ex.StackTrace=" + ex.StackTrace.ToString() + " ex.Source=" + ex.Source.ToString() + getDebugInfoString());
                throw;
            }
        }

        /// <summary>
        /// デバック情報取得
        /// </summary>
        /// <returns>デバック情報</returns>
        private string getDebugInfoString()
        {
            // Appends the shared newest-range list and the text of the last file read to exception
            // messages. Workers write both fields without a lock, so the text may mix devices.
            string dbgInfo = "\n";

            foreach (TimeLineColRangeModel timeLineColRange in _newestTimeLineColRangeDatas)
            {
                dbgInfo += "<<TimeLineColRangeModel>>";
                dbgInfo += " EquipmentID=" + timeLineColRange.EquipmentID.ToString();
                dbgInfo += " RecNo=" + timeLineColRange.RecNo.ToString();
                dbgInfo += " PeriodStart=" + timeLineColRange.PeriodStart.ToString();
                dbgInfo += " PeriodEnd=" + timeLineColRange.PeriodEnd.ToString();
            }
            dbgInfo += "\n";

            dbgInfo += "<<RecInfoFileData>>";
            dbgInfo += _recInfoFileData;

            return dbgInfo;
        }

        /// <summary>
        /// サーバ証明書の検証エラーをAPログに出力
        /// </summary>
        /// <param name="certificateError">検証エラー種別</param>
        /// <param name="host">接続先</param>
        private void WriteApLog(int certificateError, string host)
        {
            // サーバ証明書の検証エラー内容毎のAPログを出力する
            switch (certificateError)
            {
                // Codes 1 to 4 map to fixed prefixes followed directly by the host text; any other
                // code writes nothing.
                case 1:
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Error, "CertificateErrors" + host);
                    break;
                case 2:
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Error, "ExpiredDate" + host);
                    break;
                case 3:
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Error, "NameMismatch" + host);
                    break;
                case 4:
                    APLog.Print("TimeLineServerService", APLog.LogLevel.Error, "HttpsConnectionRefused" + host);
                    break;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container when managed disposal is requested, then lets
            // ServiceBase release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// サービス初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceName = "TimeLineServerService";
        }
    }
}
