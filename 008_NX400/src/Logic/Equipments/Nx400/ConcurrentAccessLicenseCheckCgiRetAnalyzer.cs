/*
 * Decides whether a concurrent-access license is present by finding the NXC05_LICENSE= key in a
 * CGI response body and reading the integer after it. Analyze returns a boxed bool. It is true
 * only for a 200 OK status together with a count of at least one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary> ライセンス確認CGIのレスポンスをパースして同時アクセスライセンスの有無を判定するクラス。
    /// ICGIRetAnalyzerインターフェースを実装する。</summary>
    public class ConcurrentAccessLicenseCheckCgiRetAnalyzer : ICgiRetAnalyzer
    {
        private const string LOG_NAME = "Setting";

        #region ICGIRetAnalyzerメンバ

        /// <summary>ライセンス確認CGIのレスポンスをパースして同時アクセスライセンスの有無を判定する。</summary>
        /// <param name="cgi">cgiコマンドへのHTTPレスポンス。</param>
        /// <param name="statusCode">レスポンスのステータスコード。</param>
        /// <param name="authenticationErr">認証エラーの有無。</param>
        /// <returns>同時アクセスライセンス確認が行われたかどうかを表すbool値</returns>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            bool result = false;

            if (statusCode == HttpStatusCode.OK)
            {
                try
                {
                    string buffstr;
                    // Cgiから返ってきた文字列を、スペースやタブを削除した上でそれぞれの行をlinesに格納して"="で区切り稼動台数を取り出す。
                    List<String> lines = new List<string>(cgi.Replace("\r\n", "\n").Replace("\n\r", "\n").Replace("\r", "\n").Replace(" ", "\n").Replace("\t", "").Split('\n'));
                    // Spaces were turned into breaks above, so "NXC05_LICENSE= 2" splits in two
                    // and yields false. If no line contains the key, buffstr is null, and the
                    // Replace below throws into the catch, which leaves the result false.
                    buffstr = lines.Where(data => data.Contains(NXC05_LICENSE)).DefaultIfEmpty(null).First();
                    int num = 0;
                    // For example, "NXC05_LICENSE=3" parses to 3 and gives true, while "=0" or a
                    // non-number gives false.
                    if (int.TryParse(buffstr.Replace(NXC05_LICENSE, ""), out num) && num >= 1)
                    {
                        result = true;
                    }
                }
                catch (Exception e)
                {
                    APLog.PrintEx(LOG_NAME, APLog.LogLevel.DEBUG, "Error:" + e);
                }
            }
            return result;
        }

        #endregion

        /// <summary>
        /// The key is matched anywhere within a line, and every occurrence of it is removed before
        /// parsing.
        /// </summary>
        private string NXC05_LICENSE = "NXC05_LICENSE=";
    }
}
