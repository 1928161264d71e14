/*
 * H.264 resolution codes. The numbers do not follow picture size: 320x240 is 0 and 160x90 is 18.
 * Compare by member, not by value. Unknown is -1.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>H.264解像度
    /// </summary>
    public enum eH264Resolution {
        Unknown = -1,
        H264Resolution320x240 = 0,
        H264Resolution640x480 = 1,
        H264ResolutionD1 = 2,
        H264Resolution320x180 = 3,
        H264Resolution640x360 = 4,
        H264Resolution800x600 = 5,
        H264Resolution1280x960 = 6,
        H264Resolution1280x720 = 7,
        H264Resolution4000x3000 = 8,
        H264Resolution3072x2304 = 9,
        H264Resolution2560x1920 = 10,
        H264Resolution2048x1536 = 11,
        H264Resolution1600x1200 = 12,
        H264Resolution400x300 = 13,
        H264Resolution3840x2160 = 14,
        H264Resolution3072x1728 = 15,
        H264Resolution2560x1440 = 16,
        H264Resolution1920x1080 = 17,
        H264Resolution160x90 = 18,
        /// <summary>
        /// 19 to 25 are the square sizes, from 2992x2992 down to 320x320.
        /// </summary>
        H264Resolution2992x2992 = 19,
        H264Resolution2816x2816 = 20,
        H264Resolution2192x2192 = 21,
        H264Resolution2048x2048 = 22,
        H264Resolution1280x1280 = 23,
        H264Resolution640x640 = 24,
        H264Resolution320x320 = 25
    }
}
