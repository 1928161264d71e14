/*
 * Parses the plain-text body of a status CGI response into a StatusInfoData, where each value is a
 * KEY=integer line ending in CR LF. Analyze needs HTTP 200 and a non-empty body. It then walks a
 * fixed chain of keys through the private StrFind helper, reusing one int as the output slot for
 * every lookup, and gathers per-channel keys for up to 128 channels into three dictionaries. It
 * returns SUCCESS only when every key in the chain is found. If any key is missing, it drops the
 * partly filled object and returns a fresh one marked ERR_OTHER.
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
    public class StatusCgiRetAnalyzer : ICgiRetAnalyzer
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
            // Output slot shared by every StrFind call. Each call sets it to 0 before searching,
            // so a value never carries over from the previous key.
            int intInfo = 0;

            APLog.Print("Nx400", APLog.LogLevel.Detail, "StatusCgiRetAnalyzer.Analyze()");

            StatusInfoData data = new StatusInfoData();
            // Preset to ERR_OTHER. It becomes SUCCESS only at the very end of the key chain.
            data.StatusResultInfo = StatusResultInfo.ERR_OTHER;

            //  ステータス確認に成功したか判定
            if (  statusCode == HttpStatusCode.OK
                && !string.IsNullOrEmpty(cgi) 
                && StatusCgiRetAnalyzer.StrFind("LIVE_PLAY=", STATUS_LF, cgi, ref intInfo))
            {
                // Reached only with status 200 and a non-empty body. The order of the && tests
                // means StrFind never runs on a null string. intInfo now holds the number after
                // LIVE_PLAY=.
                data.LivePlay = intInfo;

                // StrFind matches the first occurrence of the key text anywhere in the body, not
                // only at a line start. Each lookup scans the whole string again, so the order of
                // lines in the body does not matter.
                if (StatusCgiRetAnalyzer.StrFind("REC=", STATUS_LF, cgi, ref intInfo))
                {
                    data.RecordChannelAll = intInfo;

                    string strCH = string.Empty;
                    Dictionary<int, int> dicRecordChannel = new Dictionary<int, int>();
                    Dictionary<int, int> dicAudioCameraChannel= new Dictionary<int, int>();
                    Dictionary<int, int> dicLiveAudioChannel = new Dictionary<int, int>();
                    // Channels count from 1 and are padded to at least two digits. Channel 7 looks
                    // up REC_07CH=, AUDIO_07CH= and LIVE_AUDIO_07CH=. Channel 100 looks up
                    // REC_100CH=.
                    for (int i = 1; i <= MAX_CAMCH; i++)
                    {
                        //  チャンネルの検出
                        strCH = string.Format("{0:D2}", i);
                        // The loop stops at the first missing key, so channels after a gap are not
                        // read. If channel 3 has REC_03CH= but no AUDIO_03CH=, the record map
                        // holds channels 1 to 3 and the other two maps hold 1 to 2.
                        if (!StatusCgiRetAnalyzer.StrFind("REC_" + strCH + "CH=", STATUS_LF, cgi, ref intInfo)) break;
                        dicRecordChannel.Add(i, intInfo);
                        if (!StatusCgiRetAnalyzer.StrFind("AUDIO_" + strCH + "CH=", STATUS_LF, cgi, ref intInfo)) break;
                        dicAudioCameraChannel.Add(i, intInfo);
                        if (!StatusCgiRetAnalyzer.StrFind("LIVE_AUDIO_" + strCH + "CH=", STATUS_LF, cgi, ref intInfo)) break;
                        dicLiveAudioChannel.Add(i, intInfo);
                    }

                    {
                        // The maps are assigned even when empty. A body with no channel keys still
                        // gives empty, non-null channel maps if the rest of the chain succeeds.
                        data.RecordChannel = dicRecordChannel;
                        data.AudioCameraChannel = dicAudioCameraChannel;
                        data.LiveAudioChannel = dicLiveAudioChannel;
                    }

                    // The remaining keys are read in this nested order. The first missing key
                    // skips every deeper key and falls through to the failure return.
                    if (StatusCgiRetAnalyzer.StrFind("COPY=", STATUS_LF, cgi, ref intInfo))
                    {
                        data.Copy = intInfo;

                        if (StatusCgiRetAnalyzer.StrFind("BUSY=", STATUS_LF, cgi, ref intInfo))
                        {
                            data.Busy = intInfo;

                            if (StatusCgiRetAnalyzer.StrFind("DELETE=", STATUS_LF, cgi, ref intInfo))
                            {
                                data.Delete = intInfo;

                                if (StatusCgiRetAnalyzer.StrFind("ALARM=", STATUS_LF, cgi, ref intInfo))
                                {
                                    data.Alarm = intInfo;

                                    if (StatusCgiRetAnalyzer.StrFind("ERR=", STATUS_LF, cgi, ref intInfo))
                                    {
                                        data.Err = intInfo;

                                        if (StatusCgiRetAnalyzer.StrFind("ALARM_MSGNO=", STATUS_LF, cgi, ref intInfo))
                                        {
                                            data.AlarmMsg = intInfo;

                                            if (StatusCgiRetAnalyzer.StrFind("PLAY_MODE=", STATUS_LF, cgi, ref intInfo))
                                            {
                                                data.PlayMode = intInfo;

                                                if (StatusCgiRetAnalyzer.StrFind("PLAY_SPEED=", STATUS_LF, cgi, ref intInfo))
                                                {
                                                    data.PlaySpeed = intInfo;

                                                    if (StatusCgiRetAnalyzer.StrFind("SD_DATA=", STATUS_LF, cgi, ref intInfo))
                                                    {
                                                        data.ImageData = intInfo;

                                                        if (StatusCgiRetAnalyzer.StrFind("SD_BTN=", STATUS_LF, cgi, ref intInfo))
                                                        {
                                                            data.SDRecordButton = intInfo;

                                                            if (StatusCgiRetAnalyzer.StrFind("EM_REC=", STATUS_LF, cgi, ref intInfo))
                                                            {
                                                                data.EmergencyRecord = intInfo;

                                                                if (StatusCgiRetAnalyzer.StrFind("ALM_SUS=", STATUS_LF, cgi, ref intInfo))
                                                                {
                                                                    data.AlarmControl = intInfo;

                                                                    if (StatusCgiRetAnalyzer.StrFind("PLAY_SDMODE=", STATUS_LF, cgi, ref intInfo))
                                                                    {
                                                                        data.SDPlayMode = intInfo;

                                                                        // SUCCESS is set only here, after PLAY_SDMODE= has
                                                                        // been found.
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
            // A new object replaces the partly filled one, so a caller never sees values from a
            // chain that stopped partway.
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
            // Finds the first occurrence of KeyWord and parses the text between it and the next
            // KeyWordEnd as an int. Example: the body is "LIVE_PLAY=1", CR LF, "REC=3", CR LF, and
            // the key is "REC=". The key sits at index 13, the remainder is "3" plus CR LF, and
            // the terminator is at index 1, so info becomes 3 and the method returns true.
            string status = cgiRetStr;

            // info is zeroed up front, so it reads 0 both when the key is missing and when the key
            // has no usable value.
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

            // An empty KeyWord would match at index 0. The length check makes it count as not
            // found.
            if (-1 != num && 0 < nkeyWordLen)
            {
                //  腹出し処理に成功した場合

                //  腹出し情報を格納
                status = status.Substring(num + nkeyWordLen);

                //  改段終了コードがCGI文字列内に存在するか判定
                TmpLen = KeyWordEnd.Length;
                
                //  検索
                nKeyWordEndLen = status.IndexOf(KeyWordEnd);

                // Index 0 means the value is empty because the terminator follows the key
                // directly. Index -1 means no CR LF follows, as on a last line with no line break,
                // so even "PLAY_SDMODE=2" there gives 0. Both cases leave info at 0. Otherwise
                // Int32.Parse reads the slice and throws if the text is not an integer or is
                // outside the int range. Neither this method nor Analyze catches that exception.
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
 
                // true means only that the key was present. The caller cannot tell an empty value
                // from a real 0.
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
