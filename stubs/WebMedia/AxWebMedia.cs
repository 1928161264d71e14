// Stand-in for the vendor "WebMedia" ActiveX video control (AxWEBMEDIALib.AxWebMedia, the aximp wrapper of
// the WebMedia OCX that pulls camera.cgi / RTP / RTSP streams and decodes them). The OCX is COM and cannot run
// on Linux; this WinForms Control only keeps the properties the drivers set, records the start/stop calls in
// ShowMode and raises Err only when a caller invokes RaiseErr. It does not stream: while playing (ShowMode != 0),
// GetImageData and ShowImage pull the current frame from JPEGPullUrl (a multipart JPEG such as camera.cgi; HttpPort when the URL
// names no port), take FrameDate/FrameTimeZone from the part's X-Frame-Date/X-Frame-TimeZone headers and the
// image size from the decoded JPEG; GetImageData returns that image. Otherwise there is no image (null).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace AxWEBMEDIALib
{
    /// <summary>
    /// WebMedia ActiveX の代替コントロール（配信はせず、再生中は現在のフレームを JPEG で取り込んでデコードする）
    /// </summary>
    public class AxWebMedia : Control
    {
        private readonly Dictionary<int, int[]> _vmdAreas = new Dictionary<int, int[]>();

        /// <summary>エラー通知イベント</summary>
        public event _DWebMediaEvents_ErrEventHandler Err;

        /// <summary>ActiveX プロパティ AccessType</summary>
        public int AccessType { get; set; }

        /// <summary>ActiveX プロパティ AudioMode</summary>
        public int AudioMode { get; set; }

        /// <summary>ActiveX プロパティ AudioTransMethod</summary>
        public int AudioTransMethod { get; set; }

        /// <summary>ActiveX プロパティ AudioTransSendMethod</summary>
        public int AudioTransSendMethod { get; set; }

        /// <summary>ActiveX プロパティ AudioUDPPort</summary>
        public int AudioUDPPort { get; set; }

        /// <summary>ActiveX プロパティ DecodeBufferCount</summary>
        public int DecodeBufferCount { get; set; }

        /// <summary>ActiveX プロパティ DstUDPPort</summary>
        public int DstUDPPort { get; set; }

        /// <summary>ActiveX プロパティ EleZoom</summary>
        public int EleZoom { get; set; }

        /// <summary>ActiveX プロパティ ErrorConcealment</summary>
        public int ErrorConcealment { get; set; }

        /// <summary>ActiveX プロパティ FixUDPPort</summary>
        public int FixUDPPort { get; set; }

        /// <summary>ActiveX プロパティ H264DecoderType</summary>
        public int H264DecoderType { get; set; }

        /// <summary>ActiveX プロパティ HEVCDecoderType</summary>
        public int HEVCDecoderType { get; set; }

        /// <summary>ActiveX プロパティ HealthCheckTime</summary>
        public int HealthCheckTime { get; set; }

        /// <summary>ActiveX プロパティ HttpPort</summary>
        public int HttpPort { get; set; }

        /// <summary>ActiveX プロパティ HttpTimeout</summary>
        public int HttpTimeout { get; set; }

        /// <summary>ActiveX プロパティ IgnoreSSLError</summary>
        public int IgnoreSSLError { get; set; }

        /// <summary>ActiveX プロパティ ImageFormat</summary>
        public int ImageFormat { get; set; }

        /// <summary>ActiveX プロパティ InterpolationMode</summary>
        public int InterpolationMode { get; set; }

        /// <summary>ActiveX プロパティ MPEG4DecHeight</summary>
        public int MPEG4DecHeight { get; set; }

        /// <summary>ActiveX プロパティ MPEG4DecMode</summary>
        public int MPEG4DecMode { get; set; }

        /// <summary>ActiveX プロパティ MPEG4DecWidth</summary>
        public int MPEG4DecWidth { get; set; }

        /// <summary>ActiveX プロパティ MPEG4ViewMode</summary>
        public int MPEG4ViewMode { get; set; }

        /// <summary>ActiveX プロパティ MPEG4FluctionCtrl</summary>
        public int MPEG4FluctionCtrl { get; set; }

        /// <summary>ActiveX プロパティ MaxViewRate</summary>
        public int MaxViewRate { get; set; }

        /// <summary>ActiveX プロパティ MicrophoneVolume</summary>
        public int MicrophoneVolume { get; set; }

        /// <summary>ActiveX プロパティ MultiCastMode</summary>
        public int MultiCastMode { get; set; }

        /// <summary>ActiveX プロパティ Mute</summary>
        public int Mute { get; set; }

        /// <summary>ActiveX プロパティ ProxyPort</summary>
        public int ProxyPort { get; set; }

        /// <summary>ActiveX プロパティ RTSPScheme</summary>
        public int RTSPScheme { get; set; }

        /// <summary>ActiveX プロパティ RTSPSchemeAudio</summary>
        public int RTSPSchemeAudio { get; set; }

        /// <summary>ActiveX プロパティ RateEstimateMode</summary>
        public int RateEstimateMode { get; set; }

        /// <summary>ActiveX プロパティ ReceiveWaitTime</summary>
        public int ReceiveWaitTime { get; set; }

        /// <summary>ActiveX プロパティ RecorderType</summary>
        public int RecorderType { get; set; }

        /// <summary>ActiveX プロパティ RetryCount</summary>
        public int RetryCount { get; set; }

        /// <summary>ActiveX プロパティ RetryTime</summary>
        public int RetryTime { get; set; }

        /// <summary>ActiveX プロパティ SDRecorderMode</summary>
        public int SDRecorderMode { get; set; }

        /// <summary>ActiveX プロパティ ShowMode</summary>
        public int ShowMode { get; set; }

        /// <summary>ActiveX プロパティ TransMethod</summary>
        public int TransMethod { get; set; }

        /// <summary>ActiveX プロパティ UDPPort</summary>
        public int UDPPort { get; set; }

        /// <summary>ActiveX プロパティ VmdEnable</summary>
        public int VmdEnable { get; set; }

        /// <summary>ActiveX プロパティ VoiceBitRate</summary>
        public int VoiceBitRate { get; set; }

        /// <summary>ActiveX プロパティ VoiceBuffer</summary>
        public int VoiceBuffer { get; set; }

        /// <summary>ActiveX プロパティ VoiceFormat</summary>
        public int VoiceFormat { get; set; }

        /// <summary>ActiveX プロパティ VoiceInterval</summary>
        public int VoiceInterval { get; set; }

        /// <summary>ActiveX プロパティ VoiceSendBitRate</summary>
        public int VoiceSendBitRate { get; set; }

        /// <summary>ActiveX プロパティ VoiceSendFormat</summary>
        public int VoiceSendFormat { get; set; }

        /// <summary>ActiveX プロパティ VoiceSendInterval</summary>
        public int VoiceSendInterval { get; set; }

        /// <summary>ActiveX プロパティ Volume</summary>
        public int Volume { get; set; }


        /// <summary>ActiveX プロパティ FrameMsec</summary>
        public int FrameMsec { get; set; }

        /// <summary>ActiveX プロパティ FrameTimeZone</summary>
        public int FrameTimeZone { get; set; }

        /// <summary>ActiveX プロパティ ImageDecodeHeight</summary>
        public int ImageDecodeHeight { get; set; }

        /// <summary>ActiveX プロパティ ImageDecodeWidth</summary>
        public int ImageDecodeWidth { get; set; }

        /// <summary>ActiveX プロパティ NextFrameTimeZone</summary>
        public int NextFrameTimeZone { get; set; }

        /// <summary>ActiveX プロパティ RawImageHeight</summary>
        public int RawImageHeight { get; set; }

        /// <summary>ActiveX プロパティ RawImageWidth</summary>
        public int RawImageWidth { get; set; }

        /// <summary>ActiveX プロパティ RecordGapTime</summary>
        public int RecordGapTime { get; set; }

        /// <summary>ActiveX プロパティ SmoothFastPlay</summary>
        public int SmoothFastPlay { get; set; }

        /// <summary>ActiveX プロパティ SmoothFastPlaySkip</summary>
        public int SmoothFastPlaySkip { get; set; }

        /// <summary>ActiveX プロパティ UseRecordGapEvent</summary>
        public int UseRecordGapEvent { get; set; }

        /// <summary>ActiveX プロパティ PCMORLinestep</summary>
        public int PCMORLinestep { get; set; }
        /// <summary>ActiveX プロパティ AudioHealthCheckUrl</summary>
        public string AudioHealthCheckUrl { get; set; }

        /// <summary>ActiveX プロパティ AudioMyPortString</summary>
        public string AudioMyPortString { get; set; }

        /// <summary>ActiveX プロパティ DstHost</summary>
        public string DstHost { get; set; }

        /// <summary>ActiveX プロパティ H264StartUrl</summary>
        public string H264StartUrl { get; set; }

        /// <summary>ActiveX プロパティ H264StopUrl</summary>
        public string H264StopUrl { get; set; }

        /// <summary>ActiveX プロパティ HTTPPushUrl</summary>
        public string HTTPPushUrl { get; set; }

        /// <summary>ActiveX プロパティ HTTPPushStopUrl</summary>
        public string HTTPPushStopUrl { get; set; }

        /// <summary>ActiveX プロパティ HTTPSpkrUrl</summary>
        public string HTTPSpkrUrl { get; set; }

        /// <summary>ActiveX プロパティ HTTPStartSendUrl</summary>
        public string HTTPStartSendUrl { get; set; }

        /// <summary>ActiveX プロパティ HTTPStopSendUrl</summary>
        public string HTTPStopSendUrl { get; set; }

        /// <summary>ActiveX プロパティ HealthCheckUrl</summary>
        public string HealthCheckUrl { get; set; }

        /// <summary>ActiveX プロパティ JPEGPushUrl</summary>
        public string JPEGPushUrl { get; set; }

        /// <summary>ActiveX プロパティ JPEGPushStopUrl</summary>
        public string JPEGPushStopUrl { get; set; }

        /// <summary>ActiveX プロパティ MultiCastAddr</summary>
        public string MultiCastAddr { get; set; }

        /// <summary>ActiveX プロパティ MyPortString</summary>
        public string MyPortString { get; set; }

        /// <summary>ActiveX プロパティ ProxyName</summary>
        public string ProxyName { get; set; }

        /// <summary>ActiveX プロパティ RTPStartSendUrl</summary>
        public string RTPStartSendUrl { get; set; }

        /// <summary>ActiveX プロパティ RTPStopSendUrl</summary>
        public string RTPStopSendUrl { get; set; }

        /// <summary>ActiveX プロパティ RTPStopUrl</summary>
        public string RTPStopUrl { get; set; }

        /// <summary>ActiveX プロパティ RTPUrl</summary>
        public string RTPUrl { get; set; }

        /// <summary>ActiveX プロパティ RTSPDstHost</summary>
        public string RTSPDstHost { get; set; }

        /// <summary>ActiveX プロパティ RTSPPathName</summary>
        public string RTSPPathName { get; set; }

        /// <summary>ActiveX プロパティ H264PullUrl</summary>
        public string H264PullUrl { get; set; }

        /// <summary>ActiveX プロパティ HTTPPullUrl</summary>
        public string HTTPPullUrl { get; set; }

        /// <summary>ActiveX プロパティ JPEGPullUrl</summary>
        public string JPEGPullUrl { get; set; }

        /// <summary>ActiveX プロパティ MPEG4PullUrl</summary>
        public string MPEG4PullUrl { get; set; }

        /// <summary>ActiveX プロパティ SendHealthCheckUrl</summary>
        public string SendHealthCheckUrl { get; set; }

        /// <summary>ActiveX プロパティ FrameDate</summary>
        public string FrameDate { get; set; }

        /// <summary>ActiveX プロパティ NextFrameDate</summary>
        public string NextFrameDate { get; set; }

        /// <summary>ActiveX プロパティ FastPlay（再生速度倍率）</summary>
        public double FastPlay { get; set; }

        /// <summary>ActiveX プロパティ SleepChkTime</summary>
        public int SleepChkTime { get; set; }

        /// <summary>ActiveX プロパティ VMDAreaMax</summary>
        public int VMDAreaMax { get; set; }

        /// <summary>暗号化映像の復号キー（空文字で解除）</summary>
        public string AESPassword { get; private set; }

        /// <summary>暗号化映像の復号キーを設定する</summary>
        public void SetAESPassword(string password) { AESPassword = password; }

        /// <summary>ライブ表示を開始する（ShowMode = 1）</summary>
        public void StartLive() { ShowMode = 1; }

        /// <summary>ライブ表示を停止する（ShowMode = 0）</summary>
        public void StopLive() { ShowMode = 0; }

        /// <summary>音声送信を停止する</summary>
        public void StopSend() { }

        /// <summary>表示画像を消去する</summary>
        public void ClearImage() { }

        /// <summary>受信バッファを消去する</summary>
        public void ClearBuffer() { }

        /// <summary>ドットバイドット表示を切り替える</summary>
        public void DotByDotView(int mode) { }

        /// <summary>認証情報を設定する</summary>
        public void SetUserAuth(string user, string password, int authentication) { }

        /// <summary>次の画像に同期する</summary>
        public void NextImageSync() { }

        /// <summary>画像を表示する（再生中は現在のフレームを受け取り、FrameDate と画像サイズを更新する）</summary>
        public void ShowImage()
        {
            if (ShowMode != 0 && !string.IsNullOrEmpty(JPEGPullUrl))
            {
                using (PullFrame())
                {
                }
            }
        }

        /// <summary>表示中の画像を取得する（再生中は JPEGPullUrl から現在のフレームを 1 枚取得する、停止中は null）</summary>
        public Image GetImageData(out string frameDate, out int timeMode)
        {
            Image image = null;
            if (ShowMode != 0 && !string.IsNullOrEmpty(JPEGPullUrl))
            {
                image = PullFrame();
            }
            frameDate = FrameDate;
            timeMode = 0;
            return image;
        }

        /// <summary>マルチパート JPEG の最初のパートを受信して FrameDate / FrameTimeZone を更新し、画像を返す</summary>
        private Image PullFrame()
        {
            UriBuilder url = new UriBuilder(JPEGPullUrl);
            if (new Uri(JPEGPullUrl).IsDefaultPort && HttpPort > 0)
            {
                url.Port = HttpPort;
            }
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url.Uri);
            request.Timeout = 10000;
            try
            {
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    string line;
                    while ((line = ReadLine(stream)) != null && (line.Length == 0 || line.StartsWith("--")))
                    {
                    }
                    for (; !string.IsNullOrEmpty(line); line = ReadLine(stream))
                    {
                        int colon = line.IndexOf(':');
                        if (colon > 0)
                        {
                            headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                        }
                    }
                    string value;
                    byte[] jpeg = new byte[headers.TryGetValue("Content-Length", out value) ? int.Parse(value) : 0];
                    for (int read = 0, n; read < jpeg.Length; read += n)
                    {
                        if ((n = stream.Read(jpeg, read, jpeg.Length - read)) <= 0)
                        {
                            return null;
                        }
                    }
                    if (headers.TryGetValue("X-Frame-Date", out value))
                    {
                        FrameDate = value;
                    }
                    if (headers.TryGetValue("X-Frame-TimeZone", out value))
                    {
                        FrameTimeZone = int.Parse(value);
                    }
                    using (Image decoded = Image.FromStream(new MemoryStream(jpeg)))
                    {
                        RawImageWidth = ImageDecodeWidth = decoded.Width;
                        RawImageHeight = ImageDecodeHeight = decoded.Height;
                        return new Bitmap(decoded);
                    }
                }
            }
            catch (WebException)
            {
                return null;
            }
            finally
            {
                request.Abort();
            }
        }

        private static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
            {
                if (b != '\r')
                {
                    line.Append((char)b);
                }
            }
            return b < 0 && line.Length == 0 ? null : line.ToString();
        }

        /// <summary>デコード画像を取得する（再生中でなければ null）</summary>
        public Image GetDecodeImageData(out string frameDate, out int timeMode)
        {
            return GetImageData(out frameDate, out timeMode);
        }

        /// <summary>デコード画像を取得する（再生中でなければ null）</summary>
        public Image GetDecodeImageData2(ref string frameDate, ref int timeMode)
        {
            return GetImageData(out frameDate, out timeMode);
        }

        /// <summary>魚眼デコード画像を取得する（再生中でなければ null）</summary>
        public Image GetFishEyeDecodeImageData(out string frameDate, out int timeMode, int width, int height)
        {
            return GetImageData(out frameDate, out timeMode);
        }

        /// <summary>VMD 領域を設定する</summary>
        public void SetVMDArea(int areaNo, int startX, int startY, int endX, int endY, int enable)
        {
            _vmdAreas[areaNo] = new int[] { enable, startX, startY, endX, endY };
        }

        /// <summary>VMD 領域の座標を取得する（item: 0=X, 1=Y, 2=W, 3=H、未設定は 0）</summary>
        public int GetVMDArea(int areaNo, int item)
        {
            int[] area;
            if (!_vmdAreas.TryGetValue(areaNo, out area) || item < 0 || item > 3)
            {
                return 0;
            }
            return item < 2 ? area[item + 1] : area[item + 1] - area[item - 1];
        }

        /// <summary>VMD 領域を削除する</summary>
        public void DeleteVMDArea(int areaNo)
        {
            _vmdAreas.Remove(areaNo);
        }

        /// <summary>VMD 領域パターンを設定する</summary>
        public void SetVMDAreaPattern(int pattern, int enable, int color, int line) { }

        /// <summary>VMD 領域の最大スケールを設定する</summary>
        public void SetVMDScaleMAX(int minX, int minY, int maxX, int maxY) { }

        /// <summary>VMD 領域の分割数を設定する</summary>
        public void SetVMDScaleNum(int x, int y) { }

        /// <summary>Err イベントを発生させる</summary>
        public void RaiseErr(int errCode)
        {
            _DWebMediaEvents_ErrEventHandler handler = Err;
            if (handler != null)
            {
                handler(this, new _DWebMediaEvents_ErrEvent(errCode));
            }
        }
    }
}
