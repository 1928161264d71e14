/*
 * Turns camera recording settings into display data for a property editor. Each setting code
 * (resolution, rate, image quality, audio mode, external microphone channel) is mapped to a
 * WordIds number. Lists of key/value pairs are built in which the key is the setting code and the
 * value is that word number, ready to fill a combo box. Supported resolutions arrive as
 * hexadecimal mask strings: ConvertResolution parses such a string into one pair per recognised
 * support bit, and IsSupportedResolution and SearchResolution_RateColumn build on that list to
 * check a resolution and to pick an initial rate and resolution for a camera. Rate lists come
 * either from comparing each rate code with a maximum or from fixed sets, and nothing is cached
 * between calls, so the methods can be used in any order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Bus.JXInterface.Definitions;
using Lorvolin.Bus.JXInterface.Definitions.DataClasses;
using Lorvolin.Bus.AdminConsole;
using Lorvolin.Bus.AdminConsole.Utility;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// Word numbers handed out by this class are plain int values cast from WordIds, and 0
    /// (WordIds.Dummy) is what every lookup returns when a code has no matching text.
    /// </summary>
    public class RecordingSettingDataClass
    {
        /// <summary>
        /// Private, so no instance can be created from outside; every member is static and is
        /// called through the class name.
        /// </summary>
        private RecordingSettingDataClass() { }

        #region 定数

        /// <summary>
        /// Support bits of a resolution mask. Each value is one distinct bit, so one int can hold
        /// any combination and a test (mask &amp; bit) == bit picks out a single resolution. The
        /// bit values do not follow the order written here: QXGA through UXGA (0x10 to 0x80) sit
        /// below HVGAW. These are static fields, not constants, so a change to one at run time
        /// would affect every method that reads it.
        /// </summary>
        public static int SETUP_CAM_SUPPORT_VGA   = 0x00000002;
        public static int SETUP_CAM_SUPPORT_SXVGA = 0x00000004;
        public static int SETUP_CAM_SUPPORT_SVGA  = 0x00000008;
        public static int SETUP_CAM_SUPPORT_HVGAW = 0x00000200;
        public static int SETUP_CAM_SUPPORT_HD    = 0x00000400;
        public static int SETUP_CAM_SUPPORT_FHD   = 0x00000800;
        public static int SETUP_CAM_SUPPORT_QXGA  = 0x00000010;
        public static int SETUP_CAM_SUPPORT_5M    = 0x00000020;
        public static int SETUP_CAM_SUPPORT_12M   = 0x00000040;
        public static int SETUP_CAM_SUPPORT_UXGA  = 0x00000080;
        public static int SETUP_CAM_SUPPORT_WQHD  = 0x00001000;
        public static int SETUP_CAM_SUPPORT_4KUHD = 0x00002000;
        public static int SETUP_CAM_SUPPORT_5MW   = 0x00004000;
        public static int SETUP_CAM_SUPPORT_1_4M  = 0x00008000;
        public static int SETUP_CAM_SUPPORT_1_6M  = 0x00040000;
        public static int SETUP_CAM_SUPPORT_4M    = 0x00080000;
        public static int SETUP_CAM_SUPPORT_8M    = 0x00100000;
        public static int SETUP_CAM_SUPPORT_9M    = 0x00200000;
        public static int SETUP_CAM_SUPPORT_5MSQ  = 0x00400000;
        public static int SETUP_CAM_SUPPORT_2MSQ  = 0x00800000;
        public static int SETUP_CAM_SUPPORT_0_2M  = 0x01000000;
        public static int SETUP_CAM_SUPPORT_1M    = 0x02000000;
        public static int SETUP_CAM_SUPPORT_2M    = 0x04000000;
        public static int SETUP_CAM_SUPPORT_5MWC  = 0x08000000;
        public static int SETUP_CAM_SUPPORT_4MWC  = 0x10000000;
        public static int SETUP_CAM_SUPPORT_7M    = 0x20000000;
        public static int SETUP_CAM_SUPPORT_8MWC  = 0x40000000;

        /// <summary>
        /// Held as hexadecimal text in the same form that ConvertResolution and
        /// IsExistResolution_RateColumn parse with base 16.
        /// </summary>
        public static string FULL_RESOLUTION = "7F7C7EFE";

        public static string INIT_RESOLUTION = "F1F";
        public static int    FULL_RATE = 6000;
        public static int    INIT_RATE = 3000;

        /// <summary>
        /// The exact text that SearchResolution_RateColumn compares each per-rate mask string
        /// against to decide that the rate offers no resolution. The comparison is on the string
        /// itself, so a value written as "00" is not treated as unsupported.
        /// </summary>
        public static string UNSUPPORT_RESOLUTION = "0";

        /// <summary>
        /// Numbers of display strings, returned to callers cast to int. The mapping from setting
        /// codes to these numbers is written out case by case in the methods below. Adding a
        /// resolution therefore needs an entry here, a case in GetWordID_Resolution and, if it has
        /// a support bit, a test in ConvertResolution and ConvertResol_RecPropToSetup.
        /// </summary>
        protected enum WordIds
        {
            Dummy = 0,
            /// <summary>
            /// QVGA, QVGAW, RESOL_0_1M and RESOL_0_4M have words but no SETUP_CAM_SUPPORT bit, so
            /// ConvertResolution never lists them and they are reached only through
            /// GetWordID_Resolution.
            /// </summary>
            RESOL_QVGA = 6000260,
            RESOL_VGA = 6000261,
            RESOL_SXVGA = 6000262,
            RESOL_SVGA = 6000263,
            RESOL_QVGAW = 6000264,
            RESOL_HVGAW = 6000265,
            RESOL_HD = 6000267,
            RESOL_FHD = 6000268,
            RESOL_QXGA = 6000283,
            RESOL_5M = 6000246,
            RESOL_12M = 6000499,
            RESOL_WQHD = 6000247,
            RESOL_4KUHD = 6000243,
            RESOL_0_1M = 4200184,
            RESOL_0_4M = 4200185,
            RESOL_1_6M = 6000249,
            RESOL_4M = 6000248,
            RESOL_8M = 6000245,
            RESOL_9M = 6000244,
            RESOL_0_2M = 6000504,
            RESOL_1M = 6000505,
            RESOL_2M = 6000506,
            RESOL_5MSQ = 6000538,
            RESOL_UXGA = 6000539,
            RESOL_7M = 6000540,
            RESOL_5MW = 6000541,
            RESOL_5MWC = 6000542,
            RESOL_4MWC = 6000543,
            RESOL_8MWC = 6000573,
            RESOL_1_4M = 6000239,
            RESOL_2MSQ = 6000240,
            // 設定画面上のレートコンボボックスの文字列
            RATE_0100 = 6000090,
            RATE_0300 = 6000091,
            RATE_0500 = 6000092,
            RATE_1000 = 6000093,
            RATE_1250 = 6000106,
            RATE_1500 = 6000094,
            RATE_2500 = 6000104,
            RATE_3000 = 6000095,
            RATE_5000 = 6000105,
            RATE_6000 = 6000099,
            RATE_SameBasic = 6040254,
            // 設定画面上の画質コンボボックスの文字列
            QUALITY_NQ = 6000311,
            QUALITY_FQ = 6000312,
            QUALITY_SF = 6000313,
            QUALITY_XF = 6000314,


            // 音声
            AUDIO_ON = 6000300,
            AUDIO_OFF = 6000299,
            AUDIO_ON_G711 = 6040219,
            AUDIO_ON_AAC = 6040220,

            // 外部マイクチャンネル名
            AUDIO_Cam1 = 6000350,
            AUDIO_Cam2 = 6000351,
            AUDIO_Cam3 = 6000352,
            AUDIO_Cam4 = 6000353,
            AUDIO_Cam5 = 6000354,
            AUDIO_Cam6 = 6000355,
            AUDIO_Cam7 = 6000356,
            AUDIO_Cam8 = 6000357,
            AUDIO_Cam9 = 6000358,
            AUDIO_Cam10 = 6000359,
            AUDIO_Cam11 = 6000360,
            AUDIO_Cam12 = 6000361,
            AUDIO_Cam13 = 6000362,
            AUDIO_Cam14 = 6000363,
            AUDIO_Cam15 = 6000364,
            AUDIO_Cam16 = 6000365,
            AUDIO_Cam17 = 6000366,
            AUDIO_Cam18 = 6000367,
            AUDIO_Cam19 = 6000368,
            AUDIO_Cam20 = 6000369,
            AUDIO_Cam21 = 6000370,
            AUDIO_Cam22 = 6000371,
            AUDIO_Cam23 = 6000372,
            AUDIO_Cam24 = 6000373,
            AUDIO_Cam25 = 6000374,
            AUDIO_Cam26 = 6000375,
            AUDIO_Cam27 = 6000376,
            AUDIO_Cam28 = 6000377,
            AUDIO_Cam29 = 6000378,
            AUDIO_Cam30 = 6000379,
            AUDIO_Cam31 = 6000380,
            AUDIO_Cam32 = 6000381,
            /// <summary>
            /// The numbers jump between AUDIO_Cam32 (6000381) and AUDIO_Cam33 (6000399), but inside
            /// each block they rise by exactly one. GetWordID_MicroAudio computes names from both
            /// runs, so a gap or reorder inside a block would shift every later channel's name.
            /// </summary>
            AUDIO_Cam33 = 6000399,
            AUDIO_Cam34 = 6000400,
            AUDIO_Cam35 = 6000401,
            AUDIO_Cam36 = 6000402,
            AUDIO_Cam37 = 6000403,
            AUDIO_Cam38 = 6000404,
            AUDIO_Cam39 = 6000405,
            AUDIO_Cam40 = 6000406,
            AUDIO_Cam41 = 6000407,
            AUDIO_Cam42 = 6000408,
            AUDIO_Cam43 = 6000409,
            AUDIO_Cam44 = 6000410,
            AUDIO_Cam45 = 6000411,
            AUDIO_Cam46 = 6000412,
            AUDIO_Cam47 = 6000413,
            AUDIO_Cam48 = 6000414,
            AUDIO_Cam49 = 6000415,
            AUDIO_Cam50 = 6000416,
            AUDIO_Cam51 = 6000417,
            AUDIO_Cam52 = 6000418,
            AUDIO_Cam53 = 6000419,
            AUDIO_Cam54 = 6000420,
            AUDIO_Cam55 = 6000421,
            AUDIO_Cam56 = 6000422,
            AUDIO_Cam57 = 6000423,
            AUDIO_Cam58 = 6000424,
            AUDIO_Cam59 = 6000425,
            AUDIO_Cam60 = 6000426,
            AUDIO_Cam61 = 6000427,
            AUDIO_Cam62 = 6000428,
            AUDIO_Cam63 = 6000429,
            AUDIO_Cam64 = 6000430,
            AUDIO_Cam65 = 6000431,
            AUDIO_Cam66 = 6000432,
            AUDIO_Cam67 = 6000433,
            AUDIO_Cam68 = 6000434,
            AUDIO_Cam69 = 6000435,
            AUDIO_Cam70 = 6000436,
            AUDIO_Cam71 = 6000437,
            AUDIO_Cam72 = 6000438,
            AUDIO_Cam73 = 6000439,
            AUDIO_Cam74 = 6000440,
            AUDIO_Cam75 = 6000441,
            AUDIO_Cam76 = 6000442,
            AUDIO_Cam77 = 6000443,
            AUDIO_Cam78 = 6000444,
            AUDIO_Cam79 = 6000445,
            AUDIO_Cam80 = 6000446,
            AUDIO_Cam81 = 6000447,
            AUDIO_Cam82 = 6000448,
            AUDIO_Cam83 = 6000449,
            AUDIO_Cam84 = 6000450,
            AUDIO_Cam85 = 6000451,
            AUDIO_Cam86 = 6000452,
            AUDIO_Cam87 = 6000453,
            AUDIO_Cam88 = 6000454,
            AUDIO_Cam89 = 6000455,
            AUDIO_Cam90 = 6000456,
            AUDIO_Cam91 = 6000457,
            AUDIO_Cam92 = 6000458,
            AUDIO_Cam93 = 6000459,
            AUDIO_Cam94 = 6000460,
            AUDIO_Cam95 = 6000461,
            AUDIO_Cam96 = 6000462,
            AUDIO_Cam97 = 6000463,
            AUDIO_Cam98 = 6000464,
            AUDIO_Cam99 = 6000465,
            AUDIO_Cam100 = 6000466,
            AUDIO_Cam101 = 6000467,
            AUDIO_Cam102 = 6000468,
            AUDIO_Cam103 = 6000469,
            AUDIO_Cam104 = 6000470,
            AUDIO_Cam105 = 6000471,
            AUDIO_Cam106 = 6000472,
            AUDIO_Cam107 = 6000473,
            AUDIO_Cam108 = 6000474,
            AUDIO_Cam109 = 6000475,
            AUDIO_Cam110 = 6000476,
            AUDIO_Cam111 = 6000477,
            AUDIO_Cam112 = 6000478,
            AUDIO_Cam113 = 6000479,
            AUDIO_Cam114 = 6000480,
            AUDIO_Cam115 = 6000481,
            AUDIO_Cam116 = 6000482,
            AUDIO_Cam117 = 6000483,
            AUDIO_Cam118 = 6000484,
            AUDIO_Cam119 = 6000485,
            AUDIO_Cam120 = 6000486,
            AUDIO_Cam121 = 6000487,
            AUDIO_Cam122 = 6000488,
            AUDIO_Cam123 = 6000489,
            AUDIO_Cam124 = 6000490,
            AUDIO_Cam125 = 6000491,
            AUDIO_Cam126 = 6000492,
            AUDIO_Cam127 = 6000493,
            AUDIO_Cam128 = 6000494,
        }

        #endregion

        #region 解像度

        // 解像度用wordID取得
        public static int GetWordID_Resolution(int resolution)
        {
            // Looks up the display word for a SETUP.REC_CAMERA.RESOLUTION code. Case labels must
            // be distinct compile-time constants, so two resolution codes with the same value
            // would stop this from compiling.
            WordIds id = 0;
            switch (resolution)
            {
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_QVGA:
                    id = WordIds.RESOL_QVGA;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_VGA:
                    id = WordIds.RESOL_VGA;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_SXVGA:
                    id = WordIds.RESOL_SXVGA;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_SVGA:
                    id = WordIds.RESOL_SVGA;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_QVGAW:
                    id = WordIds.RESOL_QVGAW;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_HVGAW:
                    id = WordIds.RESOL_HVGAW;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_HD:
                    id = WordIds.RESOL_HD;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_FHD:
                    id = WordIds.RESOL_FHD;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_QXGA:
                    id = WordIds.RESOL_QXGA;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_5M:
                    id = WordIds.RESOL_5M;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_12M:
                    id = WordIds.RESOL_12M;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_WQHD:
                    id = WordIds.RESOL_WQHD;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_4KUHD:
                    id = WordIds.RESOL_4KUHD;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_0_1M:
                    id = WordIds.RESOL_0_1M;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_0_4M:
                    id = WordIds.RESOL_0_4M;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_1_6M:
                    id = WordIds.RESOL_1_6M;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_4M:
                    id = WordIds.RESOL_4M;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_8M:
                    id = WordIds.RESOL_8M;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_9M:
                    id = WordIds.RESOL_9M;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_0_2M:
                    id = WordIds.RESOL_0_2M;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_1M:
                    id = WordIds.RESOL_1M;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_2M:
                    id = WordIds.RESOL_2M;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_5MSQ:
                    id = WordIds.RESOL_5MSQ;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_UXGA:
                    id = WordIds.RESOL_UXGA;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_7M:
                    id = WordIds.RESOL_7M;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_5MW:
                    id = WordIds.RESOL_5MW;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_5MWC:
                    id = WordIds.RESOL_5MWC;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_4MWC:
                    id = WordIds.RESOL_4MWC;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_8MWC:
                    id = WordIds.RESOL_8MWC;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_1_4M:
                    id = WordIds.RESOL_1_4M;
                    break;
                case SETUP.REC_CAMERA.RESOLUTION.RESOL_2MSQ:
                    id = WordIds.RESOL_2MSQ;
                    break;
                // Any other code leaves id at Dummy, so the caller receives 0 rather than an
                // exception.
                default:
                    break;
            }

            return (int)id;
        }

        // レート用wordID取得
        public static int GetWordID_Rate(int rate)
        {
            // Same pattern for Const.CaptureRate codes. SYNC maps to the RATE_SameBasic word; it
            // is the one rate code here that has a word but is never put into the lists built by
            // ConvertRate, GetAllLineRate or GetFullRate.
            WordIds id = 0;
            switch (rate)
            {
                // Only codes named in a case get a word, so a rate value lying between two listed
                // codes returns 0.
                case Const.CaptureRate.BASIC:
                    id = WordIds.RATE_0100;
                    break;
                case Const.CaptureRate.BASIC3:
                    id = WordIds.RATE_0300;
                    break;
                case Const.CaptureRate.BASIC5:
                    id = WordIds.RATE_0500;
                    break;
                case Const.CaptureRate.BASIC10:
                    id = WordIds.RATE_1000;
                    break;
                case Const.CaptureRate.BASIC12_5:
                    id = WordIds.RATE_1250;
                    break;
                case Const.CaptureRate.BASIC15:
                    id = WordIds.RATE_1500;
                    break;
                case Const.CaptureRate.BASIC25:
                    id = WordIds.RATE_2500;
                    break;
                case Const.CaptureRate.BASIC30:
                    id = WordIds.RATE_3000;
                    break;
                case Const.CaptureRate.BASIC50:
                    id = WordIds.RATE_5000;
                    break;
                case Const.CaptureRate.FULL:
                    id = WordIds.RATE_6000;
                    break;
                // 優先基本レート
                case Const.CaptureRate.SYNC:
                    id = WordIds.RATE_SameBasic;
                    break;
                default:
                    break;
            }

            return (int)id;
        }

        // 画像サイズ：コンボボックス用にJX900bit -> 解像度ビット値のKeyvalueを生成
        public static List<KeyValuePair<int,int>> ConvertResolution(string defineValue)
        {
            // Pairs are (SETUP.REC_CAMERA.RESOLUTION code, WordIds number). The list order is the
            // order of the tests below, not the numeric order of the bits. IsSupportedResolution
            // treats the first entry as its fallback choice.
            List<KeyValuePair<int,int>> res = new List<KeyValuePair<int, int>>();
            int define = 0;

            try
            {
                // Parses the mask as hexadecimal. An eight-digit value whose first digit is 8 or
                // above comes back negative, which does not disturb the single-bit tests below.
                define = Convert.ToInt32(defineValue, 16);
            }
            catch (Exception)
            {
                // Text that is not valid hexadecimal, or too long for 32 bits, ends here with an
                // empty list. Callers therefore see the same result as for a mask with no known
                // bits.
                return res;
            }
            

            // Worked example: for "C00" define is 0xC00 = 0x800 | 0x400. Only the HD and FHD tests
            // below match, giving [(RESOL_HD, its word), (RESOL_FHD, its word)]. HD comes first
            // because its test is written first.
            if ((define & SETUP_CAM_SUPPORT_VGA) == SETUP_CAM_SUPPORT_VGA)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_VGA, (int)WordIds.RESOL_VGA);
                res.Add(colum);
            }
            if ((define & SETUP_CAM_SUPPORT_SVGA) == SETUP_CAM_SUPPORT_SVGA)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_SVGA, (int)WordIds.RESOL_SVGA);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_SXVGA) == SETUP_CAM_SUPPORT_SXVGA)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_SXVGA, (int)WordIds.RESOL_SXVGA);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_UXGA) == SETUP_CAM_SUPPORT_UXGA)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_UXGA, (int)WordIds.RESOL_UXGA);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_QXGA) == SETUP_CAM_SUPPORT_QXGA)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_QXGA, (int)WordIds.RESOL_QXGA);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_5M) == SETUP_CAM_SUPPORT_5M)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_5M, (int)WordIds.RESOL_5M);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_12M) == SETUP_CAM_SUPPORT_12M)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_12M, (int)WordIds.RESOL_12M);
                res.Add(colum);
            }

            // Each test is independent, so a mask with several bits yields several pairs, and a
            // set bit with no test here (such as 0x1 or 0x100) is ignored.
            if ((define & SETUP_CAM_SUPPORT_HVGAW) == SETUP_CAM_SUPPORT_HVGAW )
            {
				KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_HVGAW, (int)WordIds.RESOL_HVGAW);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_HD) == SETUP_CAM_SUPPORT_HD)
            {
                 KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_HD, (int)WordIds.RESOL_HD);
                res.Add(colum);
            }
            if ((define & SETUP_CAM_SUPPORT_FHD) == SETUP_CAM_SUPPORT_FHD)
            {
                 KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_FHD, (int)WordIds.RESOL_FHD);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_WQHD) == SETUP_CAM_SUPPORT_WQHD)
            {
                 KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_WQHD, (int)WordIds.RESOL_WQHD);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_4KUHD) == SETUP_CAM_SUPPORT_4KUHD)
            {
                 KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_4KUHD, (int)WordIds.RESOL_4KUHD);
                res.Add(colum);
            }
            if ((define & SETUP_CAM_SUPPORT_5MW) == SETUP_CAM_SUPPORT_5MW)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_5MW, (int)WordIds.RESOL_5MW);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_1_4M) == SETUP_CAM_SUPPORT_1_4M)
            {
                 KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_1_4M, (int)WordIds.RESOL_1_4M);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_1_6M) == SETUP_CAM_SUPPORT_1_6M)
            {
                 KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_1_6M, (int)WordIds.RESOL_1_6M);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_4M) == SETUP_CAM_SUPPORT_4M)
            {
                 KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_4M, (int)WordIds.RESOL_4M);
                res.Add(colum);
            }
            if ((define & SETUP_CAM_SUPPORT_5MSQ) == SETUP_CAM_SUPPORT_5MSQ)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_5MSQ, (int)WordIds.RESOL_5MSQ);
                res.Add(colum);
            }
            if ((define & SETUP_CAM_SUPPORT_2MSQ) == SETUP_CAM_SUPPORT_2MSQ)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_2MSQ, (int)WordIds.RESOL_2MSQ);
                res.Add(colum);
            }
            if ((define & SETUP_CAM_SUPPORT_8M) == SETUP_CAM_SUPPORT_8M)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_8M, (int)WordIds.RESOL_8M);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_9M) == SETUP_CAM_SUPPORT_9M)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_9M, (int)WordIds.RESOL_9M);
                res.Add(colum);
            }

            // The highest support bit defined is 0x40000000, so the sign bit of a negative parsed
            // value never selects a resolution on its own.
            if ((define & SETUP_CAM_SUPPORT_0_2M) == SETUP_CAM_SUPPORT_0_2M)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_0_2M, (int)WordIds.RESOL_0_2M);
                res.Add(colum);
            }
            if ((define & SETUP_CAM_SUPPORT_1M) == SETUP_CAM_SUPPORT_1M)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_1M, (int)WordIds.RESOL_1M);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_2M) == SETUP_CAM_SUPPORT_2M)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_2M, (int)WordIds.RESOL_2M);
                res.Add(colum);
            }
            if ((define & SETUP_CAM_SUPPORT_5MWC) == SETUP_CAM_SUPPORT_5MWC)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_5MWC, (int)WordIds.RESOL_5MWC);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_4MWC) == SETUP_CAM_SUPPORT_4MWC)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_4MWC, (int)WordIds.RESOL_4MWC);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_7M) == SETUP_CAM_SUPPORT_7M)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_7M, (int)WordIds.RESOL_7M);
                res.Add(colum);
            }

            if ((define & SETUP_CAM_SUPPORT_8MWC) == SETUP_CAM_SUPPORT_8MWC)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.REC_CAMERA.RESOLUTION.RESOL_8MWC, (int)WordIds.RESOL_8MWC);
                res.Add(colum);
            }
            // An empty list means either unparsable text or no recognised bits; the method does
            // not tell the two apart.
            return res;
        }
        
        // サポートしている解像度かを返します
        public static bool IsSupportedResolution(int resolution, string defineValue, ref int firstResol)
        {
            bool retVal = false;
            bool firstRes = true; // 初回かどうか

            // 解像度情報取得
            List<KeyValuePair<int, int>> resolutions = ConvertResolution(defineValue);
            // Walks the pairs from ConvertResolution in list order. The key of the first pair is
            // written to firstResol whether or not a match is found, so the caller gets a fallback
            // even when the answer is true.
            foreach (KeyValuePair<int, int> pair in resolutions)
            {
                // 初回はpairの値を代入しておく
                if (firstRes)
                {
                    firstRes = false;
                    // Only the first pass writes firstResol. If the mask gives an empty list the
                    // loop body never runs, firstResol keeps whatever the caller passed in, and
                    // the method returns false.
                    firstResol = pair.Key;
                }

                // サポートしているかチェック
                if (resolution == pair.Key)
                {
                    // Example: with mask "C00" the list is [HD, FHD]. Asking for FHD sets
                    // firstResol to HD on the first pass, matches on the second, and returns true.
                    retVal = true;
                    break;
                }
            }

            // False also covers an unparsable or empty mask, which the caller can only tell from a
            // mismatch by firstResol being left unchanged.
            return retVal;
        }
        #endregion

        #region レート
         // レート：コンボボックス用にレート最大値からコンボボックス用のKeyValue取得
        public static List<KeyValuePair<int, int>> ConvertRate(int defineRate)
        {
            // Pairs are (Const.CaptureRate code, WordIds number). Each rate is added when its code
            // is less than or equal to defineRate, and every test is separate. The result holds
            // every listed rate not above the maximum, in the order written here. A defineRate
            // below every code gives an empty list.
            List<KeyValuePair<int, int>> res = new List<KeyValuePair<int, int>>();

            // レート100
            if( Const.CaptureRate.BASIC <= defineRate )
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC, (int)WordIds.RATE_0100);
                res.Add(colum);
	        }

            // レート300
            if( Const.CaptureRate.BASIC3 <= defineRate )
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC3, (int)WordIds.RATE_0300);
                res.Add(colum);
            }

            // レート500
            if( Const.CaptureRate.BASIC5 <= defineRate )
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC5, (int)WordIds.RATE_0500);
                res.Add(colum);
			}
            
            // レート1000
            if( Const.CaptureRate.BASIC10 <= defineRate )
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC10, (int)WordIds.RATE_1000);
                res.Add(colum);
			} 
            
            // レート1250
            if( Const.CaptureRate.BASIC12_5 <= defineRate)
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC12_5, (int)WordIds.RATE_1250);
                res.Add(colum);
			}

            // レート1500
            if( Const.CaptureRate.BASIC15 <= defineRate )
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC15, (int)WordIds.RATE_1500);
                res.Add(colum);
			}
            // レート2500
            if( Const.CaptureRate.BASIC25 <= defineRate )
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC25, (int)WordIds.RATE_2500);
                res.Add(colum);
			}
            // レート3000
            if( Const.CaptureRate.BASIC30 <= defineRate )
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC30, (int)WordIds.RATE_3000);
                res.Add(colum);
			}

            // レート5000
            if( Const.CaptureRate.BASIC50 <= defineRate )
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC50, (int)WordIds.RATE_5000);
                res.Add(colum);
			}
            
            // レート6000
            if( Const.CaptureRate.FULL <= defineRate )
            {
                KeyValuePair<int, int> colum = new KeyValuePair<int, int>(Const.CaptureRate.FULL, (int)WordIds.RATE_6000);
                res.Add(colum);
			}
            return res;
        }

        // 路線レートのみのリストを返します。
        public static List<KeyValuePair<int, int>> GetAllLineRate()
        {
            // A fixed list of six rates, BASIC, BASIC3, BASIC5, BASIC10, BASIC15 and BASIC30, in
            // that order. BASIC12_5, BASIC25, BASIC50 and FULL are left out, and no input affects
            // the result.
            List<KeyValuePair<int, int>> res = new List<KeyValuePair<int, int>>();

            // レート100
            KeyValuePair<int, int> colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC, (int)WordIds.RATE_0100);
            res.Add(colum);

            // レート300
            colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC3, (int)WordIds.RATE_0300);
            res.Add(colum);

            // レート500
            colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC5, (int)WordIds.RATE_0500);
            res.Add(colum);

            // レート1000
            colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC10, (int)WordIds.RATE_1000);
            res.Add(colum);

            // レート1500
            colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC15, (int)WordIds.RATE_1500);
            res.Add(colum);

            // レート3000
            colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC30, (int)WordIds.RATE_3000);
            res.Add(colum);

            return res;
        }

        // 機外カメラ用の全レート値を取得
        public static List<KeyValuePair<int, int>> GetFullRate()
        {
            // A fixed list of ten rates, BASIC through FULL. It holds the same pairs in the same
            // order as ConvertRate returns when defineRate is at least every rate code.
            List<KeyValuePair<int, int>> res = new List<KeyValuePair<int, int>>();

            // レート100
            KeyValuePair<int, int> colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC, (int)WordIds.RATE_0100);
            res.Add(colum);

            // レート300
            colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC3, (int)WordIds.RATE_0300);
            res.Add(colum);

            // レート500
            colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC5, (int)WordIds.RATE_0500);
            res.Add(colum);
            
            // レート1000
            colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC10, (int)WordIds.RATE_1000);
            res.Add(colum);
            
            // レート1250
            colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC12_5, (int)WordIds.RATE_1250);
            res.Add(colum);

            // レート1500
            colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC15, (int)WordIds.RATE_1500);
            res.Add(colum);

            // レート2500
            colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC25, (int)WordIds.RATE_2500);
            res.Add(colum);

            // レート3000
            colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC30, (int)WordIds.RATE_3000);
            res.Add(colum);
            
            // レート5000
            colum = new KeyValuePair<int, int>(Const.CaptureRate.BASIC50, (int)WordIds.RATE_5000);
            res.Add(colum);
            
            // レート6000
            colum = new KeyValuePair<int, int>(Const.CaptureRate.FULL, (int)WordIds.RATE_6000);
            res.Add(colum);

            return res;
        }
        #endregion

        #region 解像度レート共有移動
        /// <summary>
        /// Checks one resolution against a hex support mask. Unlike ConvertResolution, the
        /// resolution here is a Const.Resolution code. It is first turned into its support bit by
        /// ConvertResol_RecPropToSetup and then tested against the parsed mask.
        /// </summary>
        public static bool IsExistResolution_RateColumn(string defineResolution, int resolution)
        {
            int define = 0;

            try
            {
                define = Convert.ToInt32(defineResolution, 16);
            }
            catch (Exception)
            {
                // Unparsable or overlong mask text counts as not supported.
                return false;
            }

            // 解像度プロパティ上の値に差し替え
            int resol_native = ConvertResol_RecPropToSetup(resolution); // JXのRecPropの解像度
            // Example with mask "C00": Const.Resolution.Resol_1080p maps to 0x800, and 0xC00 &
            // 0x800 == 0x800, so the result is true. Resol_VGA maps to 0x2, and 0xC00 & 0x2 is 0,
            // so the result is false.
            if ((define & resol_native) == resol_native)
            {
                return true;
            }

            return false;
        }

        // 最大画質レートを求める
        public static void SearchResolution_RateColumn(CameraData camdata, ref int resolution, ref int rate, ref string supportResolutions)
        {
            // Maps each SETUP.REC_CAMERA.MAX_RATE code to the camera's resolution mask string for
            // that rate. Dictionary.Add throws ArgumentException if two of these rate codes share
            // a value, so they must stay distinct.
            Dictionary<int, string> supportResolution = new Dictionary<int, string>();
            // Entries are added from RATE_5 up to RATE_60; Resolution_12 is the mask paired with
            // RATE_12_5.
            supportResolution.Add(SETUP.REC_CAMERA.MAX_RATE.RATE_5, camdata.Resolution_5);
            supportResolution.Add(SETUP.REC_CAMERA.MAX_RATE.RATE_10, camdata.Resolution_10);
            supportResolution.Add(SETUP.REC_CAMERA.MAX_RATE.RATE_12_5, camdata.Resolution_12);
            supportResolution.Add(SETUP.REC_CAMERA.MAX_RATE.RATE_15, camdata.Resolution_15);
            supportResolution.Add(SETUP.REC_CAMERA.MAX_RATE.RATE_25, camdata.Resolution_25);
            supportResolution.Add(SETUP.REC_CAMERA.MAX_RATE.RATE_30, camdata.Resolution_30);
            supportResolution.Add(SETUP.REC_CAMERA.MAX_RATE.RATE_50, camdata.Resolution_50);
            supportResolution.Add(SETUP.REC_CAMERA.MAX_RATE.RATE_60, camdata.Resolution_60);

            // 各解像度をデフォルト解像度がサポートしていないか検査
            // UNSUPPORT以外が見つかったレートを画面初期レートにする
            foreach (var resol in supportResolution)
            {
                // The loop takes the first entry it reaches whose mask text is not
                // UNSUPPORT_RESOLUTION. That rate becomes the initial rate and its mask the
                // supported-resolution string. If every mask is "0", none of the three ref outputs
                // is changed.
                if (resol.Value != UNSUPPORT_RESOLUTION)
                {
                    // Set before the default-resolution check, so the caller gets the chosen
                    // rate's mask whichever resolution is picked below.
                    supportResolutions = resol.Value;
                    rate = resol.Key;

                    // 画面初期レートでデフォルト解像度がサポートしていないか検査
                    int firstResol = 0;
                    // Keeps the camera's DefaultResol when the chosen rate's mask supports it.
                    // Otherwise it falls back to firstResol, the first resolution
                    // ConvertResolution lists for that mask.
                    if (IsSupportedResolution(camdata.DefaultResol, resol.Value, ref firstResol))
                    {
                        resolution = camdata.DefaultResol;
                    }
                    else
                    {
                        // If the chosen mask text does not parse or sets no recognised bit,
                        // IsSupportedResolution leaves firstResol at 0, so resolution becomes 0
                        // here.
                        resolution = firstResol;
                    }
                    // Only one rate is ever chosen; later rates are not examined even if they
                    // would support DefaultResol.
                    break;
                }
            }
        }
        #endregion

        #region 画質

        // 画質用wordID取得
        public static int GetWordID_Quality(int quality)
        {
            // Maps a SETUP.CAM.QUALITY code to its word. The QUALITY_INVALID code is shown with
            // the QUALITY_XF word, and any other unlisted code gives 0.
            WordIds id = 0;
            switch (quality)
            {
                case SETUP.CAM.QUALITY.QUALITY_NQ:
                    id = WordIds.QUALITY_NQ;
                    break;
                case SETUP.CAM.QUALITY.QUALITY_FQ:
                    id = WordIds.QUALITY_FQ;
                    break;
                case SETUP.CAM.QUALITY.QUALITY_SF:
                    id = WordIds.QUALITY_SF;
                    break;
                case SETUP.CAM.QUALITY.QUALITY_INVALID:
                    id = WordIds.QUALITY_XF;
                    break;
                default:
                    break;
            }

            return (int)id;
        }

         // 画質：コンボボックス用のKeyValueを生成
        public static List<KeyValuePair<int, int>> ConvertQuality(int compression)
        {
            // NQ, FQ and SF are always present, in that order, whatever the compression value.
            List<KeyValuePair<int, int>> res = new List<KeyValuePair<int, int>>();
            // 最高画質
            KeyValuePair<int, int> colum = new KeyValuePair<int, int>(SETUP.CAM.QUALITY.QUALITY_NQ,  (int)WordIds.QUALITY_NQ);
            res.Add(colum);

            // 高画質
            colum = new KeyValuePair<int, int>(SETUP.CAM.QUALITY.QUALITY_FQ,  (int)WordIds.QUALITY_FQ);
            res.Add(colum);

            // 標準
            colum = new KeyValuePair<int, int>(SETUP.CAM.QUALITY.QUALITY_SF,  (int)WordIds.QUALITY_SF);
            res.Add(colum);

            // Only the listed compression values add a fourth entry. For instance, 16 gives four
            // pairs, while 8 or 128 gives three.
            switch (compression)
            {
                case 0:
                case 16:
                case 32:
                case 64:
                case 256:
                case 512:
                case 1024:
                    // The key stored for this choice is QUALITY_INVALID, so GetWordID_Quality maps
                    // the selected key back to the same XF word.
                    colum = new KeyValuePair<int, int>(SETUP.CAM.QUALITY.QUALITY_INVALID,  (int)WordIds.QUALITY_XF);
                    res.Add(colum);
                    break;
                default:
                    break;
            }
            return res;
        }

        #endregion

        #region 音声

        // 音声用wordID取得
        public static int GetWordID_Audio(int audio)
        {
            // Audio codes 0 to 3 map to the AUDIO_OFF, AUDIO_ON, AUDIO_ON_G711 and AUDIO_ON_AAC
            // words in that order; any other value gives 0.
            WordIds id = 0;
            switch (audio)
            {
                case 0:
                    id = WordIds.AUDIO_OFF;
                    break;
                case 1:
                    id = WordIds.AUDIO_ON;
                    break;
                case 2:
                    id = WordIds.AUDIO_ON_G711;
                    break;
                case 3:
                    id = WordIds.AUDIO_ON_AAC;
                    break;
                default:
                    break;
            }

            return (int)id;
        }

        // 外部マイクチャンネル名用wordID取得
        public static int GetWordID_MicroAudio(int ch)
        {
            // Channels are 1-based. Adding an int to a WordIds value yields another WordIds value,
            // so the word is computed instead of being listed case by case.
            WordIds id = 0;
            if (1 <= ch && ch <= 32)
            {
                // Channels 1 to 32 count up from AUDIO_Cam1: channel 5 gives 6000350 + 4 = 6000354
                // (AUDIO_Cam5), and channel 32 gives 6000381.
                id = WordIds.AUDIO_Cam1 + (ch - 1);
            }
            else if (33 <= ch && ch <= 128)
            {
                // Channels 33 to 128 start again from AUDIO_Cam33 because of the gap in word
                // numbers. Channel 40 gives 6000399 + 7 = 6000406, and channel 128 gives 6000494
                // (AUDIO_Cam128).
                id = WordIds.AUDIO_Cam33 + (ch - 33);
            }

            // Channel 0, negative channels and channels above 128 fall through both tests and
            // return 0.
            return (int)id;
        }

        #endregion

        #region プライベート
        // 解像度のP+/P-に対応したJXの解像度ビット値を取得する
        private static int ConvertResol_RecPropToSetup(int resol)
        {
            // Translates a Const.Resolution code into the matching SETUP_CAM_SUPPORT bit so it can
            // be tested against a parsed mask.
            int ret = 0;

            switch (resol)
            {
                // Some pairs join differently spelt names: Resol_SXGA maps to the SXVGA bit,
                // Resol_720p to HD, Resol_1080p to FHD, and Resol_4K to 4KUHD.
                case Const.Resolution.Resol_VGA:
                    ret = SETUP_CAM_SUPPORT_VGA;
                    break;

                case Const.Resolution.Resol_SXGA:
                    ret = SETUP_CAM_SUPPORT_SXVGA;
                    break;

                case Const.Resolution.Resol_SVGA:
                    ret = SETUP_CAM_SUPPORT_SVGA;
                    break;

                case Const.Resolution.Resol_HVGAW:
                    ret = SETUP_CAM_SUPPORT_HVGAW;
                    break;

                case Const.Resolution.Resol_720p:
                    ret = SETUP_CAM_SUPPORT_HD;
                    break;

                case Const.Resolution.Resol_1080p:
                    ret = SETUP_CAM_SUPPORT_FHD;
                    break;

                case Const.Resolution.Resol_QXGA:
                    ret = SETUP_CAM_SUPPORT_QXGA;
                    break;

                case Const.Resolution.Resol_5M:
                    ret = SETUP_CAM_SUPPORT_5M;
                    break;

                case Const.Resolution.Resol_12M:
                    ret = SETUP_CAM_SUPPORT_12M;
                    break;

                case Const.Resolution.Resol_UXGA:
                    ret = SETUP_CAM_SUPPORT_UXGA;
                    break;

                case Const.Resolution.Resol_WQHD:
                    ret = SETUP_CAM_SUPPORT_WQHD;
                    break;

                case Const.Resolution.Resol_4K:
                    ret = SETUP_CAM_SUPPORT_4KUHD;
                    break;

                case Const.Resolution.Resol_1_6:
                    ret = SETUP_CAM_SUPPORT_1_6M;
                    break;

                case Const.Resolution.Resol_4:
                    ret = SETUP_CAM_SUPPORT_4M;
                    break;

                case Const.Resolution.Resol_8:
                    ret = SETUP_CAM_SUPPORT_8M;
                    break;

                case Const.Resolution.Resol_9:
                    ret = SETUP_CAM_SUPPORT_9M;
                    break;

                case Const.Resolution.Resol_5MSQ:
                    ret = SETUP_CAM_SUPPORT_5MSQ;
                    break;

                case Const.Resolution.Resol_0_2:
                    ret = SETUP_CAM_SUPPORT_0_2M;
                    break;

                case Const.Resolution.Resol_1:
                    ret = SETUP_CAM_SUPPORT_1M;
                    break;

                case Const.Resolution.Resol_2:
                    ret = SETUP_CAM_SUPPORT_2M;
                    break;

                case Const.Resolution.Resol_5MW:
                    ret = SETUP_CAM_SUPPORT_5MW;
                    break;

                case Const.Resolution.Resol_5MWC:
                    ret = SETUP_CAM_SUPPORT_5MWC;
                    break;

                case Const.Resolution.Resol_4MWC:
                    ret = SETUP_CAM_SUPPORT_4MWC;
                    break;

                case Const.Resolution.Resol_7M:
                    ret = SETUP_CAM_SUPPORT_7M;
                    break;

                case Const.Resolution.Resol_8MWC:
                    ret = SETUP_CAM_SUPPORT_8MWC;
                    break;

                case Const.Resolution.Resol_1_4M:
                    ret = SETUP_CAM_SUPPORT_1_4M;
                    break;
                case Const.Resolution.Resol_2MSQ:
                    ret = SETUP_CAM_SUPPORT_2MSQ;
                    break;

                // Unlisted codes leave ret at 0, so the caller receives no support bit.
                default:
                    break;
            }

            return ret;
        }
        
        #endregion
    }
}
