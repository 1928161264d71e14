/*
 * Parses a status body into a StatusInfoData holding only per-channel record states, read from
 * CAM_REC_NNCH= keys for channels 1 to 128. Each raw value is renumbered before it is stored.
 * Unlike the chained parsers, no other key is required, so any 200 response with a non-empty body
 * counts as SUCCESS, even one with no channel key at all. StrFind matches the first occurrence of
 * a key and reads up to the next CR LF, and an Int32.Parse failure inside it propagates out of
 * Analyze.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Lorvolin.Bus.Asx.FW.CgiLib;
    using Lorvolin.Bus.Asx.FW.APLogLib;
    using System.Net;

    /// <summary>
    /// STATUS.CGI取得用クラス。
    /// </summary>
    public class StatusNoUseUIDCgiRetAnalyzer : ICgiRetAnalyzer
    {
        #region fields

        /// <summary>
        /// 改段コード
        /// </summary>
        private const string STATUS_LF = "\r\n";

        /// <summary>
        /// カメラ最大チャンネル数
        /// </summary>
        private const int MAX_CAMCH = 128;

        #endregion

        #region method

        /// <summary>
        /// STATUS.CGIの戻り値を解析する。
        /// </summary>
        /// <param name="cgi">CGI戻り値</param>
        /// <param name="statusCode">HTTPステータスコード</param>
        /// <param name="authenticationErr">認証エラー</param>
        /// <returns>ステータス情報</returns>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            int intInfo = 0;

            APLog.Print("Nx400", APLog.LogLevel.Detail, "StatusNoUseUIDCgiRetAnalyzer.Analyze()");

            StatusInfoData data = new StatusInfoData();
            data.StatusResultInfo = StatusResultInfo.ERR_OTHER;

                // get_info.cgiはREC状態以外全部１が返ってくるのでコンバートして処理用の値へ変換
                // 0:停止  1:記録中  2:一時停止  3:完全停止  4:エラー
                if (statusCode == HttpStatusCode.OK && !string.IsNullOrEmpty(cgi))
                {
                string strCH = string.Empty;

                Dictionary<int, int> dicRecordChannel = new Dictionary<int, int>();
               
                // Stops at the first channel whose key is missing, so channels after a gap are
                // never read. Channel 9 is looked up as CAM_REC_09CH=, and channel 100 as
                // CAM_REC_100CH=.
                for (int i = 1; i <= MAX_CAMCH; i++)
                {
                    // チャンネルの検出
                    strCH = string.Format("{0:D2}", i);
                    if (!StatusNoUseUIDCgiRetAnalyzer.StrFind("CAM_REC_" + strCH + "CH=", STATUS_LF, cgi, ref intInfo)) break;
                    
                    APLog.Print("Nx400", APLog.LogLevel.Detail, "StatusNoUseUIDCgiRetAnalyzer.Analyze() as_getinfo.cgi Rec:" + intInfo);

                    // Raw 0 and 2 are stored as 0, 1 as 4, 3 as 2, and 4 as 3. Any other value
                    // adds no entry, leaving that channel out of the map while the loop moves on.
                    // A key with an empty value, or on a last line without CR LF, reads as 0 and
                    // is stored as 0.
                    switch (intInfo)
                    {
                        case 0:     // 停止中
                            dicRecordChannel.Add(i, 0);
                            break;
                        case 1:     // 記録中
                            dicRecordChannel.Add(i, 4);
                            break;
                        case 2:     // 停止中
                            dicRecordChannel.Add(i, 0);
                            break;
                        case 3:     // 停止中
                            dicRecordChannel.Add(i, 2);
                            break;
                        case 4:     // エラー
                            dicRecordChannel.Add(i, 3);
                            break;
                        default:
                            break;
                    }
                }

                // SUCCESS is set however many channels were found. An empty map is still a
                // successful result.
                data.RecordChannel = dicRecordChannel;
                data.StatusResultInfo = StatusResultInfo.SUCCESS;

                return data;
                }

            // ステータス確認に失敗した場合
            data = new StatusInfoData();
            // Reached only for a non-200 status or a null or empty body.
            data.StatusResultInfo = StatusResultInfo.ERR_OTHER;
            return data;
        }

        /// <summary>
        /// キーワードに続く数値を取得する。
        /// </summary>
        /// <param name="KeyWord">キーワード</param>
        /// <param name="KeyWordEnd">改段終了コード</param>
        /// <param name="cgiRetStr">CGI戻り値</param>
        /// <param name="info">取得した数値</param>
        /// <returns>キーワードが見つかった場合true</returns>
        private static bool StrFind(string KeyWord, string KeyWordEnd, string cgiRetStr, ref int info)
        {
            // Finds the first occurrence of KeyWord and parses the text up to the next KeyWordEnd.
            // Example: the body is "CAM_REC_01CH=3" followed by CR LF, and the key is
            // "CAM_REC_01CH=". The remainder is "3" plus CR LF, the terminator is at index 1, and
            // info becomes 3, which Analyze then stores as 2.
            string status = cgiRetStr;

            // Starts at 0 so that every path without a parsed number yields 0.
            info = 0;

            //  キーワード長
            int nkeyWordLen;

            //  改段終了コードインデックス
            int nKeyWordEndLen;
            int TmpLen = 0;

            //  検索文字列のインデックス
            int num;

            //  キーワード長を取得
            nkeyWordLen = KeyWord.Length;

            //  検索
            num = status.IndexOf(KeyWord);

            // An empty key is treated as not found, though IndexOf would match it at 0.
            if (-1 != num && 0 < nkeyWordLen)
            {
                //  腹出し処理に成功した場合

                //  腹出し情報を格納
                status = status.Substring(num + nkeyWordLen);

                //  改段終了コードがCGI文字列内に存在するか判定
                TmpLen = KeyWordEnd.Length;

                //  検索
                nKeyWordEndLen = status.IndexOf(KeyWordEnd);

                // A terminator at index 0 (empty value) or none at all (-1) leaves info at 0.
                // Otherwise Int32.Parse converts the slice and throws on text that is not an int.
                if (0 < nKeyWordEndLen && -1 != nKeyWordEndLen)
                {
                    //  改段終了コードが存在する場合（文字列あり）

                    TmpLen = nKeyWordEndLen;

                    //  腹出し値をコピー
                    info = Int32.Parse(status.Substring(0, TmpLen));
                }
                else
                {
                    //  改段終了コードが存在する場合（文字列なし）

                    //  0を格納
                    info = 0;
                }

                // true only means the key text was present in the body.
                return true;
            }
            else
            {
                //  腹出し処理に失敗した場合
                return false;
            }
        }

        #endregion method
    }
}
