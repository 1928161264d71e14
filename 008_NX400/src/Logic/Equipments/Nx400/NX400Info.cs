/*
 * Reads recorder details for NX100 and NX200/NX400 models through CGI calls, one class per model
 * family, each implementing ICatalogInfo. Every method first throws ArgumentNullException on a
 * null connection. The HDR, terminal and NX200 network-mic methods log on with
 * RecorderLogOnCgiSender to get a uid, pass it with CgiSender.GetRandomValue to a named CGI
 * through the CgiSender singleton, then release the uid. HDR and mic calls may move to HTTPS on
 * the secure port, depending on the registry's default language and the RecCommMode constant.
 * WebExceptions come back as result objects carrying a CatalogInfoCallCgiResult, while node and
 * fail-over info return NoError without contacting the recorder.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
	using System;
	using System.Net;
	using Lorvolin.Bus.Asx.DataModel;
	using Lorvolin.Bus.Asx.FW.APLogLib;
	using Lorvolin.Bus.Asx.FW.CgiLib;
	using Lorvolin.Bus.Asx.FW.Common;
	using Lorvolin.Bus.Asx.Logic.Equipments;
	using Lorvolin.Bus.Asx.Logic.Equipments.Common;
	using Lorvolin.Bus.Asx.Logic.RegistryRemoteObject;

	/// <summary>カタログ取得クラス(NX100)</summary>
	public class CatalogInfoComponentNX100 : ICatalogInfo, ICommand
	{
		// ==================================================
		// publicメソッド
		// ==================================================
        /// <summary>
        /// HDRカタログ情報取得
        /// </summary>
        /// <param name="connection">接続モデル</param>
        /// <param name="dispCatalogName">カタログ名</param>
		/// <param name="baseCatalogName">機種名</param>
        /// <param name="catalogName">機種名</param>
        /// <param name="getSecureInfoData">暗号化通信情報</param>
        /// <param name="camName">カメラ名</param>
        /// <param name="isSec">暗号化通信の有無</param>
        /// <param name="mac">MACアドレス</param>
        /// <returns>カタログ情報モデル</returns>
        public HdrInfoData GetHdrInfo(HttpConnection connection, string dispCatalogName, string baseCatalogName, string catalogName, GetSecureInfoData getSecureInfoData, string camName, bool isSec, string mac)
		{
			APLog.Print(@"Nx100", APLog.LogLevel.Trace, @"CatalogInfoComponentNx100.GetHdrInfo()");

			// The null check runs before the try block, so this ArgumentNullException reaches the
			// caller instead of being turned into an error result.
			if (connection == null)
			{
				throw new ArgumentNullException(@"connection");
			}

			// Only WebException is caught; any other exception from logon, the registry or the CGI
			// call leaves this method.
			try
			{
				HdrInfoData result;
				string uid = string.Empty;
                // Logon uses the caller's original port and SSL flag, even when the CGI call below
                // goes to a different port; the uid is filled through the ref argument only when
                // logon works.
                LogOnResult logOnResult = RecorderLogOnCgiSender.AcquireRecorderUId(connection.HostName, connection.Port, connection.UserId, connection.Password, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, ref uid);
                // When logon fails no uid is held, so the else branch builds an Error result and
                // neither calls the CGI nor releases anything.
                if (logOnResult == Common.LogOnResult.OK)
				{
					// The default language is read from the ASM300_Setting registry section on
					// every call and is not cached here.
					string language = RegistryRemoteObjectManager.Instance.ASDB.GetStringRegistry("ASM300_Setting", "LanguageDefault");
					HttpConnection connectSec = connection;
					// HTTPS is chosen only when the language is not exactly "zh-CN" and
					// RecCommMode is 0. For example "ja-JP" with mode 0 goes to SecHttpsPort over
					// SSL, while "zh-CN", or any language with mode 1, stays on connection.Port
					// without SSL.
					if (language.Equals("zh-CN") == false && ConstantManager.Instance.GetAsInt("RecCommMode") == 0)
					{
						// Host, proxy, credentials and authentication are copied from the caller's
						// connection; only the port (taken from getSecureInfoData.Item) and the
						// SSL flag change.
						connectSec = new HttpConnection(
							connection.HostName,
							getSecureInfoData.Item.SecHttpsPort,
							connection.ProxyHostName,
							connection.ProxyPort,
							connection.UseProxy,
							connection.UserId,
							connection.Password,
							true,
							connection.Authentication);
					}
					else
					{
						// The plain branch forces SSL to false, so a caller connection that had
						// SSL set is still called without it here.
						connectSec = new HttpConnection(
							connection.HostName,
							connection.Port,
							connection.ProxyHostName,
							connection.ProxyPort,
							connection.UseProxy,
							connection.UserId,
							connection.Password,
							false,
							connection.Authentication);
					}
	
					// The CGI result is cast straight to HdrInfoData, so the CGI registered as
					// NX100HdrInfo_Cgi has to produce that type or the cast throws.
					result = (HdrInfoData)CgiSender.Instance.CallCgi(connectSec, @"NX100HdrInfo_Cgi", new string[] { uid, CgiSender.GetRandomValue });
					// Release takes the original connection's host, port and SSL values, the same
					// ones used to acquire the uid, not the possibly switched connectSec. It runs
					// only after CallCgi returns normally.
					RecorderLogOnCgiSender.ReleaseRecorderUId(connection.HostName, connection.Port, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, uid);
				}
				else
				{
                    // Logon failure is reported as the general Error code, which is distinct from
                    // the OtherError used for unmapped WebExceptions below.
                    result = new HdrInfoData(CatalogInfoCallCgiResult.Error, null);
				}

				return result;
			}
            catch (WebException ex)
			{
				APLog.Print(@"Nx100", APLog.LogLevel.Trace, @"CatalogInfoComponentNx100.GetHdrInfo() ★WebException ex=" + ex.Message);                

                // OtherError is the default and stays in place when the exception carries no
                // errcode entry or carries a code not listed below.
                CatalogInfoCallCgiResult callResult = CatalogInfoCallCgiResult.OtherError;
				if (ex.Data.Contains("errcode") == true)
				{
					// The errcode entry has to be a boxed int, or this cast throws out of the
					// catch block.
					int errCode = (int)ex.Data["errcode"];
					// Each recognised code selects one SSL result: 1 gives
					// SslErrorCertificateAuthority, 2 gives SslErrorHost, 4 gives SslErrorSoft and
					// 16 gives SslErrorServerCertificate. Any other value, such as 8, keeps
					// OtherError.
					if(errCode == 1)
					{
						callResult = CatalogInfoCallCgiResult.SslErrorCertificateAuthority;
					}
					else if(errCode == 2)
					{
						callResult = CatalogInfoCallCgiResult.SslErrorHost;
					}
					else if(errCode == 4)
					{
						callResult = CatalogInfoCallCgiResult.SslErrorSoft;
					}
					else if(errCode == 16)
					{
						callResult = CatalogInfoCallCgiResult.SslErrorServerCertificate;
					}
				}
                // The returned model has no payload (null), so callers have to check the result
                // code before using any data.
                return new HdrInfoData(callResult, null);
			}
		}

        /// <summary>
        /// サマー機能情報取得
        /// </summary>
        /// <param name="connection">接続モデル</param>
        /// <returns>サマー情報モデル</returns>
        public SummerInfoData GetSummerInfo(HttpConnection connection)
		{
			APLog.Print(@"Nx100", APLog.LogLevel.Trace, @"CatalogInfoComponentNx100.GetSummerInfo()");

			if (connection == null)
			{
				throw new ArgumentNullException(@"connection");
			}

			try
			{
				// Summer info needs no logon: only CgiSender.GetRandomValue is passed, on the
				// caller's connection as given, and no secure-port switch is applied.
				return (SummerInfoData)CgiSender.Instance.CallCgi(connection, @"NX400AsGetInfo_Cgi", new string[] { CgiSender.GetRandomValue });
			}
            catch (WebException ex)
			{
				APLog.Print(@"Nx100", APLog.LogLevel.Trace, @"CatalogInfoComponentNx100.GetSummerInfo() ★WebException ex=" + ex.Message);                

                // Unlike GetHdrInfo, errcode data is not examined here, so every WebException, SSL
                // ones included, becomes OtherError.
                return new SummerInfoData(CatalogInfoCallCgiResult.OtherError, null);
			}
		}

        /// <summary>
        /// 端末情報取得
        /// </summary>
        /// <param name="connection">接続モデル</param>
        /// <returns>端末情報モデル</returns>
        public TerminalInfoData GetTerminalInfo(HttpConnection connection)
		{
            APLog.Print(@"Nx100", APLog.LogLevel.Trace, @"CatalogInfoComponentNx100.GetTerminalInfo()");

			if (connection == null)
			{
				throw new ArgumentNullException(@"connection");
			}

            try
            {
                TerminalInfoData result;

                string uid = string.Empty;
                // Terminal info acquires a uid the same way, but the CGI call below uses the
                // caller's connection without the language and RecCommMode port switch.
                LogOnResult logOnResult = RecorderLogOnCgiSender.AcquireRecorderUId(connection.HostName, connection.Port, connection.UserId, connection.Password, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, ref uid);
                if (logOnResult == Common.LogOnResult.OK)
                {
                    // NX100 uses the CGI named NX400TerminalInfo_Cgi, and so does the NX200 class.
                    result = (TerminalInfoData)CgiSender.Instance.CallCgi(connection, @"NX400TerminalInfo_Cgi", new string[] { uid, CgiSender.GetRandomValue });
                    RecorderLogOnCgiSender.ReleaseRecorderUId(connection.HostName, connection.Port, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, uid);
                }
                else
                {
                    // Logon failure and a WebException both produce ErrorModelInfo with no data,
                    // so callers cannot tell the two apart from the code.
                    result = new TerminalInfoData(CatalogInfoCallCgiResult.ErrorModelInfo,null);
                }
                return result;
            }
            catch (WebException ex)
            {
                APLog.Print(@"Nx100", APLog.LogLevel.Trace, @"CatalogInfoComponentNx100.GetTerminalInfo() ★WebException ex=" + ex.Message);                

                return new TerminalInfoData(CatalogInfoCallCgiResult.ErrorModelInfo,null);
            }
		}

        /// <summary>
        /// サーバノード情報取得
        /// </summary>
        /// <param name="connection">接続モデル</param>
        /// <returns>サーバノード情報モデル</returns>
		public ServerNodeInfoData GetNodeInfo(HttpConnection connection)
		{
			APLog.Print(@"Nx100", APLog.LogLevel.Trace, @"CatalogInfoComponentNx100.GetNodeInfo()");

			if (connection == null)
			{
				throw new ArgumentNullException(@"connection");
			}
            
            // Node info is built locally as NoError; the connection is only checked for null and
            // is never contacted.
            return new ServerNodeInfoData(CatalogInfoCallCgiResult.NoError);
		}

        /// <summary>
        /// ネットワークマイク情報取得
        /// </summary>
        /// <param name="connection">接続モデル</param>
        /// <param name="getSecureInfoData">暗号化通信情報</param>
        /// <param name="isSec">暗号化通信の有無</param>
        /// <param name="mac">MACアドレス</param>
        /// <returns>ネットワークマイク情報モデル</returns>
		public NetworkMicInfoData GetNetworkMicInfo(HttpConnection connection, GetSecureInfoData getSecureInfoData, bool isSec, string mac)
		{
            APLog.Print(@"Nx100", APLog.LogLevel.Trace, @"CatalogInfoComponentNx100.GetNetworkMicInfo()");

			if (connection == null)
			{
				throw new ArgumentNullException(@"connection");
			}
            //対象外のため、暫定的に処理を行わずにNoError。
            return new NetworkMicInfoData(CatalogInfoCallCgiResult.NoError, null);
		}

        /// <summary>
        /// フェイルオーバ情報取得
        /// </summary>
        /// <param name="connection">接続モデル</param>
        /// <returns>フェイルオーバ情報モデル</returns>
		public FailOverInfoData GetFailOverInfo(HttpConnection connection)
		{
			APLog.Print(@"Nx100", APLog.LogLevel.Trace, @"CatalogInfoComponentNx100.GetFailOverInfo()");

			if (connection == null)
			{
				throw new ArgumentNullException(@"connection");
			}

			// Fail-over info, like node info, is a fixed NoError result with no data and no
			// recorder call.
			return new FailOverInfoData(CatalogInfoCallCgiResult.NoError, null);
		}
	}

	/// <summary>カタログ取得クラス(NX200)</summary>
	public class CatalogInfoComponentNX200 : ICatalogInfo, ICommand
	{
		// ==================================================
		// publicメソッド
		// ==================================================
        /// <summary>
        /// HDRカタログ情報取得
        /// </summary>
        /// <param name="connection">接続モデル</param>
        /// <param name="dispCatalogName">カタログ名</param>
		/// <param name="baseCatalogName">機種名</param>
        /// <param name="catalogName">機種名</param>
        /// <param name="getSecureInfoData">暗号化通信情報</param>
        /// <param name="camName">カメラ名</param>
        /// <param name="isSec">暗号化通信の有無</param>
        /// <param name="mac">MACアドレス</param>
        /// <returns>カタログ情報モデル</returns>
        public HdrInfoData GetHdrInfo(HttpConnection connection, string dispCatalogName, string baseCatalogName, string catalogName, GetSecureInfoData getSecureInfoData, string camName, bool isSec, string mac)
		{
            APLog.Print(@"Nx200", APLog.LogLevel.Trace, @"CatalogInfoComponentNx200.GetHdrInfo()");

			if (connection == null)
			{
				throw new ArgumentNullException(@"connection");
			}

			try
			{
				HdrInfoData result;
				string uid = string.Empty;
                // The NX200/NX400 HDR path follows the NX100 one: log on with the original port
                // and SSL, choose a connection, call the CGI, release the uid.
                LogOnResult logOnResult = RecorderLogOnCgiSender.AcquireRecorderUId(connection.HostName, connection.Port, connection.UserId, connection.Password, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, ref uid);
                if (logOnResult == Common.LogOnResult.OK)
				{
					string language = RegistryRemoteObjectManager.Instance.ASDB.GetStringRegistry("ASM300_Setting", "LanguageDefault");
					HttpConnection connectSec = connection;

                    // Same selection as NX100: HTTPS on SecHttpsPort unless the language is
                    // "zh-CN" or RecCommMode is not 0.
                    if (language.Equals("zh-CN") == false && ConstantManager.Instance.GetAsInt("RecCommMode") == 0)
					{
						connectSec = new HttpConnection(
							connection.HostName,
							getSecureInfoData.Item.SecHttpsPort,
							connection.ProxyHostName,
							connection.ProxyPort,
							connection.UseProxy,
							connection.UserId,
							connection.Password,
							true,
							connection.Authentication);
					}
					else
					{
						connectSec = new HttpConnection(
							connection.HostName,
							connection.Port,
							connection.ProxyHostName,
							connection.ProxyPort,
							connection.UseProxy,
							connection.UserId,
							connection.Password,
							false,
							connection.Authentication);
					}

                    // The comparison is case-sensitive and exact: "NX400" selects the NX400 CGI,
                    // while "nx400", "NX400A" or a null catalogName all fall to the NX200 CGI.
                    if (catalogName == @"NX400")
					{
						result = (HdrInfoData)CgiSender.Instance.CallCgi(connectSec, @"NX400HdrInfo_Cgi", new string[] { uid, CgiSender.GetRandomValue });
					}
					else
					{
						result = (HdrInfoData)CgiSender.Instance.CallCgi(connectSec, @"NX200HdrInfo_Cgi", new string[] { uid, CgiSender.GetRandomValue });
					}

					// The uid is released with the same original-connection values used at logon,
					// whichever CGI ran.
					RecorderLogOnCgiSender.ReleaseRecorderUId(connection.HostName, connection.Port, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, uid);
			}
			else
			{
                    // As in NX100, logon failure yields the general Error code with a null
                    // payload.
                    result = new HdrInfoData(CatalogInfoCallCgiResult.Error, null);
				}

				return result;
			}
            catch (WebException ex)
			{
				APLog.Print(@"Nx200", APLog.LogLevel.Trace, @"CatalogInfoComponentNx200.GetHdrInfo() ★WebException ex=" + ex.Message);                

                // The errcode mapping repeats the NX100 one exactly (1, 2, 4, 16 to the four SSL
                // results, otherwise OtherError); keep the two in step if either changes.
                CatalogInfoCallCgiResult callResult = CatalogInfoCallCgiResult.OtherError;
				if (ex.Data.Contains("errcode") == true)
				{
					int errCode = (int)ex.Data["errcode"];
					if(errCode == 1)
					{
						callResult = CatalogInfoCallCgiResult.SslErrorCertificateAuthority;
					}
					else if(errCode == 2)
					{
						callResult = CatalogInfoCallCgiResult.SslErrorHost;
					}
					else if(errCode == 4)
					{
						callResult = CatalogInfoCallCgiResult.SslErrorSoft;
					}
					else if(errCode == 16)
					{
						callResult = CatalogInfoCallCgiResult.SslErrorServerCertificate;
					}
				}
                // Both the mapped SSL codes and OtherError return a null payload.
                return new HdrInfoData(callResult, null);
			}
		}

        /// <summary>
        /// サマー機能情報取得
        /// </summary>
        /// <param name="connection">接続モデル</param>
        /// <returns>サマー情報モデル</returns>
        public SummerInfoData GetSummerInfo(HttpConnection connection)
		{
			APLog.Print(@"Nx200", APLog.LogLevel.Trace, @"CatalogInfoComponentNx200.GetSummerInfo()");

			if (connection == null)
			{
				throw new ArgumentNullException(@"connection");
			}

			try
			{
				// NX200 calls the same NX400AsGetInfo_Cgi as NX100, with no uid.
				return (SummerInfoData)CgiSender.Instance.CallCgi(connection, @"NX400AsGetInfo_Cgi", new string[] { CgiSender.GetRandomValue });
			}
            catch (WebException ex)
			{
				APLog.Print(@"Nx200", APLog.LogLevel.Trace, @"CatalogInfoComponentNx200.GetSummerInfo() ★WebException ex=" + ex.Message);                

                // Every WebException maps to OtherError, with no errcode inspection.
                return new SummerInfoData(CatalogInfoCallCgiResult.OtherError, null);
			}
		}

        /// <summary>
        /// 端末情報取得
        /// </summary>
        /// <param name="connection">接続モデル</param>
        /// <returns>端末情報モデル</returns>
        public TerminalInfoData GetTerminalInfo(HttpConnection connection)
		{
			APLog.Print(@"Nx200", APLog.LogLevel.Trace, @"CatalogInfoComponentNx200.GetTerminalInfo()");

			if (connection == null)
			{
				throw new ArgumentNullException(@"connection");
			}

            try
            {
                TerminalInfoData result;
                string uid = string.Empty;
                // As in NX100, terminal info uses the caller's connection for both logon and the
                // CGI call.
                LogOnResult logOnResult = RecorderLogOnCgiSender.AcquireRecorderUId(connection.HostName, connection.Port, connection.UserId, connection.Password, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, ref uid);
                if (logOnResult == Common.LogOnResult.OK)
                {
                    // The CGI name is the same one NX100 uses, so any change to
                    // NX400TerminalInfo_Cgi affects both classes.
                    result = (TerminalInfoData)CgiSender.Instance.CallCgi(connection, @"NX400TerminalInfo_Cgi", new string[] { uid, CgiSender.GetRandomValue });
                    RecorderLogOnCgiSender.ReleaseRecorderUId(connection.HostName, connection.Port, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, uid);
                }
                else
                {
                    // Logon failure is reported as ErrorModelInfo, the same code the catch block
                    // uses.
                    result = new TerminalInfoData(CatalogInfoCallCgiResult.ErrorModelInfo,null);
                }
                return result;
            }
            catch (WebException ex)
            {
                APLog.Print(@"Nx200", APLog.LogLevel.Trace, @"CatalogInfoComponentNx200.GetTerminalInfo() ★WebException ex=" + ex.Message);                

                return new TerminalInfoData(CatalogInfoCallCgiResult.ErrorModelInfo, null);
            }
		}

        /// <summary>
        /// サーバノード情報取得
        /// </summary>
        /// <param name="connection">接続モデル</param>
        /// <returns>サーバノード情報モデル</returns>
		public ServerNodeInfoData GetNodeInfo(HttpConnection connection)
		{
			APLog.Print(@"Nx200", APLog.LogLevel.Trace, @"CatalogInfoComponentNx200.GetNodeInfo()");

			if (connection == null)
			{
				throw new ArgumentNullException(@"connection");
			}
            
            // Fixed NoError result; no CGI is called for node info.
            return new ServerNodeInfoData(CatalogInfoCallCgiResult.NoError);
		}

        /// <summary>
        /// ネットワークマイク情報取得
        /// </summary>
        /// <param name="connection">接続モデル</param>
        /// <param name="getSecureInfoData">暗号化通信情報</param>
        /// <param name="isSec">暗号化通信の有無</param>
        /// <param name="mac">MACアドレス</param>
        /// <returns>ネットワークマイク情報モデル</returns>
		public NetworkMicInfoData GetNetworkMicInfo(HttpConnection connection, GetSecureInfoData getSecureInfoData, bool isSec, string mac)
		{
			APLog.Print(@"Nx200", APLog.LogLevel.Trace, @"CatalogInfoComponentNx200.GetNetworkMicInfo()");

			if (connection == null)
			{
                throw new ArgumentNullException(@"connection");
			}

			try
			{
				NetworkMicInfoData result;
				string uid = string.Empty;
                // Unlike NX100, NX200 does query mic info, using the same logon, connection choice
                // and release sequence as GetHdrInfo.
                LogOnResult logOnResult = RecorderLogOnCgiSender.AcquireRecorderUId(connection.HostName, connection.Port, connection.UserId, connection.Password, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, ref uid);
                if (logOnResult == Common.LogOnResult.OK)
				{
					string language = RegistryRemoteObjectManager.Instance.ASDB.GetStringRegistry("ASM300_Setting", "LanguageDefault");
					HttpConnection connectSec = connection;

                    // The HTTPS decision is the same language and RecCommMode test as the HDR
                    // methods.
                    if (language.Equals("zh-CN") == false && ConstantManager.Instance.GetAsInt("RecCommMode") == 0)
					{
						connectSec = new HttpConnection(
							connection.HostName,
							getSecureInfoData.Item.SecHttpsPort,
							connection.ProxyHostName,
							connection.ProxyPort,
							connection.UseProxy,
							connection.UserId,
							connection.Password,
							true,
							connection.Authentication);
					}
					else
					{
						connectSec = new HttpConnection(
							connection.HostName,
							connection.Port,
							connection.ProxyHostName,
							connection.ProxyPort,
							connection.UseProxy,
							connection.UserId,
							connection.Password,
							false,
							connection.Authentication);
					}

					// The mic CGI receives the uid and CgiSender.GetRandomValue over connectSec,
					// and its result must be a NetworkMicInfoData for the cast to work.
					result = (NetworkMicInfoData)CgiSender.Instance.CallCgi(connectSec, @"Nx200_GetMicInfo_Cgi", new string[] { uid, CgiSender.GetRandomValue });
					// Release again uses the original connection's port and SSL values.
					RecorderLogOnCgiSender.ReleaseRecorderUId(connection.HostName, connection.Port, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, uid);
			}
			else
			{
                    // When logon fails, the code is still NoError with a null payload, the same
                    // shape as the NX100 version.
                    result = new NetworkMicInfoData(CatalogInfoCallCgiResult.NoError, null);
				}

				return result;
			}
            catch (WebException ex)
			{
				APLog.Print(@"Nx200", APLog.LogLevel.Trace, @"CatalogInfoComponentNx200.GetNetworkMicInfo() ★WebException ex=" + ex.Message);                

                // A WebException here is also returned as NoError with no data, and errcode
                // entries are not examined.
                return new NetworkMicInfoData(CatalogInfoCallCgiResult.NoError, null);
			}
		}

        /// <summary>
        /// フェイルオーバ情報取得
        /// </summary>
        /// <param name="connection">接続モデル</param>
        /// <returns>フェイルオーバ情報モデル</returns>
		public FailOverInfoData GetFailOverInfo(HttpConnection connection)
		{
			APLog.Print(@"Nx200", APLog.LogLevel.Trace, @"CatalogInfoComponentNx200.GetFailOverInfo()");

			if (connection == null)
			{
				throw new ArgumentNullException(@"connection");
			}

			// Fail-over info is a fixed NoError result; the connection is checked for null but not
			// used.
			return new FailOverInfoData(CatalogInfoCallCgiResult.NoError, null);
		}
	}
}
