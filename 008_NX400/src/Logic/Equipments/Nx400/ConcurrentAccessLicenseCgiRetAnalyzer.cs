using Lorvolin.Bus.Asx.FW.CgiLib;
using System.Net;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// 同時アクセスライセンスCGI応答解析
    /// </summary>
    public class ConcurrentAccessLicenseCgiRetAnalyzer : ICgiRetAnalyzer
    {
        #region ICgiRetAnalyzer メンバ

        /// <summary>
        /// レスポンスのステータスコードのみを解析
        /// </summary>
        /// <returns>HTTPステータスコード</returns>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            //ステータスコードを返却する
            return statusCode;
        }

        #endregion
    }
}
