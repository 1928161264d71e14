/*
 * Sends a control CGI to a device and reports HTTPS certificate problems through a ref code. The
 * UID overload puts the UID in front of the arguments and forwards to the direct overload. The
 * direct overload and the one that returns the response both skip devices whose health check is
 * NG. They build an HttpConnection, call CgiSender, and turn a WebException into a certificate
 * code through ToCertificateError.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Security;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// 機器制御 CGI（カメラ操作など、応答を使わないもの）の送信クラス
    /// </summary>
    public static class ControlCgiSender
    {
        /// <summary>
        /// 録画装置経由の制御 CGI を送信する（CGI 定義の {0} が UID、{1} 以降が引数）
        /// </summary>
        /// <param name="certificateError">証明書エラー（1: 証明書、2: 期限切れ、3: 名前不一致、4: HTTPS 接続拒否、0: なし）</param>
        public static void PostEquipmentCgi(string hostName, int httpPort, string userName, SecureString password,
            bool proxySetting, string proxyName, int proxyPort, HealthCheckStatus healthCheckResult,
            string cgiId, string uid, string[] args, bool ssl, HttpConnection.AuthenticationType authentication,
            ref int certificateError)
        {
            // The UID goes first so it fills {0} and the arguments fill {1} onward; for uid "5"
            // and args {"1","2"} the list is {"5","1","2"}. Null args leave only the UID.
            List<string> values = new List<string>();
            values.Add(uid);
            if (args != null)
            {
                values.AddRange(args);
            }
            // Forwards the combined list, so the health-check skip and the error mapping are the
            // same as for direct sends.
            PostEquipmentCgi(hostName, httpPort, userName, password, proxySetting, proxyName, proxyPort, healthCheckResult,
                cgiId, values.ToArray(), ssl, authentication, ref certificateError);
        }

        /// <summary>
        /// 機器へ直接、制御 CGI を送信する（ヘルスチェック異常の機器には送らない）
        /// </summary>
        /// <param name="certificateError">証明書エラー（1: 証明書、2: 期限切れ、3: 名前不一致、4: HTTPS 接続拒否、0: なし）</param>
        public static void PostEquipmentCgi(string hostName, int httpPort, string userName, SecureString password,
            bool proxySetting, string proxyName, int proxyPort, HealthCheckStatus healthCheckResult,
            string cgiId, string[] args, bool ssl, HttpConnection.AuthenticationType authentication,
            ref int certificateError)
        {
            // The code is reset first, so a skipped or successful send reports 0.
            certificateError = 0;
            // When the device's health check is NG, nothing is sent and nothing is returned.
            if (healthCheckResult == HealthCheckStatus.NG)
            {
                APLog.Print("ControlCgiSender", APLog.LogLevel.DEBUG, "ControlCgiSender.PostEquipmentCgi() ヘルスチェック異常のため送信しない " + cgiId);
                return;
            }
            try
            {
                HttpConnection connection = new HttpConnection(hostName, httpPort, proxyName, proxyPort, proxySetting,
                    userName, password, ssl, authentication);
                // Null args become an empty array before the call; the CGI's response is not used.
                CgiSender.Instance.CallCgi(connection, cgiId, args ?? new string[0]);
            }
            catch (WebException ex)
            {
                APLog.Print("ControlCgiSender", APLog.LogLevel.ERROR, "ControlCgiSender.PostEquipmentCgi() ★WebException " + cgiId + " ex=" + ex.Message);
                // A failed request is logged and turned into a certificate code; it is not thrown
                // again.
                certificateError = ToCertificateError(ex, ssl);
            }
        }

        /// <summary>
        /// 機器へ直接、制御 CGI を送信し、応答本文を返す（ヘルスチェック異常・通信エラーは null）
        /// </summary>
        /// <param name="certificateError">証明書エラー（1: 証明書、2: 期限切れ、3: 名前不一致、4: HTTPS 接続拒否、0: なし）</param>
        public static string PostEquipmentCgiRet(string hostName, int httpPort, string userName, SecureString password,
            bool proxySetting, string proxyName, int proxyPort, HealthCheckStatus healthCheckResult,
            string cgiId, string[] args, bool ssl, HttpConnection.AuthenticationType authentication,
            ref int certificateError)
        {
            // Same guard and reset as the direct overload, but this overload returns null when it
            // skips.
            certificateError = 0;
            if (healthCheckResult == HealthCheckStatus.NG)
            {
                APLog.Print("ControlCgiSender", APLog.LogLevel.DEBUG, "ControlCgiSender.PostEquipmentCgiRet() ヘルスチェック異常のため送信しない " + cgiId);
                return null;
            }
            try
            {
                HttpConnection connection = new HttpConnection(hostName, httpPort, proxyName, proxyPort, proxySetting,
                    userName, password, ssl, authentication);
                // The CgiSender result is cast to string; an InvalidCastException from that cast
                // is not caught.
                return (string)CgiSender.Instance.CallCgi(connection, cgiId, args ?? new string[0]);
            }
            catch (WebException ex)
            {
                APLog.Print("ControlCgiSender", APLog.LogLevel.ERROR, "ControlCgiSender.PostEquipmentCgiRet() ★WebException " + cgiId + " ex=" + ex.Message);
                certificateError = ToCertificateError(ex, ssl);
                // The caller gets null on a communication error and the certificate code through
                // certificateError.
                return null;
            }
        }

        /// <summary>
        /// WebException の errcode を証明書エラー番号にする
        /// </summary>
        private static int ToCertificateError(WebException ex, bool ssl)
        {
            // Without an "errcode" entry in the exception's Data, the error counts as not
            // certificate-related.
            if (!ex.Data.Contains("errcode"))
            {
                return 0;
            }
            int errcode = Convert.ToInt32(ex.Data["errcode"]);
            switch (errcode)
            {
                // A general secure failure and a revoked certificate both give 1.
                case (int)WinInetStatus.SecureFailure:
                case (int)WinInetStatus.Cert_Revoked:
                    return 1;
                // An expired or not-yet-valid certificate gives 2.
                case (int)WinInetStatus.Cert_Date_Invalid:
                    return 2;
                // A certificate whose name does not match the host gives 3.
                case (int)WinInetStatus.CertCn_Invalid:
                    return 3;
                // A socket error (12029) gives 4 only over HTTPS, where it counts as a refused
                // HTTPS connection; over plain HTTP it gives 0.
                case (int)CommonUtiliy.WebExceptionKind.SOCKET:
                    return ssl ? 4 : 0;
                default:
                    return 0;
            }
        }
    }
}
