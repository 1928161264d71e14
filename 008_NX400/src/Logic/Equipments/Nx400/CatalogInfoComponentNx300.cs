/*
 * Fetches catalog information from NX300-series equipment by calling named CGI commands through
 * the shared CgiSender, and turns network failures into result codes instead of exceptions. The
 * HDR, terminal and network-mic lookups first obtain a recorder UId via RecorderLogOnCgiSender,
 * pass it as the first CGI argument, and release it after the call. The summer lookup calls its
 * CGI directly without that logon. The node and fail-over lookups make no request and return
 * ALL_RIGHT results. Every method throws ArgumentNullException when the connection is null, and
 * every CGI call gets CgiSender.GetRandomValue as its last argument.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    using System;
    using System.Net;
    using Lorvolin.Bus.Asx.FW.APLogLib;
    using Lorvolin.Bus.Asx.FW.Common;
    using Lorvolin.Bus.Asx.FW.CgiLib;
    using Lorvolin.Bus.Asx.Logic.RegistryRemoteObject;

    /// <summary>NX300系機器のカタログ情報を取得するクラス</summary>
    public class CatalogInfoComponentNX300 : ICatalogInfo, ICommand
    {
        /// <summary>
        /// Log category that every APLog.Print call in this class writes under.
        /// </summary>
        private const string LOG_NAME = "Nx300";

        #region ICatalogInfo メンバー

        /// <summary>HDRモードの情報を取得する。</summary>
        /// <param name="connection">HttpConnection。</param>
        /// <param name="dispCatalogName">表示カタログ名。</param>
        /// <param name="baseCatalogName">ベースカタログ名</param>
        /// <param name="catalogName">カタログ名。</param>
        /// <param name="getSecureInfoData">セキュアの情報</param>
        /// <param name="camName">カメラ名</param>
        /// <param name="isSec">その機器がセキュア対応のカメラ機器かどうか。</param>
        /// <param name="mac">接続先の機器のMACアドレス。</param>
        /// <returns>HDRモードの情報。</returns>
        public HdrInfoData GetHdrInfo(HttpConnection connection, string dispCatalogName, string baseCatalogName, string catalogName, GetSecureInfoData getSecureInfoData, string camName, bool isSec, string mac)
        {
            APLog.Print(LOG_NAME, APLog.LogLevel.DEBUG, "CatalogInfoComponentNx300.GetHdrInfo()");

            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            try
            {
                HdrInfoData hdrInfoData;
                string recorderUId = string.Empty;
                // The UId is acquired with the caller's host, port and SSL flag, even though the
                // CGI below may go over a different connection. Only a SUCCESS result leads to the
                // CGI call.
                if (RecorderLogOnCgiSender.AcquireRecorderUId(connection.HostName, connection.Port, connection.UserId, connection.Password,
                                                              connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, ref recorderUId)
                    == Equipments.Common.LogOnResult.SUCCESS)
                {
                    // The language setting is read from the registry on every call. An exact match
                    // with "zh-CN" forces the plain-HTTP branch whatever RecCommMode holds.
                    string LanguageDefault = RegistryRemoteObjectManager.Instance.ASDB.GetStringRegistry("ASM300_Setting", "LanguageDefault"); // #12048 対応
                    HttpConnection newConnection = connection;
                    // HTTPS is chosen only when both conditions hold: the language is not zh-CN
                    // and RecCommMode is 0. For example, language "ja-JP" with RecCommMode 1 falls
                    // to the else branch and uses connection.Port over HTTP.
                    if (!LanguageDefault.Equals("zh-CN") && ConstantManager.Instance.GetAsInt("RecCommMode") == 0)
                    {
                        // HTTPS接続に使用するポートはセキュア情報取得時に取得した値を使用する。
                        newConnection = new HttpConnection(connection.HostName, getSecureInfoData.Item.SecHttpsPort,
                                                           connection.ProxyHostName, connection.ProxyPort, connection.UseProxy,
                                                           connection.UserId, connection.Password, true, connection.Authentication);
                    }
                    else
                    {
                        // Rebuilds the connection on the caller's port with SSL forced to false,
                        // so a caller connection that had SSL set is still sent over plain HTTP in
                        // this branch.
                        newConnection = new HttpConnection(connection.HostName, connection.Port,
                            connection.ProxyHostName, connection.ProxyPort, connection.UseProxy,
                            connection.UserId, connection.Password, false, connection.Authentication);
                    }
                    // The CGI result is cast straight to HdrInfoData. The argument array carries
                    // the recorder UId first and the random value second.
                    hdrInfoData = (HdrInfoData)CgiSender.Instance.CallCgi(newConnection, "NX300HdrInfo_Cgi", new string[] { recorderUId, CgiSender.GetRandomValue });
                    // Release passes the same host, port, proxy and SSL values as the acquire
                    // call, not those of newConnection, so the UId goes back to where it was
                    // obtained.
                    RecorderLogOnCgiSender.ReleaseRecorderUId(connection.HostName, connection.Port,
                                                              connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, recorderUId);
                }
                else
                {
                    // A failed recorder logon yields LOGON_FAILED with null data, and no CGI
                    // request is sent.
                    hdrInfoData = new HdrInfoData(CatalogInfoCallCgiResult.LOGON_FAILED, null);
                }

                return hdrInfoData;
            }
            catch (WebException exp)
            {
                APLog.Print(LOG_NAME, APLog.LogLevel.DEBUG, "CatalogInfoComponentNx300.GetHdrInfo() ★WebException ex=" + exp.Message);
                // NW_ERROR_OCCUERED stays as the result when the exception carries no errcode or
                // carries one not listed below, such as 3 or 8.
                CatalogInfoCallCgiResult result = CatalogInfoCallCgiResult.NW_ERROR_OCCUERED;
                if (exp != null && exp.Data.Contains("errcode") == true)
                {
                    // The stored errcode is unboxed as an int. Each case matches one exact value,
                    // so a value like 0x12 is not split up and keeps the default.
                    switch ((int)exp.Data["errcode"])
                    {
                        case 1:     // CGIの実行に失敗(セッション管理NG）
                            result = CatalogInfoCallCgiResult.NW_CATEGORY_SESSION_NG;
                            break;

                        case 2:     // CGIの実行に失敗(HTTPタイムアウト)
                            result = CatalogInfoCallCgiResult.NW_CATEGORY_HTTP_TIMEOUT;
                            break;

                        case 4:     // ASピリオド表示にてタイムアウト
                            result = CatalogInfoCallCgiResult.NW_CATEGORY_AS_PERIOD_TIMEOUT;
                            break;

                        case 0x10:  // 処理データタイムアウト表示
                            result = CatalogInfoCallCgiResult.NW_CATEGORY_TIMEOUT_MSG;
                            break;

                    }
                }
                // The mapped code is returned with null data, so callers see a network failure
                // only through the result code.
                return new HdrInfoData(result, null);
            }
        }

        /// <summary>
        /// NX400サマー情報を取得する。
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public SummerInfoData GetSummerInfo(HttpConnection connection)
        {
            APLog.Print(LOG_NAME, APLog.LogLevel.DEBUG, "CatalogInfoComponentNx300.GetSummerInfo()");

            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            try
            {
                // Unlike the other CGI lookups, no recorder UId is acquired. Only the random value
                // is sent, over the caller's connection unchanged.
                return (SummerInfoData)CgiSender.Instance.CallCgi(connection, "NX400AsGetInfo_Cgi", new string[] { CgiSender.GetRandomValue });
            }
            catch (WebException exp)
            {
                APLog.Print(LOG_NAME, APLog.LogLevel.DEBUG, "CatalogInfoComponentNx300.GetSummerInfo() ★WebException ex=" + exp.Message);

                // Every WebException maps to NW_ERROR_OCCUERED here, whatever its errcode.
                return new SummerInfoData(CatalogInfoCallCgiResult.NW_ERROR_OCCUERED, null);
            }
        }

        /// <summary>
        /// 端末情報を取得する。
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public TerminalInfoData GetTerminalInfo(HttpConnection connection)
        {
            APLog.Print(LOG_NAME, APLog.LogLevel.DEBUG, "CatalogInfoComponentNx300.GetTerminalInfo()");

            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            try
            {
                TerminalInfoData terminalInfoData;
                string recorderUId = string.Empty;
                // Same acquire, call and release sequence as GetHdrInfo, but the CGI goes over the
                // caller's connection as given, with no HTTPS/HTTP switch.
                if (RecorderLogOnCgiSender.AcquireRecorderUId(connection.HostName, connection.Port, connection.UserId, connection.Password,
                                                              connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, ref recorderUId)
                    == Equipments.Common.LogOnResult.SUCCESS)
                {
                    terminalInfoData = (TerminalInfoData)CgiSender.Instance.CallCgi(connection, "NX400TerminalInfo_Cgi", new string[] { recorderUId, CgiSender.GetRandomValue });
                    RecorderLogOnCgiSender.ReleaseRecorderUId(connection.HostName, connection.Port,
                                                              connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, recorderUId);
                }
                else
                {
                    // A logon failure here reports RECORDER_LOGON_FAILED, a different code from
                    // the LOGON_FAILED that GetHdrInfo uses.
                    terminalInfoData = new TerminalInfoData(CatalogInfoCallCgiResult.RECORDER_LOGON_FAILED, null);
                }
                return terminalInfoData;
            }
            catch (WebException exp)
            {
                APLog.Print(LOG_NAME, APLog.LogLevel.DEBUG, "CatalogInfoComponentNx300.GetTerminalInfo() ★WebException ex=" + exp.Message);

                // A WebException from either the logon or the CGI also reports
                // RECORDER_LOGON_FAILED, so the result code does not tell the two apart.
                return new TerminalInfoData(CatalogInfoCallCgiResult.RECORDER_LOGON_FAILED, null); // #11623 #11839 対応
            }
        }

        /// <summary>KM300ノード情報を取得する。</summary>
        /// <param name="connection">HttpConnection。</param>
        /// <returns>KM300ノード情報。</returns>
        public ServerNodeInfoData GetNodeInfo(HttpConnection connection)
        {
            APLog.Print(LOG_NAME, APLog.LogLevel.DEBUG, "CatalogInfoComponentNx300.GetNodeInfo()");

            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            // No request is made. The connection is only null-checked, and a fixed ALL_RIGHT
            // result is returned.
            return new ServerNodeInfoData(CatalogInfoCallCgiResult.ALL_RIGHT);
        }

        /// <summary>ネットワークマイクの情報を取得する。</summary>
        /// <param name="connection">HttpConnection。</param>
        /// <param name="getSecureInfoData">セキュアの情報</param>
        /// <param name="isSec">その機器がセキュア対応のカメラ機器かどうか。</param>
        /// <param name="mac">接続先の機器のMACアドレス。</param>
        /// <returns>ネットワークマイクの情報。</returns>
        public NetworkMicInfoData GetNetworkMicInfo(HttpConnection connection, GetSecureInfoData getSecureInfoData, bool isSec, string mac)
        {
            APLog.Print(LOG_NAME, APLog.LogLevel.DEBUG, "CatalogInfoComponentNx300.GetNetworkMicInfo()");

            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            try
            {
                NetworkMicInfoData networkMicInfo;
                string recorderUId = string.Empty;
                // Follows the same logon and HTTPS/HTTP port selection as GetHdrInfo before
                // calling the microphone CGI.
                if (RecorderLogOnCgiSender.AcquireRecorderUId(connection.HostName, connection.Port, connection.UserId, connection.Password,
                                                              connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, ref recorderUId)
                    == Equipments.Common.LogOnResult.SUCCESS)
                {
                    string LanguageDefault = RegistryRemoteObjectManager.Instance.ASDB.GetStringRegistry("ASM300_Setting", "LanguageDefault"); // #12048 対応
                    HttpConnection newConnection = connection;
                    if (!LanguageDefault.Equals("zh-CN") && ConstantManager.Instance.GetAsInt("RecCommMode") == 0)
                    {
                        // HTTPS接続に使用するポートはセキュア情報取得時に取得した値を使用する。
                        newConnection = new HttpConnection(connection.HostName, getSecureInfoData.Item.SecHttpsPort,
                                                                connection.ProxyHostName, connection.ProxyPort, connection.UseProxy,
                                                                connection.UserId, connection.Password, true, connection.Authentication);
                    }
                    else
                    {
                        newConnection = new HttpConnection(connection.HostName, connection.Port,
                            connection.ProxyHostName, connection.ProxyPort, connection.UseProxy,
                            connection.UserId, connection.Password, false, connection.Authentication);
                    }
                    // The result is cast to NetworkMicInfoData. The release call after it mirrors
                    // the acquire parameters, not those of newConnection.
                    networkMicInfo = (NetworkMicInfoData)CgiSender.Instance.CallCgi(newConnection, "Nx300_GetMicInfo_Cgi", new string[] { recorderUId, CgiSender.GetRandomValue });
                    RecorderLogOnCgiSender.ReleaseRecorderUId(connection.HostName, connection.Port,
                                                              connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, recorderUId);
                }
                else
                {
                    // A failed recorder logon still reports ALL_RIGHT, with null data instead of
                    // an error code.
                    networkMicInfo = new NetworkMicInfoData(CatalogInfoCallCgiResult.ALL_RIGHT, null);
                }
                return networkMicInfo;
            }
            catch (WebException exp)
            {
                APLog.Print(LOG_NAME, APLog.LogLevel.DEBUG, "CatalogInfoComponentNx300.GetNetworkMicInfo() ★WebException ex=" + exp.Message);

                // Network errors are also reported as ALL_RIGHT with null data, so callers can see
                // a failure only as missing data.
                return new NetworkMicInfoData(CatalogInfoCallCgiResult.ALL_RIGHT, null); // #11623 #11839 対応
            }
        }

        /// <summary>NetworkManager情報を取得する。</summary>
        /// <param name="connection">HttpConnection。</param>
        /// <returns>NetworkManager情報。</returns>
        public FailOverInfoData GetFailOverInfo(HttpConnection connection)
        {
            APLog.Print(LOG_NAME, APLog.LogLevel.DEBUG, "CatalogInfoComponentNx300.GetFailOverInfo()");

            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            // Returns a fixed ALL_RIGHT result with null data without contacting the device.
            return new FailOverInfoData(CatalogInfoCallCgiResult.ALL_RIGHT, null);
        }

        #endregion ICatalogInfoメンバー
    }
}
