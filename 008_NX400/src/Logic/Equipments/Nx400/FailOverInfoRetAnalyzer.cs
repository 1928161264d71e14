/*
 * Turns the text returned by the failover CGI into FailOverInfoData. On HTTP 200 it removes script
 * and noscript blocks and all tags, splits the remaining lines into key=value pairs, and then
 * requires, in this order, a valid FAILOVER_MODE, a FAILOVER value naming the slave or one of
 * master NVRs 1 to 5, and all five MASTER_NVR address keys. Only when all three checks pass does
 * it return NORMAL with a filled item. Any failed check gives CGI_ERROR with no item. Of the other
 * status codes, 403 gives NG_AUTHENTICATION, 404 gives an item with status ON_WAIT, and the rest
 * give NG.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Net;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.APLogLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// フェールオーバ情報CGIリターン文字列解析クラス
    /// </summary>
    public class FailOverInfoRetAnalyzer : ICgiRetAnalyzer
    {
        // フェールオーバモード
        private const string FAILOVER_MODE = "FAILOVER_MODE";
        /// <summary>
        /// Mode values are compared exactly after trimming, so "ON" or "Off" fail the mode check.
        /// </summary>
        private const string FAILOVER_MODE_ON = "on";
        private const string FAILOVER_MODE_OFF = "off";

        // フェールオーバステータス
        private const string FAILOVER_STATUS = "FAILOVER";
        /// <summary>
        /// When the FAILOVER key holds this value, the response came from the slave and the NVR
        /// index becomes 0.
        /// </summary>
        private const string SLAVE_NVR = "SLAVE_NVR0";
        /// <summary>
        /// This format serves two purposes: as the expected FAILOVER value for a master
        /// ("MASTER_NVR3" gives index 3), and as the key of each master address line.
        /// </summary>
        private const string NVR_ADDRESS_FORMAT = "MASTER_NVR{0}";

        // MASTERのNVR数
        private const int MAX_NVR_COUNT = 5;

        /// <summary>
        /// リターンデータを解析する。
        /// </summary>
        /// <param name="cgi">リターンデータ</param>
        /// <param name="statusCode">HTTPステータスコード</param>
        /// <param name="authenticationErr">認証エラー</param>
        /// <returns>フェールオーバ情報データ</returns>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            APLog.Print(
                EquipmentsLogId.Nx400,
                APLog.LogLevel.DEBUG,
                "FailOverInfoRetAnalyzer.Analyze()");

            CatalogInfoCallCgiResult cgiResult = CatalogInfoCallCgiResult.NG;
            FailOverInfoItem item = new FailOverInfoItem();

            // Only a 200 response is parsed; for every other code the body is ignored.
            if (HttpStatusCode.OK == statusCode)
            {
                // HTMLタグを除去
                var cgiStr = ClearHtmlTag(cgi);

                // 文字列からキーバリューに分割
                var dic = SplitString(cgiStr);

                // An empty or tagless-but-unparsable body leaves no pairs and falls through to
                // CGI_ERROR.
                if (dic.Count > 0)
                {
                    // フェールオーバモードチェック
                    // ※ 処理の中で取得したフェールオーバモードを返信オブジェクトに設定する
                    var failOverMode = FailOverMode.OFF;
                    if (CheckFailOverMode(dic, ref failOverMode))
                    {
                        item.Mode = failOverMode;

                        // フェールオーバステータスチェック
                        var nvrIndex = -1;
                        if (CheckFailOverStatus(dic, ref nvrIndex))
                        {
                            item.NVRIndex = nvrIndex;

                            // フェールオーバNVRリスト設定
                            if (SetFailOverNvrList(dic, ref item))
                            {
                                // The final status is derived from mode and index. Mode off gives
                                // NOT_ACTIVE whatever the index, index 0 gives ON_STANDBY, and
                                // indexes 1 to 5 give ON_ACTIVE.
                                if (item.Mode == FailOverMode.OFF)
                                {
                                    // フェールオーバ機能OFF
                                    item.FailOverStatus = FailOverStatus.NOT_ACTIVE;
                                }
                                else if (item.NVRIndex == 0)
                                {
                                    // SLAVE NVRからの取得成功
                                    item.FailOverStatus = FailOverStatus.ON_STANDBY;
                                }
                                else
                                {
                                    // MASTER NVRからの取得成功
                                    item.FailOverStatus = FailOverStatus.ON_ACTIVE;
                                }

                                // 成功
                                cgiResult = CatalogInfoCallCgiResult.NORMAL;

                                return new FailOverInfoData(cgiResult, item);
                            }
                        }
                    }
                }


                // 失敗(取得した値が正しくない時)
                cgiResult = CatalogInfoCallCgiResult.CGI_ERROR;
            }
            // 401への未対応はアプリ側での対処となる(P3では対応しない)。
            else if (HttpStatusCode.Forbidden == statusCode)
            {
                // 認証エラー
                cgiResult = CatalogInfoCallCgiResult.NG_AUTHENTICATION;
            }
            else if (HttpStatusCode.NotFound == statusCode)
            {
                // 404エラー
                item.FailOverStatus = FailOverStatus.ON_WAIT;
                // A 404 still returns an item so the caller can apply ON_WAIT. Its NVR list is
                // empty and its index is left at the item's default.
                cgiResult = CatalogInfoCallCgiResult.STATUS_404;
                return new FailOverInfoData(cgiResult, item);
            }
            else if (HttpStatusCode.RequestTimeout == statusCode)
            {
                // タイムアウトエラー
                cgiResult = CatalogInfoCallCgiResult.NG;
            }
            else
            {
                // その他
                cgiResult = CatalogInfoCallCgiResult.NG;
            }

            return new FailOverInfoData(cgiResult, null);
        }

        /// <summary>
        /// HTMLタグ除去
        /// </summary>
        /// <param name="html">CGI戻り文字(HTML)</param>
        /// <returns>HTMLタグ除去結果</returns>
        private static string ClearHtmlTag(string html)
        {
            // <(no)script><//(no)script>をタグごと除去
            Regex nameScriptRegex = new Regex(@"<(no)?script.*?script>", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            // Whole script and noscript blocks are removed first, case-insensitively and across
            // line breaks, so their contents cannot later be read as key=value lines. The lazy
            // match stops at the first "script>" after the opening tag.
            var retStr = nameScriptRegex.Replace(html, "");

            // <>で囲まれるタグの除去
            Regex removeTagRegex = new Regex("<.*?>", System.Text.RegularExpressions.RegexOptions.Singleline);
            // Remaining tags are removed but their text is kept. For example,
            // "<b>FAILOVER_MODE=on</b>" becomes "FAILOVER_MODE=on".
            retStr = removeTagRegex.Replace(retStr, "");

            return retStr;
        }

        /// <summary>
        /// 文字列をキーヴァリューで分割処理
        /// </summary>
        /// <param name="cgiRetStr">CGI戻り文字</param>
        /// <returns>キーバリュー</returns>
        private static Dictionary<string, string> SplitString(string cgiRetStr)
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();

            // 改行コードで分割
            string[] separator = { "\n", "\r\n" };
            // Blank lines are dropped. A line ending in a lone "\r" is not split there.
            string[] cgiRetkeyValues = cgiRetStr.Split(separator, StringSplitOptions.RemoveEmptyEntries);

            // 値の分割
            foreach (var keyValuesStr in cgiRetkeyValues)
            {
                var splitIndx = keyValuesStr.IndexOf("=");
                // Lines without '=' or starting with '=' have no usable key and are skipped.
                if(splitIndx == -1 || splitIndx <= 0)
                {
                    // 分割できない⇒ターゲットではないためスキップ
                    // Key=Valueの書き方ではない or keyが無い。
                    continue;
                }

                // The split is at the first '=', so the value may itself contain '='. Key and
                // value are trimmed, so " MASTER_NVR1 = x " gives key "MASTER_NVR1" and value "x".
                var keyWork = keyValuesStr.Substring(0, splitIndx);
                var valueWork = keyValuesStr.Substring(splitIndx + 1);

                // When a key repeats, the first occurrence wins and later lines are ignored.
                if (!ret.ContainsKey(keyWork.Trim()))
                {
                    ret.Add(keyWork.Trim(), valueWork.Trim());
                }
            }

            return ret;
        }

        /// <summary>
        /// フェールオーバモードチェック処理
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="mode">フェールオーバーモード</param>
        /// <returns>フェールオーバモードチェック判定</returns>
        private static bool CheckFailOverMode(Dictionary<string, string> dic, ref FailOverMode mode)
        {
            APLog.Print(
                EquipmentsLogId.Nx400,
                APLog.LogLevel.DEBUG,
                "FailOverInfoRetAnalyzer.CheckFailOverMode()");

            if (dic == null)
            {
                throw (new ArgumentNullException("data"));
            }

            // The ref argument is written only on success. A missing key, an empty value or any
            // other text returns false and leaves mode unchanged.
            if (dic.ContainsKey(FAILOVER_MODE))
            {
                var failOverMode = dic[FAILOVER_MODE];
                if (!string.IsNullOrEmpty(failOverMode))
                {
                    if (failOverMode == FAILOVER_MODE_ON)
                    {
                        // フェールオーバ機能ONの場合
                        mode = FailOverMode.ON;

                        return true;
                    }
                    else if (failOverMode == FAILOVER_MODE_OFF)
                    {
                        // フェールオーバ機能OFFの場合
                        mode = FailOverMode.OFF;

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// フェールオーバステータスチェック処理
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="status">フェールオーバステータス</param>
        /// <returns>フェールオーバステータスチェック判定</returns>
        private static bool CheckFailOverStatus(Dictionary<string, string> dic, ref int status)
        {
            APLog.Print(
                EquipmentsLogId.Nx400,
                APLog.LogLevel.DEBUG,
                "FailOverInfoRetAnalyzer.CheckFailOverStatus()");

            if (dic == null)
            {
                throw (new ArgumentNullException("data"));
            }
            
            if (dic.ContainsKey(FAILOVER_STATUS))
            {
                // フェールオーバステータスを取得
                var failOverStatus = dic[FAILOVER_STATUS];
                // The slave value is checked before the master values. Any value outside the slave
                // and MASTER_NVR1 to 5 returns false with status unchanged.
                if (failOverStatus == SLAVE_NVR)
                {
                    // SLAVE NVRからの取得成功
                    status = 0;

                    return true;
                }

                // NVR1～5でマッチング
                for (int i = 1; i <= MAX_NVR_COUNT; i++)
                {
                    string nvrInfo = string.Format(NVR_ADDRESS_FORMAT, i);
                    if (failOverStatus == nvrInfo)
                    {
                        // MASTER NVRのNVR番号(1 ～ 5)
                        status = i;
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// フェールオーバNVRリスト設定処理
        /// </summary>
        /// <param name="dic">キーバリュー</param>
        /// <param name="item">フェールオーバ情報アイテム</param>
        /// <returns>フェールオーバNVRリスト設定判定</returns>
        private static bool SetFailOverNvrList(Dictionary<string, string> dic, ref FailOverInfoItem item)
        {
            APLog.Print(
                EquipmentsLogId.Nx400,
                APLog.LogLevel.DEBUG,
                "FailOverInfoRetAnalyzer.SetFailOverNvrList()");

            if (dic == null)
            {
                throw (new ArgumentNullException("data"));
            }

            // NVR1～5の取得情報
            for (int i = 1; i <= MAX_NVR_COUNT; i++)
            {
                // キー
                string key = string.Format(NVR_ADDRESS_FORMAT, i);
                // All five address keys must be present, and the first missing one stops with
                // false. Entries added before that stay in item.NvrList, but the caller then
                // discards the item.
                if (dic.ContainsKey(key))
                {
                    // バリュー
                    var nvr = dic[key];
                    // Values from SplitString are never null, so every present key is added,
                    // including empty addresses.
                    if (nvr != null)
                    {
                        // フェールオーバNVRリストにNVR情報を追加
                        item.NvrList.Add(i, nvr);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }
    }
}
