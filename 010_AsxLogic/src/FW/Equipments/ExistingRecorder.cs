/*
 * Base for recorder components. It keeps connection details, the UID and the frame rate learned at
 * logon, and leaves control creation, event wiring, logon and logoff to subclasses. Load must run
 * before GetInfo, because GetInfo reads the equipment type that Load stores.
 * ConvertHostNameToIpAddress resolves the host name, and the proxy name when a proxy is set,
 * through Resolve into IPv4 text. Callers then read that text through ConvertedHostName and
 * ConvertedProxyName.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Security;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 録画装置コンポーネントの基底クラス（接続情報・UID・ログオン状態を持つ）
    /// </summary>
    public abstract class ExistingRecorder : IndependEquipment, IEquipment
    {
        /// <summary>ログ出力用アプリケーション名</summary>
        public const string APP_NAME = "Nx400";

        /// <summary>再生状態（ActiveX ShowMode の値）</summary>
        public enum RecordStatus
        {
            Play = 1,
            BPlay = 2,
        }

        /// <summary>配信画像の取得先（DisplayImage の値）</summary>
        public enum DisplayimageType
        {
            RecorderVideo = 1,
            ExtCameraVideo = 2,
        }

        /// <summary>機器タイプ</summary>
        protected EquipmentType _equipmentType;
        /// <summary>機種バージョン</summary>
        protected string _version;
        /// <summary>録画装置の UID（未取得は空文字）</summary>
        protected string _uid = string.Empty;
        /// <summary>IP アドレスに変換したホスト名</summary>
        protected string _convertedHostName = string.Empty;
        /// <summary>IP アドレスに変換したプロキシ名</summary>
        protected string _convertedProxyName = string.Empty;
        /// <summary>FTP ポート番号</summary>
        protected int _ftpPort;
        /// <summary>FTP ユーザ名</summary>
        protected string _ftpUserName = string.Empty;
        /// <summary>FTP パスワード</summary>
        protected SecureString _ftpPassword;
        /// <summary>FTP のアクティブモード</summary>
        protected bool _ftpActionMode;
        /// <summary>インターネットモード</summary>
        protected bool _internetModeSetting;
        /// <summary>自動追尾設定</summary>
        protected int _autoTracking;
        /// <summary>旋回台オプション</summary>
        protected int _mikami;
        /// <summary>コーデック全体レート</summary>
        protected int _allFrameRate;

        /// <summary>録画装置の UID</summary>
        public string Uid { get { return _uid; } set { _uid = value ?? string.Empty; } }
        /// <summary>IP アドレスに変換したホスト名</summary>
        public string ConvertedHostName { get { return _convertedHostName; } }
        /// <summary>IP アドレスに変換したプロキシ名</summary>
        public string ConvertedProxyName { get { return _convertedProxyName; } }
        /// <summary>"http" または "https"</summary>
        public string SSLString { get { return _sslFlag ? "https" : "http"; } }
        /// <summary>FTP ポート番号</summary>
        public int FtpPort { get { return _ftpPort; } }
        /// <summary>FTP ユーザ名</summary>
        public string FtpUserName { get { return _ftpUserName; } }
        /// <summary>FTP パスワード</summary>
        public SecureString FtpPassword { get { return _ftpPassword; } }
        /// <summary>FTP のアクティブモード</summary>
        public bool FtpActionMode { get { return _ftpActionMode; } }
        /// <summary>インターネットモード</summary>
        public bool InternetModeSetting { get { return _internetModeSetting; } }
        /// <summary>コーデック全体レート</summary>
        public int AllFrameRate { get { return _allFrameRate; } }
        /// <summary>ヘルスチェック結果</summary>
        public HealthCheckStatus HealthCheckResult { get; set; }
        /// <summary>子機器の種別（録画装置として動作するので "Recorder"）</summary>
        public string ChildType { get { return "Recorder"; } }

        /// <summary>
        /// 機器コンポーネントを初期化する
        /// </summary>
        public virtual void Load(int id, EquipmentType equipmentType, string version)
        {
            _equipmentId = id;
            _equipmentType = equipmentType;
            _version = version;
            // Each Load sets the health check result back to Ok, whatever an earlier run left
            // there.
            HealthCheckResult = HealthCheckStatus.Ok;
        }

        /// <summary>
        /// 機器コンポーネントを初期化する（接続情報つき）
        /// </summary>
        public virtual void Load(int id, EquipmentType equipmentType, string version, string connection)
        {
            // Delegates to the three-argument overload; this base version does nothing with the
            // connection string.
            Load(id, equipmentType, version);
        }

        /// <summary>機器タイプ情報を取得する（未定義で defaultValue が null なら ArgumentException）</summary>
        public string GetInfo(string key, object defaultValue)
        {
            // Until Load has stored an equipment type, _equipmentType is null and this line throws
            // NullReferenceException.
            string value = _equipmentType.GetInfo(key);
            if (value != null)
            {
                return value;
            }
            // A null default marks the key as required, so a missing key throws instead of falling
            // back. Example: GetInfo("MaxCameraConnection", 16) returns "16" when the section
            // lacks that key. GetInfo("MaxCameraConnection", null) throws ArgumentException.
            if (defaultValue == null)
            {
                throw new ArgumentException("Equipment information is not defined: " + key, "key");
            }
            // A default of any type is turned into text; an int 16 comes back as "16".
            return defaultValue.ToString();
        }

        /// <summary>映像表示コントロールを生成する</summary>
        public abstract IVideoActiveX NewVideoActiveX(int cameraId, string type, bool dewarpCheckResult);

        /// <summary>映像表示コントロールにイベントを付ける</summary>
        public abstract void AddActiveXEvent(IVideoActiveX activeX, int cameraId);

        /// <summary>映像表示コントロールからイベントを外す</summary>
        public abstract void DeleteActiveXEvent(IVideoActiveX activeX, int cameraId);

        /// <summary>録画装置にログオンする</summary>
        public abstract LogOnResult RecorderLogOn(LogOnCondition condition);

        /// <summary>録画装置からログオフする</summary>
        public abstract void RecorderLogOff(NetworkErrorStatus networkErrorStatus);

        /// <summary>ログオン完了後の処理（コーデック全体レートを覚える）</summary>
        public virtual void AfterLogOn(int allFrameRate)
        {
            // Kept so AllFrameRate reports the rate given at the last logon.
            _allFrameRate = allFrameRate;
        }

        /// <summary>
        /// ホスト名（とプロキシ名）を IP アドレスに変換する（変換できなければ false）
        /// </summary>
        public bool ConvertHostNameToIpAddress()
        {
            try
            {
                // The host is resolved first. If it throws, the proxy is not tried, and both
                // converted names keep their earlier values, which start as empty strings.
                _convertedHostName = Resolve(_hostName);
                // The proxy is resolved only when the proxy setting is on and a name is present;
                // otherwise ConvertedProxyName keeps its earlier value.
                if (_proxySetting && !string.IsNullOrEmpty(_proxyName))
                {
                    _convertedProxyName = Resolve(_proxyName);
                }
                return true;
            }
            catch (SocketException ex)
            {
                // Only SocketException becomes false. Other exceptions from name resolution, such
                // as the ArgumentNullException Dns raises for a null host name, reach the caller.
                APLog.Print(APP_NAME, APLog.LogLevel.ERROR, "ExistingRecorder.ConvertHostNameToIpAddress() ★SocketException host=" + _hostName + " ex=" + ex.Message);
                return false;
            }
        }

        /// <summary>ホスト名を IPv4 アドレスの文字列にする</summary>
        internal static string Resolve(string hostName)
        {
            IPAddress address;
            // Any literal address, IPv6 included, is returned exactly as written, with no DNS
            // lookup.
            if (IPAddress.TryParse(hostName, out address))
            {
                return hostName;
            }
            // Takes the first IPv4 entry in the order DNS returns them; IPv6 entries are skipped.
            foreach (IPAddress entry in Dns.GetHostAddresses(hostName))
            {
                if (entry.AddressFamily == AddressFamily.InterNetwork)
                {
                    return entry.ToString();
                }
            }
            // A name that resolves only to IPv6 addresses ends here. ConvertHostNameToIpAddress
            // then reports it as false, like an unknown host.
            throw new SocketException((int)SocketError.HostNotFound);
        }
    }
}
