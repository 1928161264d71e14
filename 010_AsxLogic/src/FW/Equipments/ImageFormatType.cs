/*
 * Lists image formats with the integer codes the ActiveX ImageFormat property takes.
 */
namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 画像フォーマット（ActiveX ImageFormat）
    /// </summary>
    public enum ImageFormatType
    {
        Jpeg = 1,
        Mpeg4 = 2,
        H264 = 3,
        H265 = 5,
    }
}
