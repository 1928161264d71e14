/*
 * Carries what CgiSender.Send needs to reach one device: host and port, an optional proxy,
 * credentials with an authentication type, and whether to use https. The constructors fix every
 * value except UntilCertificateExpirationDate. That one is written by
 * CgiSender.ValidateCertificate during an https handshake and stays null until then.
 */
using System.Security;

namespace Lorvolin.Bus.Asx.FW.CgiLib
{
    /// <summary>
    /// 機器への HTTP 接続情報
    /// </summary>
    public class HttpConnection
    {
        /// <summary>
        /// 認証方式（0 = Digest 認証）
        /// </summary>
        public enum AuthenticationType
        {
            /// <summary>Digest 認証</summary>
            Digest = 0,
            /// <summary>Basic 認証</summary>
            Basic = 1,
            /// <summary>認証なし</summary>
            AuthenticationNone = 2,
        }

        /// <summary>
        /// コンストラクタ（認証なし）
        /// </summary>
        public HttpConnection(string hostName, int port, string proxyHostName, int proxyPort, bool useProxy, bool ssl)
            : this(hostName, port, proxyHostName, proxyPort, useProxy, null, null, ssl, AuthenticationType.AuthenticationNone)
        {
        }

        /// <summary>
        /// コンストラクタ（プロキシなし、認証情報なし）
        /// </summary>
        public HttpConnection(string hostName, int port, bool ssl, AuthenticationType authentication)
            : this(hostName, port, null, 0, false, null, null, ssl, authentication)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HttpConnection(string hostName, int port, string proxyHostName, int proxyPort, bool useProxy,
            string userId, SecureString password, bool ssl, AuthenticationType authentication)
        {
            // Both shorter constructors end here: the first passes null credentials with
            // AuthenticationNone, and the second turns the proxy off with a null host and port 0
            // while keeping the given authentication type.
            HostName = hostName;
            Port = port;
            ProxyHostName = proxyHostName;
            ProxyPort = proxyPort;
            UseProxy = useProxy;
            // Send attaches credentials only when UserId is non-empty and the type is not
            // AuthenticationNone, so Digest (value 0, the enum default) with no user ID sends
            // none.
            UserId = userId;
            Password = password;
            SSL = ssl;
            Authentication = authentication;
        }

        /// <summary>ホスト名</summary>
        public string HostName { get; private set; }

        /// <summary>ポート番号</summary>
        public int Port { get; private set; }

        /// <summary>プロキシホスト名</summary>
        public string ProxyHostName { get; private set; }

        /// <summary>プロキシポート番号</summary>
        public int ProxyPort { get; private set; }

        /// <summary>プロキシを使うか</summary>
        public bool UseProxy { get; private set; }

        /// <summary>認証ユーザID</summary>
        public string UserId { get; private set; }

        /// <summary>認証パスワード</summary>
        public SecureString Password { get; private set; }

        /// <summary>https で接続するか</summary>
        public bool SSL { get; private set; }

        /// <summary>認証方式</summary>
        public AuthenticationType Authentication { get; private set; }

        /// <summary>サーバ証明書の有効期限までの日数（https で取得できた場合のみ）</summary>
        public int? UntilCertificateExpirationDate { get; set; }
    }
}
