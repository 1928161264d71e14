/*
 * Sparse setting indexes. The stream-2 H.264 pair (95, 96) sits 32 above the stream-1 pair (63,
 * 64).
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>設定項目(撮像モード・解像度)の添字
    /// </summary>
    public enum eSettingCtrlParam {
        IMAGE_CAPTURE_MODE = 35,
        JPEG_RESET = 36,
        JPEG_RESOLUTION = 39,
        H264_PACKETSIZE1 = 63,
        H264_RESOLUTION1 = 64,
        H264_PACKETSIZE2 = 95,
        H264_RESOLUTION2 = 96
    }
}
