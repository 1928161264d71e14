/*
 * Represents one directly controlled H.265 network camera. Load reads the connection, proxy and
 * camera registration data from the database and registry, and the logon methods turn the camera's
 * reply into a LogOnInfo plus capability fields. Load must run before any logon or control call,
 * because most CGI calls build a fresh HttpConnection from the host, port, proxy, credential and
 * SSL fields it sets. The UID recorded by a logon is sent back by LogOff, InternetModeSet,
 * ChangeStreamModeSet and the audio status poll. Two thread-pool timers, guarded by one lock, poll
 * audio status and retry a failed logon, and failures are mapped to LogOnResult values that select
 * the message ID written to the network error log.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.RegistryRemoteObject;

namespace Lorvolin.Bus.Asx.Logic.Equipments.CameraH265
{
    /// <summary>
    /// CameraH265（H.265 対応ネットワークカメラ）の機器コンポーネント
    /// </summary>
    /// <remarks>
    /// 接続情報は ASM300 DB の機器登録（T_MEQUIPMENT）、カメラの機種・圧縮形式・暗号化は同じ ID のカメラ登録（T_MCAMERA）から読む。
    /// ログオン応答（"KEY=値" 行）から配信情報（LogOnInfo）とカメラの能力（AIPG、フレームレート、音声機能など）を得る。
    /// </remarks>
    public class CameraH265Component : IndependEquipment, IEquipment
    {
        /// <summary>ログ出力名</summary>
        private const string LOGGER = "CameraH265";
        /// <summary>音声状態の取得間隔（ミリ秒）</summary>
        private const int AUDIO_STATUS_INTERVAL = 5000;

        private EquipmentType _equipmentType;
        private string _version = string.Empty;
        private string _convertedHostName = string.Empty;
        private string _convertedProxyName = string.Empty;
        private string _dispCatalogName = string.Empty;
        private int _childId;
        private int _ftpPort;
        /// <summary>
        /// Stays H264 unless Load finds a camera registration; its enum name is sent as text in the
        /// logon CGI.
        /// </summary>
        private CompressType _imageFormat = CompressType.H264;
        private bool _cipher;
        private string _cipherKey = string.Empty;
        private bool _audioSetting;
        private bool _internetModeSetting;
        /// <summary>
        /// The capability values below are written only by a successful SendLogOn; until then they
        /// keep their defaults, and afterwards they keep the values from the last successful logon.
        /// </summary>
        private int _aiPrivacyGuard;
        private int _aiPrivacyGuardCH;
        private int _allFrameRate;
        private int _jpegFrameRate;
        private int _audioFunction;
        private ResolutionType _jpegResolution = ResolutionType.JPEG;
        /// <summary>
        /// LogOn, LogOnAutoStart and LogOff replace this object as a whole instead of editing it;
        /// only InternetModeSet rewrites its Result in place.
        /// </summary>
        private LogOnInfo _logOnInfo = new LogOnInfo();
        /// <summary>
        /// Readonly and updated in place by the poll timer, so a caller holding the AudioStatus
        /// reference sees each update.
        /// </summary>
        private readonly AudioStatus _audioStatus = new AudioStatus();
        /// <summary>
        /// One lock serialises creating and disposing both timers, so repeated Start calls create
        /// at most one timer of each kind.
        /// </summary>
        private readonly object _timerLock = new object();
        private Timer _audioStatusTimer;
        private Timer _logOnRetryTimer;

        #region プロパティ

        /// <summary>IP アドレスに変換したホスト名</summary>
        public string ConvertedHostName { get { return _convertedHostName; } }
        /// <summary>IP アドレスに変換したプロキシ名</summary>
        public string ConvertedProxyName { get { return _convertedProxyName; } }
        /// <summary>"http" または "https"</summary>
        public string SSLString { get { return _sslFlag ? "https" : "http"; } }
        /// <summary>表示用カタログ名（機能対応表の機種名）</summary>
        public string DispCatalogName { get { return _dispCatalogName; } }
        /// <summary>機種バージョン</summary>
        public string Version { get { return _version; } }
        /// <summary>機器タイプ</summary>
        public EquipmentType EquipmentType { get { return _equipmentType; } }
        /// <summary>FTP ポート番号（SD メモリーカードのダウンロード）</summary>
        public int FtpPort { get { return _ftpPort; } }
        /// <summary>子機器 ID（接続先録画装置のチャンネル番号）</summary>
        public int ChildId { get { return _childId; } }
        /// <summary>映像の圧縮形式</summary>
        public CompressType ImageFormat { get { return _imageFormat; } }
        /// <summary>登録されたストリーム（ストリーム数 Auto なら AUTO）</summary>
        public StreamType BaseStreamType { get; private set; }
        /// <summary>配信を受けるストリーム</summary>
        public StreamType StreamType { get; set; }
        /// <summary>暗号化するか</summary>
        public bool Cipher { get { return _cipher; } }
        /// <summary>暗号化キー</summary>
        public string CipherKey { get { return _cipherKey; } }
        /// <summary>ライブ音声を使うか</summary>
        public bool AudioSetting { get { return _audioSetting; } }
        /// <summary>外部出力ネットワーク共存（インターネット）モード</summary>
        public bool InternetModeSetting { get { return _internetModeSetting; } }
        /// <summary>AI プライバシーガード</summary>
        public int AIPrivacyGuard { get { return _aiPrivacyGuard; } }
        /// <summary>AI プライバシーガード（チャンネル単位のモザイク）</summary>
        public int AIPrivacyGuardCH { get { return _aiPrivacyGuardCH; } }
        /// <summary>コーデック全体レート</summary>
        public int AllFrameRate { get { return _allFrameRate; } }
        /// <summary>JPEG フレームレート</summary>
        public int JpegFrameRate { get { return _jpegFrameRate; } }
        /// <summary>JPEG 解像度</summary>
        public ResolutionType JpegResolution { get { return _jpegResolution; } }
        /// <summary>音声機能（0: なし）</summary>
        public int AudioFunction { get { return _audioFunction; } }
        /// <summary>旋回台オプション（Mikami）</summary>
        public MikamiType Mikami { get; private set; }
        /// <summary>ヘルスチェック結果</summary>
        public HealthCheckStatus HealthCheckResult { get; set; }
        /// <summary>ログオン情報</summary>
        public LogOnInfo LogOnInfo { get { return _logOnInfo; } }
        /// <summary>音声状態</summary>
        public AudioStatus AudioStatus { get { return _audioStatus; } }

        #endregion

        #region 初期化

        /// <summary>
        /// 機器コンポーネントを初期化する（EquipmentManager が呼ぶ）
        /// </summary>
        /// <param name="id">装置ID（= カメラID）</param>
        /// <param name="equipmentType">機器タイプ</param>
        /// <param name="version">機種バージョン</param>
        public void Load(int id, EquipmentType equipmentType, string version)
        {
            APLog.Print(LOGGER, APLog.LogLevel.Trace, "CameraH265Component.Load() id=" + id);
            _equipmentId = id;
            _equipmentType = equipmentType;
            // A null version becomes empty; a non-empty VersionNo from the camera registration
            // overrides it further down.
            _version = version ?? string.Empty;
            HealthCheckResult = HealthCheckStatus.Ok;

            EquipmentModel equipment;
            ASDBRemoteObjectManager.Instance.ASDB.GetEquipmentInfo(id, out equipment);
            _hostName = equipment.IPAddress;
            _httpPort = equipment.HttpPortNo;
            _ftpPort = equipment.FtpPortNo;
            _userName = equipment.EquipmentLoginId;
            // The login password is kept in encoded form, and that encoded value is what
            // NewConnection and the control CGI posts receive.
            _password = SecureStringConverter.Encode(equipment.EquipmentLoginPass);
            _sslFlag = equipment.SslFlag;
            _authentication = equipment.Authentication;

            SystemSettingModel setting;
            ASDBRemoteObjectManager.Instance.ASDB.GetSystemSetting(out setting);
            // A proxy is used exactly when the system-wide proxy address is non-empty; the port is
            // read either way.
            _proxySetting = !string.IsNullOrEmpty(setting.HttpProxyAddress);
            _proxyName = setting.HttpProxyAddress;
            _proxyPort = setting.HttpProxyPortNo;

            // 直接制御カメラとしての登録（機種・圧縮形式・暗号化）
            CameraModel camera;
            // The camera registration is applied only when the lookup returns 0; otherwise the
            // format, cipher, channel and catalog name keep their defaults (H264, no cipher, 0,
            // empty).
            if (ASDBRemoteObjectManager.Instance.ASDB.GetCameraInfo(id, out camera) == 0)
            {
                _dispCatalogName = camera.DispCatalogName;
                _childId = camera.ChannelId;
                _imageFormat = (CompressType)camera.CompressType;
                // Cipher is stored as an integer flag, and only the value 1 turns encryption on.
                _cipher = camera.Cipher == 1;
                _cipherKey = camera.CipherKey;
                if (!string.IsNullOrEmpty(camera.VersionNo))
                {
                    _version = camera.VersionNo;
                }
            }
            // StreamType can be set from outside, and its integer value is what SendLogOn sends to
            // the camera.
            BaseStreamType = StreamType.AUTO;
            StreamType = StreamType.AUTO;
            Mikami = MikamiType.None;
            // Any non-zero registry value turns live audio on.
            _audioSetting = Convert.ToBoolean(RegistryRemoteObjectManager.Instance.ASDB.GetIntRegistry("ASM300_Setting", "AudioLivePlay"));
        }

        /// <summary>機器タイプ情報を取得する（未定義で defaultValue が null なら ArgumentException）</summary>
        public string GetInfo(string key, object defaultValue)
        {
            // For example, a key defined for the equipment type returns its text, an undefined key
            // with defaultValue 30 returns "30", and an undefined key with a null default throws.
            string value = _equipmentType.GetInfo(key);
            if (value != null)
            {
                return value;
            }
            if (defaultValue == null)
            {
                throw new ArgumentException("Equipment information is not defined: " + key, "key");
            }
            return defaultValue.ToString();
        }

        #endregion

        #region ログオン・ログオフ

        /// <summary>
        /// カメラにログオンし、配信情報を LogOnInfo に取得する
        /// </summary>
        public void LogOn()
        {
            APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "CameraH265Component.LogOn() ip=" + _hostName);
            // The current logon state is replaced even when the logon fails, so callers must check
            // Result; parse exceptions from SendLogOn reach the caller.
            _logOnInfo = SendLogOn(false);
        }

        /// <summary>
        /// マルチキャスト自動起動としてカメラにログオンする（認証失敗は MulticastAutoStartAuthenticationError）
        /// </summary>
        public void LogOnAutoStart()
        {
            APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "CameraH265Component.LogOnAutoStart() ip=" + _hostName);
            _logOnInfo = SendLogOn(true);
        }

        /// <summary>
        /// カメラからログオフする（UID を解放する）
        /// </summary>
        public void LogOff()
        {
            APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "CameraH265Component.LogOff() uid=" + _logOnInfo.Uid);
            // No CGI is sent when there is no UID or the health check is NG, but the state is
            // still reset below.
            if (!string.IsNullOrEmpty(_logOnInfo.Uid) && HealthCheckResult != HealthCheckStatus.NG)
            {
                try
                {
                    CgiSender.Instance.CallCgi(NewConnection(), "CameraH265_LogOff_Cgi", _logOnInfo.Uid, CgiSender.GetRandomValue);
                }
                catch (WebException ex)
                {
                    // A failed logoff is only logged, so LogOff never throws WebException.
                    APLog.Print(LOGGER, APLog.LogLevel.ERROR, "CameraH265Component.LogOff() ★WebException ex=" + ex.Message);
                }
            }
            // Always clears the UID and Result, and InternetModeSet and the audio poll then see
            // the cleared state.
            _logOnInfo = new LogOnInfo();
        }

        /// <summary>
        /// 外部出力ネットワーク共存モードをカメラに設定する（モード設定が有効でログオン済みの場合のみ）
        /// </summary>
        public void InternetModeSet()
        {
            // _internetModeSetting comes from the INTERNET_MODE value of the last successful
            // logon, so this does nothing until a logon has succeeded.
            if (!_internetModeSetting || _logOnInfo.Result != LogOnResult.Ok)
            {
                return;
            }
            APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "CameraH265Component.InternetModeSet()");
            try
            {
                CgiSender.Instance.CallCgi(NewConnection(), "CameraH265_InternetMode_Cgi", _logOnInfo.Uid, CgiSender.GetRandomValue);
            }
            catch (WebException ex)
            {
                // Failure is reported by overwriting _logOnInfo.Result rather than by throwing,
                // and an authentication failure gets its own result, which GetMessageId maps to
                // the user error message.
                _logOnInfo.Result = IsAuthenticationError(ex) ? LogOnResult.InternetModeSetAuthenticationError : ToLogOnResult(ex);
            }
        }

        /// <summary>
        /// 画面数に応じた配信解像度の固定をカメラに設定する
        /// </summary>
        /// <param name="screenNumber">画面数</param>
        /// <param name="resolutionType">0: 画面数で切り替え、1: 最大解像度に固定</param>
        public void ChangeStreamModeSet(int screenNumber, int resolutionType)
        {
            APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "CameraH265Component.ChangeStreamModeSet() screen=" + screenNumber + " type=" + resolutionType);
            int err = 0;
            // This call goes through ControlCgiSender with the raw fields and the health check
            // state instead of NewConnection, and the certificate error code comes back through
            // err.
            ControlCgiSender.PostEquipmentCgi(_hostName, _httpPort, _userName, _password, _proxySetting, _proxyName, _proxyPort,
                HealthCheckResult, "CameraH265_StreamMode_Cgi",
                new[] { _logOnInfo.Uid, screenNumber.ToString(CultureInfo.InvariantCulture), resolutionType.ToString(CultureInfo.InvariantCulture), CgiSender.GetRandomValue },
                _sslFlag, _authentication, ref err);
            // Only err values 1 to 4 are logged as certificate errors; any other value, including
            // 0, is ignored.
            Certificate_Error(err);
        }

        /// <summary>ログオン CGI を送り、応答を LogOnInfo にする</summary>
        private LogOnInfo SendLogOn(bool autoStart)
        {
            LogOnInfo info = new LogOnInfo();
            // An NG health check returns at once, with no name resolution and no network access.
            if (HealthCheckResult == HealthCheckStatus.NG)
            {
                info.Result = LogOnResult.UnreachableError;
                return info;
            }
            // Names are resolved again on every logon, which refreshes ConvertedHostName and
            // ConvertedProxyName.
            if (!ConvertHostNameToIpAddress())
            {
                info.Result = LogOnResult.HostNameError;
                return info;
            }
            string reply;
            try
            {
                // The arguments are the stream type as an integer, the compression enum name, the
                // auto-start flag and a random value.
                reply = (string)CgiSender.Instance.CallCgi(NewConnection(), "CameraH265_LogOn_Cgi",
                    ((int)StreamType).ToString(CultureInfo.InvariantCulture), _imageFormat.ToString(), autoStart ? "ON" : "OFF", CgiSender.GetRandomValue);
            }
            catch (WebException ex)
            {
                APLog.Print(LOGGER, APLog.LogLevel.ERROR, "CameraH265Component.SendLogOn() ★WebException ex=" + ex.Message);
                if (IsAuthenticationError(ex))
                {
                    // Authentication failures are told apart by logon mode so that a multicast
                    // auto-start failure can be reported separately.
                    info.Result = autoStart ? LogOnResult.MulticastAutoStartAuthenticationError : LogOnResult.UserOrPasswordError;
                }
                else
                {
                    info.Result = ToLogOnResult(ex);
                    // Only certificate-related results are written to the error log here; all
                    // other results are returned for the caller to report.
                    Certificate_LogOnResult_Error(info.Result);
                }
                return info;
            }
            // The reply is split into key/value pairs, and an ERR entry means the camera refused
            // the logon.
            Dictionary<string, string> values = GetInfoCgiRetAnalyzer.ParseLines(reply);
            string value;
            if (values.TryGetValue("ERR", out value))
            {
                LogOnResult error;
                // A value that names a LogOnResult member becomes that result; for example,
                // ERR=MaxUserExceed gives MaxUserExceed, and anything that does not parse becomes
                // NG.
                info.Result = Enum.TryParse(value, out error) ? error : LogOnResult.NG;
                return info;
            }
            // UID and DELIVERY are required. A missing key throws KeyNotFoundException and an
            // unknown delivery name throws ArgumentException; RetryLogOn catches both, but LogOn
            // does not.
            info.Uid = values["UID"];
            info.Delivery = (Delivery)Enum.Parse(typeof(Delivery), values["DELIVERY"]);
            // Optional keys fall back through Get: with no UDP_PORT line the port is 0, and with
            // no MAX_FPS line it is 30. A key that is present with an empty or non-numeric value
            // throws FormatException.
            info.MulticastAddress = Get(values, "MULTICAST_ADDR", string.Empty);
            info.UdpPort = int.Parse(Get(values, "UDP_PORT", "0"), CultureInfo.InvariantCulture);
            info.AudioUdpPort = int.Parse(Get(values, "AUDIO_UDP_PORT", "0"), CultureInfo.InvariantCulture);
            info.OutPort = int.Parse(Get(values, "OUT_PORT", "0"), CultureInfo.InvariantCulture);
            info.AudioCodec = (AudioCodecType)Enum.Parse(typeof(AudioCodecType), Get(values, "AUDIO_CODEC", "None"));
            info.AudioBitrate = int.Parse(Get(values, "AUDIO_BITRATE", "0"), CultureInfo.InvariantCulture);
            info.InInterval = int.Parse(Get(values, "IN_INTERVAL", "0"), CultureInfo.InvariantCulture);
            info.OutInterval = int.Parse(Get(values, "OUT_INTERVAL", "0"), CultureInfo.InvariantCulture);
            info.AudioMode = (AudioMode)Enum.Parse(typeof(AudioMode), Get(values, "AUDIO_MODE", "NOT_USED"));
            info.ImageCaptureMode = (ImageCapture)Enum.Parse(typeof(ImageCapture), Get(values, "IMAGE_CAPTURE", "Mode2"));
            info.Resolution = (ResolutionType)Enum.Parse(typeof(ResolutionType), Get(values, "RESOLUTION", "JPEG"));
            info.MaxFps = int.Parse(Get(values, "MAX_FPS", "30"), CultureInfo.InvariantCulture);

            // カメラの能力
            _aiPrivacyGuard = int.Parse(Get(values, "AIPG", "0"), CultureInfo.InvariantCulture);
            _aiPrivacyGuardCH = int.Parse(Get(values, "AIPG_CH", "0"), CultureInfo.InvariantCulture);
            _allFrameRate = int.Parse(Get(values, "ALL_FRAMERATE", "30"), CultureInfo.InvariantCulture);
            _jpegFrameRate = int.Parse(Get(values, "JPEG_FRAMERATE", "5"), CultureInfo.InvariantCulture);
            _jpegResolution = (ResolutionType)Enum.Parse(typeof(ResolutionType), Get(values, "JPEG_RESOLUTION", "JPEG"));
            _audioFunction = int.Parse(Get(values, "AUDIO_FUNCTION", "0"), CultureInfo.InvariantCulture);
            // Only the exact text "1" turns internet mode on; any other value turns it off.
            _internetModeSetting = Get(values, "INTERNET_MODE", "0") == "1";
            // Result is set to Ok last, so an exception thrown above never produces an Ok
            // LogOnInfo.
            info.Result = LogOnResult.Ok;
            return info;
        }

        #endregion

        #region 音声状態

        /// <summary>
        /// マルチキャスト自動起動の音声が有効か（定数 MulticastAutoStartAudio）
        /// </summary>
        public bool MulticastAutoAudioCheck()
        {
            return ConstantManager.Instance.GetAsInt("MulticastAutoStartAudio") == 1;
        }

        /// <summary>
        /// 音声状態の定期取得を開始する
        /// </summary>
        public void StartAudioStatus()
        {
            lock (_timerLock)
            {
                if (_audioStatusTimer == null)
                {
                    // A due time of 0 polls at once, then every 5 s on a thread-pool thread;
                    // calling Start again while the timer runs does nothing.
                    _audioStatusTimer = new Timer(state => AcquireAudioStatus(), null, 0, AUDIO_STATUS_INTERVAL);
                }
            }
        }

        /// <summary>
        /// 音声状態の定期取得を止め、音声状態を消す
        /// </summary>
        public void StopAudioStatus()
        {
            lock (_timerLock)
            {
                if (_audioStatusTimer != null)
                {
                    _audioStatusTimer.Dispose();
                    // Clearing the field lets a later StartAudioStatus create a new timer.
                    _audioStatusTimer = null;
                }
            }
            // Result is set to Ng even when no timer was running.
            _audioStatus.AudioInfo.Result = CameraAudioResult.Ng;
        }

        /// <summary>音声状態 CGI の応答（AUDIO_MODE, OUT_STATUS, OUT_UID）で音声状態を更新する</summary>
        private void AcquireAudioStatus()
        {
            try
            {
                // Each tick sends whatever UID _logOnInfo holds at that moment.
                Dictionary<string, string> values = GetInfoCgiRetAnalyzer.ParseLines((string)CgiSender.Instance.CallCgi(NewConnection(), "CameraH265_AudioStatus_Cgi",
                    _logOnInfo.Uid, CgiSender.GetRandomValue));
                // AUDIO_MODE and OUT_STATUS are required, and a missing or unknown value is caught
                // below as AnalysisNg; OUT_UID defaults to empty.
                _audioStatus.AudioInfo.AudioMode = (AudioMode)Enum.Parse(typeof(AudioMode), values["AUDIO_MODE"]);
                _audioStatus.AudioInfo.OutStatus = (OutStatus)Enum.Parse(typeof(OutStatus), values["OUT_STATUS"]);
                _audioStatus.AudioInfo.OutUid = Get(values, "OUT_UID", string.Empty);
                _audioStatus.AudioInfo.Result = CameraAudioResult.OK;
            }
            catch (WebException ex)
            {
                APLog.Print(LOGGER, APLog.LogLevel.ERROR, "CameraH265Component.AcquireAudioStatus() ★WebException ex=" + ex.Message);
                // Any communication failure is reported as TimeOut, not only an actual timeout.
                _audioStatus.AudioInfo.Result = CameraAudioResult.TimeOut;
            }
            catch (Exception ex) when (ex is KeyNotFoundException || ex is ArgumentException)
            {
                _audioStatus.AudioInfo.Result = CameraAudioResult.AnalysisNg;
            }
        }

        #endregion

        #region ログオンリトライ

        /// <summary>
        /// ログオンのリトライを開始する（定数 SleepTimeForRetryLogin 毎。成功したら UID を返し、復旧を通知する）
        /// </summary>
        /// <param name="result">失敗したログオンの結果</param>
        public void StartLogOnRetry(LogOnResult result)
        {
            APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "CameraH265Component.StartLogOnRetry() result=" + result);
            // The interval is read on each start and used as both the first delay and the period,
            // so the first retry waits a full interval.
            int interval = ConstantManager.Instance.GetAsInt("SleepTimeForRetryLogin");
            lock (_timerLock)
            {
                if (_logOnRetryTimer == null)
                {
                    _logOnRetryTimer = new Timer(state => RetryLogOn(), null, interval, interval);
                }
            }
        }

        /// <summary>
        /// ログオンのリトライを止める
        /// </summary>
        public void StopLogOnRetry()
        {
            lock (_timerLock)
            {
                if (_logOnRetryTimer != null)
                {
                    _logOnRetryTimer.Dispose();
                    // Clearing the field lets a later StartLogOnRetry start again, and RetryLogOn
                    // relies on this to end its own timer.
                    _logOnRetryTimer = null;
                }
            }
        }

        /// <summary>
        /// Timer callback. Each tick makes one logon attempt; a parse failure or a non-Ok result
        /// just waits for the next tick.
        /// </summary>
        private void RetryLogOn()
        {
            LogOnInfo info;
            try
            {
                // A successful attempt also updates the capability fields and the converted names
                // as a side effect.
                info = SendLogOn(false);
            }
            catch (Exception ex) when (ex is KeyNotFoundException || ex is FormatException || ex is ArgumentException || ex is OverflowException)
            {
                return;
            }
            if (info.Result != LogOnResult.Ok)
            {
                return;
            }
            // Further ticks are stopped before the retry UID is released.
            StopLogOnRetry();
            // The retry UID is released by putting it in _logOnInfo for LogOff and then restoring
            // the previous state, which LogOff would otherwise have reset.
            LogOnInfo current = _logOnInfo;
            _logOnInfo = info;
            LogOff();
            _logOnInfo = current;
            // Recovery is announced without writing a network error log entry.
            FireNetworkErrorEvent(NetworkErrorStatus.NetworkOk, LogOnResult.Ok, false);
        }

        #endregion

        #region 障害通知

        /// <summary>
        /// ネットワーク障害イベントを発行する（障害ログを書く）
        /// </summary>
        public void FireNetworkErrorEvent(NetworkErrorStatus networkErrorInfo, LogOnResult result)
        {
            FireNetworkErrorEvent(networkErrorInfo, result, true);
        }

        /// <summary>
        /// ネットワーク障害イベントを発行する
        /// </summary>
        /// <param name="networkErrorInfo">ネットワークエラー情報</param>
        /// <param name="result">ログオン結果</param>
        /// <param name="message">障害ログを書くか</param>
        public void FireNetworkErrorEvent(NetworkErrorStatus networkErrorInfo, LogOnResult result, bool message)
        {
            // When message is false, or when GetMessageId returns empty (Ok, UnreachableError),
            // nothing is written to the database, but the event below is still raised.
            string messageId = message ? GetMessageId(result) : string.Empty;
            AsDateTime date = AsDateTime.FromNow();
            APLog.Print(LOGGER, APLog.LogLevel.Normal, "CameraH265Component.FireNetworkErrorEvent() " + networkErrorInfo + " " + messageId);
            if (messageId.Length != 0)
            {
                // The equipment id fills both id parameters, and the log entry and the event share
                // one timestamp.
                ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog(date.Gmt, messageId, _equipmentId, _equipmentId, date.Summertime, date.TimeZone);
            }
            ErrorEventManager.Instance.FireNetworkErrorEvent(new NetworkErrorEventArgs(_equipmentId, _equipmentId, messageId, networkErrorInfo, date, false));
        }

        /// <summary>ログオン結果の障害メッセージ ID（表示しないものは空）</summary>
        private static string GetMessageId(LogOnResult result)
        {
            // Any result not listed, such as Timeout, ConnectionError, Connection_Closed or
            // CommunicationError, falls to the default no-response message.
            switch (result)
            {
                case LogOnResult.Ok:
                case LogOnResult.UnreachableError:
                    return string.Empty;
                case LogOnResult.UserOrPasswordError:
                case LogOnResult.MulticastAutoStartAuthenticationError:
                case LogOnResult.InternetModeSetAuthenticationError:
                    return "NW_LOG_USER_ERR";
                case LogOnResult.MaxUserExceed:
                    return "NW_LOG_EXCESS_ERR";
                case LogOnResult.HostNameError:
                    return "NW_LOG_HOST_ERR";
                case LogOnResult.CertificateVerifyError:
                    return "NW_LOG_CERTIFICATE_ERR";
                case LogOnResult.CertificateVerifyErrorExpired:
                    return "NW_LOG_CERTIFICATE_ERR_EXPIRED_DATE";
                case LogOnResult.CertificateVerifyErrorNameMismatch:
                    return "NW_LOG_CERTIFICATE_ERR_NAME_MISMATCH";
                case LogOnResult.HttpsConnServerErrorRefused:
                    return "NW_LOG_HTTPS_CONNECTION_REFUSED";
                default:
                    return "NW_LOG_NORESPONSE";
            }
        }

        /// <summary>
        /// 制御 CGI の証明書エラー（1: 証明書、2: 期限切れ、3: 名前不一致、4: HTTPS 接続拒否）を障害ログに書く
        /// </summary>
        public void Certificate_Error(int error)
        {
            switch (error)
            {
                case 1:
                    Certificate_LogOnResult_Error(LogOnResult.CertificateVerifyError);
                    break;
                case 2:
                    Certificate_LogOnResult_Error(LogOnResult.CertificateVerifyErrorExpired);
                    break;
                case 3:
                    Certificate_LogOnResult_Error(LogOnResult.CertificateVerifyErrorNameMismatch);
                    break;
                case 4:
                    Certificate_LogOnResult_Error(LogOnResult.HttpsConnServerErrorRefused);
                    break;
            }
        }

        /// <summary>
        /// Passes only the four certificate-related results, so SendLogOn can hand over any failure
        /// and only those are logged, through the overload that takes no date.
        /// </summary>
        private void Certificate_LogOnResult_Error(LogOnResult error)
        {
            switch (error)
            {
                case LogOnResult.CertificateVerifyError:
                case LogOnResult.CertificateVerifyErrorExpired:
                case LogOnResult.CertificateVerifyErrorNameMismatch:
                case LogOnResult.HttpsConnServerErrorRefused:
                    APLog.PrintEx("ASM300", APLog.LogLevel.Normal, "証明書エラーログ書き込み " + error);
                    ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog(GetMessageId(error), _equipmentId, _equipmentId);
                    break;
            }
        }

        #endregion

        #region 共通

        /// <summary>
        /// 認証方式を WebMedia ActiveX の値（0: Basic、1: Digest、2: 認証なし）にする
        /// </summary>
        public int ConvertAuthentication(HttpConnection.AuthenticationType authentication)
        {
            switch (authentication)
            {
                case HttpConnection.AuthenticationType.Basic:
                    return 0;
                case HttpConnection.AuthenticationType.Digest:
                    return 1;
                default:
                    return 2;
            }
        }

        /// <summary>
        /// A new connection is built for each call from the current fields.
        /// </summary>
        private HttpConnection NewConnection()
        {
            return new HttpConnection(_hostName, _httpPort, _proxyName, _proxyPort, _proxySetting, _userName, _password, _sslFlag, _authentication);
        }

        /// <summary>ホスト名（とプロキシ名）を IP アドレスに変換する（変換できなければ false）</summary>
        private bool ConvertHostNameToIpAddress()
        {
            try
            {
                _convertedHostName = ExistingRecorder.Resolve(_hostName);
                // The proxy name is resolved only when a proxy is configured; otherwise
                // ConvertedProxyName keeps its earlier value.
                if (_proxySetting)
                {
                    _convertedProxyName = ExistingRecorder.Resolve(_proxyName);
                }
                return true;
            }
            catch (SocketException ex)
            {
                // Only SocketException maps to false; any other exception from resolution reaches
                // the logon caller.
                APLog.Print(LOGGER, APLog.LogLevel.ERROR, "CameraH265Component.ConvertHostNameToIpAddress() ★SocketException host=" + _hostName + " ex=" + ex.Message);
                return false;
            }
        }

        /// <summary>解析クラスなしの CGI が 401 を返したか</summary>
        private static bool IsAuthenticationError(WebException ex)
        {
            // Needs both a protocol error status and an errcode entry of 2 in the exception's
            // Data; any other protocol error becomes ConnectionError in ToLogOnResult.
            return ex.Status == WebExceptionStatus.ProtocolError && ex.Data.Contains("errcode") && Convert.ToInt32(ex.Data["errcode"]) == 2;
        }

        /// <summary>通信エラーをログオン結果にする</summary>
        private static LogOnResult ToLogOnResult(WebException ex)
        {
            // A missing errcode is treated as 0.
            int errcode = ex.Data.Contains("errcode") ? Convert.ToInt32(ex.Data["errcode"]) : 0;
            // The status is checked before errcode, so a protocol error always gives
            // ConnectionError whatever the code.
            if (ex.Status == WebExceptionStatus.ProtocolError)
            {
                return LogOnResult.ConnectionError;
            }
            switch (errcode)
            {
                case (int)WebExceptionHelper.ErrorCode.Timeout:
                    return LogOnResult.Timeout;
                case (int)WebExceptionHelper.ErrorCode.Closed:
                    return LogOnResult.Connection_Closed;
                case (int)WebExceptionHelper.ErrorCode.ProxyProtocol:
                    return LogOnResult.Proxy_Protocol_Error;
                case (int)WinInetStatus.SecureFailure:
                case (int)WinInetStatus.Cert_Revoked:
                    return LogOnResult.CertificateVerifyError;
                case (int)WinInetStatus.Cert_Date_Invalid:
                    return LogOnResult.CertificateVerifyErrorExpired;
                case (int)WinInetStatus.CertCn_Invalid:
                    return LogOnResult.CertificateVerifyErrorNameMismatch;
                default:
                    return LogOnResult.CommunicationError;
            }
        }

        /// <summary>
        /// defaultValue is returned only when the key is absent; a key that is present with an
        /// empty value is returned as it is.
        /// </summary>
        private static string Get(Dictionary<string, string> values, string key, string defaultValue)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : defaultValue;
        }

        #endregion
    }
}
