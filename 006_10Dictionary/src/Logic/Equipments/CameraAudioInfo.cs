/*
 * Mutable holder for a camera's audio state: the audio mode, whether microphone output is on, the
 * output UID and a result code. The parameterless constructor sets a baseline that callers then
 * overwrite through the setters.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 語音情報クラス
    /// </summary>
    public class CameraAudioInfo
    {
        /// <summary>
        /// 語音モード情報。
        /// </summary>
        private AudioMode _audioMode;

        /// <summary>
        /// マイク出力のオンオフ状態
        /// </summary>
        private OutStatus _outStatus;

        /// <summary>
        /// マイク出力のUID。
        /// </summary>
        private string _outUid;

        /// <summary>
        /// 結果コード
        /// </summary>
        private CameraAudioResult _cameraStatusResult = CameraAudioResult.Ng;

        /// <summary>
        /// 語音モード情報。
        /// </summary>
        public AudioMode AudioMode
        {
            set { _audioMode = value; }
            get { return _audioMode; }
        }

        /// <summary>
        /// マイク出力のオンオフ状態
        /// </summary>
        public OutStatus OutStatus
        {
            set  { _outStatus = value; }
            get { return _outStatus; }
        }

        /// <summary>
        /// 結果
        /// </summary>
        public CameraAudioResult Result 
        {
            set { _cameraStatusResult = value; }
            get { return _cameraStatusResult; }
        }

        /// <summary>
        /// マイク出力のUID。
        /// </summary>
        public string OutUid
        {
            set { _outUid = value; }
            get { return _outUid; }
        }


        /// <summary>
        /// 語音情報クラス
        /// </summary>
        public CameraAudioInfo()
        {
            // Result was already Ng from its field initializer, while the other three defaults are
            // set only here. An instance read before any setter call therefore reports result Ng,
            // mode Off, output Off and an empty, non-null UID.
            _cameraStatusResult = CameraAudioResult.Ng;
            _audioMode = AudioMode.Off;
            _outStatus = Logic.Equipments.OutStatus.Off;
            _outUid = String.Empty;
        }
    }
}
