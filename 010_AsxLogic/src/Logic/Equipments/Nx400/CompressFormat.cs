/*
 * Numbered from 1, so the default value 0 matches no named format.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// 録画装置の圧縮形式
    /// </summary>
    public enum CompressFormat
    {
        Mjpeg = 1,
        Mpeg4 = 2,
        Mpeg4H264 = 3,
        Mpeg4H264Svc = 4,
    }
}
