using System.Security;
using Lorvolin.Bus.Asx.FW.CgiLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// 単体で接続する機器（録画装置・カメラ）の基底クラス。接続情報を持つ。
    /// </summary>
    public abstract class IndependEquipment
    {
        /// <summary>装置ID</summary>
        protected int _equipmentId;
        /// <summary>ホスト名</summary>
        protected string _hostName = string.Empty;
        /// <summary>HTTP ポート番号</summary>
        protected int _httpPort;
        /// <summary>認証ユーザ名</summary>
        protected string _userName = string.Empty;
        /// <summary>認証パスワード</summary>
        protected SecureString _password;
        /// <summary>プロキシを使うか</summary>
        protected bool _proxySetting;
        /// <summary>プロキシ名</summary>
        protected string _proxyName = string.Empty;
        /// <summary>プロキシポート番号</summary>
        protected int _proxyPort;
        /// <summary>https で接続するか</summary>
        protected bool _sslFlag;
        /// <summary>認証方式</summary>
        protected HttpConnection.AuthenticationType _authentication;

        /// <summary>装置ID</summary>
        public int EquipmentId { get { return _equipmentId; } }
        /// <summary>ホスト名</summary>
        public string HostName { get { return _hostName; } }
        /// <summary>HTTP ポート番号</summary>
        public int HttpPort { get { return _httpPort; } }
        /// <summary>認証ユーザ名</summary>
        public string UserName { get { return _userName; } }
        /// <summary>認証パスワード</summary>
        public SecureString Password { get { return _password; } }
        /// <summary>プロキシを使うか</summary>
        public bool ProxySetting { get { return _proxySetting; } }
        /// <summary>プロキシ名</summary>
        public string ProxyName { get { return _proxyName; } }
        /// <summary>プロキシポート番号</summary>
        public int ProxyPort { get { return _proxyPort; } }
        /// <summary>https で接続するか</summary>
        public bool SslFlag { get { return _sslFlag; } }
        /// <summary>認証方式</summary>
        public HttpConnection.AuthenticationType Authentication { get { return _authentication; } }
    }
}
