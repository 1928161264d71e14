/*
 * Holds the program-wide constants and enumerations that the rest of the editor reads: device
 * model codes, version codes, interface and codec IDs, bit-flag sets with their display strings,
 * UI size limits, text resource IDs and screen item IDs. Define cannot be created from outside, so
 * its members are reached through the type name, and because it is partial, more members may be
 * declared in other parts of the same class. The public static fields are shared, mutable state
 * that start at 0 or at fixed strings; any code in the process can reassign them, and every later
 * reader sees the new value. The enums hold plain ints; several of them (NvRecVersion, MaxValues,
 * WordIds) give one number to many names, and SDMemBackupIFID, AudioIFID and ePasswordType end in
 * a MAX or Max member equal to the count of the members before it. The ngUserList array holds 30
 * lowercase words, described as words a user name may not use.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// プログラム固有の定義集
    /// </summary>
    public partial class Define
    {
        /// <summary>
        /// This is the only constructor and it is private, so no other type can write new Define().
        /// Members are used through the class name, as in Define.RecCamNum.
        /// </summary>
        private Define()
        {
        }

        /// <summary>
        /// 固有定数
        /// </summary>
        public static int RecCamNum = 0;        //カメラ接続台数(録画用)
        /// <summary>
        /// RecCamNum above and RecFaceNum here are ordinary static fields, not const or readonly.
        /// They start at 0 for the whole process and hold whatever value was last written.
        /// MaxValues has per-model entries with matching names, RecFaceNum_Nx4 to RecFaceNum_Nx1
        /// (0, 2, 2, 2).
        /// </summary>
        public static int RecFaceNum = 0;

        // conf.ini 情報定義（機種ID文字列）
        public static string ModelKeyNX400 = "Nx4"; 
        /// <summary>
        /// Like ModelKeyNX400 above, these model keys are static fields rather than const, so they
        /// can be reassigned at run time, and any comparison against them uses the value they hold
        /// at that moment. Their values Nx4, Nx3, Nx2 and Nx1 are the same prefixes that begin the
        /// NvRecVersion member names.
        /// </summary>
        public static string ModelKeyNX300 = "Nx3"; 
        public static string ModelKeyNX200 = "Nx2";
        public static string ModelKeyNX100 = "Nx1"; 

        // conf.ini情報定義（バージョン文字列）
        public static string VersionKeyLatest = "Latest";
        /// <summary>
        /// Each LatestBin string is a composite format with one {0} placeholder, so
        /// string.Format(LatestBinNX400, "abc") yields "NX400_abc.dat". Calling string.Format with
        /// such a format and no argument throws FormatException, while any extra arguments are
        /// ignored.
        /// </summary>
        public static string LatestBinNX400 = "NX400_{0}.dat";
        public static string LatestBinNX300 = "NX300_{0}.dat";
        public static string LatestBinNX200 = "NX200_{0}.dat";
        public static string LatestBinNX100 = "NX100_{0}.dat";

        /// <summary>
        /// ScheduleNum, TermAlarmNum and StaticrootNum also start at 0 and can be written by any
        /// code. MaxValues holds per-model constants under matching names, for example 16 schedules
        /// and 20 static routes for every model listed there.
        /// </summary>
        public static int ScheduleNum = 0;      //スケジュール個数
        public static int TermAlarmNum = 0;     //端子アラーム数
        public static int StaticrootNum = 0;    //スタティック経路数

        /// <summary>
        /// DBCreate and DBInsert are bare file names with no directory part, so the folder they
        /// resolve in depends entirely on the code that opens them. Because they are static and not
        /// const, they can be repointed before that happens.
        /// </summary>
        public static string DBCreate = "PropEditorNX_Create.sql";
        public static string DBInsert = "PropEditorNX_Insert.sql";

        /// <summary>
        /// ユーザー名に使用できない単語
        /// </summary>
        public static string[] ngUserList = new string[]
        {
            "root", "bin", "daemon", "ftp", "nobody", "sys", "adm", "tty", "disk", "lp",
            "sync", "shutdown", "halt", "operator", "mail", "news", "uucp", "kmem", "utmp", "shadow",
            "users", "nogroup", "all", "none", "hdusers", "guest", "man", "www", "sshd", "administrator"
        };

        /// <summary>
        /// 動作モード
        /// </summary>
        public enum ActionMode : int
        {
            /// <summary>
            /// PSSCT through Debug get 0 to 3 from implicit numbering. Exec is declared as PSSCT,
            /// so it is also 0 and ActionMode.Exec == ActionMode.PSSCT is true. For the same
            /// reason, a switch cannot list both as separate case labels, because the compiler
            /// rejects two labels with the same constant.
            /// </summary>
            PSSCT = 0,
            PSICT,
            ASM,
            Debug,

            // 別名: 単独起動 (メニュー・ツールバーあり)
            Exec = PSSCT,
        }

        /// <summary>
        /// 録画モデル
        /// </summary>
        public enum RecModelID : int
        {
            /// <summary>
            /// RecModelID uses the same numbers as the first three NvRecType members, so casting
            /// between the two keeps the model: (NvRecType)RecModelID.NX300 is NvRecType.NX300,
            /// 20012. The reverse cast of NvRecType.NX100 gives 20014, which has no RecModelID name
            /// and fails Enum.IsDefined.
            /// </summary>
            NX400 = 20011,
            NX300 = 20012,
            NX200 = 20013,
        }

        /// <summary>
        /// 録画機種別
        /// </summary>
        public enum NvRecType : int
        {
            /// <summary>
            /// NvRecType adds NX100 as 20014, so the four codes are consecutive, 20011 to 20014,
            /// and any value outside that span has no name here.
            /// </summary>
            NX400 = 20011,
            NX300 = 20012,
            NX200 = 20013,
            NX100 = 20014,
        }

        /// <summary>
        /// 録画モデルバージョン
        /// </summary>
        public enum NvRecVersion : int
        {
            /// <summary>
            /// Each model's numbered versions form their own sequence, counting up from 1 by
            /// implicit numbering: Nx4 runs 1 to 16, Nx3 1 to 14, Nx2 1 to 15 and Nx1 1 to 10.
            /// Because the sequences overlap, a bare value does not identify a model. For example,
            /// 3 is Nx4V200, Nx3V220, Nx2V200, Nx1V300, V3 and XVer3_00 all at once, and
            /// Enum.ToString on it may return any of those names.
            /// </summary>
            Nx4V100 = 1,
            Nx4V110,
            Nx4V200,
            Nx4V210,
            Nx4V220,
            Nx4V230,
            Nx4V240,
            Nx4V250,
            Nx4V300,
            Nx4V310,
            Nx4V320,
            Nx4V400,
            Nx4V410,
            Nx4V420,
            Nx4V430,
            Nx4V440,
            /// <summary>
            /// The Latest members leave the small-number range with 10001 to 10004, one per model.
            /// Unlike the numbered entries, each Latest value belongs to a single name, so it alone
            /// identifies its model.
            /// </summary>
            Nx4VLatest = 10001,
            /// <summary>
            /// Setting Nx3V100 back to 1 restarts implicit numbering, so Nx3V200 becomes 2 instead
            /// of continuing from 10002. Adding a member in the middle of any model's list raises
            /// every later member of that list by one, which also changes which members of the
            /// other lists they compare equal to.
            /// </summary>
            Nx3V100 = 1,
            Nx3V200,
            Nx3V220,
            Nx3V230,
            Nx3V240,
            Nx3V250,
            Nx3V300,
            Nx3V310,
            Nx3V320,
            Nx3V400,
            Nx3V410,
            Nx3V420,
            Nx3V430,
            Nx3V440,
            Nx3VLatest = 10002,
            Nx2V100 = 1,
            Nx2V110,
            Nx2V200,
            Nx2V220,
            Nx2V230,
            Nx2V240,
            Nx2V250,
            Nx2V300,
            Nx2V310,
            Nx2V320,
            Nx2V400,
            Nx2V410,
            Nx2V420,
            Nx2V430,
            Nx2V440,
            Nx2VLatest = 10003,
            /// <summary>
            /// Nx1 has ten numbered versions, so its list ends at Nx1V440 = 10, followed by
            /// Nx1VLatest = 10004.
            /// </summary>
            Nx1V100 = 1,
            Nx1V110,
            Nx1V300,
            Nx1V310,
            Nx1V320,
            Nx1V400,
            Nx1V410,
            Nx1V420,
            Nx1V430,
            Nx1V440,
            Nx1VLatest = 10004,

            // 別名: 機種共通のバージョン番号
            V2 = 2,
            /// <summary>
            /// V2 through V15 are explicit aliases for the numbers 2 to 15 across all models, so
            /// NvRecVersion.V5 == Nx4V220 == Nx3V240 is true. The range stops at 15, so Nx4V440,
            /// whose value is 16, has no V alias.
            /// </summary>
            V3 = 3,
            V4 = 4,
            V5 = 5,
            V6 = 6,
            V7 = 7,
            V8 = 8,
            V9 = 9,
            V10 = 10,
            V11 = 11,
            V12 = 12,
            V13 = 13,
            V14 = 14,
            V15 = 15,
            /// <summary>
            /// XVer2_00 to XVer8_00 repeat the values 2 to 8 under a second naming, so each equals
            /// the V member with the same number; for example, XVer4_00 == V4 == 4.
            /// </summary>
            XVer2_00 = 2,
            XVer3_00 = 3,
            XVer4_00 = 4,
            XVer5_00 = 5,
            XVer6_00 = 6,
            XVer7_00 = 7,
            XVer8_00 = 8,
        }

        /// <summary>
        /// カメラID
        /// </summary>
        public enum CameraID : int
        {
            /// <summary>
            /// CameraID has only one named value, 999999. Any other int can still be cast to
            /// CameraID, but it has no name and ToString prints it as a number.
            /// </summary>
            Unknown = 999999,
        }

        /// <summary>
        /// バックアップ装置  
        /// </summary>
        public enum SDMemBackupIFID : int
        {
            /// <summary>
            /// なし SD_MEM_BACKUP_IF_ID_NONE
            /// </summary>
            NWA_SDIF_NONE = 0,

            /// <summary>
            /// NP224 SD_MEM_BACKUP_IF_ID_NP224
            /// </summary>
            NWA_SDIF_NP244,

            /// <summary>
            /// NP244-1,2,3,4 SD_MEM_BACKUP_IF_ID_NT304_1
            /// </summary>
            NWA_SDIF_NT304_1,

            /// <summary>
            /// NP224-2 SD_MEM_BACKUP_IF_ID_NT304_2
            /// </summary>
            NWA_SDIF_NT304_2,

            /// <summary>
            /// NP244-3 SD_MEM_BACKUP_IF_ID_NT304_3
            /// </summary>
            NWA_SDIF_NT304_3,

            /// <summary>
            /// NP244-4 SD_MEM_BACKUP_IF_ID_NT304_4
            /// </summary>
            NWA_SDIF_NT304_4,

            /// <summary>
            /// NP502 SD_MEM_BACKUP_IF_ID_NP502
            /// </summary>
            NWA_SDIF_NP502,

            /// <summary>
            /// GXC500-1 SD_MEM_BACKUP_IF_ID_GXE500_1
            /// </summary>
            NWA_SDIF_GXE500_1,

            /// <summary>
            /// GXC500-2 SD_MEM_BACKUP_IF_ID_GXE500_2
            /// </summary>
            NWA_SDIF_GXE500_2,

            /// <summary>
            /// GXC500-3 SD_MEM_BACKUP_IF_ID_GXE500_3
            /// </summary>
            NWA_SDIF_GXE500_3,

            /// <summary>
            /// GXC500-4 SD_MEM_BACKUP_IF_ID_GXE500_4
            /// </summary>
            NWA_SDIF_GXE500_4,

            /// <summary>
            /// H.264 SD_MEM_BACKUP_IF_ID_H264
            /// </summary>
            NWA_SDIF_H264,

            /// <summary>
            /// H.265 
            /// </summary>
            NWA_SDIF_H265,


            /// <summary>
            /// 最大  SD_MEM_BACKUP_IF_ID_OUT_MAX
            /// </summary>
            NWA_SDIF_MAX
        }


        /// <summary>
        /// オーディオカメラ
        /// </summary>
        public enum AudioIFID : int
        {
            /// <summary>
            /// なし
            /// </summary>
            NWA_AUDIOIF_NONE = 0,       // 音声入出力未対応

            /// <summary>
            /// NP244 H.264/HTTP SERVER方式
            /// </summary>
            NWA_AUDIOIF_NP244_HTTP,     //NP244，RTSP+RTP+UDP／Vivotek IP9172 SVAC0相当

            /// <summary>
            /// NP244 H.264/RTP
            /// </summary>
            NWA_AUDIOIF_NP244_RTP,      //VO-DA + NP244，RTSP+RTP+UDP／Vivotek IP9172 SVAC0相当
            
            /// <summary>
            /// NP502-1 H.264/RTP
            /// </summary>
            NWA_AUDIOIF_NP502_1_RTP,    //VO-DA + NP502，RTSP+RTP+TCP／Vivotek IP9181 SVAC1相当

            /// <summary>
            /// NP502-2 H.264/RTP
            /// </summary>
            NWA_AUDIOIF_NP502_2_RTP,    //録画機独自，UDP固定

            /// <summary>
            /// BB-108 H.264/HTTP SERVER方式
            /// </summary>
            NWA_AUDIOIF_BB_HTTP,        //BB-08/SC-131，RTSP+RTP+UDP／Vivotek SVAC0相当

            /// <summary>
            /// BB-108 H.264/RTP
            /// </summary>
            NWA_AUDIOIF_BB_RTP,         //VO-DA+BB-08/SC-131，RTSP+RTP+UDP／Vivotek SVAC0相当

            /// <summary>
            /// ONVIF
            /// </summary>
            NWA_AUDIOIF_ONVIF_G711,     //ONVIF，RTSP+RTP+TCP／Vivotek IP9181 SVAC1相当

            /// <summary>
            /// SFN110 H.264/HTTP SERVER方式
            /// </summary>
            NWA_AUDIOIF_SFN110_HTTP,    //SFN110

            /// <summary>
            /// SFN110-1 H.264/RTP
            /// </summary>
            NWA_AUDIOIF_SFN110_1_RTP,   //SFN110 RTP通信 マルチキャストGET

            /// <summary>
            /// SFN110-2 H.264/RTP
            /// </summary>
            NWA_AUDIOIF_SFN110_2_RTP,   //SFN110 RTP通信 ユニキャストGET

            /// <summary>
            /// NP502 H.264/RTP
            /// </summary>
            NWA_AUDIOIF_NP502_HTTP, //VO-DA + NP502 RTP通信 ユニキャストGET

            /// <summary>
            /// 最大
            /// </summary>
            NWA_AUDIOIF_MAX
        }

        /// <summary>
        /// SUPPORTED_VOICE
        /// </summary>
        public enum SupportedVoiceID : int
        {
            /// <summary>
            /// SupportedVoiceID values are single bits (1, 2 and 4) plus 0 for none, so combined
            /// support can be stored as their OR. No [Flags] attribute is applied, so ToString on a
            /// combination prints a name only when the value equals a member. (G726 | AAC) is 5 and
            /// prints "All", while (G711 | AAC) is 6 and prints "6".
            /// </summary>
            SETUP_CAM_SUPPORT_NONE = 0,
            SETUP_CAM_SUPPORT_G726 = 1,
            SETUP_CAM_SUPPORT_G711 = 2,
            SETUP_CAM_SUPPORT_AAC = 4,
            /// <summary>
            /// UnKnown is 7, the OR of all three codec bits (1 | 2 | 4), so a test such as (v &amp;
            /// SETUP_CAM_SUPPORT_G711) != 0 is true for it.
            /// </summary>
            UnKnown = 7,
            /// <summary>
            /// All is 5, the OR of G726 (1) and AAC (4). The G711 bit (2) is clear in it, so All
            /// &amp; SETUP_CAM_SUPPORT_G711 gives 0.
            /// </summary>
            All = 5,
        }

        /// <summary>
        /// SecurityKind
        /// </summary>
        public enum Security : int
        {
            /// <summary>データ暗号化なし</summary>
            NWA_KIND_NONE = 0,

            /// <summary>SSL 共通鍵方式</summary>
            NWA_KIND_SSL_SYM = 1,

            /// <summary>SSL 自己証明書方式</summary>
            NWA_KIND_SSL_SELF = 2,

            /// <summary>データ暗号化</summary>
            NWA_KIND_DATA_ENC = 4,

            /// <summary>データ暗号化(AAC-LC)</summary>
            NWA_KIND_DATA_ENC_AAC = 16,
        }

        /// <summary>
        /// CheckBoxList用オプションIDのフラグ定義
        /// </summary>
        public enum OptionID : Int32
        {
            /// <summary>
            /// Each OptionID value is a separate bit, so one Int32 can carry several options at
            /// once: combine them with | and test them with &amp;. For example, DP | PTZ1 is 0x11,
            /// and (value &amp; OptionID.PTZ1) != 0 checks for PTZ1. There is no [Flags] attribute,
            /// so ToString on such a combination returns the number.
            /// </summary>
            None = 0x00000000,  //None
            /// <summary>
            /// DP, P, FE, PTZ4 and PTZ1 occupy the five lowest bits, 0x01 to 0x10, and each has an
            /// OptionWord string with the same field name.
            /// </summary>
            DP   = 0x00000001,  //DP
            P    = 0x00000002,  //P
            FE   = 0x00000004,  //FE
            PTZ4 = 0x00000008,  //4PTZ
            PTZ1 = 0x00000010,  //1PTZ
            /// <summary>
            /// FEDP, FEP and FE4PTZ are bits of their own, not unions of the bits their names
            /// mention. FE | DP is 0x05 but FEDP is 0x20, so a test for the FE bit is false for a
            /// value that holds only FEDP.
            /// </summary>
            FEDP = 0x00000020,  //FE+DP
            FEP  = 0x00000040,  //FE+P
            FE4PTZ=0x00000080,  //FE+4PTZ

            /// <summary>
            /// CH1 to CH4, EMPTY, R48 and IPS30 take the seven bits from 0x100 to 0x4000. The next
            /// bit, 0x8000, has no member and is not part of Full.
            /// </summary>
            CH1   = 0x00000100, //Cam選択拡張
            CH2   = 0x00000200,
            CH3   = 0x00000400,
            CH4   = 0x00000800,
            EMPTY = 0x00001000,
            R48   = 0x00002000,
            IPS30 = 0x00004000,

            /// <summary>
            /// OLD, ST1ONLY and UNKNOWN sit at 0x10000, 0x20000 and 0x40000. Full, 0x77FFF, is
            /// exactly the OR of every named bit: 0xFF from the first eight, 0x7F00 from the next
            /// seven and 0x70000 from these three.
            /// </summary>
            OLD     = 0x00010000,
            ST1ONLY = 0x00020000,
            UNKNOWN = 0x00040000,

            /// <summary>
            /// 全オプション
            /// </summary>
            Full = 0x00077FFF,
        }

        /// <summary>
        /// OptionWord
        /// </summary>
        public struct OptionWord
        {
            /// <summary>
            /// OptionWord holds only const strings, which the compiler copies into each place that
            /// uses them; an assembly built against an older value keeps that value until it is
            /// rebuilt. Each field name matches an OptionID member, so a flag and its label can be
            /// paired by name. NONE is the bare lowercase word "none", with no parentheses, unlike
            /// the option labels.
            /// </summary>
            public const string NONE = "none";
            public const string DP   = "(DP)";
            public const string P    = "(P)";
            public const string FE   = "(FE)";
            public const string PTZ4 = "(4PTZ)";
            public const string PTZ1 = "(1PTZ)";
            public const string FEDP = "(FE+DP)";
            public const string FEP  = "(FE+P)";
            public const string FE4PTZ="(FE+4PTZ)";
            /// <summary>
            /// CH1 to CH4 are a dash followed by one digit, "-1" to "-4", with no parentheses.
            /// EMPTY below is the bare word "empty".
            /// </summary>
            public const string CH1 = "-1"; //Cam選択拡張　
            public const string CH2 = "-2";
            public const string CH3 = "-3";
            public const string CH4 = "-4";
            public const string EMPTY = "empty";
            /// <summary>
            /// EMPTY_DISP is eight space characters, so text showing it looks blank even though the
            /// string is not empty. string.IsNullOrWhiteSpace returns true for it, while
            /// string.IsNullOrEmpty returns false.
            /// </summary>
            public const string EMPTY_DISP = "        ";
            public const string R48 = "(R48)";
            public const string IPS30 = "(30IPS)";
            public const string OLD       = "(Old)";
            public const string ST1ONLY = "(St1Only)"; //ｼﾝｸﾞﾙｽﾄﾘｰﾑ
            public const string UNKNOWN = "(Unknown)";
        }

        /// <summary>
        /// 圧縮モード
        /// </summary>
        public enum CompressMode : int
        {
            /// <summary>
            /// CompressMode groups its bits by hexadecimal digit. MJPEG uses the lowest digit, the
            /// H.264 variants use 0x10 to 0x40 and the H.265 variants use 0x100 to 0x400. So (mode
            /// &amp; 0x70) != 0 tells whether any H.264 variant is set, and (mode &amp; 0x700) != 0
            /// does the same for H.265.
            /// </summary>
            None = 0x00000000,  // None
            MJPEG = 0x00000001,  // M-JPEG

            /// <summary>
            /// The H.264 group leaves 0x80 unused, and the H.265 group starts at 0x100, so each
            /// codec family stays inside its own hex digit.
            /// </summary>
            H264_1 = 0x00000010,  // H.264(1)
            H264_3 = 0x00000020,  // H.264(3)
            H264_4 = 0x00000040,  // H.264(4)

            /// <summary>
            /// Each H.265 value is its H.264 counterpart times 16, for example H264_3 0x20 * 16 =
            /// 0x200 = H265_3, so both families keep the same bit order within their digit.
            /// </summary>
            H265_1 = 0x00000100,  // H.265(1)
            H265_3 = 0x00000200,  // H.265(3)
            H265_4 = 0x00000400,  // H.265(4)

            /// <summary>
            /// Full, 0x771, is the OR of all seven named bits: 0x001 | 0x070 | 0x700. Masking a
            /// value with Full clears any bit that has no member.
            /// </summary>
            Full = 0x00000771,
        }

        /// <summary>
        /// 圧縮モード文字列
        /// </summary>
        public struct CompressWord
        {
            /// <summary>
            /// CompressWord gives display text for the codecs. The names with a suffix match
            /// CompressMode members one to one, while H264 and H265 without a suffix have no
            /// CompressMode member.
            /// </summary>
            public const string MJPEG   = "M-JPEG";
            public const string H264   = "H.264";
            public const string H264_1  = "H.264(1)";
            public const string H264_3  = "H.264(3)";
            public const string H264_4  = "H.264(4)";
            public const string H265 = "H.265";
            public const string H265_1 = "H.265(1)";
            public const string H265_3 = "H.265(3)";
            public const string H265_4 = "H.265(4)";
            /// <summary>
            /// None is two hyphens and pairs by name with CompressMode.None (0). It is the only
            /// field that names no codec.
            /// </summary>
            public const string None = "--";
        }


        /// <summary>
        /// 認証型
        /// </summary>
        public enum AuthModeKind
        {
            /// <summary>
            /// AuthModeKind declares no base type, so it uses int, and its three values are 0, 1
            /// and 2 in declaration order. Reordering the members would change the number each
            /// authentication kind has.
            /// </summary>
            Basic = 0,        // Basic認証
            Digest,           // Digest認証
            DigestorBasic,    // DigestorBasic認証
        }

        /// <summary>
        /// ベストショット有りカメラ時の種類
        /// </summary>
        public enum FaceAlmBestShot
        {
            /// <summary>
            /// INV is 0, S is 1 and S2 is 2, written in hex form. No member has the value 3, so a
            /// value of 3 cast to this type has no name.
            /// </summary>
            NWA_KIND_BSHOT_INV = 0x00000000,
            NWA_KIND_BSHOT_S = 0x00000001,
            NWA_KIND_BSHOT_S2 = 0x00000002,
        }


        /// <summary>
        /// 動体速度解析組込みカメラ時の種類
        /// </summary>
        public enum FrameInsertCamFlg
        {
            /// <summary>
            /// FrameInsertCamFlg and FaceAlmCamFlg both name 0 NormalCam, but they are different
            /// types. Comparing FrameInsertCamFlg.NormalCam with FaceAlmCamFlg.NormalCam using ==
            /// does not compile without a cast, even though both are 0.
            /// </summary>
            NormalCam = 0x00000000,      // 通常カメラ
            FrameInsertCam = 0x00000001, // 動体速度解析有りカメラ
        }


        /// <summary>
        /// 顔画像抽出カメラ時の種類
        /// </summary>
        public enum FaceAlmCamFlg
        {
            /// <summary>
            /// Only 0 and 1 are named here, so the type works as a two-state value. Any other int
            /// cast to FaceAlmCamFlg has no name.
            /// </summary>
            NormalCam = 0x00000000,  // 通常カメラ
            FaceAlmCam = 0x00000001, // 顔画像抽出カメラ
        }


        /// <summary>
        /// ポート番号の定義
        /// </summary>
        public enum PortNo : int
        {
            /// <summary>
            /// 443 is the standard HTTPS port number. As an enum constant, it needs a cast,
            /// (int)PortNo.SecuritySslPort, wherever an int port is expected.
            /// </summary>
            SecuritySslPort = 443,
        }

        /// <summary>
        /// パスワード種別
        /// </summary>
        public enum ePasswordType : int
        {
            /// <summary>
            /// Dummy takes 0 so the real password kinds start at 1: AlphaNumeric is 1,
            /// AlphaNumericSign2 is 2 and AlphaNumericSign3_TypesMix is 3.
            /// </summary>
            Dummy = 0,
            AlphaNumeric,
            AlphaNumericSign2,
            AlphaNumericSign3_TypesMix,
            /// <summary>
            /// Max is 4, one past the last real kind, so it can bound a loop or range check such as
            /// 1 &lt;= type &lt; Max. A new kind must be inserted before Max to keep that true.
            /// </summary>
            Max,
        }

        /// <summary>
        /// プロパティ画面 最大値定義
        /// </summary>
        public enum MaxValues : int
        {
            /// <summary>
            /// MaxValues holds numbers rather than distinct codes, so many members share a value;
            /// both Dummy and RecFaceNum_Nx4 are 0, and Enum.ToString on 0 or on 32 can return any
            /// of the names holding it. Read members with a cast, as in (int)MaxValues.Users.
            /// </summary>
            Dummy = 0,
            /// <summary>
            /// Together with MinValues.RegCameraNx400 = 64, this gives this model a
            /// registered-camera range with ends 64 and 128. The other models have only a maximum
            /// here.
            /// </summary>
            RegCameraNx400 = 128,     //登録カメラ台数Nx400
            /// <summary>
            /// NX200 has three maxima by variant: _J is 24, _P is 16 and _G is 32. The enum does
            /// not choose between them, so the calling code must pick the right member.
            /// </summary>
            RegCameraNx200_J = 24,//登録カメラ台数Nx200日本国内
            RegCameraNx200_P = 16,//登録カメラ台数Nx200海外向け
            RegCameraNx200_G = 32,//登録カメラ台数Nx200SS/LS専用
            /// <summary>
            /// RegCameraNx300 (32) has the same value as RegCameraNx200_G, TermAlarm, Users,
            /// HostIp, UserName, Password and SubDispChecked_Nx4, so these eight members all
            /// compare equal.
            /// </summary>
            RegCameraNx300   = 32,//登録カメラ台数Nx300
            RegCameraNx100   = 4, //登録カメラ台数Nx100
            ScheduleNx400    = 16, //スケジュール個数Nx400
            ScheduleNx200 = 16,     //スケジュール個数
            ScheduleNx300 = 16,     //スケジュール個数
            ScheduleNx100 = 16,     //スケジュール個数
            /// <summary>
            /// CmdAlarm, RegCameraNx400 and MailAdrDomain are all 128, so they are aliases of one
            /// another in this enum.
            /// </summary>
            CmdAlarm      = 128,    //彩度差・輝度差・動き検知アラーム数(Nx400)
            /// <summary>
            /// Terminal alarm limits differ by model: TermAlarm is 32, TermAlarmNx2 and
            /// TermAlarmNx3 are 9 and TermAlarmNx1 is 2. The static field TermAlarmNum starts at 0
            /// and is separate from these constants.
            /// </summary>
            TermAlarm     = 32,     //端子アラーム数
            TermAlarmNx2  = 9,      //端子アラーム数
            TermAlarmNx3  = 9,      //端子アラーム数
            TermAlarmNx1  = 2,      //端子アラーム数
            Level         = 4,      //ユーザレベル数
            Users         = 32,     //登録ユーザー数
            HostIp        = 32,     //ホストIP登録数
            UserName      = 32,     //ユーザー名
            /// <summary>
            /// Password (32) pairs with MinValues.Password (8), and UserName (32) pairs with
            /// MinValues.UserName (1), giving length ends of 8 and 32, and 1 and 32. Whether the
            /// ends are inclusive is decided where the values are compared.
            /// </summary>
            Password      = 32,     //パスワード
            SummerTime    = 10,     //サマータイム設定数
            /// <summary>
            /// AlarmPreset's 256 pairs with MinValues.AlarmPreset = 1, so a preset of 0 is below
            /// the minimum and 257 is above the maximum.
            /// </summary>
            AlarmPreset   = 256,    //アラームプリセット
            SpecialDay    = 30,     //特殊日設定
            IpAdrMAX      = 64,     //IPアドレスの最大値
            MailAdrLocal  = 127,    //メールアドレスMAX
            MailAdrDomain = 128,    //メールアドレスドメイン部最大桁数
            GroupNum      = 8,      //グループ数（MAX 8）
            SubDispChecked_Nx4 = 32,        //選択画面において(NX)
            SubDispChecked_Nx2 = 9,//選択画面において(NX)
            SubDispChecked_Nx3 = 9,//選択画面において(NX)
            SubDispChecked_Nx1 = 2,//選択画面において(NX)

            /// <summary>
            /// RecFaceNum_Nx4 is 0, while the other three models have 2, so for that model the
            /// count is zero and this member is an alias of Dummy.
            /// </summary>
            RecFaceNum_Nx4 = 0,     //リアルタイム顔画像抽出ch数(NX)
            RecFaceNum_Nx3= 2,//リアルタイム顔画像抽出ch数(NX)
            RecFaceNum_Nx2 = 2, //リアルタイム顔画像抽出ch数(NX)
            RecFaceNum_Nx1 = 2, //リアルタイム顔画像抽出ch数(NX)

            /// <summary>
            /// All four StaticrootNum entries are 20 and compare equal to each other. Each one is
            /// still written out separately, so changing one model's limit means editing only that
            /// member.
            /// </summary>
            StaticrootNum_Nx4 = 20,//スタティック経路に登録可能な数(NX)
            StaticrootNum_Nx3 = 20,//スタティック経路に登録可能な数(NX)
            StaticrootNum_Nx2 = 20,//スタティック経路に登録可能な数(NX)
            StaticrootNum_Nx1 = 20,//スタティック経路に登録可能な数(NX)

            /// <summary>
            /// AIPrivacyPairLength (30) has the same value as SpecialDay, so the two members are
            /// aliases.
            /// </summary>
            AIPrivacyPairLength = 30, //AIプライバシー用ペア登録内容の最大文字数
        }

        /// <summary>
        /// プロパティ画面 最小値定義
        /// </summary>
        public enum MinValues : int
        {
            /// <summary>
            /// MinValues has no member with value 0, so default(MinValues) is 0 and has no name.
            /// Only four lower bounds are defined, and each matches a MaxValues member of the same
            /// name.
            /// </summary>
            RegCameraNx400 = 64,     //登録カメラ台数
            UserName       = 1,      //ユーザー名
            /// <summary>
            /// Paired with MaxValues.Password, a 7-character password falls below this bound and a
            /// 33-character one falls above the other.
            /// </summary>
            Password       = 8,      //パスワード
            AlarmPreset    = 1,      //アラームプリセット
        }

        /// <summary>
        /// プロパティ画面　文言ID
        /// </summary>
        public enum WordIds : int
        {
            /// <summary>
            /// WordIds assigns every screen and message text an explicit numeric ID. Changing a
            /// number changes which text appears, and many names share one number so the same text
            /// can serve several screens. Shared IDs are written as separate literals, so changing
            /// one name's number leaves its aliases on the old text.
            /// </summary>
            Dummy = 0,
            FontName = 6200020,
            FontSize = 6200021,
            ToolTitle = 6200101,

            // 機種名
            NX400 = 3100012,
            /// <summary>
            /// The model-name IDs run NX400 3100012, NX200 3100013, NX300 3100014 and NX100
            /// 3100015, so they are not ordered by model number. Look them up by name rather than
            /// computing an offset from a base.
            /// </summary>
            NX200 = 3100013,
            NX300 = 3100014,
            NX100 = 3100015,

            // 共通
            CamUnknown = 4000884,
            /// <summary>
            /// CamAIPrivacyGardRec has the same ID, 6030245, as CamAIPGRecTitle further down, so
            /// both names produce the same text.
            /// </summary>
            CamAIPrivacyGardRec = 6030245,
            Common_Entry = 6000197,                        // 登録
            Common_Edit = 6000198,                         // 編集
            Common_Edit2 = 6000204,                         // 編集←プロパティのカメラ設定シーケンスの別編集用
            Common_Delete = 6000191,                       // 削除←削除ボタンの文言
            Common_Setting = 6000205,                     // 設定
            Common_Camera = 6000170,                       // ｶﾒﾗ←プロパティ共通文言
            Common_Model = 6000175,                        // 型式←プロパティ共通文言
            /// <summary>
            /// Common_Address (6030059) has the same value as ExtConAddress and ExtEncAddress, so
            /// all three show the same text.
            /// </summary>
            Common_Address = 6030059,                      // アドレス←プロパティ共通文言
            Common_Compression = 6000179,                  // 圧縮形式
            Common_Authentication = 6000184,               // 認証形式
            Common_UserName = 6030014,                     // ﾕｰｻﾞ名
            Common_Password = 6030015,                     // パスワード
            Common_PortNo = 6030016,                       // ポート番号
            Common_Schedule = 6040201,                     // スケジュール←プロパティ共通文言
            Common_Option = 6030139,                     // 　オプション
            /// <summary>
            /// Common_Save has the same ID, 6000221, as MesTitle_Save in the common message
            /// section.
            /// </summary>
            Common_Save = 6000221,                         // 保存
            Common_Set = 6010002,                          // セット←プロパティ共通文言
            Common_OK = 6000193,                           // OK←プロパティ共通文言
            Common_Cancel = 6000194,                       // キャンセル←プロパティ共通文言
            Common_Close = 6000201,                       // クローズボタンの文言
            /// <summary>
            /// Common_No shares 6000171 with ExtAlarmMessageNo.
            /// </summary>
            Common_No = 6000171,                           // No
            /// <summary>
            /// Common_Month and Common_Day share 6020022 and 6020023 with SpecialDaysMonth and
            /// SpecialDaysDay. Common_DayOfWeek (6020032), however, is not the ID that
            /// SpecialDaysDayOfWeek uses (6040306).
            /// </summary>
            Common_Year = 6020021,
            Common_Month = 6020022,
            Common_Day = 6020023,
            Common_Hour = 6020024,
            Common_Minute = 6020025,
            Common_DayOfWeek = 6020032,
            Common_Cam = 6000321,

            // 認証形式
            Common_Digest = 6030155,
            /// <summary>
            /// The three authentication labels are Digest 6030155, DigestorBasic 6030156 and Basic
            /// 6030157. This is a different order from AuthModeKind, where Basic is 0, so a label
            /// cannot be found by adding an AuthModeKind value to a base ID.
            /// </summary>
            Common_DigestorBasic = 6030156,
            Common_Basic = 6030157,

            // M004 カメラ登録画面
            // 共通
            DisplayFormat = 6020005,

            Date = 6000250,
            Time = 6000251,
            TimeZone = 6020010,
            SetTimeZone = 6020011,

            // M004.200.210 サマータイム
            SumTimeSummerTime = 6020012,                     //サマータイム
            SumTimeStartDate = 6020033,                     //開始月日
            SumTimeSpecificationDayOfWeek = 6020034,    //曜日指定
            SumTimeSpecificationDate = 6020035,           //日付指定
            SumTimeInTitle = 6020017,                        //スタートから
            SumTimeOutTitle = 6020018,                       //エンドまで

            // M004.300.310 時刻自動合せ
            AutoTimeAdjustment = 6020016,                   //自動

            // M004.400            定時アクティベーション
            ActivationTime = 6020038,

            // M004.500.510
            Language = 6020020,

            //006 カメラ登録画面
            CamRegistListTitle = 6200100,
            CamRegAdvConnect = 6030124,
            CamAdvSetOtherSetup = 6030166,     //カメラ設定V2.50追加
            CamAdvSetSt2Disable = 6030239,     //カメラ設定V2.50追加
            CamAdvSetMark1 = 6030240,     //カメラ設定V2.50追加
            CamAdvSetMark2 = 6030241,     //カメラ設定V2.50追加
            CamAdvSetMark3 = 6030242,     //カメラ設定V2.50追加
            CamAdvSetMark4 = 6030243,     //カメラ設定V2.50追加

            // M006
            CamAIPGRecTitle = 6030245,     //プライバシーガード用録画グループ設定
            CamAIPGRecExplanation = 6030251,     //プライバシーガードをすでに設定しているカメラは
            CamAIPGRecCamTitle = 6030040,
            /// <summary>
            /// CamAIPGRecRecCam shares 6040079 with AlarmTermCamRec, AlarmCamSiteCamRec and
            /// AlarmCmdCamRec.
            /// </summary>
            CamAIPGRecRecCam = 6040079,     //録画するカメラ
            CamAIPGRecDuplicated = 6100173,     //カメラの多重設定

            // M011
            ScheScheSetting = 6040005,
            ScheRecDayTitle = 6040006,
            ScheDayOfWeek = 6040007,
            ScheMon = 6000153,
            ScheTue = 6000154,
            ScheWed = 6000155,
            ScheThu = 6000156,
            ScheFri = 6000157,
            ScheSat = 6000158,
            ScheSun = 6000159,
            ScheTimeTable1 = 6040008,
            ScheTimeTable2 = 6040009,
            ScheOff = 6040010,
            ScheEventRec = 6040026,
            ScheEventRecTime = 6040027,
            SchePreRecTIme = 6040028,
            ScheScheduleRec = 6040015,
            ScheMail = 6040018,
            ScheAlarm = 6040019,

            // M013
            RecSettingRecSetup = 6040000,
            RecSettingBaseSetup = 6040041,
            RecSettingFrameRateSetup = 6040251,
            RecSettingScheduleTitle = 6040036,
            RecSettingResolution = 6040042,
            RecSettingRate = 6040043,
            RecSettingQuality = 6040044,
            RecSettingAudio = 6040045,
            RecSettingEventRec = 6040252,
            RecSettingEmergencyRec = 6040253,

            // M016
            AlarmActionTitle = 6040055,
            AlarmOutputDuration = 6040056,
            AlarmBuzzerDuration = 6040057,
            AlarmAutoResetTime = 6040058,
            AlarmMsgDisplay = 6040059,
            AlarmMainMonitorAction = 6040060,
            AlarmEventKind = 6040203,
            AlarmEventTermAlarm = 6040062,
            AlarmEventSiteAlarm = 6040063,
            AlarmEventCmdAlarm = 6040064,
            AlarmEventFaceAlarm = 6040065,
            AlarmEventDisp = 6040204,
            AlarmEventAIDispCam = 6040391,

            // M018
            AlarmTermTitle = 6040066,
            /// <summary>
            /// The alarm-mode, log, camera-recording, preset and alarm-output labels use the same
            /// IDs (6040071, 6040193, 6040079, 6040080 and 6040081) in the M018, M020 and M022
            /// groups. Only the title and camera-number IDs differ between those groups.
            /// </summary>
            AlarmTermAlarmMode = 6040071,
            AlarmTermAlarmLog = 6040193,
            AlarmTermTermTitle = 6040076,
            AlarmTermTermNoTitle = 6040078,
            AlarmTermCamRec = 6040079,
            AlarmTermPreset = 6040080,
            AlarmTermAlarmOut = 6040081,
            AlarmTermAlarmInt = 6040082,

            // M020
            AlarmCamSiteTitle = 6040067,
            AlarmCamSiteAlarmMode = 6040071,
            AlarmCamSiteAlarmLog = 6040193,
            AlarmCamSiteCamTitle = 6040077,
            /// <summary>
            /// AlarmCamSiteCamNoTitle reuses Common_Camera's 6000170, whereas AlarmTermTermNoTitle
            /// and AlarmCmdCamNoTitle have IDs of their own.
            /// </summary>
            AlarmCamSiteCamNoTitle = 6000170,
            AlarmCamSiteCamRec = 6040079,
            AlarmCamSitePreset = 6040080,
            AlarmCamSiteAlarmOut = 6040081,

            // M022
            AlarmCmdTitle = 6040068,
            AlarmCmdAlarmMode = 6040071,
            AlarmCmdAlarmLog = 6040193,
            AlarmCmdCamTitle = 6040196,
            AlarmCmdCamNoTitle = 6040197,
            AlarmCmdCamRec = 6040079,
            AlarmCmdPreset = 6040080,
            AlarmCmdAlarmOut = 6040081,

            #region Alarm 共通部分
            /// <summary>
            /// #region only groups lines in the editor and has no effect on the values, which are
            /// all written explicitly.
            /// </summary>
            AlarmAdvCommRecMode = 6040100,
            AlarmAdvCommReMark = 6040103,
            AlarmAdvCommAlmHold = 6040101,
            AlarmAdvCommSiteAlarm = 6040102,
            AlarmAdvCommEmergencyRecTime = 6040257, // 非常録画時間
            AlarmAdvCommSubStream = 6040260,        // サブストリーム V2.90 追加
            AlarmAdvCommReMark2 = 6040261,        // サブストリーム V2.90 修正
            AlarmAdvCommReMark3 = 6040262,        // サブストリーム V2.90 追加

            //M023
            ExtAlarmExtAlarmTitle = 6040388,
            ExtAlarmMessageNo = 6000171,
            ExtAlarmName = 6040131,
            ExtAlarmMessageID = 6040389,
            ExtAlarmErrRange = 6100343,
            ExtAlarmErrIDDuplicat = 6100345,

            /// <summary>
            /// These AlarmAdv entries come after the M023 block but are still inside the region
            /// opened above, since a region ends only at #endregion.
            /// </summary>
            AlarmAdvCommReMark4 = 6040301,     //アラーム時の特殊な動作は、アラーム別のプロパティで設定してください 
            AlarmAdvCommReMark5 = 6040324,     //録画ビットレートを上げるには「固定ビットレートを上げる」にチェックを入れてください。 
            AlarmAdvFrameRateTitle = 6040021,     //アラーム時のフレームレート
            AlarmAdvBitRateTitle = 6040323,     //アラーム時のビットレート
            AlarmAdvH264Title = 6000508,
            AlarmAdvH265Title = 6000512,
            AlarmAdvCommOtherSetup = 6040273,
            AlarmAdvCommFixPreRate = 6040274,   //フレームレートを固定
            AlarmAdvCommFixBitRate = 6040275,  //固定ビットレートを上げる
            AlarmAdvCommEmergencyRec = 6040381,
            AlarmAdvCommRecTime = 6040382,
            AlarmAdvCommEmRecording = 6040383,
            AlarmAdvCommEveRecExtend = 6040393,     //イベント動画延長長を指定したときに、複数のイベント動画が
                                                    //１つの動画に延伸される最大時間を指定する値です

            #endregion

            // M024
            ExternalRecBaseSetup = 6040041,
            ExternalRecSetup = 6040258,

            // M027
            SDMemoryRecCamSetup = 6040226,
            SDMemoryRecSDMemoryRec = 6040259,

            // M028
            SmartCoding = 6040308,
            /// <summary>
            /// SmartCodingCamSetup and SDMemoryRecCamSetup are both 6040226, and
            /// ExternalRecBaseSetup above shares 6040041 with RecSettingBaseSetup.
            /// </summary>
            SmartCodingCamSetup = 6040226,

            // M029
            SpecialDaysMonth = 6020022,
            SpecialDaysDay = 6020023,
            SpecialDaysDayOfWeek = 6040306,

            // M032
            MntMainCamTitle = 6050009,
            MntMainDisp = 6050006,
            MntMainPosition = 6050007,
            MntMainEdit = 6050008,

            // M034
            MntLiveLiveSequenceTitle = 6050059,
            MntLiveActionMode = 6050033,
            MntLiveAspectRatio = 6050058,
            MntLiveDuration = 6050011,
            MntLiveSelectCamTitle = 6050012,
            MntLiveDisp = 6050013,

            // M036
            MntOthSelPanelTitle = 6050039,
            MntOthOtherSettingTitle = 6050023,
            MntOthHidePanel = 6050024,
            MntOthStretchPanel = 6050030,
            MntOthFixHDMI = 6050072,
            MntOthFixHDMI_4K = 6000524,
            MntOthFixHDMI_1080P = 6000525,
            MntOthShortTimePray = 6050074,
            MntOthMaintainAspect = 6050088,

            // M038
            MntSubDispSetting = 6050032,
            MntSubSecretView = 6050014,

            // M041
            MntWebDispGroupTitle = 6050062,
            MntWebDispGroup = 6050063,
            MntWebGroupTitleTitle = 6050064,
            MntWebGroup = 6050065,
            MntWebGroupTitle = 6050066,

            // M039
            MntGrpGroupTitle = 6050067,

            // M040
            MntAdvAudioOutput = 6050020,
            MntAdvVideoFormat = 6050071,
            /// <summary>
            /// MntAdvOtherSetup uses the same 6050023 as MntOthOtherSettingTitle.
            /// </summary>
            MntAdvOtherSetup = 6050023,             //その他の設定から持ってきた
            MntAdvDetectPowerOff = 6050040,
            MntAdvSpot2nd = 6050075,

            // M043
            NwBaseNetworkTitle = 6060010,
            NwBaseCamPcPort = 6000289,
            NwBasePcPort = 6000290,
            NwBaseMaintePort = 6000515,     //メンテナンス用ポート　追加
            NwBaseIpAddress = 6060012,
            NwBaseSubnetMask = 6060013,
            NwBaseGatway = 6060014,
            NwBaseSpeed = 6060015,

            NwBaseDNSTitle = 6060016,
            NwBaseDNS = 6060017,
            /// <summary>
            /// The DNS primary and secondary IDs, 6060018 and 6060019, are reused by
            /// NwNtpSnmpNTPAddrPrimary and NwNtpSnmpNTPAddrSecondary.
            /// </summary>
            NwBaseDNSPrimary = 6060018,
            NwBaseDNSSecondary = 6060019,
            NwBaseDNSDomain = 6060020,

            NwBaseIPV6Setup = 6060100,
            NwBaseIPV6Function = 6060101,
            NwBaseIPV6Primary = 6060102,
            NwBaseIPV6Secondary = 6060103,

            NwBaseOtherTitle = 6060021,
            NwBaseHttpPort = 6060025,
            NwBaseFtpPort = 6060026,
            NwBaseFtpAlter = 6060077,               //フレームインポートバイパスのポート設定用
            NwBaseInternetMode = 6060105,           //アドレスステータス
            NwBaseEasyIPTime = 6060097,             //IP設定制限時間
            NwBasePortForwarding = 6060091,
            NwBasePortForwardingPortSet = 6060092,
            NwBasePortForwardingPortNo = 6060093,

            NwBaseStaticRoute = 6060106,            //スタティックルートV2.80 追加
            NwBaseStaticRouteIpAdr = 6060107,
            NwBaseStaticRouteGateway = 6060108,

            NwBaseDdnsTitle = 6060059,
            NwBaseDdns = 6060060,
            NwBaseDdnsViewnetURL = 6060064,
            NwBaseDdnsViewnetLink = 6060065,
            NwBaseDdnsViewnetInterval = 6060066,
            NwBaseDdnsDynDNSHostName = 6060069,
            /// <summary>
            /// NwBaseDdnsDynDNSInterval reuses 6060066 from NwBaseDdnsViewnetInterval.
            /// </summary>
            NwBaseDdnsDynDNSInterval = 6060066,

            // M045
            NwMailTitle = 6060027,
            NwMailSMTPSrvAddress = 6060028,
            NwMailSMTPSrvPort = 6060029,
            NwMailPOPSrvAddress = 6060030,
            NwMailAuthMode = 6060031,
            NwMailAuthUserName = 6000254,
            NwMailAuthPassword = 6000255,
            NwMailFromMailAddr = 6060035,
            NwMailSecurity = 6060094,               //セキュリティ接続追加　V2.50
            NwMailSSL = 6060084,

            NwMailToMailAddrTitle = 6060036,
            /// <summary>
            /// All four mail destination slots use the same three IDs: 6060037 for the address,
            /// 6060038 for errors and 6060039 for alarms. So NwMailToMailAddr1 ==
            /// NwMailToMailAddr4, and the ID alone cannot tell slots apart.
            /// </summary>
            NwMailToMailAddr1 = 6060037,
            NwMailToMailError1 = 6060038,
            NwMailToMailAlarm1 = 6060039,
            NwMailToMailAddr2 = 6060037,
            NwMailToMailError2 = 6060038,
            NwMailToMailAlarm2 = 6060039,
            NwMailToMailAddr3 = 6060037,
            NwMailToMailError3 = 6060038,
            NwMailToMailAlarm3 = 6060039,
            NwMailToMailAddr4 = 6060037,
            NwMailToMailError4 = 6060038,
            NwMailToMailAlarm4 = 6060039,

            //M055
            NwPanaAlmTitle = 6060040,
            NwPanaAlmPort = 6060041,
            NwPanaAlmRetry = 6060042,

            NwPanaAlmToAddrTitle = 6060043,
            /// <summary>
            /// All eight destination address names hold 6060037, the same ID as the mail address
            /// slots.
            /// </summary>
            NwPanaAlmToAddr1 = 6060037,
            NwPanaAlmToAddr2 = 6060037,
            NwPanaAlmToAddr3 = 6060037,
            NwPanaAlmToAddr4 = 6060037,
            NwPanaAlmToAddr5 = 6060037,
            NwPanaAlmToAddr6 = 6060037,
            NwPanaAlmToAddr7 = 6060037,
            NwPanaAlmToAddr8 = 6060037,

            // M046
            NwNtpSnmpNTPTitle = 6060044,
            NwNtpSnmpNTPAuto = 6060045,
            NwNtpSnmpNTPAddrPrimary = 6060018,
            NwNtpSnmpNTPAddrSecondary = 6060019,

            NwNtpSnmpSNMPTitle = 6060047,

            NwNtpSnmpSNMPCommunity = 6060048,
            NwNtpSnmpSNMPName = 6060049,
            NwNtpSnmpSNMPLocate = 6060050,
            NwNtpSnmpSNMPContact = 6060051,

            NwNtpSnmpSNMPVersion = 6060110,         //SNMPバージョン  追加  V2.90
            NwNtpSnmpSNMPv1v2 = 6060111,
            /// <summary>
            /// NwNtpSnmpSubNetOnly (6060123) sits between SNMPv1v2 (6060111) and SNMPv3 (6060112)
            /// in the declarations. This order has no effect, because every value here is explicit.
            /// </summary>
            NwNtpSnmpSubNetOnly = 6060123,
            NwNtpSnmpSNMPv3 = 6060112,
            NwNtpSnmpSNMPv1v2v3 = 6060113,
            NwNtpSnmpUserName = 6060114,
            NwNtpSnmpPassMax16 = 6060115,           //パスワード16文字以下
            NwNtpSnmpPassMax20 = 6060116,           //パスワード20文字以下
            NwNtpSnmpAuth = 6060117,
            NwNtpSnmpAuthMd5 = 6060118,
            NwNtpSnmpAuthSha1 = 6060119,
            NwNtpSnmpEncryption = 6060120,
            NwNtpSnmpEncryptionDes = 6060121,
            NwNtpSnmpEncryptionAes = 6060122,

            // M047
            UserBaseTitle = 6070010,
            UserBaseAutoLogin = 6070011,
            UserBaseAutoLoginUser = 6070012,
            UserBaseEasyLogin = 6070013,
            UserBaseAutoLogout = 6070014,

            // M048
            UserBaseNwTitle = 6070015,
            UserBaseNwUserAuth = 6070016,
            UserBaseNwHostAuth = 6070065,

            UserBaseLevelTitle = 6070017,
            UserBaseOpeContentTitle = 6070018,
            UserBaseAdminTitle = 6070019,
            UserBaseOperatorTitle = 6070020,
            UserBaseViewerTitle = 6070021,
            UserBaseLogoutTitle = 6070022,
            UserBaseLiveCtrl = 6070023,
            UserBaseCamCtrl = 6070024,
            UserBasePlaySrch = 6070025,
            UserBaseCopy = 6070026,
            UserBaseAlarmReset = 6070027,
            UserBaseErrorReset = 6070028,
            UserBaseSetup = 6070029,
            UserBaseCamView = 6070030,
            UserBaseCamNo = 6070032,

            // M049
            UserEntryTitle = 6070033,
            /// <summary>
            /// 6000254 and 6000255 are also the user-name and password IDs for the edit entries
            /// below, for UserAdminPassword and for the mail authentication fields.
            /// </summary>
            UserEntryUserName = 6000254,
            UserEntryPassword = 6000255,
            UserEntryUserLevel = 6070034,
            UserEntryStartMonitor = 6070035,
            UserEntryEditTitle = 6070041,
            UserEntryEditUserName = 6000254,
            UserEntryEditPassword = 6000255,
            UserEntryEditUserLevel = 6070034,
            UserEntryEditStartMonitor = 6070035,

            // カメラ側認証参照先
            UserEntryCamPartition = 6070121,

            // M050
            UserAdminTitle = 6070042,
            UserAdminUserName = 6070043,
            UserAdminPassword = 6000255,
            UserAdminPassword2 = 6000256,
            /// <summary>
            /// UserAdminLevelTitle, UserEntryUserLevel, UserEntryEditUserLevel and UserHostLebel
            /// are all 6070034, and every StartMonitor entry is 6070035.
            /// </summary>
            UserAdminLevelTitle = 6070034,
            UserAdminLevel = 6070044,
            UserAdminStartMonitor = 6070035,

            // M051
            UserHostTitle = 6070066,
            UserHostIPAddr = 6070067,
            UserHostLebel = 6070034,
            UserHostStartMonitor = 6070035,
            UserHostEditTitle = 6070069,

            // M053
            SysMngTitle = 6080026,
            SysMngErrorOut = 6080028,
            SysMngErrorBuzzer = 6080027,
            SysMngSafeShutdownTime = 6080168,
            SysMngHDDPowerSavingMode = 6080184,
            SysMngHDDHourMeter = 6080030,
            SysMngAutoDelete = 6080031,
            SysMngCamTimeAutoSet = 6080111,
            SysMngPoeSupErrDetect = 6080235,

            // M055
            ExtSecSecuritybetween = 6040281,
            /// <summary>
            /// ExtSecConnection and ExtConConnect share 6040302.
            /// </summary>
            ExtSecConnection = 6040302,
            ExtSecHttpsPort = 6040285,
            ExtSecTLS11 = 6000391,
            ExtSecTLS12 = 6000392,
            ExtSecTLS13 = 6000393,

            ExtConAddress = 6030059,
            ExtConConnect = 6040302,

            ExtEncEncryptPass = 6040295,
            ExtEncPassword = 6040296,
            ExtEncRetypePass = 6000523,

            ExtEncAddress = 6030059,
            ExtEncEncrypt = 6040289,
            ExtEncAacLc = 6200105,

            // M059 自動顔画像検索
            ExtBusiTitle = 6040169,                 //自動顔画像検索
            ExtBusiFaceTitle = 6040105,             //自動顔画像検索

            ExtBusiCam1 = 6000350,
            ExtBusiCam2 = 6000351,

            ExtBusiFaceOutPut = 6040083,            //顔画像の出力方法
            ExtBusiUsagePattern = 6040212,          //顔画像の利用パターン
            ExtBusiStatistics = 6040168,            //     統計情報の取得
            ExtBusiStatisticsProcess = 6040170,     //       人数の取得頻度
            ExtBusiCommonTitle = 6040386,           //共通設定
            ExtBusiHighImageMode = 6040387,         //フレームインポートカメラ画像モード

            // 共通メッセージ
            MesTitle_Save = 6000221,
            MesTitle_Error = 6000231,
            MesTitle_InputErr = 6200104,
            MesTitle_Confirmation = 6000230,

            #region メッセージ
            // エラーメッセージ (共通)
            msgErrInputInvalidValue = 6200200,          //入力内容に誤りがあります。
            /// <summary>
            /// msgErrInputPassTypeErr and ErrMes_Trio are both 6100298.
            /// </summary>
            msgErrInputPassTypeErr = 6100298,
            Message_IsSave = 6200201,                   //ｾｯﾄｱｯﾌﾟﾌｧｲﾙを保存します。
            Message_Loading = 6100170,                  //読込み中…
            Message_SubStreamChange = 6200205,          //サブストリーム 2以降の動作を「常に録画する」または「アラーム時に録画する」に設定したカメラが登録されました。

            // エラーメッセージ
            ErrMes_SetupFileDamage = 6200202,           //ｾｯﾄｱｯﾌﾟﾌｧｲﾙ読込みに失敗しました。初期化します
            ErrMes_SaveErr = 6200203,                   //ｾｯﾄｱｯﾌﾟﾌｧｲﾙの保存に失敗しました。
            ErrMes_FaceModeErr = 6200204,               //顔画像抽出に失敗しました。Ch1又はCh2で顔画像抽出が選択されていません。
            ErrMes_FaceOnCh1Err = 6100219,
            ErrMes_FaceOnCh2Err = 6100221,              //Ch2に顔画像抽出カメラは登録
            ErrMes_UserLength = 6100282,
            ErrMes_PassLength = 6100284,
            ErrMes_UserOff = 6100292,                   //ユーザー認証設定からユーザー認証機能を有
            ErrMes_UserDuplicate = 6100346,             //ユーザー名が重複しています
            /// <summary>
            /// ErrMes_UserPassDiff (3011017) and ErrMes_UserAdminNotRegist (4200171) fall outside
            /// the 6000000-and-up range that most IDs here use, so a check on that range would miss
            /// them.
            /// </summary>
            ErrMes_UserPassDiff = 3011017,              //ユーザー認証用のパスワードが一致しません
            ErrMes_UserOver = 6100349,                  //登録できるユーザー数を超えました
            ErrMes_Passcombi = 6100290,
            ErrMes_Trio = 6100298,
            ErrMes_UserNgWord = 6100312,                //次の単語をユーザー名に含めることはできません
            ErrMes_UserIncludeName = 6100367,           //入力文字列にユーザー名を含める事は出来ません
            ErrMes_UserAdminNotRegist = 4200171,        //管理者ユーザーの登録がありません
            ErrMes_UserAdminIncludeName = 6100363,      //入力文字列に管理者権限ユーザー名を含めることは出来ません
            ErrMes_HostInput = 6100310,
            ErrMes_HostDuplicate = 6100360,             //IPアドレスが重複しています
            ErrMes_HostOver = 6100365,                  //登録できるホスト数を超えました
            ErrMes_HostOneEntry = 6100366,              //ホストは1つだけ指定できます
            ErrMes_HostDelete = 6100373,                //ホスト制限を有効にしている場合、自端末のIPアドレスを削除することはできません。

            ErrMes_Password4MoreChar = 6100369,
            ErrMes_CheckdInputData = 6100258,           //入力内容に誤りがあります。入力内容を確認してください。
            ErrMes_SnmpPassLengthOver = 6100351,        //SNMP認証設定のユーザー名、パスワード、暗号化パスワードが長過ぎます。

            #endregion
        }

        /// <summary>
        /// プロパティ画面　画面項目ID
        /// </summary>
        public enum ITEM_ID : int
        {
            /// <summary>
            /// ITEM_ID numbers every screen item implicitly, starting from Dummy = 0. No other
            /// member has an explicit value, so all members are distinct and consecutive in
            /// declaration order. Inserting a member shifts the number of every member after it.
            /// </summary>
            Dummy = 0,

            /// <summary>
            /// Numbering begins here: DisplayFormat is 1, Date 2, Time 3, TimeZone 4, SetTimeZone 5
            /// and AutoTimeAdjustment 6. Many names match WordIds members, but the numbers do not:
            /// (WordIds)ITEM_ID.Date is 2, not WordIds.Date (6000250), so any mapping between the
            /// two enums must go by name.
            /// </summary>
            DisplayFormat,               //共通

            // M004.100             基本設定
            Date,
            Time,
            TimeZone,
            SetTimeZone,

            // M004.300 時刻自動合せ / M004.400 定時アクティベーション
            AutoTimeAdjustment,
            ActivationTime,
            ActivationTime12h,
            ActivationTime24h,

            // M004              サマータイム
            SumTimeDispFormat,
            SumTimeChange,
            SumTimeSummerTime,
            SumTimeStartDate,
            SumTimeWeekSelect,
            SumTimeDaysSelect,
            SumTimeMonth,
            SumTimeDay,
            SumTimeYear,
            SumTimeHour,
            SumTimeMinute,
            SumTimeDayOfWeek,
            SumTimeInTitle,
            SumTimeOutTitle,

            // M004.210 日付指定
            SumTimeDaysInMonth,
            SumTimeDaysOutMonth,
            SumTimeDaysInDay,
            SumTimeDaysOutDay,
            SumTimeDaysInYear,
            SumTimeDaysOutYear,
            SumTimeDaysInHour,
            SumTimeDaysInHour12h,
            SumTimeDaysInHour24h,
            SumTimeDaysOutHour,
            SumTimeDaysOutHour12h,
            SumTimeDaysOutHour24h,
            SumTimeDaysInMinute,
            SumTimeDaysOutMinute,

            // M004.220 曜日指定
            SumTimeWeekInMonth,
            SumTimeWeekOutMonth,
            SumTimeWeekInWeek,
            SumTimeWeekOutWeek,
            SumTimeWeekInDayOfWeek,
            SumTimeWeekOutDayOfWeek,
            SumTimeWeekInHour,
            SumTimeWeekInHour12h,
            SumTimeWeekInHour24h,
            SumTimeWeekOutHour,
            SumTimeWeekOutHour12h,
            SumTimeWeekOutHour24h,
            SumTimeWeekInMinute,
            SumTimeWeekOutMinute,

            // M004.230 一括設定
            SumTimeBulkDescription,
            SumTimeBulkUpdate,

            // M004.500.510
            Language,

            // M006カメラ登録画面
            // 共通
            CamRegTitle,
            CamRegCamera,
            CamRegModel,
            CamRegModelUnknown,
            CamRegModelSetUnknownMic,
            CamRegModelDetectOnly,
            CamRegOption,
            CamRegAddress,
            CamRegCompression,
            CamRegAuthentication,
            CamRegUserName,
            CamRegPassword,
            CamRegPortNo,
            CamRegModeAll,
            CamRegCompressionAll,
            CamRegEdit,
            CamRegSave,
            CamRegCancel,

            // M006 プライバシーガード連携用
            CamRegAIPGRec,
            CamRegAdvCamera,
            CamRegAdvModel,
            CamRegAdvCompression,
            CamRegAdvConnect,
            CamRegAdvEnable,
            CamAdvSetOtherSetup,
            CamAdvSetSt2Disable,
            CamAdvSetMark1,

            // M006 プライバシーガード用録画グループ設定
            CamAIPGRecTitle,
            CamAIPGRecExplanation,
            CamAIPGRecCamera,
            CamAIPGRecModel,
            CamAIPGRecComp,
            CamAIPGRecCamTitle,
            CamAIPGRecRecCam,
            CamAIPGRecEnable,

            // M010 スケジュール選択
            SelScheScheduleTitle,
            SelScheSchedule,
            SelScheSetting,
            // M011 スケジュール
            ScheSchedule,
            ScheRecDayTitle,
            ScheDayOfWeek,
            ScheMon,
            ScheTue,
            ScheWed,
            ScheThu,
            ScheFri,
            ScheSat,
            ScheSun,
            ScheTimeTable1,
            ScheTimeTable2,
            ScheOff,
            ScheEventRec,
            ScheEventRecTime,
            SchePreRecTIme,
            ScheScheduleRec,
            ScheScheduleEnable,
            ScheEventEnable,
            ScheMail,
            ScheAlarm,
            ScheSave,
            ScheCancel,
            ScheTimeFormat,

            // M013 録画設定
            //録画設定一覧
            RecSettingListTitle,
            RecSettingListCamera,
            RecSettingListModel,
            RecSettingListCompression,
            RecSettingListResolution,
            RecSettingListRate,
            RecSettingListQuality,
            RecSettingListAudio,
            RecSettingListSchedule,
            RecSettingListEdit,

            // M056録画設定
            RecSettingTitle,
            RecSettingCameraTitle,

            RecSettingModelTitle,
            RecSettingCompressionTitle,         //圧縮形式タイトル
            RecSettingBaseSetupTitle,
            RecSettingResolutionTitle,          //解像度タイトル
            RecSettingRateTitle,                //録画レートタイトル
            RecSettingQualityTitle,             //画質タイトル
            RecSettingAudioTitle,
            RecSettingScheduleTitle,
            RecSettingFrameRateSetupTitle,  //フレームレートセットアップ
            RecSettingEventRecTitle,        //イベント動画
            RecSettingEmergencyRecTitle,    //非常録画

            //カメラ録画設定グループ一括変更用  V2.50
            RecSettingGroupListMultiCam,        //複数カメラを選択中
            RecSettingResolutionAll,            //解像度全て
            RecSettingRateAll,                  //録画レート全て
            RecSettingQualityAll,               //画質全て
            RecSettingAudioAll,                 //音声全て
            RecSettingScheduleAll,              //スケジュール番号全て
            RecSettingEventRecAll,              //イベント動画再生時間の延長全て
            RecSettingEmergencyRecAll,          //非常録画全て

            RecSettingSave,
            RecSettingCancel,

            // M013 録画設定(画像を別途制御)
            RecSettingMicroFlg,         //マイク対応
            RecSettingUnknownFlg,       //カメラ型式不明時

            /// <summary>
            /// Despite the Flg suffix, RecSettingAIPrivacyFlg, RecSettingAIPairFlg and
            /// RecSettingIsX8570Flag are ordinary consecutive integers like the rest of ITEM_ID,
            /// not bit values.
            /// </summary>
            RecSettingAIPrivacyFlg,
            RecSettingAIPairFlg,
            RecSettingIsX8570Flag,

            //グループビット項目本体
            RecSettingModel,
            RecSettingCompression,
            RecSettingResolution,
            RecSettingRate,
            RecSettingQuality,
            RecSettingAudio,
            RecSettingSchedule,
            RecSettingEventRec,
            RecSettingEmergencyRec,

            // M016アラーム
            //アラーム共通
            AlarmNeedMONISpotSpotEvent,     //一画面モニター機能使用制限対応 Add V2.50

            AlarmActionTitle,
            AlarmOutputDuration,
            AlarmBuzzerDuration,
            AlarmAutoResetTime,
            AlarmMsgDisplay,
            AlarmMainMonitorAction,
            AlarmEventKind,
            AlarmEventTermAlarm,
            AlarmEventSiteAlarm,
            AlarmEventCmdAlarm,
            AlarmEventFaceAlarm,
            AlarmEventDisp,
            AlarmEventAIDispCam,

            // M018アラーム端子
            AlarmTermTitle,
            AlarmTermAlarmMode,
            AlarmTermAlarmLog,
            AlarmTermTermTitle,
            AlarmTermTermNoTitle,
            AlarmTermCamRec,
            AlarmTermPreset,
            AlarmTermAlarmOut,
            AlarmTermAlarmInt,

            // M020アラーム現地カメラ
            AlarmCamSiteTitle,
            AlarmCamSiteAlarmMode,
            AlarmCamSiteAlarmLog,
            AlarmCamSiteCamTitle,
            AlarmCamSiteCamNoTitle,
            AlarmCamSiteCamRec,
            AlarmCamSitePreset,
            AlarmCamSiteAlarmOut,
            AlarmCamSiteAIPairFlg,

            // M022アラームコマンド
            AlarmCmdTitle,
            AlarmCmdAlarmMode,
            AlarmCmdAlarmLog,
            AlarmCmdCamTitle,
            AlarmCmdCamNoTitle,
            AlarmCmdCamRec,
            AlarmCmdPreset,
            AlarmCmdAlarmOut,

            //顔画像抽出
            AlarmIs2Ch,
            AlarmFaceTitle,
            AlarmFaceAlarmMode,
            AlarmFaceAlarmLog,
            AlarmFaceCamTitle,
            AlarmFaceCamNoTitle,
            AlarmFaceCamRec,
            AlarmFaceAlarmOut,
            AlarmFaceUseForm,

            #region Alarm 共通部分
            AlarmAdvCommRecMode,
            AlarmAdvCommReMark,
            AlarmAdvCommAlmHold,
            AlarmAdvCommSiteAlarm,

            // M023 外部アラーム
            ExtAlarmExtAlarmTitle,
            /// <summary>
            /// The region does not restart numbering. The four ExtAlarm items continue the sequence
            /// directly after AlarmAdvCommSiteAlarm, and AlarmAdvCommEmergencyRec follows them.
            /// </summary>
            ExtAlarmMessageNo,
            ExtAlarmName,
            ExtAlarmMessageID,

            AlarmAdvCommEmergencyRec,
            AlarmAdvCommEmRecording,
            AlarmAdvCommEveRecExtend,
            AlarmAdvCommEmergencyRecTime,          //非常録画時間
            AlarmAdvCommSubStream,
            AlarmAdvCommSubStreamPropriety,        //サブストリームへの振る舞い
            AlarmAdvCommSubStreamIsVisible,        //サブストリーム2以降 表示の有無管理
            AlarmAdvCommReMark2,
            AlarmAdvCommOtherSetup,                //その他の設定
            AlarmAdvCommFixPreRate,                //フレームレートを固定
            AlarmAdvCommFixBitRate,                //固定ビットレートを上げる
            #endregion

            // サブストリーム
            AlarmSubStrTitle,
            AlarmSubStrRec,
            AlarmSubStrRecEnable,
            AlarmSubStrPropriety,
            AlarmSubStrMark1,
            AlarmSubStrRecSetting,
            AlarmSubStrCompTitle,
            AlarmSubStrFrameRateTitle,
            AlarmSubStrBitRateTitle,
            AlarmSubStrH264Title,
            AlarmSubStrH265Title,
            AlarmSubStrH264FrameRate,
            AlarmSubStrH264BitRate,
            AlarmSubStrH265FrameRate,
            AlarmSubStrH265BitRate,
            AlarmSubStrMark2,

            // M024外部録画
            AlarmOutSideRecTitle,
            AlarmOutSideRecCamTitle,
            AlarmOutSideRecModel,
            AlarmOutSideRecCompression,
            AlarmOutSideRecScheduleTitle,
            AlarmOutSideRecSchedule,
            AlarmOutSideRecOutSchedule,
            AlarmOutSideRecAIPairFlg,

            // M027SD併用録画
            SDMemBackupCamera,
            SDMemBackupCameraSetup,
            SDMemBackupModel,
            SDMemBackupCompression,
            SDMemBackupSDMemBackup,
            SDMemBackupEnable,

            // M028スマートコーディング
            SmartCoding,
            SmartCodingCamCh,
            SmartCodingCameraSetup,
            SmartCodingModel,
            SmartCodingCompression,
            SmartCodingEnable,

            // M029特定日設定
            SpecialDayNo,
            SpecialDayMonth,
            SpecialDayDay,
            SpecialDayDayOfWeek,

            // M032メイン画面
            MntMainCamTitle,
            MntMainDisp,
            MntMainPosition,
            MntMainEdit,
            MntMainEditCam,
            MntMainEditCamTitle,

            // M034ライブ
            MntLiveLiveSequenceTitle,
            MntLiveActionMode,
            MntLiveAspectRatio,
            MntLiveDuration,
            MntLiveSelectCamTitle,
            MntLiveCamrea,
            MntLiveDisp,

            // M036フレーム選択
            MntOthSelPanelTitle,
            MntOthSelPanel,
            MntOthOtherSettingTitle,
            MntOthHidePanel,
            MntOthStretchPanel,
            MntOthFixHDMI,
            MntOthFixHDMI_4K,
            MntOthFixHDMI_1080P,
            MntOthSelPanel24_Visible,
            MntOthSelPanel32_Visible,
            MntOthSelPanel64_Visible,
            MntOthCorridorPanel_Visible,
            MntOthTLinePanel_Visible,
            MntOthShortTimePray,
            MntOthPanel_NX100,             // NX100専用機種ｺﾝﾄﾛｰﾙ追加
            MntOthMaintainAspect,

            MntSubCamTitle,
            MntSubDisp,

            // M038 選択画面
            MntSubDispSetting,
            MntSubActionMode,
            MntSubAspectRatio,
            MntSubDuration,
            MntSubSelectCamTitle,
            MntSubSelectCam,
            MntSubSelectCamDisp,
            MntSubSecretView,
            MntSubCamDispChecked,

            // M041 WEB配信設定
            MntWebDispGroupTitle,
            MntWebDispGroup,
            MntWebGroupTitleTitle,
            MntWebGroup,
            MntWebGroupTitle,

            // M039 グループ
            MntGrpGroupTitle,
            MntGrpCamera,
            MntGrpModel,
            MntGrpGroup,

            // M040 その他
            MntAdvAudioOutput,
            MntAdvVideoFormat,
            MntAdvOtherSetup,
            MntAdvDetectPowerOff,
            MntAdvSpot2nd,

            // M043 基本設定
            NwBaseNetworkTitle,
            NwBaseCamPcPort,
            NwBasePcPort,
            NwBaseMntPort,
            NwBaseIpAddress,
            NwBaseSubnetMask,
            NwBaseIpAddressPC,
            NwBaseSubnetMaskPC,
            NwBaseGatway,
            NwBaseSpeed,
            NwBaseSpeedPC,
            NwBaseIpAddressMaint,
            NwBaseSubnetMaskMaint,

            NwBaseDNSTitle,
            NwBaseDNS,
            NwBaseDNSPrimary,
            NwBaseDNSSecondary,
            NwBaseDNSDomain,

            NwBaseIPV6SetupTitle,
            NwBaseIPV6Function,
            NwBaseIPV6IpAddress,
            NwBaseIPV6Gatway,
            NwBaseIPV6Primary,
            NwBaseIPV6Secondary,

            NwBaseOtherTitle,
            NwBaseHttpPort,
            NwBaseFtpPort,
            NwBaseFtpAlter,
            NwBaseInternetMode,
            NwBasePortForwarding,
            NwBasePortSet,
            NwBaseEasyIPTime,
            NwBaseSupportPCPort,

            NwBasePortForwardingSub,
            NwBasePortForwardingSubPort,
            NwBasePortForwardingSubPortNo,
            NwBasePortForwardingSubCamera,
            NwBasePortForwardingSubCancell,

            NwBaseStaticRoute,
            NwBaseStaticSet,
            NwBaseStaticRouteIpAdr,
            NwBaseStaticRouteSubnet,
            NwBaseStaticRouteGateway,
            NwBaseStaticRouteSubOk,

            NwBaseDdnsTitle,

            NwBaseDdns,
            NwBaseDdnsViewnetURL,
            NwBaseDdnsViewnetLink,
            NwBaseDdnsViewnetInterval,
            NwBaseDdnsDynDNSHostName,      //[DynDNS　ホスト名]ラベル
            NwBaseDdnsDynDNSInterval,

            // M045 メール
            NwMailTitle,
            NwMailSMTPSrvAddress,
            NwMailSMTPSrvPort,
            NwMailPOPSrvAddress,
            NwMailAuthMode,
            NwMailAuthUserName,
            NwMailAuthPassword,
            NwMailFromMailAddr,
            NwMailSSL,

            NwMailToMailAddrTitle,
            NwMailToMailAddr1,
            NwMailToMailError1,
            NwMailToMailAlarm1,
            NwMailToMailAddr2,
            NwMailToMailError2,
            NwMailToMailAlarm2,
            NwMailToMailAddr3,
            NwMailToMailError3,
            NwMailToMailAlarm3,
            NwMailToMailAddr4,
            NwMailToMailError4,
            NwMailToMailAlarm4,

            //M055
            NwPanaAlmTitle,
            NwPanaAlmPort,
            NwPanaAlmRetry,

            NwPanaAlmToAddrTitle,
            NwPanaAlmToAddr1,
            NwPanaAlmToAddr2,
            NwPanaAlmToAddr3,
            NwPanaAlmToAddr4,
            NwPanaAlmToAddr5,
            NwPanaAlmToAddr6,
            NwPanaAlmToAddr7,
            NwPanaAlmToAddr8,

            // M046 NTP_SNMP
            NwNtpSnmpNTPTitle,
            NwNtpSnmpNTPAuto,
            NwNtpSnmpNTPAddrPrimary,
            NwNtpSnmpNTPAddrSecondary,

            NwNtpSnmpSNMPTitle,

            NwNtpSnmpSNMPCommunity,
            NwNtpSnmpSNMPName,
            NwNtpSnmpSNMPLocate,
            NwNtpSnmpSNMPContact,

            //追加V2.90
            NwNtpSnmpSNMPVersion,          //SNMPバージョン

            NwNtpSnmpSNMPv1v2Title,        //SNMP v1, v2c　（冒頭見出し）
            NwNtpSnmpSNMPv3Title,          //SNMP v3  （冒頭見出し）
            NwNtpSnmpSNMPv3User,           //ユーザー名
            NwNtpSnmpSNMPv3Auth,           //認証方式
            NwNtpSnmpSNMPv3Encryption,     //暗号化方式
            NwNtpSnmpSNMPv3PassTitle,      //パスワード（冒頭見出し）
            NwNtpSnmpSNMPv3Pass,           //パスワード
            NwNtpSnmpSubNetOnly,

            // M047 ユーザー認証
            UserBaseAutoLoginList,
            UserBaseTitle,
            UserBaseAutoLogin,
            UserBaseAutoLoginUser,
            UserBaseEasyLogin,
            UserBaseAutoLogout,

            // M048 高度な設定
            UserBaseNwTitle,
            UserBaseNwUserAuth,
            UserBaseNwHostAuth,

            UserBaseLevelTitle,
            UserBaseOpeContentTitle,
            UserBaseAdminTitle,
            UserBaseOperatorTitle,
            UserBaseViewerTitle,
            UserBaseLogoutTitle,
            UserBaseLiveCtrl,
            UserBaseCamCtrl,
            UserBasePlaySrch,
            UserBaseCopy,
            UserBaseAlarmReset,
            UserBaseErrorReset,
            UserBaseSetup,
            UserBaseCamView,
            UserBaseCamNo,

            // M049 ユーザーの追加／編集
            UserEntryEditReg,

            UserEntryTitle,
            UserEntryUserName,
            UserEntryPassword,
            UserEntryUserLevel,
            UserEntryStartMonitor,
            UserEntryCamPartitionMode,
            UserEntryCamPartitionOpenSetWin,
            UserEntryCamPartitionSetting,
            UserEntryCamPartitionPageData,

            UserEntryEditTitle,
            UserEntryEditUserName,
            UserEntryEditPassword,
            UserEntryEditUserLevel,
            UserEntryRecKind,
            UserEntryEditStartMonitor,

            UserEntryEntry,
            UserEntryEdit,
            UserEntryDelete,
            UserEntryPassCheckIsType3,     //巡回パスワードチェック

            //V2.90 追加
            UserEntryCamPartCamPartition,
            UserEntryCamPartSetting,
            UserEntryCamPartOK,
            UserEntryCamPartCancel,

            // M050 管理者／見学者設定
            UserAdminTitle,
            UserAdminUserName,
            UserAdminPassword,
            UserAdminPassword2,
            UserAdminLevelTitle,
            UserAdminLevel,
            UserAdminRecKind,
            UserAdminStartMonitor,
            UserAdminUserList,
            UserAdminEntry,
            UserAdminPassCheckIsType3,     //巡回パスワードチェック

            // M051 ホストの追加／編集
            UserEntryHostEditReg,

            UserEntryHostTitle,
            UserEntryHostIp,
            UserEntryHostUserLevel,
            UserEntryHostStartMonitor,

            UserEntryHostEditTitle,
            UserEntryHostEditIp,
            UserEntryHostEditUserLevel,
            UserEntryHostEditStartMonitor,
            UserEntryHostEditStartMonitorValue,
            UserEntryHostEntry,
            UserEntryHostEdit,
            UserEntryHostDelete,
            UserEntryHostAuth,

            // M053 システム管理
            SysMngTitle,
            SysMngErrorOut,
            SysMngErrorBuzzer,
            SysMngSafeShutdownTime,
            SysMngHDDPowerSavingMode,
            SysMngLinkError,
            SysMngHDDHourMeter,
            SysMngAutoDelete,
            SysMngCamTimeAutoSet,
            SysMngPoeSupErrDetect,

            // M055 外部接続
            ExtSecSecuritybetween,
            ExtSecConnection,
            ExtSecHttpsPort,
            ExtSecTSL11,
            ExtSecTSL12,
            ExtSecTSL13,

            ExtConCamera,
            ExtConModel,
            ExtConAddress,
            ExtConConnect,
            ExtConPortNo,
            ExtConEnable,
            ExtConAIPairFlg,

            // M056 録画暗号化
            ExtEncEncryptPass,
            ExtEncPassword,
            ExtEncRetypePass,
            ExtEncCamera,
            ExtEncModel,
            ExtEncAddress,
            ExtEncCompression,
            ExtEncEncrypt,
            ExtEncEnable,
            ExtEncSetAacLc,

            // M059 自動顔画像検索
            ExtBusiTitle,
            ExtBusiFaceTitle,
            ExtBusiCamera1,
            ExtBusiCamera2,
            ExtBusiFaceAlm,
            ExtBusiFaceOut,
            ExtBusiFaceUsage,
            ExtBusiAlmLog,
            ExtBusiStatisticsTitle,
            ExtBusiStatisticsProcess,
            ExtBusiStatisticsUsage,
            ExtBusiIsFaceMode,
            ExtBusiEnable,

            ExtBusiCommonTitle,            //共通設定
            /// <summary>
            /// ExtBusiHighImageMode is the last member, so it has the highest ITEM_ID value. Items
            /// appended after it leave every existing number unchanged.
            /// </summary>
            ExtBusiHighImageMode,          //フレームインポートカメラ画像モード
        }
    }
}
