/*
 * Turns the status response of a camera that works without a UID into a StatusInfoData. On HTTP
 * 200 with a non-empty body it reads one recording value per channel, keyed "CAM_REC_nnCH=", and
 * maps each to a channel code in RecordChannel. Any other status or an empty body gives a
 * CGI_ERROR result. StrFind pulls the integer that sits between a key and the next CRLF.
 */
using Lorvolin.Bus.Asx.FW;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;

using System.Net;
using System.Collections.Generic;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;


namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
	/// <summary>
	/// UIDを使用しないネットワークカメラのステータス送信CGI送信結果の解析クラス
	/// </summary>
	public class StatusNoUseUIDCgiRetAnalyzerNX100 : ICgiRetAnalyzer
	{
		/// <summary>
		/// 改行コード
		/// </summary>
		private const string STATUS_LF = "\r\n";
        /// <summary>
        /// Channels 1 to 32 are tried in order.
        /// </summary>
        private const int MAX_CAMCH = 32;   //カメラ最大チャンネル数(NX100)
        #region ・ネットワークカメラのステータス送信CGI送信結果(as_getinfo.cgi)の解析処理
        #region ●Analyze処理

        /// <summary>
        /// ネットワークカメラのステータス送信CGI送信結果の解析処理
        /// </summary>
        /// <param name="cgi">ステータス送信CGI送信結果</param>
        /// <param name="statusCode">HTTPステータスコード</param>
        /// <param name="authenticationErr">認証エラー(true:認証エラー、false:認証エラーではない)デフォ値：false</param>
        /// <returns>ステータス情報</returns>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr )
        {
            APLog.Print( "Nx100", APLog.LogLevel.D, "StatusNoUseUIDCgiRetAnalyzerNX100.Analyze()" );
        	// Starts as CGI_ERROR and becomes OK only when the body is parsed.
        	StatusInfoData cgiRetData = new StatusInfoData();
        	cgiRetData.StatusResultInfo = StatusResultInfo.CGI_ERROR;
			int info = 0;

			if (HttpStatusCode.OK == statusCode && !string.IsNullOrEmpty(cgi))
			{
				Dictionary<int, int> recChInfo = new Dictionary<int, int>();
                // Stops at the first missing channel. For example, a body with keys for channels
                // 1, 2 and 4 yields entries for 1 and 2 only.
                for (int i = 1; i <= MAX_CAMCH; i++) {
                    // The channel number is padded to two digits, so i=5 searches for
                    // "CAM_REC_05CH=".
                    if (StrFind("CAM_REC_" + string.Format("{0:D2}", i) + "CH=", STATUS_LF, cgi, out info)) {
                        APLog.Print("Nx100", APLog.LogLevel.D, "StatusNoUseUIDCgiRetAnalyzerNX100.Analyze() as_getinfo.cgi Rec:" + info);
					    // Values map as 0→0, 1→4, 2→0, 3→2 and 4→3; any other value leaves the
					    // channel out of the dictionary.
					    switch (info) 
					    {
					    	case 0://No REC
					    		recChInfo.Add(i,0);
					    		break;
					    	case 1://ALM REC
					    		recChInfo.Add(i,4);
					    		break;
					    	case 2://SCH REC
					    		recChInfo.Add(i,0);
					    		break;
					    	case 3://MANU REC
					    		recChInfo.Add(i,2);
					    		break;
					    	case 4://CMS REC
					    		recChInfo.Add(i,3);
					    		break;
					    }
                    }
                    else {
                        break;
                    }
                }

				cgiRetData.RecordChannel = recChInfo;
				// OK is set even when no channel key was found and the dictionary is empty.
				cgiRetData.StatusResultInfo = StatusResultInfo.OK;

				return cgiRetData;
			}
			else
			{
				cgiRetData = new StatusInfoData();
				cgiRetData.StatusResultInfo = StatusResultInfo.CGI_ERROR;
				return cgiRetData;
			}
        }
        #endregion

        #region ●StrFind
		/// <summary>
		/// 指定した文字列間の文字列切出し処理
		/// </summary>
		/// <param name="KeyWord">切り出しスタート文字指定 ※切り出し後の文字には切り出し文字を含まない</param>
		/// <param name="KeyWordEnd">切り出しエンド文字指定 ※切り出し後の文字には切り出し文字を含まない</param>
		/// <param name="cgiRetStr">切り出し元文字</param>
		/// <param name="info">切り出し後の文字列</param>
		/// <returns>切り出し結果（true:切り出し成功、false：切り出し失敗）</returns>
		private static bool StrFind(
			string KeyWord,
			string KeyWordEnd,
			string cgiRetStr,
			out int info)
		{
			// Uses the first occurrence of the key and reads the text up to the next CRLF. For
			// example, "CAM_REC_01CH=3\r\n" gives 3.
			string resStr = cgiRetStr;
			info = 0;

			int KeyWordLength = KeyWord.Length;
			int Delimiter = resStr.IndexOf(KeyWord);

			if (-1 != Delimiter && 0 < KeyWordLength)
			{
				resStr = resStr.Substring(Delimiter + KeyWordLength);
				int DelimiterEnd = resStr.IndexOf(KeyWordEnd);
				// If no CRLF follows, or it comes right after the key, the result is still true
				// with 0. Non-numeric text makes int.Parse throw FormatException, which Analyze
				// does not catch.
				if (0 < DelimiterEnd && -1 != DelimiterEnd)
				{
					string val = resStr.Substring(0, DelimiterEnd);
					info = int.Parse(val);
					return true;
				}
				else
				{
					info = 0;
					return true;
				}
			}
			else
			{
				return false;
			}
		}
		#endregion
		#endregion
	}
}
