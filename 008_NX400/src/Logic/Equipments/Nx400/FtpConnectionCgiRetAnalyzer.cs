/*
 * Reduces an FTP connection CGI reply to the string "OK" when the HTTP status is 200 and "NG" for
 * any other status, logging the status first.
 */
using Lorvolin.Bus.Asx.FW.CgiLib;
using System.Net;
using Lorvolin.Bus.Asx.FW.APLogLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// FTP接続はステータスコード返却だけしかない
    /// </summary>
    public class FtpConnectionCgiRetAnalyzer : ICgiRetAnalyzer
    {
        #region" ICgiRetAnalyzer メンバ "

        /// <summary>
        /// レスポンスのステータスコードのみを解析
        /// </summary>
        /// <returns>OK or NG（OKはステータスOK、NGはステータスOK以外）</returns>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            // The result starts as NG, so redirects, errors and any non-200 success code all
            // report NG.
            string apiRetStatus = "NG";
            APLog.Print("Nx400", APLog.LogLevel.NORMAL, "FtpConnectionCgiRetAnalyzer.Analyze()");
            APLog.Print("Nx400", APLog.LogLevel.NORMAL, "CGI送信status:" + statusCode);

            if (HttpStatusCode.OK == statusCode)
            {
                apiRetStatus = "OK";
            }

            return apiRetStatus;
        }

        #endregion
    }
}
