/*
 * Parses a CGI text reply that lists camera settings per channel into HdrInfoItem records, and
 * wraps them in an HdrInfoData result. Analyze walks channels 1 to 32. For each channel, GetValue
 * builds a key such as CAM_ADD_05CH and pulls its value from the reply, and GetAiPrivacyGuard
 * turns the AIPG_nnCH value into a flag and a target channel. Channels that are accepted are
 * stored by number, and a second pass then marks the channels that others point at through AIPG.
 * The result is Error for a non-OK HTTP status, Fail when the scan ends unacceptably, and Success
 * with the stored items otherwise.
 */
using System;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// Holds no fields, so each Analyze call works only on its own locals.
    /// </summary>
    public class HdrInfoCgiRetAnalyzerNX100 : ICgiRetAnalyzer
    {
        #region method

        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            // Stays Error only when the HTTP status is not OK; the reply text is then never read
            // and the collection stays null.
            CatalogInfoCallCgiResult catalogInfoCallCgiResult = CatalogInfoCallCgiResult.Error;
            Collection<HdrInfoItem> coll = null;

            if (statusCode == HttpStatusCode.OK)
            {
                // Once the reply is readable, the default becomes Fail, which is returned with a
                // null collection unless the acceptance test after the loop passes.
                catalogInfoCallCgiResult = CatalogInfoCallCgiResult.Fail;
                Dictionary<int, HdrInfoItem> hdrInfoItemDic = new Dictionary<int, HdrInfoItem>();
                // Keyed by the target channel named in AIPG_nnCH and valued by the channel that
                // named it; it is read only after the scan.
                Dictionary<int, int> aiPrivacyGuardMApCh = new Dictionary<int, int>();
                // AI_PRIVACY_GUARD_{0:D2}CH追加
                string[] itemsCh = { "LIVE_RATE_{0:D2}CH", "LIVE_COMP_{0:D2}CH", "CAM_TYPE_{0:D2}CH"
                                            , "CAM_TITLE_{0:D2}CH", "CAM_MODEL_{0:D2}CH", "CAM_ADD_{0:D2}CH"
                                            , "CAM_HPORT_{0:D2}CH", "CAM_USER_{0:D2}CH", "CAM_PWD_{0:D2}CH"
                                            , "CAM_AUDIO_BITRATE_{0:D2}CH", "CAM_AUDIO_INTERVAL_{0:D2}CH", "CAM_ATH_{0:D2}CH"
                                            , "ACT_MODEL_{0:D2}CH", "AIPG_{0:D2}CH"};
                // AI_PRIVACY_GUARD_{0:D2}CH追加
                string[] valuesCh = new string[itemsCh.Length];
                // Each entry is replaced by a space in camera titles; the verbatim "\\" entry is
                // two backslashes, so a doubled backslash becomes one space.
                string[] ngWord = new[] { "!", "^", "@", "[", "]", @"\\", "$", "%", "'", "=", "~", "`", "{", "}", "<", ">", "|", @"_"};
                
                bool doSuccess = true;
                bool startCh16Success = false;
                bool chSuccess17Up = false;
                // The loop stops at the first channel that fails, so channels after it are never
                // read.
                for (short i = 0; i < 32 && doSuccess; i++)
                {
                    short ch = (short)(i + 1); // NX100はcgi経由のカメラ情報は１〜３２chとして返す

                    for (int j = 0; j < itemsCh.Length; j++)
                    {
                        // When a key is absent, GetValue writes an empty string into the slot, so
                        // no value from the previous channel survives.
                        if (!GetValue(cgi, ch, itemsCh[j], out valuesCh[j]))
                        {
                            // itemsCh.Length - 3 is 11, so only CAM_ATH, ACT_MODEL and AIPG may be
                            // missing (left empty); a missing earlier key, e.g. no LIVE_RATE_17CH
                            // line, fails the whole channel.
                            if (j < itemsCh.Length - 3)  // 最終項目以外で値が取れない（パースエラー）
                            {
                                APLog.Print("Nx100", APLog.LogLevel.Error, "HdrInfoCgiRetAnalyzerNx100.Analyze() " + itemsCh[j] + " 不正(null)");
                                doSuccess = false;
                                break;
                            }
                        }
                    }

                    if (doSuccess)
                    {
                        // A channel whose CAM_MODEL is "--" or whose CAM_ADD is empty is skipped
                        // but still counts as read, so it neither stops the loop nor appears in
                        // the result.
                        if (!"--".Equals(valuesCh[4]) && !string.IsNullOrEmpty(valuesCh[5]))  // NG:[CAM_MODEL]==--、OR、[CAM_ADD]空白の場合はchNo登録しないとする
                        {
                            try
                            {
                                HdrInfoItem hdrInfoItem;
                                string camTitle = valuesCh[3];

                                foreach (var word in ngWord)
                                {
                                    camTitle = camTitle.Replace(word, " ");
                                }
                                // Example: "A_B\C" becomes "A B\C" after the loop and "A BC" here;
                                // the change is logged, and the cleaned title is stored either
                                // way.
                                camTitle = camTitle.Replace(@"\", "");
                                if (!camTitle.Equals(valuesCh[3]))
                                {
                                    APLog.Print("Nx100", APLog.LogLevel.Error, "HdrInfoCgiRetAnalyzerNx100.Analyze() ch=" + ch.ToString() + ", カメラタイトル変更[" + valuesCh[3] + "]-->[" + camTitle + "]");
                                }

                                // AI_PRIVACY_GUARD_{0:D2}CH追加
                                short aipgCh = 0;
                                // valuesCh[13] holds AIPG_nnCH; when that key was missing it is
                                // empty, which yields None.
                                var inputImageAipg = GetAiPrivacyGuard(ch, valuesCh[13], out aipgCh);
                                hdrInfoItem = new HdrInfoItem(ch, valuesCh[0], valuesCh[1], valuesCh[2], camTitle, valuesCh[4], valuesCh[5],
                                                valuesCh[6], valuesCh[7], valuesCh[8], valuesCh[9], valuesCh[10], valuesCh[11], valuesCh[12],
                                                inputImageAipg, 0);
                                // AI_PRIVACY_GUARD_{0:D2}CH追加
                                hdrInfoItemDic.Add(ch, hdrInfoItem);
                                if (inputImageAipg == (short)AiPrivacyGuardFlag.AI)
                                {
                                    // Two channels that name the same target make this Add throw
                                    // ArgumentException, which the catch below turns into a failed
                                    // scan.
                                    aiPrivacyGuardMApCh.Add(aipgCh, ch);
                                }
                            }
                            catch (ArgumentException ex)
                            {
                                APLog.Print("Nx100", APLog.LogLevel.Error, "HdrInfoCgiRetAnalyzerNx100.Analyze() ★ArgumentException ex=" + ex.Message);
                                doSuccess = false;
                                // This break leaves the channel loop itself, because the inner key
                                // loop has already finished.
                                break;
                            }
                        }

                        // 本体ch数32固定対応、16chしかないNX100互換の場合は#16まで有効
                        if (ch == 16)
                        {
                            // Becomes true only when channel 16 was read cleanly, because this
                            // block runs only while doSuccess holds.
                            startCh16Success = doSuccess;  // C-One以外は#16以降の情報が取れない仕様
                        }
                        if (ch > 16)
                        {
                            if (doSuccess)
                            {
                                // Records that some channel beyond 16 was read, which rules out
                                // the 16-channel fallback below.
                                chSuccess17Up = true;  // C-OneはNX100クローン等のため#16超えれば現状は正常が保持できる
                            }
                            continue;  // 後続に正常シーケンスが来る場合もあるのでbreakしない
                        }
                    }
                }

                // AI_PRIVACY_GUARD_{0:D2}CH追加
                foreach (var item in aiPrivacyGuardMApCh)
                {
                    var inputCh = item.Key;
                    var aipgChKey = item.Value;

                    // Example: AIPG_03CH = 5 stored 5→3; if channels 3 and 5 are both present,
                    // item 5 gets the AIPG flag with AiPrivacyGuardCh 3, and item 3 keeps the AI
                    // flag it was built with. Pairs with a missing side are ignored.
                    if (hdrInfoItemDic.ContainsKey(inputCh) && hdrInfoItemDic.ContainsKey(aipgChKey))
                    {
                        var aipgItem = hdrInfoItemDic[inputCh];
                        aipgItem.AiPrivacyGuard = (short)AiPrivacyGuardFlag.AIPG;
                        aipgItem.AiPrivacyGuardCh = aipgChKey;
                    }
                }

                // Accepts the result when all 32 channels were read, or when channel 16 was read
                // and the first failure came at 17, leaving channels 1–16. If channels 17–20 are
                // read and 21 fails, the result stays Fail.
                if (doSuccess || (startCh16Success && !chSuccess17Up))
                {
                    coll = new Collection<HdrInfoItem>(hdrInfoItemDic.Values.ToList());
                    catalogInfoCallCgiResult = CatalogInfoCallCgiResult.Success;
                }
            }
            return new HdrInfoData(catalogInfoCallCgiResult, coll);
        }
        
        // AI_PRIVACY_GUARD_{0:D2}CH追加
        private static short GetAiPrivacyGuard(short ch, string value, out short aipgCh)
        {
            // Returns AI only for a number from 1 to 32 that is not ch; "40", "3" on channel 3, or
            // non-numeric text give None. aipgCh keeps a parsed but out-of-range number, so the
            // caller reads it only after AI.
            short inputImageAipg = (short)AiPrivacyGuardFlag.None; // '0'、基本AIPG不要
            aipgCh = 0;

            if (!string.IsNullOrEmpty(value))
            {
                if (short.TryParse(value, out aipgCh) && ch != aipgCh && aipgCh >= 1 && aipgCh <= 32)
                {
                    inputImageAipg = (short)AiPrivacyGuardFlag.AI; // '1'、自分以外の有効なch番号がセットされていればAI
                }
            }
            return inputImageAipg;
        }
        /// <summary>
        /// Formats fmt with ch as two digits (CAM_ADD_{0:D2}CH with 5 gives CAM_ADD_05CH), asks
        /// AnalyzeHelper.Find for the text after that key up to CRLF, and returns false with an
        /// empty value when Find gives null.
        /// </summary>
        private static bool GetValue(string cgiReturn, short ch, string fmt, out string value)
        {
            value = string.Empty;

            // chNoに相当する該当行を抜き出す
            string line = string.Format(null, fmt, ch);

            // 該当行から値部分を抜き出す
            string val = AnalyzeHelper.Find(cgiReturn, line, "\r\n");
            if (val != null)
            {
                value = val;
                return true;
            }
            return false;
        }

        #endregion
    }
}
