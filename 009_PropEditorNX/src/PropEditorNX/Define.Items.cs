/*
 * Holds the numbers the property editor uses to address settings: property numbers for stored
 * values, item IDs for entries on each settings page, and word IDs for display text. Flat
 * constants at the top cover the special-system, other-device and camera-registration groups.
 * Nested static classes group the event, monitor and recording numbers page by page. Every entry
 * is a public const, so a caller compiles the literal value into its own code, and a changed
 * number reaches that caller only once it is rebuilt. The using directive supplies SETUP, from
 * which one camera-type value is taken.
 */
using Lorvolin.Bus.JXInterface.Definitions;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class Define
    {
        /// <summary>プロパティ番号 (特設システム)</summary>
        public const int DEF_PROP_TOKU_FACEDETECT_ENABLE = 560;
        /// <summary>
        /// Property numbers are not ordered by topic: 559 and 558 sit between 560 and 931. A value
        /// cannot be inferred from its neighbours, so each must be checked on its own.
        /// </summary>
        public const int DEF_PROP_TOKU_RESOL = 559;
        public const int DEF_PROP_TOKU_INFO_HOLD = 931;
        public const int DEF_PROP_TOKU_LEND_BUISYA = 558;
        public const int DEF_PROP_TOKU_ACCEPT_DATE = 933;
        public const int DEF_PROP_TOKU_CH = 1247;
        public const int DEF_PROP_CAM_SSD_FOCUS = 1014;
        public const int DEF_PROP_PORT802 = 972;
        public const int DEF_PROP_CAMERA_ALIVE_CHECK_INTERVAL = 973;
        public const int DEF_PROP_SUPPORT_SSL = 1029;
        public const int DEF_PROP_AI_FUNCTION = 1251;
        public const int DEF_PROP_CAMERA_NAME = 1252;
        /// <summary>
        /// Proxy 915, SSL use 916 and camera port 917 are consecutive even though they are listed
        /// out of that order.
        /// </summary>
        public const int DEF_PROP_PROXY = 915;
        public const int DEF_PROP_CAMPORT = 917;
        public const int DEF_PROP_AUTHMODE = 920;
        public const int DEF_PROP_USE_SSL = 916;
        /// <summary>
        /// Kept under the property-number heading, although its value 0 lies outside the 558 to
        /// 1252 range of the other entries in this block.
        /// </summary>
        public const int DEF_PROP_CDV_RET_SUCCESS = 0;

        /// <summary>項目ID (特設システム)</summary>
        public const int DEFINE_ITEMID_BUSINESS_HEADTITLE = 535;
        /// <summary>
        /// Item IDs in this block cover 512 to 549, and no name here uses 547. The security group
        /// is listed after the business group but has lower numbers.
        /// </summary>
        public const int DEFINE_ITEMID_BUSINESS_FACEDETECT = 536;
        public const int DEFINE_ITEMID_BUSINESS_COUNT = 537;
        public const int DEFINE_ITEMID_BUSINESS_EXDETECT = 538;
        public const int DEFINE_ITEMID_BUSINESS_FACEENABLE = 539;
        public const int DEFINE_ITEMID_BUSINESS_MINSIZE = 540;
        public const int DEFINE_ITEMID_BUSINESS_INFO = 541;
        public const int DEFINE_ITEMID_BUSINESS_FACELEND = 542;
        public const int DEFINE_ITEMID_BUSINESS_FACETIME = 543;
        public const int DEFINE_ITEMID_BUSINESS_FACEDAY = 544;
        public const int DEFINE_ITEMID_BUSINESS_FACEEHOLIDAY = 545;
        public const int DEFINE_ITEMID_BUSINESS_DISPCHANNEL = 546;
        public const int DEFINE_ITEMID_HIGH_PERFORMANCE = 548;
        public const int DEFINE_ITEMID_HIGH_FOCUS = 549;
        /// <summary>
        /// The security, connection and encryption groups take 512 through 534 in listed order, and
        /// each group starts with its HEADTITLE entry.
        /// </summary>
        public const int DEFINE_ITEMID_SECURITY_HEADTITLE = 512;
        public const int DEFINE_ITEMID_SECURITY_PORT = 513;
        public const int DEFINE_ITEMID_SECURITY_POLLING = 514;
        public const int DEFINE_ITEMID_SECURITY_TLS_MIN = 515;
        public const int DEFINE_ITEMID_SECURITY_TLS_MAX = 516;
        public const int DEFINE_ITEMID_SECURITY_TLS_13 = 517;
        /// <summary>
        /// The values 518 to 524 in this group equal, one for one in order, the
        /// ITEM_ID_EXTENSION_CONNECT_LIST constants below. A C# switch on an item ID cannot list
        /// both sets as separate cases, because duplicate constant case labels do not compile.
        /// </summary>
        public const int DEFINE_ITEMID_CONNECT_HEADTITLE = 518;
        public const int DEFINE_ITEMID_CONNECT_MODELNAME = 519;
        public const int DEFINE_ITEMID_CONNECT_CAMERA = 520;
        public const int DEFINE_ITEMID_CONNECT_PROXY = 521;
        public const int DEFINE_ITEMID_CONNECT_PORT = 522;
        public const int DEFINE_ITEMID_CONNECT_PTZUSE = 523;
        public const int DEFINE_ITEMID_CONNECT_AICAMERA = 524;
        public const int DEFINE_ITEMID_ENCRYPTION_HEADTITLE = 525;
        public const int DEFINE_ITEMID_ENCRYPTION_AUTHMODE = 526;
        public const int DEFINE_ITEMID_ENCRYPTION_CAMERA = 527;
        public const int DEFINE_ITEMID_ENCRYPTION_MODELNAME = 528;
        public const int DEFINE_ITEMID_ENCRYPTION_ELEMENT = 529;
        public const int DEFINE_ITEMID_ENCRYPTION_CAMERANAME = 530;
        public const int DEFINE_ITEMID_ENCRYPTION_DETAILCAMERANAME = 531;
        public const int DEFINE_ITEMID_ENCRYPTION_USE = 532;
        public const int DEFINE_ITEMID_ENCRYPTION_AICAMERA = 533;
        public const int DEFINE_ITEMID_ENCRYPTION_MODE = 534;

        /// <summary>ワードID (特設システム)</summary>
        public const int DEFINE_WORDID_PANEL6040169 = 6040169;
        /// <summary>
        /// Each word-ID name ends in its own value; for example, DEFINE_WORDID_PANEL6040105 equals
        /// 6040105. If a value here is changed, its name no longer matches it. Only DATA6000175 and
        /// RADIO6200105 use a prefix other than PANEL.
        /// </summary>
        public const int DEFINE_WORDID_PANEL6040105 = 6040105;
        public const int DEFINE_WORDID_PANEL6000350 = 6000350;
        public const int DEFINE_WORDID_PANEL6000351 = 6000351;
        public const int DEFINE_WORDID_PANEL6040065 = 6040065;
        public const int DEFINE_WORDID_PANEL6040083 = 6040083;
        public const int DEFINE_WORDID_PANEL6040212 = 6040212;
        public const int DEFINE_WORDID_PANEL6040193 = 6040193;
        public const int DEFINE_WORDID_PANEL6040168 = 6040168;
        public const int DEFINE_WORDID_PANEL6040170 = 6040170;
        public const int DEFINE_WORDID_PANEL6040386 = 6040386;
        public const int DEFINE_WORDID_PANEL6040387 = 6040387;
        public const int DEFINE_WORDID_PANEL6040281 = 6040281;
        public const int DEFINE_WORDID_PANEL6040302 = 6040302;
        public const int DEFINE_WORDID_PANEL6040285 = 6040285;
        public const int DEFINE_WORDID_PANEL6000391 = 6000391;
        public const int DEFINE_WORDID_PANEL6000392 = 6000392;
        public const int DEFINE_WORDID_PANEL6000393 = 6000393;
        public const int DEFINE_WORDID_PANEL6000170 = 6000170;
        public const int DEFINE_WORDID_DATA6000175 = 6000175;
        public const int DEFINE_WORDID_PANEL6030059 = 6030059;
        public const int DEFINE_WORDID_PANEL6030016 = 6030016;
        public const int DEFINE_WORDID_PANEL6040295 = 6040295;
        public const int DEFINE_WORDID_PANEL6040296 = 6040296;
        public const int DEFINE_WORDID_PANEL6000523 = 6000523;
        public const int DEFINE_WORDID_PANEL6000179 = 6000179;
        public const int DEFINE_WORDID_PANEL6040289 = 6040289;
        public const int DEFINE_WORDID_RADIO6200105 = 6200105;

        /// <summary>項目ID (他機器接続)</summary>
        public const int ITEM_ID_EXTENSION_CONNECT_LIST_CH_TITLE = 518;
        /// <summary>
        /// The connection-list item IDs form the consecutive run 518 to 524, matching the
        /// DEFINE_ITEMID_CONNECT values above entry for entry.
        /// </summary>
        public const int ITEM_ID_EXTENSION_CONNECT_LIST_MODEL_TITLE = 519;
        public const int ITEM_ID_EXTENSION_CONNECT_LIST_ADDRESS_TITLE = 520;
        public const int ITEM_ID_EXTENSION_CONNECT_LIST_CONNECT_WAY_TITLE = 521;
        public const int ITEM_ID_EXTENSION_CONNECT_LIST_PORT_NO_TITLE = 522;
        public const int ITEM_ID_EXTENSION_CONNECT_LIST_ENABLED = 523;
        public const int ITEM_ID_EXTENSION_CONNECT_LIST_DEVELOPER_EDIT_DISABLED = 524;

        /// <summary>項目ID (カメラ登録 接続)</summary>
        public const int CMDID_ITEM_CH_NO = 2000;
        /// <summary>
        /// Camera-registration item IDs run from 2000 to 2004 in listed order, apart from the
        /// 500-range item IDs above.
        /// </summary>
        public const int CMDID_ITEM_CAM_MODEL = 2001;
        public const int CMDID_ITEM_CAM_COMPLATIBLE = 2002;
        public const int CMDID_ITEM_CONNECT_WAY = 2003;
        public const int CMDID_ITEM_CONNECT_WAY_CONTROL = 2004;

        /// <summary>プロパティ番号 (イベント・モニター)</summary>
        public static class RecPropID
        {
            /// <summary>
            /// Property numbers in this class fall in three ranges: 567 to 573, 934 to 984 and 1013
            /// to 1266. Only the names give the grouping, so each lookup must use the named
            /// constant and not count from a neighbour.
            /// </summary>
            public const int Cam_AISetting = 1256;
            public const int EventOutsideNormalRecData = 1257;
            public const int EventOutsideEventRecData = 934;
            public const int StreamMode = 1259;
            public const int EventSdBackNormalRecData = 935;
            public const int SmartCoding = 979;
            /// <summary>
            /// StartDay, EndDay and SpecialDay are 940, 941 and 942, in the same order as the
            /// special-day page items 269 to 271.
            /// </summary>
            public const int StartDay = 940;
            public const int EndDay = 941;
            public const int SpecialDay = 942;
            public const int SubStreamRec = 937;
            public const int CamRecordSettingEnable = 1266;
            /// <summary>
            /// The four sub-stream frame properties are numbered live 980, event 981, recording 982
            /// and transfer 983, which is not their listed order.
            /// </summary>
            public const int LiveSubStreamFrame = 980;
            public const int RecSubStreamFrame = 982;
            public const int SubStreamEventFrame = 981;
            public const int SubStreamTransferFrame = 983;
            public const int MonitorMainScreenDisplayTime = 943;
            public const int MonitorMainDetailDisplayPositon = 567;
            /// <summary>
            /// CameraNo, 568, sits between the main-monitor detail position (567) and the
            /// sub-monitor detail position (569).
            /// </summary>
            public const int CameraNo = 568;
            public const int MonitorLiveSwitchTime = 944;
            public const int MonitorLiveSwitchRoundNumber = 946;
            public const int MonitorLivePageSwitch = 945;
            public const int MonitorLiveSwitchScreen = 947;
            public const int MonitorOtherQuickOption = 952;
            public const int MonitorOtherAlwaysMonitorLink = 948;
            public const int SetMonSelPanel = 949;
            public const int CoridorControl = 950;
            public const int MonitorDiscussionTime = 951;
            /// <summary>
            /// ShortTimePraySetting, 984, follows the sub-stream frame numbers 980 to 983 and not
            /// the other monitor settings in the 940s and 950s.
            /// </summary>
            public const int ShortTimePraySetting = 984;
            public const int IsMaintainImageAspectRatio = 1013;
            public const int MonitorSubScreenDisplayTime = 953;
            public const int MonitorSubDetailDisplayPositon = 569;
            public const int MonitorSubAlwaysMonitorLink = 954;
            public const int MonitorSubPageSwitch = 571;
            public const int MonitorSubSwitchScreen = 573;
            public const int MonitorSubCorridorStyle = 572;
            public const int MonitorBrowserType = 955;
            public const int MonitorBrowserComment = 958;
        }

        /// <summary>プロパティ番号 (録画 拡張)</summary>
        public static class RecordingEx
        {
            /// <summary>
            /// The two recording-extension property numbers are consecutive, 1293 and 1294.
            /// </summary>
            public const int HD_AFTERRECORDING_TARGET_CAMERA = 1293;
            public const int HD_AFTERRECORDING_SAVE_STREAM = 1294;
        }

        /// <summary>項目ID (PageEventOutsideRec)</summary>
        public static class PageEventOutsideRec_CmdType
        {
            /// <summary>
            /// Page items run from 2022 to 2028, except EventOutside_eventData, which is 254. No
            /// name in this class holds 2027.
            /// </summary>
            public const int EventOutsidePageTitle = 2022;
            public const int Camera = 2023;
            public const int Compression = 2024;
            public const int EventPacket = 2025;
            public const int EventOutside_normalData = 2026;
            public const int EventOutside_eventData = 254;
            public const int SupportAICamera = 2028;
        }

        /// <summary>項目ID (PageEventSdBack)</summary>
        public static class PageEventSdBack_CmdType
        {
            /// <summary>
            /// This follows the same pattern as the outside-event page: 2029 to 2034, with
            /// NormalRecData at 260 instead of 2033.
            /// </summary>
            public const int SdBackPageTitle = 2029;
            public const int AllSetting = 2030;
            public const int Camera = 2031;
            public const int Compression = 2032;
            public const int NormalRecData = 260;
            public const int SupportSD = 2034;
        }

        /// <summary>項目ID (PageEventSmartCoding)</summary>
        public static class PageEventSmartCoding_CmdType
        {
            /// <summary>
            /// SmartCoding is 262, while its neighbours are 2056 to 2061. No name here holds 2060.
            /// </summary>
            public const int PageTitle = 2056;
            public const int AllSetting = 2057;
            public const int Camera = 2058;
            public const int Compression = 2059;
            public const int SmartCoding = 262;
            public const int SupportSD = 2061;
        }

        /// <summary>項目ID (PageEventSpecialDay)</summary>
        public static class PageEventSpecialDay_CmdType
        {
            /// <summary>
            /// Special-day items run from 268 to 271 and have no entries in the 2000 range.
            /// </summary>
            public const int SpecialDayPageTitle = 268;
            public const int StartDay = 269;
            public const int EndDay = 270;
            public const int SpecialDay = 271;
        }

        /// <summary>項目ID (PageEventSubStreamRec)</summary>
        public static class PageEventSubStreamRec_CmdType
        {
            /// <summary>
            /// Sub-stream items are consecutive from 232 to 247. The FPS titles (239 to 242) and
            /// the FPS entries (243 to 246) pair by suffix, so title n and entry n always differ by
            /// 4; for example, SubStreamFPSTitle_2 is 240 and SubStreamFPS_2 is 244.
            /// </summary>
            public const int SubStreamRecTitle = 232;
            public const int SubStreamRec = 233;
            public const int SubStreamRecIsSetPropriety = 234;
            public const int SubStreamRecIsLimited = 235;
            public const int Information1 = 236;
            public const int SubStreamRecResolution = 237;
            public const int SubStreamRecCam = 238;
            public const int SubStreamFPSTitle_1 = 239;
            public const int SubStreamFPSTitle_2 = 240;
            public const int SubStreamFPSTitle_3 = 241;
            public const int SubStreamFPSTitle_4 = 242;
            public const int SubStreamFPS_1 = 243;
            public const int SubStreamFPS_2 = 244;
            public const int SubStreamFPS_3 = 245;
            public const int SubStreamFPS_4 = 246;
            public const int Information4 = 247;
        }

        /// <summary>項目ID (PageMonitor_LiveSequenceView)</summary>
        public static class PageMonitor_LiveSequenceView_CmdType
        {
            /// <summary>
            /// Live-sequence items run from 278 to 284, consecutive in listed order.
            /// </summary>
            public const int LiveSequence = 278;
            public const int SequenceSwitchTime = 279;
            public const int SequenceStart = 280;
            public const int PageLayout = 281;
            public const int SelectMode = 282;
            public const int RecTitle = 283;
            public const int SequenceDetail = 284;
        }

        /// <summary>項目ID (PageMonitor_MainMonitorView)</summary>
        public static class PageMonitor_MainMonitorView_CmdType
        {
            /// <summary>
            /// Main-monitor items start at 272. Together, the main, live-sequence, other-setting,
            /// sub-monitor and web-browser pages fill 272 to 316 without gaps, in that order.
            /// </summary>
            public const int MainMonitor = 272;
            public const int DetailScreenDisplayTime = 273;
            public const int DetailScreenPosition = 274;
            public const int AddFaverateButton = 275;
            public const int Live_Detail_Cwpan = 276;
            public const int Camera = 277;
        }

        /// <summary>項目ID (PageMonitor_OtherSettingView)</summary>
        public static class PageMonitor_OtherSettingView_CmdType
        {
            /// <summary>
            /// Values here are not in listed order. CameraSelection through DisplayControl take 287
            /// to 292, and the three DisplayMatrix entries take 293 to 295. The 16 entries fill 285
            /// to 300 with no gap.
            /// </summary>
            public const int OtherSetting = 285;
            public const int QuickSelection = 286;
            public const int DisplayMatrix_24 = 293;
            public const int DisplayMatrix_32 = 294;
            public const int DisplayMatrix_64 = 295;
            public const int CameraSelection = 287;
            public const int MonitorLink = 288;
            public const int CameraSelectionPanel = 289;
            /// <summary>
            /// CoridorControl (290) and CorridorControl (296) are separate constants with different
            /// values, so code that uses one never addresses the item of the other.
            /// </summary>
            public const int CoridorControl = 290;
            public const int DiscussionTime = 291;
            public const int DisplayControl = 292;
            public const int CorridorControl = 296;
            public const int TPCCamSelection = 297;
            public const int ShortTimePrayer = 298;
            public const int OtherPanel_NX100 = 299;
            public const int MaintainAspect = 300;
        }

        /// <summary>項目ID (PageMonitor_SubMonitorView)</summary>
        public static class PageMonitor_SubMonitorView_CmdType
        {
            /// <summary>
            /// Sub-monitor items run from 301 to 311, in listed order.
            /// </summary>
            public const int SubMonitor = 301;
            public const int DetailScreenDisplayTime = 302;
            public const int CameraSelection = 303;
            public const int DetailScreenPosition = 304;
            public const int AlwaysMonitorLink = 305;
            public const int PageLayout = 306;
            public const int SelectMode = 307;
            public const int RecTitle = 308;
            public const int SequenceDetail = 309;
            public const int CorridorStyleSelect = 310;
            public const int CorridorMaxCount = 311;
        }

        /// <summary>項目ID (PageMonitor_WebBrowserView)</summary>
        public static class PageMonitor_WebBrowserView_CmdType
        {
            /// <summary>
            /// Web-browser items take 312 to 316, which closes the 272 to 316 run.
            /// </summary>
            public const int WebBrowserView = 312;
            public const int Browser = 313;
            public const int OperationTerminal = 314;
            public const int DisplayImageQuality = 315;
            public const int ControlComment = 316;
        }

        /// <summary>ワードID (イベント・モニター)</summary>
        public static class _3500RWordID
        {
            /// <summary>
            /// Word IDs run from 6910001 to 6910049 with no gaps, one per name in listed order.
            /// Many names repeat item names from the page classes above, but the numbers differ;
            /// for example, Browser is 6910046 here and 313 as an item ID.
            /// </summary>
            public const int RecTitle = 6910001;
            public const int Camera = 6910002;
            public const int Compression = 6910003;
            public const int Packet = 6910004;
            public const int CommonData = 6910005;
            public const int EventData = 6910006;
            public const int CommonSetting = 6910007;
            public const int SdBackData = 6910008;
            public const int SmartCoding = 6910009;
            public const int SpecialDayTitle = 6910010;
            public const int SpecialDayStartDay = 6910011;
            public const int SpecialDayEndDay = 6910012;
            public const int SpecialDay = 6910013;
            public const int SubStreamRec = 6910014;
            public const int Information1 = 6910015;
            public const int Information2 = 6910016;
            public const int Information3 = 6910017;
            public const int Resolution = 6910018;
            public const int SubStreamItem1 = 6910019;
            public const int SubStreamItem2 = 6910020;
            public const int SubStreamItem3 = 6910021;
            public const int SubStreamItem4 = 6910022;
            public const int Information4 = 6910023;
            public const int MainMonitor = 6910024;
            public const int DetailScreenDisplayTime = 6910025;
            public const int DetailScreenPosition = 6910026;
            public const int AddFavoriteButton = 6910027;
            public const int LiveSequence = 6910028;
            public const int SequenceSwitchTime = 6910029;
            public const int SequenceStart = 6910030;
            public const int PageLayout = 6910031;
            public const int SelectMode = 6910032;
            public const int SequenceDetail = 6910033;
            public const int OtherSetting = 6910034;
            public const int CameraSelection = 6910035;
            public const int AlwaysMonitorLink = 6910036;
            public const int CameraSelectionPanel = 6910037;
            public const int CoridorControl = 6910038;
            public const int DiscussionTime = 6910039;
            public const int DigitalizerControl = 6910040;
            public const int ShortTimePrayer = 6910041;
            public const int MaintainAspect = 6910042;
            public const int SubMonitorCameraSelection = 6910043;
            public const int SubMonitorTitle = 6910044;
            public const int WebBrowserView = 6910045;
            public const int Browser = 6910046;
            public const int OperationTerminal = 6910047;
            public const int DisplayImageQuality = 6910048;
            public const int ControlComment = 6910049;
        }

        /// <summary>カメラ種別 (判定に使う解像度)</summary>
        public static class CamType
        {
            /// <summary>
            /// A const can only be set from a compile-time constant, so RESOL_SXVGA from SETUP must
            /// itself be a constant that converts to int. FaceCam carries that resolution value,
            /// which the class summary says is used for judging camera type.
            /// </summary>
            public const int FaceCam = SETUP.REC_CAMERA.RESOLUTION.RESOL_SXVGA;
        }

        /// <summary>ユーザー認証の権限</summary>
        public static class UserAuthMode
        {
            /// <summary>
            /// ALL is 0, so an int field left at its default already equals this value.
            /// </summary>
            public const int ALL = 0;
        }

        /// <summary>録画解像度</summary>
        public static class RECODING_RESOLUTION
        {
            /// <summary>
            /// The only entry in this class is 0, which is also the default of any int field.
            /// </summary>
            public const int R_176_144_H264_NCAMERA = 0;
        }

        /// <summary>データ暗号化</summary>
        public static class E_DATAENCRYPTION
        {
            /// <summary>
            /// This class defines only ON, with the value 1.
            /// </summary>
            public const int ON = 1;
        }
    }
}
