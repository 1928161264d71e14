/*
 * CGI send kinds for H.264 streams 3 and 4.
 */
namespace Lorvolin.Bus.AdminConsole.AcProtocol {
    /// <summary>CGI送信種別(H.264 3/4)
    /// </summary>
    public enum CGITYPE {
        CGI_TYPE_H264_C3 = 9,
        CGI_TYPE_H264_C4 = 10
    }
}
