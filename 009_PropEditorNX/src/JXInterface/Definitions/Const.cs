/*
 * Recorder constants: capture rates stored as images per second times 100, and resolution codes
 * numbered from 101. Storing rates as integers keeps fractional rates exact; for example,
 * BASIC12_5 = 1250 means 12.5 ips.
 */
namespace Lorvolin.Bus.JXInterface.Definitions
{
    /// <summary>
    /// 録画機の定数
    /// </summary>
    public static class Const
    {
        /// <summary>録画レート (ips×100)</summary>
        public static class CaptureRate
        {
            /// <summary>
            /// BASIC is 1 ips (100/100) and FULL is 60 ips (6000/100).
            /// </summary>
            public const int BASIC = 100;
            public const int BASIC3 = 300;
            public const int BASIC5 = 500;
            public const int BASIC10 = 1000;
            public const int BASIC12_5 = 1250;
            public const int BASIC15 = 1500;
            public const int BASIC25 = 2500;
            public const int BASIC30 = 3000;
            public const int BASIC50 = 5000;
            public const int FULL = 6000;
            /// <summary>
            /// At 65534 it is larger than every real rate here, so a maximum or ordering comparison
            /// would treat it as the highest rate.
            /// </summary>
            public const int SYNC = 65534;      // 優先基本レート (個別設定の「左と同じ」)
        }

        /// <summary>解像度</summary>
        public static class Resolution
        {
            /// <summary>
            /// Codes run from 101 to 127 without gaps. Their order is not by size: SXGA is 102,
            /// between VGA at 101 and SVGA at 103.
            /// </summary>
            public const int Resol_VGA = 101;
            public const int Resol_SXGA = 102;
            public const int Resol_SVGA = 103;
            public const int Resol_HVGAW = 104;
            public const int Resol_720p = 105;
            public const int Resol_1080p = 106;
            public const int Resol_QXGA = 107;
            public const int Resol_5M = 108;
            public const int Resol_12M = 109;
            public const int Resol_UXGA = 110;
            public const int Resol_WQHD = 111;
            public const int Resol_4K = 112;
            public const int Resol_1_6 = 113;
            public const int Resol_4 = 114;
            public const int Resol_8 = 115;
            public const int Resol_9 = 116;
            public const int Resol_5MSQ = 117;
            public const int Resol_0_2 = 118;
            public const int Resol_1 = 119;
            public const int Resol_2 = 120;
            public const int Resol_5MW = 121;
            public const int Resol_5MWC = 122;
            public const int Resol_4MWC = 123;
            public const int Resol_7M = 124;
            public const int Resol_8MWC = 125;
            public const int Resol_1_4M = 126;
            public const int Resol_2MSQ = 127;
        }
    }
}
