/*
 * Reads per-channel camera settings for channels 1 to 128 from a key/value CGI reply and returns
 * them as HdrInfoItem objects inside HdrInfoData. For each channel, GetValue looks up 14 keys
 * built from a format and the two-digit channel number. The camera title is cleaned of listed
 * characters, and GetAiPrivacyGuard turns the AIPG value into a partner channel. The scan stops at
 * the first channel that lacks one of the first 11 keys, a final pass marks the partner side of
 * each AIPG pairing, and whether the call succeeds depends on where the scan stopped.
 */
using System.Collections.Generic;
using System.Net;
using System.Collections.ObjectModel;
using System.Linq;

using Lorvolin.Bus.Asx.FW.AnalyzeLib;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// HDR情報　CGI返信解析クラス
    /// </summary>
    public class HdrInfoCgiRetAnalyzer : ICgiRetAnalyzer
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
            // A non-OK status gives ParameterError. An OK status starts at ErrAnalizeCgi and
            // becomes Success only at the end, and items stays null unless the result is Success.
            CatalogInfoCallCgiResult result = CatalogInfoCallCgiResult.ParameterError;
            Collection<HdrInfoItem> items = null;

            if (statusCode == HttpStatusCode.OK)
            {
                result = CatalogInfoCallCgiResult.ErrAnalizeCgi;

                Dictionary<int, HdrInfoItem> items_sub = new Dictionary<int, HdrInfoItem>();
                Dictionary<int, int> mutualAiPgAry = new Dictionary<int, int>();
                string[] cgifmtAry = { "LIVE_RATE_{0:D2}CH", "LIVE_COMP_{0:D2}CH", 
                                       "CAM_TYPE_{0:D2}CH", "CAM_TITLE_{0:D2}CH", 
                                       "CAM_MODEL_{0:D2}CH", "CAM_ADD_{0:D2}CH", 
                                       "CAM_HPORT_{0:D2}CH", "CAM_USER_{0:D2}CH", 
                                       "CAM_PWD_{0:D2}CH", "CAM_AUDIO_BITRATE_{0:D2}CH", 
                                       "CAM_AUDIO_INTERVAL_{0:D2}CH", "CAM_ATH_{0:D2}CH", 
                                       "ACT_MODEL_{0:D2}CH", "AIPG_{0:D2}CH"
                };
                string[] wkAry = new string[cgifmtAry.Length];
                // "\\\\" in this literal is two backslash characters. Single backslashes are
                // stripped separately after these replacements.
                string[] badWords = new string[] { "!", "^", "@", "[", "]", "\\\\", "$", "%", "'", "=", "~", "`", "{", "}", "<", ">", "|", "_" };

                bool bNgFlgA = true;
                bool bStartningSupport = false;
                bool bCheckAipgOrAtmAndMcCh = false;
                for (short ch_no = 0; ((ch_no < 128) & bNgFlgA); ch_no++)
                {
                    short ch = (short)(ch_no + 1);

                    for (int i = 0; i < cgifmtAry.Length; i++)
                    {
                        // For channel 5 the first key is LIVE_RATE_05CH. Only the last three keys
                        // (CAM_ATH, ACT_MODEL, AIPG) may be missing, and in that case GetValue
                        // leaves their slot as an empty string.
                        if (!GetValue(cgi, ch, cgifmtAry[i], ref wkAry[i]))
                        {
                            if (i < (cgifmtAry.Length - 3))
                            {
                                APLog.Print("Nx400", APLog.LogLevel.Debug, "HdrInfoCgiRetAnalyzer.Analyze() " + cgifmtAry[i] + " 不正(null)");
                                bNgFlgA = false;
                                break;
                            }
                        }
                    }

                    if (bNgFlgA)
                    {
                        // A channel is kept only if its CAM_MODEL is not -- and its CAM_ADD is not
                        // empty. Other channels are skipped but do not stop the scan.
                        if (!"--".Equals(wkAry[4]) && !string.IsNullOrEmpty(wkAry[5]))
                        {
                            string iCamTitle_cg;
                            try
                            {
                                iCamTitle_cg = wkAry[3];
                                foreach (string bw in badWords)
                                {
                                    // Each listed character becomes a space, so the title Cam_01
                                    // becomes Cam 01 and the change is logged.
                                    iCamTitle_cg = iCamTitle_cg.Replace(bw, " ");
                                }
                                iCamTitle_cg = iCamTitle_cg.Replace("\\", "");
                                if (!iCamTitle_cg.Equals(wkAry[3]))
                                {
                                    APLog.Print("Nx400", APLog.LogLevel.Debug, "HdrInfoCgiRetAnalyzer.Analyze() ch=" + ch.ToString() + ", カメラタイトル変更[" + wkAry[3] + "]-->[" + iCamTitle_cg + "]");
                                }

                                short aipgCh_cg = 0;

                                short aipgDate_cg = GetAiPrivacyGuard(ch, wkAry[13], out aipgCh_cg);

                                HdrInfoItem hii = new HdrInfoItem(ch, wkAry[0], wkAry[1], wkAry[2], iCamTitle_cg, wkAry[4], wkAry[5], wkAry[6], wkAry[7], wkAry[8], wkAry[9], wkAry[10], wkAry[11], wkAry[12], aipgDate_cg, (short)0);
                                items_sub.Add(ch, hii);

                                if (aipgDate_cg == 1)
                                {
                                    // The dictionary is keyed by the partner channel. If two
                                    // channels name the same partner, Add throws
                                    // ArgumentException, and the catch below stops the scan.
                                    mutualAiPgAry.Add(aipgCh_cg, ch);
                                }
                            }
                            catch (System.ArgumentException e)
                            {
                                APLog.Print("Nx400", APLog.LogLevel.Debug, "HdrInfoCgiRetAnalyzer.Analyze() ★ArgumentException ex=" + e.Message);
                                bNgFlgA = false;
                                break;
                            }
                        }

                        // 16chまで取得できて、次の17chから取得できなかったとき、先行互換バージョンまたは64までしかカメラを接続できない機種
                        if (ch == 16)
                        {
                            // This records whether channels 1 to 16 all passed.
                            // bCheckAipgOrAtmAndMcCh is set once any channel above 16 passes.
                            bStartningSupport = bNgFlgA;
                        }

                        // 17chから先行互換バージョンフラグを立てておく
                        if (ch > 16 && bNgFlgA)
                        {
                            bCheckAipgOrAtmAndMcCh = true;
                        }
                    }

                }

                // Take the entry 7 -> 3, meaning channel 3 named channel 7. If both items exist,
                // item 7 gets AiPrivacyGuard 2 and AiPrivacyGuardCh 3, while item 3 keeps the
                // value 1 it was built with.
                foreach (KeyValuePair<int, int> keyval in mutualAiPgAry)
                {
                    int ch = keyval.Key;
                    int mutualCh = keyval.Value;
                    if ((items_sub.ContainsKey(ch) && items_sub.ContainsKey(mutualCh)))
                    {
                        HdrInfoItem hh = items_sub[ch];
                        hh.AiPrivacyGuard = 2;
                        hh.AiPrivacyGuardCh = mutualCh;
                    }
                }

                // && binds before ||, so success needs either all 128 channels scanned, or
                // channels 1 to 16 passing with the scan stopping at 17. A reply with exactly 16
                // channels therefore succeeds, while a scan that stops at any later channel leaves
                // ErrAnalizeCgi.
                if (bNgFlgA || bStartningSupport && !bCheckAipgOrAtmAndMcCh)
                {
                    items = new Collection<HdrInfoItem>((from HdrInfoItem i in items_sub.Values select i).ToList());
                    result = CatalogInfoCallCgiResult.Success;
                }
            }

            return new HdrInfoData(result, items);
        }

        #endregion

        #region 内部メソッド
        /// <summary>
        /// Returns 1, with aipgCh set, when the value parses to a channel from 1 to 128 other than
        /// ch itself. An empty, unparsable or self-referencing value gives 0.
        /// </summary>
        private static short GetAiPrivacyGuard(short ch, string value, out short aipgCh)
        {
            short aipgDate = 0;
            aipgCh = 0;
            if (!string.IsNullOrEmpty(value))
            {
                short.TryParse(value, out aipgCh);
                if (ch != aipgCh && aipgCh >= 1 && aipgCh <= 128)
                {
                    aipgDate = 1;
                }
            }

            return aipgDate;
        }

        /// <summary>
        /// 値を取得
        /// </summary>
        private static bool GetValue(string cgiReturn, short ch, string fmt, ref string value)
        {
            // value is cleared first, so a missing key leaves an empty string rather than the
            // previous channel's value.
            value = string.Empty;
            string key = string.Format(fmt, ch);
            string sub = AnalyzeHelper.Find(cgiReturn, key, "\r\n");

            if (sub != null)
            {
                value = sub;
                return true;
            }
            return false;
        }
        #endregion
    }
}
