/*
 * Parameter kinds run from 600 to 612 with no gaps. NONE is -1, which lies outside that range, so
 * it can never match a real kind.
 */
namespace Lorvolin.Bus.AdminConsole.AcProtocol {
    /// <summary>CGIパラメータ種別(撮像モード/JPEG/ストリーム)
    /// </summary>
    public enum eCGIParam {
        NONE = -1,    // パラメータなし
        JPEG_CAPTURE_MODE = 600,
        IMAGE = 601,
        IMAGE_ORIENTATION = 602,
        STREAM_TYPE = 603,
        STREAM_PRIORITY = 604,
        JPEG_RESET = 605,
        JPEG_RESOLUTION_SELECT = 606,
        STREAM_RESOLUTION_SELECT = 607,
        JPEG_RESOLUTION1 = 608,
        JPEG_RESOLUTION2 = 609,
        JPEG_RESOLUTION3 = 610,
        JPEG_RESOLUTION4 = 611,
        H264_CONTROL = 612
    }
}
