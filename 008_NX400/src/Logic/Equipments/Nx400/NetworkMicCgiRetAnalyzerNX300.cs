/*
 * Reads a network-microphone CGI reply and builds a NetworkMicInfoData covering channels 1 to 32.
 * GetValue fetches the CAM_ADD, CAM_HPORT and CAM_MIC entries for each channel, and only channels
 * with a non-empty CAM_ADD entry produce a NetworkMicInfoItem. A non-OK status returns Undefine
 * with an empty list. An ArgumentException from item construction is logged under Nx300 and
 * returns NotExistSdCard with an empty list; otherwise the result is Success with the collected
 * items.
 */
using System;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.APLogLib;
using System.Collections.ObjectModel;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// 外部入力選択CGI戻り分析器（Nx300用）
    /// </summary>
    public class NetworkMicCgiRetAnalyzerNX300 : ICgiRetAnalyzer
    {
        /// <summary>
        /// 分析
        /// </summary>
        /// <param name="cgi">CGIリターン(String型)</param>
        /// <param name="statusCode">HTTPリターン</param>
        /// <param name="authenticationErr">認証エラー情報</param>
        /// <returns>NetworkMicInfoData</returns>
        public object Analyze(string cgi, System.Net.HttpStatusCode statusCode, bool authenticationErr)
        {
            const string strMethodNmAnalyze = "NetworkMicCgiRetAnalyzerNX300 ";
            CatalogInfoCallCgiResult r = CatalogInfoCallCgiResult.Undefine;


            // This list is returned unchanged, and empty, unless parsing finishes without failure.
            Collection<NetworkMicInfoItem> itemCollection = new Collection<NetworkMicInfoItem>();
            if (statusCode == System.Net.HttpStatusCode.OK)
            {
                r = CatalogInfoCallCgiResult.NotExistSdCard;


                // Items are collected separately so that a partial set is never returned after a
                // failure.
                Collection<NetworkMicInfoItem> itemCollection2 = new Collection<NetworkMicInfoItem>();

                // Indexes match value: 0 is CAM_ADD, 1 is CAM_HPORT and 2 is CAM_MIC; {0:D2} makes
                // channel 7 read CAM_HPORT_07CH.
                string[] curCgiNames =
                {
                    "CAM_ADD_{0:D2}CH",
                    "CAM_HPORT_{0:D2}CH",
                    "CAM_MIC_{0:D2}CH"
                };
                string[] value = new string[]
                {
                    "",
                    "",
                    ""
                };

                bool IsSuccess = true;
                // The loop ends early when IsSuccess turns false after a failed lookup or a thrown
                // ArgumentException.
                for (short i = 0; i < 32 && IsSuccess; i++)//CH
                {

                    short ch = (short)(i + 1);

                    for (int j = 0; j < curCgiNames.Length; j++)
                    {
                        if (!GetValue(cgi, ch, curCgiNames[j], out value[j]))
                        {

                            APLog.Print(APLog.ComponentAP.Nx300, APLog.LogLevel.Error, strMethodNmAnalyze + "" + curCgiNames[j] + " 不正(null)");
                            IsSuccess = false;
                            break;
                        }
                    }

                    if (IsSuccess && !String.IsNullOrEmpty(value[0]))
                    {
                        try
                        {
                            // string.Empty is passed as the second argument, and the channel
                            // number is widened to int.
                            NetworkMicInfoItem oNetworkMicInfoItem = new NetworkMicInfoItem((int)ch, string.Empty, value[0], value[1], value[2]);
                            itemCollection2.Add(oNetworkMicInfoItem);

                        }
                        catch (ArgumentException err)
                        {
                            APLog.Print(APLog.ComponentAP.Nx300, APLog.LogLevel.Error, strMethodNmAnalyze + "ex=" + err.Message);
                            IsSuccess = false;
                            break;
                        }
                    }
                }

                if (IsSuccess)
                {
                    itemCollection = itemCollection2;
                    r = CatalogInfoCallCgiResult.Success;
                }

            }

            // NetworkMicInfoDataにて取得情報の有無確認するため、空リストはnullに置き換えない
            return new NetworkMicInfoData(r, itemCollection);
        }

        /// <summary>
        /// 値取得
        /// </summary>
        private static bool GetValue(string cgiReturn, short ch, string fmt, out string value)
        {

            value = string.Empty;

            // The key combines fmt with the channel number and is looked up by AnalyzeHelper.Find
            // with "\r\n". Whatever Find returns becomes value, and the method returns true.
            string target = string.Format(null, fmt, ch);
            string tmpValue = AnalyzeHelper.Find(cgiReturn, target, "\r\n");
            value = tmpValue;
            return true;
        }
    }
}
