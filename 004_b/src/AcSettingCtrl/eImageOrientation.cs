/*
 * Image orientation switch: 0 is off, 1 is on.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>画像の向き
    /// </summary>
    public enum eImageOrientation {
        OFF = 0,
        ON = 1
    }
}
