/*
 * Values are implicitly 0 to 3, so None is the default value.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.CameraH265
{
    /// <summary>
    /// カメラの音声コーデック（ログオン応答 AUDIO_CODEC）
    /// </summary>
    public enum AudioCodecType
    {
        None,
        G726,
        G711,
        AAC,
    }
}
