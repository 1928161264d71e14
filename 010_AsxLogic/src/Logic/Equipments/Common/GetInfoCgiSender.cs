/*
 * Fetches device information by calling the GetInfo CGI through CgiSender. A WebException is
 * turned into a CannotConnect result, so callers always get a GetInfoData back instead of that
 * exception.
 */
using System.Net;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// 機器情報（GetInfo CGI）の取得
    /// </summary>
    public static class GetInfoCgiSender
    {
        /// <summary>
        /// 機器情報を取得する（CGI ID は "NX400_GetInfo_Cgi"）。通信エラー時は Result が通信エラーで Item が null。
        /// </summary>
        public static GetInfoData SendGetInfoCgi(HttpConnection connection, EquipmentHardwareType hardwareType)
        {
            try
            {
                // The CgiSender result is cast to GetInfoData, so this CGI's response must be
                // parsed into that type.
                return (GetInfoData)CgiSender.Instance.CallCgi(connection, "NX400_GetInfo_Cgi", CgiSender.GetRandomValue);
            }
            catch (WebException ex)
            {
                APLog.Print("GetInfoCgiSender", APLog.LogLevel.ERROR, "GetInfoCgiSender.SendGetInfoCgi() ★WebException ex=" + ex.Message);
                // The item is null here; any exception other than WebException is not caught.
                return new GetInfoData(CatalogInfoCallCgiResult.CannotConnect, null);
            }
        }
    }
}
