/*
 * Requests recorder status through CgiSender, choosing a CGI definition name from the catalog
 * name, with or without a recorder UID, and returns the StatusInfoData it produces. A WebException
 * from the call is logged and converted by GetStatusResultInfo into a StatusResultInfo code taken
 * from an errcode entry in the exception's Data. Exceptions of other types are not caught here.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    using System.Net;
    using Lorvolin.Bus.Asx.FW.CgiLib;
    using Lorvolin.Bus.Asx.FW.APLogLib;

    /// <summary>
    /// CGI送信
    /// </summary>
    public static class StatusCgiSender
    {
        /// <summary>
        /// ステータス情報の取得（UID付与）
        /// </summary>
        /// <param name="recorderUId">レコーダーUID</param>
        /// <param name="connect">HTTP Connection</param>
        /// <param name="catalogName">Catalog Name</param>
        /// <returns>ステータス情報</returns>
        public static StatusInfoData SendStatusCgi(string recorderUId, HttpConnection connect, string catalogName)
        {
            // Default result, returned untouched when catalogName matches none of the four names,
            // because no CGI call is made then. The comparison is exact and case-sensitive.
            StatusInfoData data = new StatusInfoData();

            try
            {
                APLog.Print("Nx400", APLog.LogLevel.Detail, "StatusCgiSender.SendStatusCgi()");

                if (catalogName == "NX400")
                {
                    // The UID comes first in the argument array, followed by
                    // CgiSender.GetRandomValue. Each branch differs only in the definition name
                    // passed.
                    data = CgiSender.Instance.CallCgi<StatusInfoData>(connect, "NX400_Status_Cgi", new string[] { recorderUId, CgiSender.GetRandomValue });
                }
                else if (catalogName == "NX300")
                {
                    data = CgiSender.Instance.CallCgi<StatusInfoData>(connect, "NX300_Status_Cgi", new string[] { recorderUId, CgiSender.GetRandomValue });
                }
                else if (catalogName == "NX200")
                {
                    data = CgiSender.Instance.CallCgi<StatusInfoData>(connect, "NX200_Status_Cgi", new string[] { recorderUId, CgiSender.GetRandomValue });
                }
                else if (catalogName == "NX100")
                {
                    data = CgiSender.Instance.CallCgi<StatusInfoData>(connect, "NX100_Status_Cgi", new string[] { recorderUId, CgiSender.GetRandomValue });
                }
                return data;

            }
            catch (WebException ex)
            {
                APLog.Print("Nx400", APLog.LogLevel.Detail, "StatusCgiSender.SendStatusCgi() ★WebException ex=" + ex.Message);
                // The object here is the default one created above, so only StatusResultInfo
                // carries information back to the caller.
                data.StatusResultInfo = GetStatusResultInfo(ex);
                return data;
            }
        }

        /// <summary>
        /// ステータス情報の取得（UID無し）
        /// </summary>
        /// <param name="connect">HTTP Connection</param>
        /// <param name="catalogName">Catalog Name</param>
        /// <returns>ステータス情報</returns>
        public static StatusInfoData SendStatusCgiNoUseUID(HttpConnection connect, string catalogName)
        {
            // Same dispatch as SendStatusCgi, but it picks the _NoUseUID definitions and passes
            // only the GetRandomValue value.
            StatusInfoData data = new StatusInfoData();

            try
            {
                APLog.Print("Nx400", APLog.LogLevel.Detail, "StatusCgiSender.SendStatusCgiNoUseUID()");

                if (catalogName == "NX400")
                {
                    data = CgiSender.Instance.CallCgi<StatusInfoData>(connect, "NX400_Status_Cgi_NoUseUID", new string[] { CgiSender.GetRandomValue });
                }
                else if (catalogName == "NX300")
                {
                    data = CgiSender.Instance.CallCgi<StatusInfoData>(connect, "NX300_Status_Cgi_NoUseUID", new string[] { CgiSender.GetRandomValue });
                }
                else if (catalogName == "NX200")
                {
                    data = CgiSender.Instance.CallCgi<StatusInfoData>(connect, "NX200_Status_Cgi_NoUseUID", new string[] { CgiSender.GetRandomValue });
                }
                else if (catalogName == "NX100")
                {
                    data = CgiSender.Instance.CallCgi<StatusInfoData>(connect, "NX100_Status_Cgi_NoUseUID", new string[] { CgiSender.GetRandomValue });
                }
                return data;

            }
            catch (WebException ex)
            {
                APLog.Print("Nx400", APLog.LogLevel.Detail, "StatusCgiSender.SendStatusCgiNoUseUID() ★WebException ex=" + ex.Message);
                // As in SendStatusCgi, the returned object has only its result code set.
                data.StatusResultInfo = GetStatusResultInfo(ex);
                return data;
            }
        }

        /// <summary>
        /// HTTP接続のWebExceptionからエラーのリザルトコードを取得する
        /// </summary>
        /// <param name="e">接続に失敗したWebException</param>
        /// <returns>Webエラーのリザルトコード</returns>
        private static StatusResultInfo GetStatusResultInfo(WebException e)
        {
            // The null-conditional with == true sends a null exception, or one without an errcode
            // entry, to ERR_CONNECT. The entry is unboxed with an int cast, so it has to hold a
            // boxed int.
            if (e?.Data.Contains("errcode") == true)
            {
                var errCode = (int)e.Data["errcode"];
                // Four eErrCode values map to their own results, such as ERR_TIMEOUT to
                // ERR_TIMEOUT and ERR_NO_AIRESPONSE to ERR_NOT_AIRESPONSE_HTTP. Any other code
                // becomes ERR_CONNECT.
                switch (errCode)
                {
                    case (int)eErrCode.ERR_NO_AIRESPONSE:
                        return StatusResultInfo.ERR_NOT_AIRESPONSE_HTTP;
                    case (int)eErrCode.ERR_TIMEOUT:
                        return StatusResultInfo.ERR_TIMEOUT;
                    case (int)eErrCode.ERR_EXCLUDE_DEVICE:
                        return StatusResultInfo.ERR_EXCLUDE_DEVICE;
                    case (int)eErrCode.ERR_COPY_BUSY:
                        return StatusResultInfo.ERR_COPY_BUSY;
                    default:
                        return StatusResultInfo.ERR_CONNECT;
                }
            }

            return StatusResultInfo.ERR_CONNECT;
        }
    }
}
