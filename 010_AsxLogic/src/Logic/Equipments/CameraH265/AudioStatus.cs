/*
 * Exposes one audio-info object per status, and it is created with the status.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.CameraH265
{
    /// <summary>
    /// カメラの音声状態（音声状態アイコンの表示に使う）
    /// </summary>
    public class AudioStatus
    {
        /// <summary>
        /// Created once and never replaced, so callers share and change this single instance.
        /// </summary>
        private readonly CameraAudioInfo _audioInfo = new CameraAudioInfo();

        /// <summary>音声情報</summary>
        public CameraAudioInfo AudioInfo
        {
            get { return _audioInfo; }
        }
    }
}
