/*
 * Turns the text returned by the network microphone information CGI into a NetworkMicInfoData that
 * holds a result code and a list of per-channel items. For an OK response it builds three keys for
 * each channel from 1 to 128 and reads each key's value through GetValue. It adds an item for each
 * channel whose address value is non-empty. A failure on any channel discards every item collected
 * so far.
 */
using System;
using System.Net;
using System.Collections.ObjectModel;

using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// ネットワークマイク情報取得CGIの解析
    /// </summary>
    public class NetworkMicCgiRetAnalyzer : ICgiRetAnalyzer
    {
        #region ICgiRetAnalyzer メンバ

        /// <summary>
        /// ネットワークマイク情報取得CGIを解析する
        /// </summary>
        /// <param name="cgi">ネットワークマイク情報が含まれたcgi文字列</param>
        /// <returns>解析したネットワークマイク情報</returns>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            // Starts pessimistic, so a non-OK HTTP status returns CallCgiErr with an empty
            // collection.
            CatalogInfoCallCgiResult retCode = CatalogInfoCallCgiResult.CallCgiErr;
            Collection<NetworkMicInfoItem> retCat = new Collection<NetworkMicInfoItem>();

            if (statusCode == HttpStatusCode.OK)
            {
                // Stays AnalyzeErr unless the whole loop finishes without a failure.
                retCode = CatalogInfoCallCgiResult.AnalyzeErr;

                Collection<NetworkMicInfoItem> retWork = new Collection<NetworkMicInfoItem>();

                // The channel number is padded to two digits, so channel 5 gives CAM_ADD_05CH and
                // channel 128 gives CAM_ADD_128CH.
                string[] targetWords = { "CAM_ADD_{0:D2}CH", "CAM_HPORT_{0:D2}CH", "CAM_MIC_{0:D2}CH" };	// カラムのワーク

                // Reused for every channel; each GetValue call overwrites its slot, so no value
                // carries over from the previous channel.
                string[] values = { "", "", "" };
                bool anaResult = true;
                for (short i = 0; i < 128 && anaResult; i++)
                {
                    short chNo = (short)(i + 1);

                    for (int cnt = 0; cnt < targetWords.Length; cnt++)
                    {
                        // 項目の取得に失敗した場合は解析失敗とする
                        if (!GetValue(cgi, chNo, targetWords[cnt], out values[cnt]))
                        {
                            APLog.Print("Nx400", APLog.LogLevel.Error, "NetworkMicCgiRetAnalyzer " + targetWords[cnt] + " 不正(null)");
                            anaResult = false;
                            break;
                        }
                    }

                    // 取得した値が存在する場合のみ追加
                    if (anaResult && !string.IsNullOrEmpty(values[0]))
                    {
                        try
                        {

                            // The second argument is always an empty string; the three values
                            // follow key order: address, HTTP port, microphone.
                            NetworkMicInfoItem i1 = new NetworkMicInfoItem((int)chNo, "", values[0], values[1], values[2]); // カラムの作成(Add)
                            retWork.Add(i1);
                        }
                        catch (ArgumentException e)
                        {
                            // An ArgumentException while building an item aborts the whole parse,
                            // so retCat stays empty.
                            APLog.Print("Nx400", APLog.LogLevel.Error, "NetworkMicCgiRetAnalyzer ex=" + e.Message);
                            anaResult = false;
                            break;
                        }
                    }
                }

                if (anaResult)
                {
                    // Items are published only after all 128 channels parsed, so callers never get
                    // a partial list.
                    retCat = retWork;
                    retCode = CatalogInfoCallCgiResult.Success;
                }
            }

            return new NetworkMicInfoData(retCode, retCat);
        }
        #endregion

        private static bool GetValue(string cgiReturn, short ch, string fmt, out string value)
        {
            value = string.Empty;
            // A null format provider means the current culture applies the D2 padding.
            string target = string.Format(null, fmt, ch);
            // The key and the CRLF delimiter go to AnalyzeHelper.Find, and its result becomes the
            // value unchanged.
            string work = AnalyzeHelper.Find(cgiReturn, target, "\r\n");
            value = work;

            return true;
        }
    }
}
