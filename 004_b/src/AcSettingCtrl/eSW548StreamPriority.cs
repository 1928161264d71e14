/*
 * Stream priorities: four groups of three (normal, half, HD) at 0 to 11, then 12, then fixed
 * low-resolution modes.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>ストリーム優先(WJ-SW458)
    /// </summary>
    public enum eSW548StreamPriority {
        Automatic = 0,
        Automatic_half = 1,
        Automatic_HD = 2,
        Quality = 3,
        Quality_half = 4,
        Quality_HD = 5,
        Resolution = 6,
        Resolution_half = 7,
        Resolution_HD = 8,
        Network_usage = 9,
        Network_usage_half = 10,
        Network_usage_HD = 11,
        Automatic_12 = 12,
        /// <summary>
        /// Here 50 fps comes first, at 13 to 15, while eSW458Resolution puts the 25 fps modes
        /// first.
        /// </summary>
        Resolution_320x176_50fps_20M = 13,
        Resolution_432x240_50fps_20M = 14,
        Resolution_480x268_50fps_20M = 15,
        Resolution_320x176_25fps_20M = 16,
        Resolution_432x240_25fps_20M = 17,
        Resolution_480x268_25fps_20M = 18
    }
}
