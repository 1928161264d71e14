/*
 * Stream kinds: 0 is NTSC, 1 is PAL.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>ストリーム種別(WJ-SW458)
    /// </summary>
    public enum eSW548StreamType {
        NtscResolution = 0,
        PalResolution = 1
    }
}
