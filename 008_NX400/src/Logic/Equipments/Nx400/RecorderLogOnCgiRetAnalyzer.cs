/*
 * Turns the text body of an NX400 logon CGI reply into a RecorderLogOnInfoData. Analyze checks the
 * HTTP status, then looks for three markers in a fixed order. An encryption key means credentials
 * are needed, a recorder UID means logon succeeded, and otherwise an error code may be present.
 * StrFind extracts the text between a marker and its end string, and SetLoginResultErr maps an
 * error code to a LogOnResult.
 */
using System;
using System.Net;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
	/// <summary>
	/// ログイン情報管理クラス
	/// </summary>
	internal class RecorderLogOnInfoData
	{
		private string _recUId;			// Ｕｌｅ（レコーダ情報）
		private bool _attestationFlg;	// Ｕｌｅ（認証情報ＦＬＡＧ）
		private string _keyCode;		// 暗号化キー

		private LogOnResult _loginResult;		// Ｕｌｅ（認証結果）

		/// <summary>
		/// レコーダＩＤ
		/// </summary>
		public string RecUID
		{
			get { return _recUId; }
			set { _recUId = value; }
		}

		/// <summary>
		/// 認証情報ＦＬＡＧ
		/// </summary>
		public bool AttestationFlg
		{
			get { return _attestationFlg; }
			set { _attestationFlg = value; }
		}

		/// <summary>
		/// 暗号化キー
		/// </summary>
		public string KeyCode
		{
			get { return _keyCode; }
			set { _keyCode = value; }
		}

		/// <summary>
		/// 認証結果
		/// </summary>
		public LogOnResult LoginResult
		{
			get { return _loginResult; }
			set { _loginResult = value; }
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public RecorderLogOnInfoData()
		{
			// Starting from NG means any reply that matches no marker reports failure, with
			// AttestationFlg false and RecUID and KeyCode null.
			this.LoginResult = LogOnResult.NG;
		}
	}

	/// <summary>
	/// NX400用ログオンCGI返信結果解析クラス
	/// </summary>
	public class RecorderLogOnCgiRetAnalyzer : ICgiRetAnalyzer
	{
		/// <summary>
		/// Each code includes its double quotes, so only a quoted value matches, such as "02" taken
		/// from AS60_ERR="02";. An unquoted 02 falls through to NG.
		/// </summary>
		private const string EXCESS_ERR = "\"01\"";			// 接続超過状態
		private const string USER_ERR = "\"02\"";			// ユーザ名／パスワードの不一致
		private const string NWIMPOSSIBLE_ERR = "\"03\"";	// ネットワーク異常
		private const string HOST_ERR = "\"04\"";			// 認証エラー
		private const string CONFIG_ERR = "\"06\"";			// CONFIG設定中
		private const string MEASUREMENT_ERR = "\"07\"";	// 保守中
		private const string CONFIG_USER_ERR = "\"09\"";	// CONFIG編集中
		private const string REBOOTING_ERR = "\"10\"";		// REBOOT中
		private const string SLEEP_ERR = "\"11\"";			// オートスリープ中
		private const string PLAY_ONRY_ERR = "\"12\"";		// 再生専用モード設定中
		private const string NO_DISK_ERR = "\"13\"";		// HDDが存在しない
		private const string IP_EASY_SETTING_ERR = "\"14\"";	// IP簡単設定中
		private const string CHANGE_SETTING_ERR = "\"15\"";		// 記録方式設定変更中
		private const string BLACKOUT_ERR = "\"16\"";		// 給電停止中
		private const string SYSTEM_ERR = "\"99\"";			// シスエラ
		/// <summary>
		/// Not an error code: StrFind treats an extracted value of -1 as no data and reports no
		/// match.
		/// </summary>
		private const string OTHER_ERR = "-1";				// データが無い

		/// <summary>
		/// CGI結果に応じた値を返す
		/// </summary>
		/// <param name="cgi">CGIから得た文字列データ</param>
		/// <param name="statusCode">WEBからの戻り値</param>
		/// <param name="authenticationErr">認証エラー</param>
		/// <returns>CGIに応じたオブジェクト</returns>
		public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
		{
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiRetAnalyzer.Analyze()");

			RecorderLogOnInfoData loginInfo = new RecorderLogOnInfoData();

			string retStr = string.Empty;

			// Any status other than OK gives ConnectionError without reading the body. An OK reply
			// with an empty body keeps the default NG.
			if (HttpStatusCode.OK == statusCode)
			{
				if (!string.IsNullOrEmpty(cgi))
				{
					// CGIからの戻り値に文字列が含まれているか確認
					if (StrFind("strKey = \"", "\"", cgi, out retStr))
					{
						loginInfo.AttestationFlg = true;
						loginInfo.KeyCode = retStr;
					}
					else if (StrFind("UID=", "&", cgi, out retStr))
					{
						loginInfo.RecUID = retStr;
						loginInfo.LoginResult = LogOnResult.OK;
					}
					else if (StrFind("AS60_ERR=", ";", cgi, out retStr))
					{
						loginInfo.LoginResult = SetLoginResultErr(retStr);
					}
				}
			}
			else
			{
				loginInfo.LoginResult = LogOnResult.ConnectionError;
			}

			return loginInfo;
		}

		/// <summary>
		/// 含む文字列の値を算出
		/// </summary>
		/// <param name="KeyWord">キーワード</param>
		/// <param name="KeyWordEnd">末尾の文字</param>
		/// <param name="cgiRetStr">CGIからの返答</param>
		/// <param name="info">キーワードの次の値(無い場合は空文字)</param>
		/// <returns>含んでいるかどうか</returns>
		static bool StrFind(string KeyWord, string KeyWordEnd, string cgiRetStr, out string info)
		{
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiRetAnalyzer.StrFind()");
			string CgiReading = cgiRetStr;
			info = string.Empty;
			int n = KeyWord.Length;

			int res1 = CgiReading.IndexOf(KeyWord);
			if (-1 < res1 && 0 < n)
			{
				CgiReading = CgiReading.Substring(res1 + n);

				int res2 = CgiReading.IndexOf(KeyWordEnd);
				if (0 < res2 && -1 != res2)
				{
					info = CgiReading.Substring(0, res2);

					if (!OTHER_ERR.Equals(info))
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// エラーコードを読み込みLogOnResultを設定する
		/// </summary>
		/// <param name="ErrCode"></param>
		/// <returns>設定した理由</returns>
		static LogOnResult SetLoginResultErr(string ErrCode)
		{
			APLog.Print("Nx400", APLog.LogLevel.APP_DEBUG, "RecorderLogOnCgiRetAnalyzer.SetLoginResultErr()");
			switch (ErrCode)
			{
				case EXCESS_ERR:
					return LogOnResult.MaxUserExceed;
				case USER_ERR:
					return LogOnResult.UserOrPasswordError;
				case NWIMPOSSIBLE_ERR:
					return LogOnResult.IpError;
				case HOST_ERR:
					return LogOnResult.OtherDeviceRegistered;
				case CONFIG_ERR:
					return LogOnResult.ConfigNow;
				case MEASUREMENT_ERR:
					return LogOnResult.MaintenanceModeNow;
				case CONFIG_USER_ERR:
					return LogOnResult.ConfigEditingNow;
				case REBOOTING_ERR:
					return LogOnResult.RebootNow;
				case SLEEP_ERR:
					return LogOnResult.SleepNow;
				case PLAY_ONRY_ERR:
					return LogOnResult.PlayOnlyNow;
				case NO_DISK_ERR:
					return LogOnResult.NoDisk;
				case IP_EASY_SETTING_ERR:
					return LogOnResult.IpEasySettingNow;
				case CHANGE_SETTING_ERR:
					return LogOnResult.ChangeSettingNow;
				case BLACKOUT_ERR:
					return LogOnResult.PowerOutage;
				case SYSTEM_ERR:
					return LogOnResult.RecorderSystemError;
				default:
					return LogOnResult.NG;
			}
		}
	}
}
