/*
 * Reads a status CGI response made of KEY=integer lines separated by CR LF and fills a
 * StatusInfoData from it. Analyze accepts only HTTP 200 with a non-empty body. It pulls a fixed
 * sequence of keys through the private StrFind helper into one reused int, and collects
 * per-channel record, audio and live-audio values for up to 32 channels. The result is marked
 * SUCCESS only if the whole sequence is found. Otherwise a fresh object marked ERR_OTHER is
 * returned in place of the partial one.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    using System;
    using System.Net;
    using Lorvolin.Bus.Asx.FW.CgiLib;
    using System.Collections.Generic;
    using Lorvolin.Bus.Asx.FW.APLogLib;

    /// <summary>
    /// STATUS.CGI取得NX200用クラス。
    /// </summary>
    public class StatusCgiRetAnalyzerNX200 : ICgiRetAnalyzer
    {
        #region fields

        /// <summary>
        /// 改段コード
        /// </summary>
        private const string STATUS_LF = "\r\n";

        /// <summary>
        /// カメラ最大チャンネル数
        /// </summary>
        private const int MAX_CAMCH = 32;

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
            // Receives each value StrFind finds. StrFind clears it to 0 on entry, so nothing leaks
            // from one key to the next.
            int intInfo = 0;

            APLog.Print("Nx200", APLog.LogLevel.Detail, "StatusCgiRetAnalyzerNX200.Analyze()");

            StatusInfoData data = new StatusInfoData();
            data.StatusResultInfo = StatusResultInfo.ERR_OTHER;

            //  ステータス確認に成功したか判定
            if (  statusCode == HttpStatusCode.OK
                && !string.IsNullOrEmpty(cgi) 
                && StatusCgiRetAnalyzerNX200.StrFind("LIVE_PLAY=", STATUS_LF, cgi, ref intInfo))
            {
                // At this point the status is 200 and the body is non-empty. Because the && tests
                // run in order, StrFind never gets a null body.
                data.LivePlay = intInfo;

                // StrFind takes the first match of the key text anywhere in the body, so line
                // order in the response is irrelevant.
                if (StatusCgiRetAnalyzerNX200.StrFind("REC=", STATUS_LF, cgi, ref intInfo))
                {
                    data.RecordChannelAll = intInfo;

                    string strCH = string.Empty;
                    Dictionary<int, int> dicRecordChannel = new Dictionary<int, int>();
                    Dictionary<int, int> dicAudioCameraChannel= new Dictionary<int, int>();
                    Dictionary<int, int> dicLiveAudioChannel = new Dictionary<int, int>();
                    // Loops channels 1 to 32 with two-digit padding. Channel 12 is looked up as
                    // REC_12CH=, AUDIO_12CH= and LIVE_AUDIO_12CH=.
                    for (int i = 1; i <= MAX_CAMCH; i++)
                    {
                        //  チャンネルの検出
                        strCH = string.Format("{0:D2}", i);
                        // A missing key breaks out of the loop entirely, so later channels are
                        // never read. When the gap falls mid-channel, the earlier maps hold one
                        // more entry than the later ones. For example, REC_05CH= present but
                        // AUDIO_05CH= absent leaves 5 record entries and 4 in each of the others.
                        if (!StatusCgiRetAnalyzerNX200.StrFind("REC_" + strCH + "CH=", STATUS_LF, cgi, ref intInfo)) break;
                        dicRecordChannel.Add(i, intInfo);
                        if (!StatusCgiRetAnalyzerNX200.StrFind("AUDIO_" + strCH + "CH=", STATUS_LF, cgi, ref intInfo)) break;
                        dicAudioCameraChannel.Add(i, intInfo);
                        if (!StatusCgiRetAnalyzerNX200.StrFind("LIVE_AUDIO_" + strCH + "CH=", STATUS_LF, cgi, ref intInfo)) break;
                        dicLiveAudioChannel.Add(i, intInfo);
                    }

                    {
                        // Set whether or not any channel was found. A successful result has
                        // possibly empty maps, never missing ones.
                        data.RecordChannel = dicRecordChannel;
                        data.AudioCameraChannel = dicAudioCameraChannel;
                        data.LiveAudioChannel = dicLiveAudioChannel;
                    }

                    // Each remaining key must be present, in this nested order. The first absent
                    // key short-cuts to the failure return below.
                    if (StatusCgiRetAnalyzerNX200.StrFind("COPY=", STATUS_LF, cgi, ref intInfo))
                    {
                        data.Copy = intInfo;

                        if (StatusCgiRetAnalyzerNX200.StrFind("BUSY=", STATUS_LF, cgi, ref intInfo))
                        {
                            data.Busy = intInfo;

                            if (StatusCgiRetAnalyzerNX200.StrFind("DELETE=", STATUS_LF, cgi, ref intInfo))
                            {
                                data.Delete = intInfo;

                                if (StatusCgiRetAnalyzerNX200.StrFind("ALARM=", STATUS_LF, cgi, ref intInfo))
                                {
                                    data.Alarm = intInfo;

                                    if (StatusCgiRetAnalyzerNX200.StrFind("ERR=", STATUS_LF, cgi, ref intInfo))
                                    {
                                        data.Err = intInfo;

                                        if (StatusCgiRetAnalyzerNX200.StrFind("ALARM_MSGNO=", STATUS_LF, cgi, ref intInfo))
                                        {
                                            data.AlarmMsg = intInfo;

                                            if (StatusCgiRetAnalyzerNX200.StrFind("PLAY_MODE=", STATUS_LF, cgi, ref intInfo))
                                            {
                                                data.PlayMode = intInfo;

                                                if (StatusCgiRetAnalyzerNX200.StrFind("PLAY_SPEED=", STATUS_LF, cgi, ref intInfo))
                                                {
                                                    data.PlaySpeed = intInfo;

                                                    if (StatusCgiRetAnalyzerNX200.StrFind("SD_DATA=", STATUS_LF, cgi, ref intInfo))
                                                    {
                                                        data.ImageData = intInfo;

                                                        if (StatusCgiRetAnalyzerNX200.StrFind("SD_BTN=", STATUS_LF, cgi, ref intInfo))
                                                        {
                                                            data.SDRecordButton = intInfo;

                                                            if (StatusCgiRetAnalyzerNX200.StrFind("EM_REC=", STATUS_LF, cgi, ref intInfo))
                                                            {
                                                                data.EmergencyRecord = intInfo;

                                                                if (StatusCgiRetAnalyzerNX200.StrFind("ALM_SUS=", STATUS_LF, cgi, ref intInfo))
                                                                {
                                                                    data.AlarmControl = intInfo;

                                                                    if (StatusCgiRetAnalyzerNX200.StrFind("PLAY_SDMODE=", STATUS_LF, cgi, ref intInfo))
                                                                    {
                                                                        data.SDPlayMode = intInfo;

                                                                        // Reached only after all keys through PLAY_SDMODE=
                                                                        // have been found, and the only place SUCCESS is
                                                                        // set.
                                                                        data.StatusResultInfo = StatusResultInfo.SUCCESS;
                                                                        return data;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //  ステータス確認に失敗した場合
            data = new StatusInfoData();
            // Starting from a new object ensures the caller gets no fields from a chain that broke
            // partway.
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
        private static bool StrFind(string KeyWord,string KeyWordEnd, string cgiRetStr, ref int info)
        {
            // Searches for the first occurrence of KeyWord, then parses what lies between it and
            // the next KeyWordEnd. Example: the body is "ERR=0", CR LF, "ALARM_MSGNO=7", CR LF,
            // and the key is "ALARM_MSGNO=". The rest after the key is "7" plus CR LF, the
            // terminator is at index 1, and info becomes 7.
            string status = cgiRetStr;

            // Cleared first, so both a missing key and an empty value give 0.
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

            // An empty KeyWord counts as not found even though IndexOf would match it at 0.
            if (-1 != num && 0 < nkeyWordLen)
            {
                //  腹出し処理に成功した場合

                //  腹出し情報を格納
                status = status.Substring(num + nkeyWordLen);

                //  改段終了コードがCGI文字列内に存在するか判定
                TmpLen = KeyWordEnd.Length;
                
                //  検索
                nKeyWordEndLen = status.IndexOf(KeyWordEnd);

                // If the terminator is right after the key (index 0) or absent (index -1, as on a
                // last line with no CR LF), info stays 0 and the method still returns true.
                // Otherwise Int32.Parse reads the slice and throws on text that is not an int.
                // Nothing here or in Analyze catches that.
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
 
                // Only says the key text exists. A value of 0 and an empty value look the same to
                // the caller.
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
