/*
 * JPEG capture modes numbered 0 to 8.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>JPEG撮像モード
    /// </summary>
    public enum eJpegCaptureMode {
        Auto = 0,
        MPeg0 = 1,
        MJpeg0 = 2,
        D1 = 3,
        Other = 4,
        SPro = 5,
        HDMPeg0 = 6,
        MJpeg1 = 7,
        HDMJpeg1 = 8
    }
}
