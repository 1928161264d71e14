/*
 * CGI send kinds for capture mode, JPEG and stream settings.
 */
namespace Lorvolin.Bus.AdminConsole.AcProtocol {
    /// <summary>CGI送信種別(撮像モード/JPEG/ストリーム)
    /// </summary>
    public enum eCGIType {
        ImageCaptureMode = 4,
        JPEG = 5,
        STREAM = 8
    }
}
