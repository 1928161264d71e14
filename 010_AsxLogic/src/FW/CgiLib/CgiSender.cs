/*
 * Turns a CGI ID plus arguments into one HTTP request and returns either the raw reply or what an
 * analyzer makes of it. CallCgi and CallDlCgi look up the definition, and Send builds the URL,
 * applies proxy, credentials and certificate checks, and buffers the body. The caller then either
 * checks the status itself or hands everything to an analyzer created by reflection. The singleton
 * shares two pieces of state: the definition table, loaded on the first lookup, and SslPlocyMode,
 * which every https handshake reads and SetSecureSettingInfo can replace at any time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.FW.CgiLib
{
    /// <summary>
    /// CGI 送信クラス
    /// </summary>
    /// <remarks>
    /// CGI ID から URL・メソッド・応答解析クラスを CGI 定義表（アセンブリと同じフォルダの CgiTable.txt）で引き、
    /// 機器へ HTTP(S) で送信して応答を解析クラスに渡す。
    /// 定義表は UTF-8、1 行 1 CGI、"#" 行と空行は無視、タブ区切り 4 列:
    /// CgiId, GET|POST, パス（{0},{1},... に引数をそのまま埋め込む）, 解析クラスの完全名（"-" は応答本文をそのまま返す）。
    /// 
    /// 届いた応答はステータスに関わらず解析クラスへ渡す。次の場合は WebException を投げ、Data["errcode"] に理由を入れる。
    /// ・通信エラー: WebExceptionHelper.ErrorCode（Timeout / Closed / ProxyProtocol / SSL）、
    ///   CommonUtiliy.WebExceptionKind.SOCKET（接続不可）、証明書エラーは WinInetStatus の値。
    /// ・解析クラスなし（"-"）で 2xx 以外: 404 = 1、401 = 2、403 = 4、302 = 16、それ以外は HTTP ステータス値。
    /// </remarks>
    public class CgiSender
    {
        /// <summary>CGI 定義表ファイル名</summary>
        public const string TableFileName = "CgiTable.txt";

        /// <summary>
        /// Creating the singleton runs the private constructor, which reads the SslPolicyMode
        /// constant once at that point.
        /// </summary>
        private static readonly CgiSender _instance = new CgiSender();
        /// <summary>
        /// Random is not thread-safe, so GetRandomValue locks this one shared instance around each
        /// draw.
        /// </summary>
        private static readonly Random _random = new Random();
        private static readonly Encoding _replyEncoding = GetReplyEncoding();

        private readonly object _tableLock = new object();
        /// <summary>
        /// Stays null until the first GetDefinition call loads CgiTable.txt; later lookups reuse
        /// it, and the file is not reread.
        /// </summary>
        private Dictionary<string, CgiDefinition> _table;

        /// <summary>CGI 定義（1 行分）</summary>
        private class CgiDefinition
        {
            public string Method;
            public string Path;
            /// <summary>
            /// Null when the table's fourth column is "-", which makes CallCgi and CallDlCgi check
            /// the status themselves.
            /// </summary>
            public string Analyzer;
        }

        private CgiSender()
        {
            SslPlocyMode = ConstantManager.Instance.GetAsInt("SslPolicyMode");
        }

        /// <summary>インスタンス</summary>
        public static CgiSender Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// キャッシュ回避用の乱数文字列
        /// </summary>
        public static string GetRandomValue
        {
            get
            {
                lock (_random)
                {
                    // Next excludes its upper bound, so values range from 0 to 99999999, and D8
                    // pads them to eight digits; 4217 becomes "00004217".
                    return _random.Next(0, 100000000).ToString("D8", CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// SSL 証明書の検証方針（0x01: 証明書チェーン、0x02: 有効期間、0x04: ホスト名、0x08: IP アドレスでもホスト名を検証）
        /// </summary>
        public int SslPlocyMode { get; set; }

        /// <summary>
        /// https のセキュア情報（システム設定のサーバ証明書確認項目）を検証方針 SslPlocyMode に設定する
        /// </summary>
        /// <param name="certificate">証明書チェーンを確認する（0x01）</param>
        /// <param name="expirationDate">有効期間を確認する（0x02）</param>
        /// <param name="fqdn">ホスト名を確認する（0x04）</param>
        /// <param name="ipExclusion">IP アドレス接続でもホスト名を確認する（0x08）</param>
        /// <param name="option">未使用</param>
        public static void SetSecureSettingInfo(bool certificate, bool expirationDate, bool fqdn, bool ipExclusion, object option)
        {
            // Builds the bit mask from the four flags, so certificate and fqdn alone give 0x01 |
            // 0x04 = 0x05. This replaces the shared policy for all later handshakes, and option is
            // not read.
            _instance.SslPlocyMode = (certificate ? 0x01 : 0) | (expirationDate ? 0x02 : 0) | (fqdn ? 0x04 : 0) | (ipExclusion ? 0x08 : 0);
        }

        /// <summary>
        /// CGI を送信し、応答の解析結果を返す
        /// </summary>
        public object CallCgi(HttpConnection connection, string cgiId, params string[] args)
        {
            // Delegates with a factor of 1.0, so the timeout is exactly the CgiTimeout constant.
            return CallCgi(connection, cgiId, 1.0f, args);
        }

        /// <summary>
        /// CGI を送信し、応答の解析結果を返す（型指定）
        /// </summary>
        public T CallCgi<T>(HttpConnection connection, string cgiId, params string[] args)
        {
            // The cast throws InvalidCastException when the result is not a T; for a "-" entry the
            // result is a string.
            return (T)CallCgi(connection, cgiId, 1.0f, args);
        }

        /// <summary>
        /// CGI を送信し、応答の解析結果を返す
        /// </summary>
        /// <param name="connection">接続情報</param>
        /// <param name="cgiId">CGI ID</param>
        /// <param name="timeoutFactor">タイムアウト倍率（定数 CgiTimeout に掛ける）</param>
        /// <param name="args">パスに埋め込む引数</param>
        public object CallCgi(HttpConnection connection, string cgiId, float timeoutFactor, params string[] args)
        {
            CgiDefinition def = GetDefinition(cgiId);
            // CgiTimeout becomes the request timeout in milliseconds, scaled and truncated, so
            // 10000 × 1.5 gives 15000.
            int timeout = (int)(ConstantManager.Instance.GetAsInt("CgiTimeout") * timeoutFactor);
            HttpStatusCode status;
            byte[] body = Send(connection, cgiId, def, args, timeout, null, out status);
            // Every reply is decoded, error pages included, because analyzers receive the text
            // whatever the status.
            string text = _replyEncoding.GetString(body);

            if (def.Analyzer == null)
            {
                // Without an analyzer, a non-2xx reply ends in a WebException here, so text is
                // returned only on success.
                ThrowIfNotSuccess(cgiId, status);
                return text;
            }
            ICgiRetAnalyzer analyzer = (ICgiRetAnalyzer)CreateAnalyzer(def.Analyzer);
            // The analyzer gets the text even for error statuses, plus a flag that is true only
            // for 401, and decides for itself what counts as failure.
            return analyzer.Analyze(text, status, status == HttpStatusCode.Unauthorized);
        }

        /// <summary>
        /// CGI を送信し、応答（バイナリ）の解析結果を返す
        /// </summary>
        /// <param name="connection">接続情報</param>
        /// <param name="cgiId">CGI ID</param>
        /// <param name="timeoutFactor">タイムアウト倍率</param>
        /// <param name="timeout">タイムアウト（ミリ秒）</param>
        /// <param name="headers">追加の要求ヘッダ（null 可）</param>
        /// <param name="args">パスに埋め込む引数</param>
        public object CallDlCgi(HttpConnection connection, string cgiId, float timeoutFactor, int timeout,
            Dictionary<string, string> headers, params string[] args)
        {
            CgiDefinition def = GetDefinition(cgiId);
            HttpStatusCode status;
            // The caller supplies the base timeout here and CgiTimeout is not used; 60000 with a
            // factor of 0.5 gives 30000 ms.
            byte[] body = Send(connection, cgiId, def, args, (int)(timeout * timeoutFactor), headers, out status);

            if (def.Analyzer == null)
            {
                ThrowIfNotSuccess(cgiId, status);
                return body;
            }
            ICgiDlRetAnalyzer analyzer = (ICgiDlRetAnalyzer)CreateAnalyzer(def.Analyzer);
            // Binary analyzers receive both the decoded text and the untouched bytes, because
            // decoding binary data as text can alter it.
            return analyzer.Analyze(_replyEncoding.GetString(body), body, status, status == HttpStatusCode.Unauthorized);
        }

        /// <summary>
        /// 定義表から CGI 定義を引く（初回に読み込む）
        /// </summary>
        private CgiDefinition GetDefinition(string cgiId)
        {
            lock (_tableLock)
            {
                if (_table == null)
                {
                    // If LoadTable throws, for example because the file is missing, _table stays
                    // null and the next call tries to load it again.
                    _table = LoadTable(Path.Combine(ConstantManager.GetAssemblyPath(), TableFileName));
                }
            }
            CgiDefinition def;
            // An ID absent from the table, including one whose line was skipped while loading,
            // ends in ArgumentException.
            if (!_table.TryGetValue(cgiId, out def))
            {
                throw new ArgumentException("CGI is not defined: " + cgiId, "cgiId");
            }
            return def;
        }

        private static Dictionary<string, CgiDefinition> LoadTable(string path)
        {
            Dictionary<string, CgiDefinition> table = new Dictionary<string, CgiDefinition>();
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.TrimEnd('\r', '\n');
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                string[] cols = line.Split('\t');
                // Lines with fewer than four tab-separated columns are dropped without any
                // message; a fifth or later column is ignored.
                if (cols.Length < 4)
                {
                    continue;
                }
                CgiDefinition def = new CgiDefinition();
                // Upper-casing lets the table say get or Post while Send compares against "POST"
                // exactly.
                def.Method = cols[1].Trim().ToUpperInvariant();
                def.Path = cols[2].Trim();
                def.Analyzer = cols[3].Trim() == "-" ? null : cols[3].Trim();
                // Because this uses indexer assignment, a later line with the same ID replaces the
                // earlier one instead of throwing.
                table[cols[0].Trim()] = def;
            }
            return table;
        }

        private static object CreateAnalyzer(string className)
        {
            // The type is searched for only in this assembly, and true makes a missing name throw
            // TypeLoadException; the true passed to CreateInstance allows a non-public
            // parameterless constructor.
            Type type = typeof(CgiSender).Assembly.GetType(className, true);
            return Activator.CreateInstance(type, true);
        }

        /// <summary>
        /// HTTP 要求を送り、応答本文とステータスを返す
        /// </summary>
        private byte[] Send(HttpConnection connection, string cgiId, CgiDefinition def, string[] args, int timeout,
            Dictionary<string, string> headers, out HttpStatusCode status)
        {
            object[] values = args == null ? new object[0] : Array.ConvertAll(args, a => (object)a);
            // Arguments are placed as given, so the path "/cgi/x?ch={0}&t={1}" with "3" and "5"
            // becomes "/cgi/x?ch=3&t=5"; fewer arguments than placeholders throws FormatException.
            string path = string.Format(CultureInfo.InvariantCulture, def.Path, values);
            string url = string.Format(CultureInfo.InvariantCulture, "{0}://{1}:{2}{3}",
                connection.SSL ? "https" : "http", connection.HostName, connection.Port, path);
            APLog.Print("CgiLib", APLog.LogLevel.Detail, "CgiSender.Send() " + cgiId + " " + def.Method + " " + url);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = def.Method;
            request.Timeout = timeout;
            request.ReadWriteTimeout = timeout;
            // Redirects are not followed, so a 302 reaches this code as a status, which
            // ThrowIfNotSuccess maps to its own errcode.
            request.AllowAutoRedirect = false;
            request.KeepAlive = false;
            // Assigning null instead of leaving the default means no system proxy is used when
            // UseProxy is false.
            request.Proxy = connection.UseProxy ? new WebProxy(connection.ProxyHostName, connection.ProxyPort) : null;
            // Credentials are attached only with a non-empty user ID and an authentication type
            // other than none; the cache entry is tied to this exact URL and scheme.
            if (!string.IsNullOrEmpty(connection.UserId)
                && connection.Authentication != HttpConnection.AuthenticationType.AuthenticationNone)
            {
                CredentialCache cache = new CredentialCache();
                cache.Add(new Uri(url), connection.Authentication == HttpConnection.AuthenticationType.Basic ? "Basic" : "Digest",
                    new NetworkCredential(connection.UserId, SecureStringConverter.Decode(connection.Password)));
                request.Credentials = cache;
                request.PreAuthenticate = connection.Authentication == HttpConnection.AuthenticationType.Basic;
            }
            if (headers != null)
            {
                foreach (KeyValuePair<string, string> header in headers)
                {
                    request.Headers[header.Key] = header.Value;
                }
            }
            if (def.Method == "POST")
            {
                request.ContentLength = 0;
            }

            // The callback writes this local through its out parameter, and Classify reads it
            // after a TLS failure so that a specific certificate reason can replace the generic
            // SSL code.
            int certificateError = 0;
            if (connection.SSL)
            {
                request.ServerCertificateValidationCallback =
                    (sender, certificate, chain, errors) => ValidateCertificate(connection, certificate, errors, out certificateError);
            }

            HttpWebResponse response = null;
            try
            {
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException ex)
                {
                    // An HTTP error status arrives as a ProtocolError that carries a response;
                    // that response is read like a success so its status can be passed on, and
                    // every other failure is classified and thrown.
                    if (ex.Status != WebExceptionStatus.ProtocolError || ex.Response == null)
                    {
                        throw Classify(cgiId, ex, certificateError);
                    }
                    response = (HttpWebResponse)ex.Response;
                }
                status = response.StatusCode;
                using (Stream stream = response.GetResponseStream())
                using (MemoryStream memory = new MemoryStream())
                {
                    // The whole body is buffered before returning, because the response is closed
                    // in finally.
                    stream.CopyTo(memory);
                    return memory.ToArray();
                }
            }
            catch (IOException ex)
            {
                // An I/O failure while reading the body is reported as a closed connection with
                // status ReceiveFailure.
                throw NewWebException(cgiId + ": " + ex.Message, WebExceptionStatus.ReceiveFailure, (int)WebExceptionHelper.ErrorCode.Closed);
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        /// <summary>
        /// サーバ証明書を SslPlocyMode に従って検証し、失敗理由（WinInetStatus）を返す
        /// </summary>
        private bool ValidateCertificate(HttpConnection connection, X509Certificate certificate, SslPolicyErrors errors, out int certificateError)
        {
            certificateError = 0;
            X509Certificate2 cert2 = certificate as X509Certificate2 ?? (certificate == null ? null : new X509Certificate2(certificate));
            if (cert2 != null)
            {
                // Set on the connection before any check, so it is recorded even when validation
                // then fails; the cast truncates toward zero, so 10.6 days gives 10 and 0.4 days
                // past expiry gives 0.
                connection.UntilCertificateExpirationDate = (int)(cert2.NotAfter - DateTime.Now).TotalDays;
                // The checks run in the order date, chain, name, and the first one that fails
                // decides the reason; a check whose bit is clear in SslPlocyMode is skipped.
                if ((SslPlocyMode & 0x02) == 0x02 && (DateTime.Now > cert2.NotAfter || DateTime.Now < cert2.NotBefore))
                {
                    certificateError = (int)WinInetStatus.Cert_Date_Invalid;
                    return false;
                }
            }
            if ((SslPlocyMode & 0x01) == 0x01 && (errors & SslPolicyErrors.RemoteCertificateChainErrors) != 0)
            {
                certificateError = (int)WinInetStatus.SecureFailure;
                return false;
            }
            if ((SslPlocyMode & 0x04) == 0x04 && (errors & SslPolicyErrors.RemoteCertificateNameMismatch) != 0)
            {
                IPAddress address;
                // A name mismatch is tolerated only when HostName parses as an IP address and 0x08
                // is clear; mode 0x04 accepts it for an IP host, while 0x0C rejects it.
                if (!IPAddress.TryParse(connection.HostName, out address) || (SslPlocyMode & 0x08) == 0x08)
                {
                    certificateError = (int)WinInetStatus.CertCn_Invalid;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 通信エラーを errcode 付きの WebException にする
        /// </summary>
        private static WebException Classify(string cgiId, WebException ex, int certificateError)
        {
            int errcode;
            switch (ex.Status)
            {
                case WebExceptionStatus.Timeout:
                    errcode = (int)WebExceptionHelper.ErrorCode.Timeout;
                    break;
                case WebExceptionStatus.ConnectionClosed:
                case WebExceptionStatus.ReceiveFailure:
                case WebExceptionStatus.KeepAliveFailure:
                case WebExceptionStatus.SendFailure:
                    errcode = (int)WebExceptionHelper.ErrorCode.Closed;
                    break;
                case WebExceptionStatus.ProxyNameResolutionFailure:
                case WebExceptionStatus.ServerProtocolViolation:
                    errcode = (int)WebExceptionHelper.ErrorCode.ProxyProtocol;
                    break;
                case WebExceptionStatus.TrustFailure:
                case WebExceptionStatus.SecureChannelFailure:
                    // A reason recorded by ValidateCertificate takes precedence over the generic
                    // SSL code.
                    errcode = certificateError != 0 ? certificateError : (int)WebExceptionHelper.ErrorCode.SSL;
                    break;
                default:
                    // Every other status, such as a failed connect or name lookup, falls here.
                    errcode = (int)CommonUtiliy.WebExceptionKind.SOCKET;
                    break;
            }
            // This is logged at error level before the new exception replaces the original, whose
            // message is carried over.
            APLog.Print("CgiLib", APLog.LogLevel.Error, "CgiSender " + cgiId + " " + ex.Status + " errcode=" + errcode + " " + ex.Message);
            return NewWebException(cgiId + ": " + ex.Message, ex.Status, errcode);
        }

        /// <summary>
        /// 解析クラスのない CGI で 2xx 以外の応答なら WebException を投げる
        /// </summary>
        private static void ThrowIfNotSuccess(string cgiId, HttpStatusCode status)
        {
            int code = (int)status;
            // Any 2xx passes, so 204 returns normally; 500 has no special case and gives errcode
            // 500.
            if (code >= 200 && code < 300)
            {
                return;
            }
            int errcode;
            switch (status)
            {
                case HttpStatusCode.NotFound: errcode = 1; break;
                case HttpStatusCode.Unauthorized: errcode = 2; break;
                case HttpStatusCode.Forbidden: errcode = 4; break;
                case HttpStatusCode.Found: errcode = 16; break;
                default: errcode = code; break;
            }
            throw NewWebException(cgiId + ": HTTP " + code, WebExceptionStatus.ProtocolError, errcode);
        }

        private static WebException NewWebException(string message, WebExceptionStatus status, int errcode)
        {
            WebException ex = new WebException(message, status);
            ex.Data["errcode"] = errcode;
            return ex;
        }

        private static Encoding GetReplyEncoding()
        {
            try
            {
                // Resolved once; if the platform cannot supply Shift_JIS, either exception leads
                // to UTF-8 for all replies.
                return Encoding.GetEncoding("shift_jis");
            }
            catch (ArgumentException)
            {
                return Encoding.UTF8;
            }
            catch (NotSupportedException)
            {
                return Encoding.UTF8;
            }
        }
    }
}
