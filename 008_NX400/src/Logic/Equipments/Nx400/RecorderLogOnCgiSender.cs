/*
 * Logs on to and off from an NX400 recorder through CGI calls made with CgiSender. Logon first
 * sends a start CGI. If the reply, read as RecorderLogOnInfoData, carries a key, crypt encodes the
 * user name and password with that key and a login CGI sends them. An OK result then yields the
 * recorder UID. AcquireRecorderUId also sends a screen CGI with that UID, and
 * AcquireRecorderUIdOnly does not. ReleaseRecorderUId sends the logout CGI for a UID obtained
 * earlier. WebExceptions are logged with the elapsed milliseconds, and during logon GetLogOnResult
 * maps them to a LogOnResult.
 */
using System;
using System.Net;
using System.Text;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.APLogLib;
using System.Security;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
	/// <summary>
	/// NX用ログオンCGI送信処理クラス
	/// </summary>
	public static class RecorderLogOnCgiSender
	{
		#region 定数など

		// 暗号化キーバイト数
		private const int CRYPTSIZ = 32;
		#endregion

		#region [外部 Method] RecorderUIdの取得
		/// <summary>
		/// 録画機IDを取得する
		/// </summary>
		/// <param name="hostName">接続ホスト名</param>
		/// <param name="httpPort">接続httpポート番号</param>
		/// <param name="userName">認証ユーザ名</param>
		/// <param name="recorderPass">認証パスワード</param>
		/// <param name="proxySetting">プロキシの使用有無</param>
		/// <param name="proxyName">プロキシ名</param>
		/// <param name="proxyPort">プロキシポート番号</param>
		/// <param name="recorderUId">録画機ID</param>
		/// <returns>CGI結果</returns>
		public static LogOnResult AcquireRecorderUId(
			string hostName, 
			int httpPort, 
			string userName, 
			SecureString recorderPass, 
			bool proxySetting, 
			string proxyName, 
			int proxyPort,
			bool ssl,
			ref string recorderUId)
		{
			// 開始時刻を記録
			int startTick = Environment.TickCount; // 処理時間計測用
			// Environment.TickCount counts milliseconds, so the later subtraction logs elapsed
			// milliseconds.
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiSender.AcquireRecorderUId() Start");

			RecorderLogOnInfoData ret = new RecorderLogOnInfoData();
			// The UID starts empty, so every path other than an OK result, including a
			// WebException, returns it empty.
			recorderUId = string.Empty;

			try
			{
				// One connection object is reused for every CGI of this logon.
				HttpConnection conn = new HttpConnection(hostName, httpPort, proxyName, proxyPort, proxySetting, ssl);

				// ﾛｸﾞｵﾝCGIを実行
				ret = (RecorderLogOnInfoData)
					CgiSender.Instance.CallCgi(conn, "NX400_Start_Cgi", CgiSender.GetRandomValue);

				if (null != ret)
				{
					// Without a key, the start reply's own result and UID are used directly and no
					// credentials are sent.
					if (ret.AttestationFlg)
					{
						// 認証が必要か確認
						string id = crypt(ret.KeyCode, userName);
						// Both values are encoded with the same key, and that key is sent
						// alongside them in the login CGI.
						string ps = crypt(ret.KeyCode, recorderPass);

						// ﾛｸﾞｵﾝCGIを実行
						ret = (RecorderLogOnInfoData)
							CgiSender.Instance.CallCgi(conn, "NX400_Login_Cgi", id, ps, ret.KeyCode, CgiSender.GetRandomValue);
					}
					
					if (LogOnResult.OK == ret.LoginResult)
					{
						// 認証成功
						recorderUId = ret.RecUID;

						// ログアウト時にUIdが必要なのでここでコマンドを出す
						CgiSender.Instance.CallCgi(conn, "NX400_Screen_Cgi", ret.RecUID, CgiSender.GetRandomValue);
					}
				}
            }
            catch (WebException ex)
            {
                startTick = Environment.TickCount - startTick;
                APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiSender.AcquireRecorderUId() ★WebException ex=" + ex.Message);
                APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiSender.AcquireRecorderUId() time=" + startTick);
                // Only WebException is caught here, so other exception types reach the caller.
                return GetLogOnResult(ex);
            }
			// 終了時刻を記録
			startTick = Environment.TickCount - startTick;
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiSender.AcquireRecorderUId() End time=" + startTick);
			return ret.LoginResult;
		}

		/// <summary>
		/// Runs the same logon sequence as AcquireRecorderUId but stops after taking the UID,
		/// without the screen CGI. Its log lines carry the AcquireRecorderUId name.
		/// </summary>
		public static LogOnResult AcquireRecorderUIdOnly(
			 string hostName,
			 int httpPort,
			 string userName,
			 SecureString recorderPass,
			 bool proxySetting,
			 string proxyName,
			 int proxyPort,
			 bool ssl,
			 ref string recorderUId)
		{
			// 開始時刻を記録
			int startTick = Environment.TickCount; // 処理時間計測用
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiSender.AcquireRecorderUId() Start");

			RecorderLogOnInfoData ret = new RecorderLogOnInfoData();
			recorderUId = string.Empty;

			try
			{
				HttpConnection conn = new HttpConnection(hostName, httpPort, proxyName, proxyPort, proxySetting, ssl);
				// ﾛｸﾞｵﾝCGIを実行
				ret = (RecorderLogOnInfoData)
					CgiSender.Instance.CallCgi(conn, "NX400_Start_Cgi", CgiSender.GetRandomValue);

				if (null != ret)
				{
					if (ret.AttestationFlg)
					{
						// 認証が必要か確認
						string id = crypt(ret.KeyCode, userName);
						string ps = crypt(ret.KeyCode, recorderPass);

						// ﾛｸﾞｵﾝCGIを実行
						ret = (RecorderLogOnInfoData)
							CgiSender.Instance.CallCgi(conn, "NX400_Login_Cgi", id, ps, ret.KeyCode, CgiSender.GetRandomValue);
					}

					if (LogOnResult.OK == ret.LoginResult)
					{
						// 認証成功
						recorderUId = ret.RecUID;
					
					}
				}
            }
            catch (WebException ex)
            {
                startTick = Environment.TickCount - startTick;
                APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiSender.AcquireRecorderUId() ★WebException ex=" + ex.Message);
                APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiSender.AcquireRecorderUId() time=" + startTick);
                return GetLogOnResult(ex);
            }
			// 終了時刻を記録
			startTick = Environment.TickCount - startTick;
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiSender.AcquireRecorderUId() End time=" + startTick);
			return ret.LoginResult;
		}

		#endregion

		#region [外部 Method] RecorderUIdの解放
		/// <summary>
		/// 録画機IDを解放する
		/// </summary>
		/// <param name="hostName">接続ホスト名</param>
		/// <param name="httpPort">接続httpポート番号</param>
		/// <param name="proxySetting">プロキシの使用有無</param>
		/// <param name="proxyName">プロキシ名</param>
		/// <param name="proxyPort">プロキシポート番号</param>
		/// <param name="recorderUId">録画機ID</param>
		public static void ReleaseRecorderUId(
			string hostName, 
			int httpPort, 
			bool proxySetting, 
			string proxyName, 
			int proxyPort,
			bool ssl,
			string recorderUId)
		{
			// 開始時刻を記録
			int startTick = Environment.TickCount; // 処理時間計測用
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiSender.ReleaseRecorderUId() Start");
			// A WebException is logged and swallowed, so the caller gets no sign that the logout
			// failed.
			try
			{
				HttpConnection conn = new HttpConnection(hostName, httpPort, proxyName, proxyPort, proxySetting, ssl);

				// ﾛｸｱｳﾄCGIを実行
				CgiSender.Instance.CallCgi(conn, "NX400_Logout_Cgi", recorderUId, CgiSender.GetRandomValue);
            }
            catch (WebException ex)
            {
                startTick = Environment.TickCount - startTick;
                APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiSender.ReleaseRecorderUId() ★WebException ex=" + ex.Message);
                APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiSender.ReleaseRecorderUId() time=" + startTick);
            }
			// 終了時刻を記録
			startTick = Environment.TickCount - startTick;
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiSender.ReleaseRecorderUId() End time=" + startTick);
		}
		#endregion

		#region [内部 Method] 暗号化

		/// <summary>
		/// 文字列に対して暗号化キーで暗号化する
		/// </summary>
		/// <param name="codeKey">暗号化キー</param>
		/// <param name="codeWord">暗号化対象</param>
		/// <returns>暗号化した文字列</returns>
		private static string crypt(string codeKey, string codeWord)
		{
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiSender.crypt()");
			
			// Both buffers are 32 bytes (CRYPTSIZ), so the output is always 64 lowercase hex
			// digits. The word's ASCII bytes are copied into a zero-filled buffer, and a word
			// longer than 32 bytes makes Array.Copy throw ArgumentException. Under Encoding.ASCII,
			// non-ASCII characters become '?'.
			byte[] key = new byte[CRYPTSIZ];
			byte[] word = new byte[CRYPTSIZ];

			byte[] cryptWord = Encoding.ASCII.GetBytes(codeWord);
			Array.Copy(cryptWord, word, cryptWord.Length);
			cryptWord.Initialize();

			StringBuilder sb = new StringBuilder();
			// Each output byte starts as the word byte XORed with the previous output byte. Then,
			// for every key character in order, it is XORed with that character and has it
			// subtracted, wrapping modulo 256. With key K (0x4B) and word byte a (0x61): 0x61 XOR
			// 0x4B = 0x2A, and 0x2A - 0x4B wraps to 0xDF, written as "df".
			for (int i = 0; i < CRYPTSIZ; ++i)
			{
				byte Cbuf = word[i];

				if (0 != i)
				{
					Cbuf ^= key[i - 1];
				}

				for (int j = 0; j < codeKey.Length; ++j)
				{
					cryptWord = Encoding.ASCII.GetBytes(codeKey.Substring(j, 1));
					byte Kbuf = cryptWord[0];

					Cbuf = (byte)((byte)(Cbuf ^ Kbuf) - Kbuf);
				}

				key[i] = Cbuf;
				sb.Append(String.Format("{0:x2}", key[i]));
			}

            return sb.ToString();
		}

		/// <summary>
		/// 文字列に対して暗号化キーで暗号化する
		/// </summary>
		/// <param name="codeKey">暗号化キー</param>
		/// <param name="secureCodeWord">暗号化対象</param>
		/// <returns>暗号化した文字列</returns>
		private static string crypt(string codeKey, SecureString secureCodeWord)
		{
			// Decodes the SecureString to a plain string before encoding.
			string codeWord = SecureStringConverter.Decode(secureCodeWord);
			return crypt(codeKey, codeWord);
		}

		private static LogOnResult GetLogOnResult(WebException ex)
		{
			// The code is read from the exception's Data under "errcode". A missing entry, an
			// unmatched code or a null exception all give CommunicationError.
			if (null != ex && ex.Data.Contains("errcode"))
			{
				int errorCode = Convert.ToInt32(ex.Data["errcode"]);
				if (errorCode == (int)WebExceptionHelper.ErrorCode.Timeout)
				{
					return LogOnResult.Timeout;
				}
				if (errorCode == (int)WebExceptionHelper.ErrorCode.Closed)
				{
					return LogOnResult.Connection_Closed;
				}
				if (errorCode == (int)WebExceptionHelper.ErrorCode.ProxyProtocol)
				{
					return LogOnResult.Proxy_Protocol_Error;
				}
				if (errorCode == (int)WebExceptionHelper.ErrorCode.SSL)
				{
					return LogOnResult.SSL_Protocol_Error;
				}
			}

			return LogOnResult.CommunicationError;
		}
		#endregion
	}
}
