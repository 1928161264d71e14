/*
 * Turns the HTTP response of a connection-ID CGI into an HDDSmartInfoCgiManager. A non-OK status
 * gives Failure. An OK body is first searched for a key code, and only when none is present is it
 * searched for a numeric CSID; both searches go through StrFind. When a key code is found, the
 * result carries IsKeyCode and KeyCode while Result keeps the manager's default, so callers act on
 * IsKeyCode before Result.
 */
using System.Net;

using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;

using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// HDD SMART情報接続情報ID取得CGI返信解析クラス
    /// </summary>
    public class HDDSmartInfoCSIDCgiRetAnalyzer : ICgiRetAnalyzer
    {
        #region ICgiRetAnalyzerメンバ

        /// <summary>
        /// CGI返信解析
        /// </summary>
        /// <param name="cgi">CGI情報</param>
        /// <param name="statusCode">ステータスコード</param>
        /// <param name="autheticationErr">認証オブジェクト</param>
        /// <returns>解析結果(CGI解析結果クラス)</returns>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCSIDCgiRetAnalyzer.Analyze()");

            HDDSmartInfoCgiManager result = new HDDSmartInfoCgiManager();
            string info = string.Empty;

            if (HttpStatusCode.OK == statusCode)
            {
                // An OK response with a null or empty body sets nothing, so Result stays at the
                // manager's default Failure.
                if (!string.IsNullOrEmpty(cgi))
                {
                    if (StrFind("strKey = \"", "\"", cgi, out info))
                    {
                        result.IsKeyCode = true;
                        result.KeyCode = info;
                    }
                    else
                    {
                        int num = 0;
                        // The CSID must parse as an int and be at least 1. value="42" gives CSID
                        // "42" and Success, while "0", "-3" or "abc" give Error.
                        if (StrFind("name=\"CSID\" value=\"", "\"", cgi, out info)
                            && int.TryParse(info, out num)
                            && 1 <= num)
                        {
                            result.CSID = info;
                            result.Result = HDDSmartResult.Success;
                        }
                        else
                        {
                            result.Result = HDDSmartResult.Error;
                        }
                    }
                }
            }
            else
            {
                result.Result = HDDSmartResult.Failure;
            }

            return result;
        }

        #endregion

        #region 内部メソッド
        /// <summary>
        /// 指定文字列検索内部処理
        /// </summary>
        /// <param name="KeyWord">指定文字列</param>
        /// <param name="KeyWordEnd">指定文字列終端</param>
        /// <param name="cgiRetStr">CGI返信解析</param>
        /// <param name="info">検索結果格納</param>
        /// <returns>文字列検索</returns>
        private bool StrFind(string KeyWord, string KeyWordEnd, string cgiRetStr, out string info)
        {
            APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCSIDCgiRetAnalyzer.StrFind()");

            string str = cgiRetStr;
            info = string.Empty;

            //String Length (キーワードの文字列長)
            int kwrlen = KeyWord.Length;

            // Only the first occurrence of the keyword counts. For the text strKey = "ab12"; the
            // slice after the keyword is ab12"; and the end marker sits at index 4, giving ab12.
            int p = str.IndexOf(KeyWord);

            if (0 <= p && 0 < kwrlen)
            {
                str = str.Substring(p + kwrlen);

                int e = str.IndexOf(KeyWordEnd);
                // An end marker at index 0 means the value is empty, and that case is reported as
                // not found.
                if (0 < e && -1 != e)
                {
                    info = str.Substring(0, e);
                    return true;
                }
            }

            return false;
        }
        #endregion
    }
}
