/*
 * Per-channel indexes. Several names match ePropertyID but their numbers differ: Cli_VideoLine is
 * 1 here and 11 there.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>設定項目(chごと)の添字
    /// </summary> <remarks>16～37は画質調整(chごと)</remarks>
    public enum ePropertyID_Ch {
        Cli_PublicZone = 0,
        Cli_VideoLine = 1,
        Cli_OutputImageCustomize = 2,
        Cli_ImageRotation = 3,
        Cli_SimpleMotionDetection_UseSetting = 4
    }
}
