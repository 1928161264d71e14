/*
 * Carries the result of logging on to a camera, together with the stream, audio, capture and
 * resolution details taken from the logon response.
 */
using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.CameraH265
{
    /// <summary>
    /// カメラへのログオン結果と、ログオン応答で得た配信情報
    /// </summary>
    public class LogOnInfo
    {
        /// <summary>コンストラクタ（未ログオン）</summary>
        public LogOnInfo()
        {
            // Strings start empty rather than null and Result starts at NG, so an instance that
            // has not been filled in reads as a failed logon.
            Uid = string.Empty;
            MulticastAddress = string.Empty;
            Result = LogOnResult.NG;
        }

        /// <summary>ログオン結果</summary>
        public LogOnResult Result { get; set; }
        /// <summary>カメラの UID（数値の文字列）</summary>
        public string Uid { get; set; }
        /// <summary>配信方式</summary>
        public Delivery Delivery { get; set; }
        /// <summary>マルチキャストアドレス</summary>
        public string MulticastAddress { get; set; }
        /// <summary>映像の受信ポート</summary>
        public int UdpPort { get; set; }
        /// <summary>カメラから送られる音声のポート</summary>
        public int AudioUdpPort { get; set; }
        /// <summary>カメラへ送る音声のポート</summary>
        public int OutPort { get; set; }
        /// <summary>音声コーデック</summary>
        public AudioCodecType AudioCodec { get; set; }
        /// <summary>音声ビットレート</summary>
        public int AudioBitrate { get; set; }
        /// <summary>受信音声の間隔</summary>
        public int InInterval { get; set; }
        /// <summary>送信音声の間隔</summary>
        public int OutInterval { get; set; }
        /// <summary>音声モード</summary>
        public AudioMode AudioMode { get; set; }
        /// <summary>撮像モード</summary>
        public ImageCapture ImageCaptureMode { get; set; }
        /// <summary>配信解像度</summary>
        public ResolutionType Resolution { get; set; }
        /// <summary>最大フレームレート</summary>
        public int MaxFps { get; set; }
    }
}
