/*
 * Recorder setting codes grouped by area: camera image quality, recording resolution and maximum
 * recording rate. The recording resolution codes run from 1 to 31 and differ from the
 * Const.Resolution codes (VGA is 3 here and 101 there), so a value from one set cannot stand in
 * for the other. The maximum rates use the same ips×100 scale as Const.CaptureRate, and their
 * values match entries there; for example, RATE_60 = 6000 equals CaptureRate.FULL.
 */
namespace Lorvolin.Bus.JXInterface.Definitions
{
    /// <summary>
    /// 録画機設定の定義
    /// </summary>
    public static class SETUP
    {
        /// <summary>カメラ</summary>
        public static class CAM
        {
            /// <summary>画質</summary>
            public static class QUALITY
            {
                /// <summary>
                /// Valid qualities are 1 to 3; 0 marks an invalid quality, so a default int reads
                /// as invalid.
                /// </summary>
                public const int QUALITY_NQ = 1;
                public const int QUALITY_FQ = 2;
                public const int QUALITY_SF = 3;
                public const int QUALITY_INVALID = 0;
            }
        }

        /// <summary>録画カメラ</summary>
        public static class REC_CAMERA
        {
            /// <summary>解像度</summary>
            public static class RESOLUTION
            {
                /// <summary>
                /// Numbered from 1 to 31 without gaps; no entry uses 0, so a default int matches no
                /// resolution.
                /// </summary>
                public const int RESOL_SXVGA = 1;
                public const int RESOL_QVGA = 2;
                public const int RESOL_VGA = 3;
                public const int RESOL_SVGA = 4;
                public const int RESOL_QVGAW = 5;
                public const int RESOL_HVGAW = 6;
                public const int RESOL_HD = 7;
                public const int RESOL_FHD = 8;
                public const int RESOL_QXGA = 9;
                public const int RESOL_5M = 10;
                public const int RESOL_12M = 11;
                public const int RESOL_WQHD = 12;
                public const int RESOL_4KUHD = 13;
                public const int RESOL_0_1M = 14;
                public const int RESOL_0_4M = 15;
                public const int RESOL_1_6M = 16;
                public const int RESOL_4M = 17;
                public const int RESOL_8M = 18;
                public const int RESOL_9M = 19;
                public const int RESOL_0_2M = 20;
                public const int RESOL_1M = 21;
                public const int RESOL_2M = 22;
                public const int RESOL_5MSQ = 23;
                public const int RESOL_UXGA = 24;
                public const int RESOL_7M = 25;
                public const int RESOL_5MW = 26;
                public const int RESOL_5MWC = 27;
                public const int RESOL_4MWC = 28;
                public const int RESOL_8MWC = 29;
                public const int RESOL_1_4M = 30;
                public const int RESOL_2MSQ = 31;
            }

            /// <summary>最大録画レート (ips×100)</summary>
            public static class MAX_RATE
            {
                /// <summary>
                /// RATE_12_5 = 1250 means 12.5 ips. The smallest maximum here is 5 ips, while
                /// Const.CaptureRate also lists 1 and 3 ips.
                /// </summary>
                public const int RATE_5 = 500;
                public const int RATE_10 = 1000;
                public const int RATE_12_5 = 1250;
                public const int RATE_15 = 1500;
                public const int RATE_25 = 2500;
                public const int RATE_30 = 3000;
                public const int RATE_50 = 5000;
                public const int RATE_60 = 6000;
            }
        }
    }
}
