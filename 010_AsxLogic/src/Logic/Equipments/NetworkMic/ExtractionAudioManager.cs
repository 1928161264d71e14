/*
 * Keeps one shared, lock-guarded map from each IVideoActiveX control to the camera ID last set for
 * it.
 */
using System.Collections.Generic;
using Lorvolin.Bus.Asx.FW.Equipments;

namespace Lorvolin.Bus.Asx.Logic.Equipments.NetworkMic
{
    /// <summary>
    /// 映像表示コントロールごとの音声抽出（ノイズリダクション）状態
    /// </summary>
    public class ExtractionAudioManager
    {
        private static readonly ExtractionAudioManager _instance = new ExtractionAudioManager();
        /// <summary>
        /// Keyed by the control object, so setting again for the same control replaces the earlier
        /// camera ID.
        /// </summary>
        private readonly Dictionary<IVideoActiveX, int> _noiseReduction = new Dictionary<IVideoActiveX, int>();

        /// <summary>インスタンス</summary>
        public static ExtractionAudioManager Instance
        {
            get { return _instance; }
        }

        /// <summary>コントロールの音声抽出状態を消す</summary>
        public void ClearExtractionAudio(IVideoActiveX activeX)
        {
            lock (_noiseReduction)
            {
                // Removing a control that has no record is harmless, because Dictionary.Remove
                // then just returns false.
                _noiseReduction.Remove(activeX);
            }
        }

        /// <summary>コントロールが表示するカメラのノイズリダクション設定を覚える</summary>
        public void SetPrevNoiseReduction(IVideoActiveX activeX, int cameraId)
        {
            lock (_noiseReduction)
            {
                _noiseReduction[activeX] = cameraId;
            }
        }
    }
}
