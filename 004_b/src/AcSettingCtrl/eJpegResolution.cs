/*
 * JPEG resolution codes. Values 0 to 7 match eH264Resolution, but this list adds 160x120, 80x60
 * and 40x30 at 8 to 10.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>JPEG解像度
    /// </summary>
    public enum eJpegResolution {
        Unknown = -1,
        JpegResolution320x240 = 0,
        JpegResolution640x480 = 1,
        JpegResolutionD1 = 2,
        JpegResolution320x180 = 3,
        JpegResolution640x360 = 4,
        JpegResolution800x600 = 5,
        JpegResolution1280x960 = 6,
        JpegResolution1280x720 = 7,
        JpegResolution160x120 = 8,
        JpegResolution80x60 = 9,
        JpegResolution40x30 = 10,
        /// <summary>
        /// From here on, each value is 3 higher than the same size in eH264Resolution: 4000x3000 is
        /// 11 here and 8 there.
        /// </summary>
        JpegResolution4000x3000 = 11,
        JpegResolution3072x2304 = 12,
        JpegResolution2560x1920 = 13,
        JpegResolution2048x1536 = 14,
        JpegResolution1600x1200 = 15,
        JpegResolution400x300 = 16,
        JpegResolution3840x2160 = 17,
        JpegResolution3072x1728 = 18,
        JpegResolution2560x1440 = 19,
        JpegResolution1920x1080 = 20,
        JpegResolution160x90 = 21,
        JpegResolution2992x2992 = 22,
        JpegResolution2816x2816 = 23,
        JpegResolution2192x2192 = 24,
        JpegResolution2048x2048 = 25,
        JpegResolution1280x1280 = 26,
        JpegResolution640x640 = 27,
        JpegResolution320x320 = 28
    }
}
