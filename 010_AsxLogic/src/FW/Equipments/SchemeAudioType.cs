/*
 * Two audio scheme choices, RTSP or HTTPS, stored as 0 and 1.
 */
namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 音声のスキーム
    /// </summary>
    public enum SchemeAudioType
    {
        Rtsp = 0,
        Https = 1,
    }
}
