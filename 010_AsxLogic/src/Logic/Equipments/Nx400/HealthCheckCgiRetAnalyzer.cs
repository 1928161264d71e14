/*
 * Turns the HTTP status of a health check CGI call into a HealthCheckStatus. The result is
 * returned as object through ICgiRetAnalyzer, so callers unbox it as that type.
 */
using System.Net;
using Lorvolin.Bus.Asx.FW.CgiLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// ヘルスチェック CGI 応答の解析（HTTP ステータスからヘルスチェック結果を決める）
    /// </summary>
    public class HealthCheckCgiRetAnalyzer : ICgiRetAnalyzer
    {
        /// <summary>応答を解析する</summary>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            switch (statusCode)
            {
                case HttpStatusCode.OK:
                    return HealthCheckStatus.Normal;
                case HttpStatusCode.NotFound:
                    // CGI 非対応 / 記録メディア未フォーマット
                    return HealthCheckStatus.NotSupportCgi;
                case HttpStatusCode.Unauthorized:
                    return HealthCheckStatus.AssignmentCertificationError;
                case HttpStatusCode.Forbidden:
                    return HealthCheckStatus.AssignmentPermissionError;
                // A 302 redirect is read as an HTTPS setting problem.
                case HttpStatusCode.Found:
                    return HealthCheckStatus.HttpsSettingError;
                // Any other status, such as 500, gives Error.
                default:
                    return HealthCheckStatus.Error;
            }
        }
    }
}
