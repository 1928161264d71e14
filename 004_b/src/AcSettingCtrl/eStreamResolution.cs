/*
 * Stream aspect ratio; same numbers as eImageRatio's 4:3 and 16:9 members.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>ストリーム解像度(比率)
    /// </summary>
    public enum eStreamResolution {
        Ratio43 = 0,
        Ratio169 = 1
    }
}
