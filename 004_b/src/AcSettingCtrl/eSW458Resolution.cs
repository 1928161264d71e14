/*
 * Capture modes 0 to 19: six low-resolution H.264 modes, then groups of four for HD720, SXGA and
 * HD1080.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>撮像モード(WJ-SW458)
    /// </summary>
    public enum eSW458Resolution {
        /// <summary>
        /// 0 to 2 are the 25 fps modes and 3 to 5 the 50 fps ones.
        /// </summary>
        H264Streaming320x176_25fps_20Mbps = 0,
        H264Streaming432x240_25fps_20Mbps = 1,
        H264Streaming480x268_25fps_20Mbps = 2,
        H264Streaming320x176_50fps_20Mbps = 3,
        H264Streaming432x240_50fps_20Mbps = 4,
        H264Streaming480x268_50fps_20Mbps = 5,
        HD720Automatic = 6,
        HD720Quality = 7,
        HD720Resolution = 8,
        HD720Bandwidth = 9,
        SXGA_Automatic = 10,
        SXGA_Quality = 11,
        SXGA_Resolution = 12,
        SXGA_Bandwidth = 13,
        HD1080_Automatic = 14,
        HD1080_Quality = 15,
        HD1080_Resolution = 16,
        HD1080_Bandwidth = 17,
        /// <summary>
        /// The half-frame-rate modes come after the full-rate groups, at 18 and 19.
        /// </summary>
        SXGA_Automatic_Halfframerate = 18,
        HD1080_Automatic_Halfframerate = 19
    }
}
