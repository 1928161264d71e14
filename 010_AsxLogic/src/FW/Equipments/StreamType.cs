/*
 * Three recorder stream kinds, numbered 0 to 2: MJPEG, H.264 and H.264 VGA.
 */
namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 録画装置映像のストリーム種別
    /// </summary>
    public enum StreamType
    {
        MJpeg = 0,
        H264 = 1,
        H264_VGA = 2,
    }
}
