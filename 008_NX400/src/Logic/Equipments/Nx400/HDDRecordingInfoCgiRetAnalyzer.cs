/*
 * Turns the text body of an NX400 HDD recording-info CGI reply into an HDDSmartInfoCgiManager. For
 * every combination of the six disk names and nine slot numbers, it looks up capacity, start-time
 * and end-time keys with StrFind. StrFind returns the text between a key and the next CRLF. A disk
 * and slot pair is added only when at least one of those values is usable. Result distinguishes a
 * non-200 status, an empty body, and success, and only success carries a list.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Bus.Asx.FW.CgiLib;
using System.Net;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using System.Globalization;
using Lorvolin.Bus.Asx.FW.APLogLib;


namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// ハードディスク録画状態取得情報（CGI応答解析）
    /// </summary>
    public class HDDRecordingInfoCgiRetAnalyzer : ICgiRetAnalyzer
    {
        #region 定数

        /// <summary>
        /// 行末パターン
        /// </summary>
        private const string STATUS_LF = "\r\n";

        /// <summary>
        /// DISK NO
        /// </summary>
        private readonly List<string> DISK_NAME_LIST = new List<string> { "MAIN", "EXT1", "EXT2", "EXT3", "EXT4", "EXT5" };

        /// <summary>
        /// スロット番号
        /// </summary>
        private readonly List<int> SLOT_NUMBER_LIST = new List<int> { 1, 2, 3, 4, 5, 6, 7, 8, 9 };

        #endregion

        /// <summary>
        /// 応答解析メソッド
        /// </summary>
        /// <param name="cgi">CGI文字列</param>
        /// <param name="statusCode">HTTPステータスコード</param>
        /// <param name="authenticationErr">認証エラー可否</param>
        /// <returns>HDD録画情報リスト</returns>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            // The status code is checked before the body, so a non-200 reply reports
            // CommunicationError even if text was returned.
            APLog.Print("Nx400", APLog.LogLevel.NORMAL, "HDDRecordingInfoCgiRetAnalyzer.Analyze()");

            HDDSmartInfoCgiManager retValue = new HDDSmartInfoCgiManager();
            if (HttpStatusCode.OK == statusCode)
            {
                if (!string.IsNullOrEmpty(cgi))
                {
                    // The list can end up empty on success when no disk and slot key yields usable
                    // data.
                    List<HDDRecordingInfoData> retLorvolinRetInfoList = new List<HDDRecordingInfoData>();

                    // Six names by nine slots gives 54 combinations per reply, each searched for
                    // three keys.
                    foreach (string diskName in this.DISK_NAME_LIST)
                    {
                        foreach (int slot in this.SLOT_NUMBER_LIST)
                        {
                            string info = string.Empty;
                            bool blnHaveDiskInfo = false;

                            // HDDネーム
                            string hddName = diskName + "-" + slot;

                            // 容量
                            int capacity = 0;

                            // 録画ステータス(取得できない為、常に0固定)
                            int status = 0;

                            // 録画開始時間
                            DateTime startTime = DateTime.MinValue;

                            // 録画終了時間
                            DateTime endTime = DateTime.MinValue;

                            // 録画可能停止開始時間
                            DateTime possibleStopTime = DateTime.MinValue;

                            // 最終録画終了時間
                            DateTime lastEndTime = DateTime.MinValue;

                            // 容量
                            if (StrFind(string.Format("{0}{1}{2}{3}{4}",
                                                        "HDD_CAPACITY_",
                                                        diskName,
                                                        "_DISK",
                                                        slot,
                                                        "="),
                                                        STATUS_LF,
                                                        cgi,
                                                        ref info))
                            {
                                // A dash or non-numeric text leaves capacity 0. Only a positive
                                // value marks the disk as present. For example,
                                // "HDD_CAPACITY_MAIN_DISK1=500\r\n" gives 500 and keeps MAIN-1.
                                if (info != "-" && int.TryParse(info, out capacity))
                                {
                                    if (0 < capacity)
                                    {
                                        blnHaveDiskInfo = true;
                                    }
                                }
                            }

                            // 録画開始時間
                            if (StrFind(string.Format("{0}{1}{2}{3}{4}",
                                                        "HDD_STARTTIME_",
                                                        diskName,
                                                        "_DISK",
                                                        slot,
                                                        "="),
                                                        STATUS_LF,
                                                        cgi,
                                                        ref info))
                            {
                                // The time must be exactly ten digits in yyMMddHHmm form. A failed
                                // parse resets startTime to DateTime.MinValue.
                                if (!string.IsNullOrEmpty(info) &&
                                    DateTime.TryParseExact(info, "yyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out startTime))
                                {
                                    blnHaveDiskInfo = true;
                                }
                            }

                            // 録画終了時間
                            if (StrFind(string.Format("{0}{1}{2}{3}{4}",
                                                        "HDD_ENDTIME_",
                                                        diskName,
                                                        "_DISK",
                                                        slot,
                                                        "="),
                                                        STATUS_LF,
                                                        cgi,
                                                        ref info))
                            {
                                // The end time uses the same ten-digit format. On failure it stays
                                // DateTime.MinValue and does not by itself keep the entry.
                                if (!string.IsNullOrEmpty(info) &&
                                    DateTime.TryParseExact(info, "yyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out endTime))
                                {
                                    blnHaveDiskInfo = true;
                                }
                            }


                            // 最終録画終了時間
                            if (lastEndTime == DateTime.MinValue)
                            {
                                // lastEndTime is still MinValue here on every pass, so it always
                                // takes the parsed start time, or MinValue if none was parsed.
                                lastEndTime = startTime;
                            }

                            if (possibleStopTime == DateTime.MinValue)
                            {
                                // possibleStopTime likewise always takes the parsed end time, or
                                // MinValue.
                                possibleStopTime = endTime;
                            }

                            // ハードディスク録画情報
                            if (blnHaveDiskInfo)
                            {
                                // An entry can carry MinValue dates or zero capacity when only one
                                // of the three values was usable.
                                retLorvolinRetInfoList.Add(new HDDRecordingInfoData(hddName, capacity, status, startTime, endTime, lastEndTime, possibleStopTime));
                            }
                        }
                    }

                    retValue.HddRecordingInfoDataList = retLorvolinRetInfoList;
                    retValue.Result = HDDSmartResult.Success;
                }
                else
                {
                    // A 200 reply with a null or empty body gives OtherError with no list
                    // assigned.
                    retValue.Result = HDDSmartResult.OtherError;
                }
            }
            else
            {
                retValue.Result = HDDSmartResult.CommunicationError;
            }
            return retValue;
        }

        #region プライベート メソッド

        /// <summary>
        /// 文字列解析
        /// </summary>
        /// <param name="KeyWord">キーワード</param>
        /// <param name="KeyWordEnd">終了改行パターン</param>
        /// <param name="cgiRetStr">CGI応答文字列</param>
        /// <param name="info">情報文字列(out)</param>
        /// <returns>解析結果</returns>
        private bool StrFind(string KeyWord, string KeyWordEnd, string cgiRetStr, ref string info)
        {
            // This logs once per search, so one reply produces up to 162 log lines.
            APLog.Print("Nx400", APLog.LogLevel.NORMAL, "HDDSmartInfoCSIDCgiRetAnalyzer.StrFind()");

            string retStr = cgiRetStr;
            info = string.Empty;

            int keyWdLen = KeyWord.Length;
            // The search starts at the first occurrence of the key. Because each key ends in "=",
            // "DISK1=" does not match inside "DISK11=".
            int keyWdNo = retStr.IndexOf(KeyWord);
            if (-1 < keyWdNo && 0 < keyWdLen)
            {
                retStr = retStr.Substring(keyWdNo + keyWdLen);
                int endNo = retStr.IndexOf(KeyWordEnd);
                // The terminator must come after at least one character. An empty value directly
                // followed by CRLF, or a value with no CRLF after it, returns false and leaves
                // info empty.
                if ((0 < endNo) && (-1 != endNo))
                {
                    // info holds only the text between the key and the first CRLF after it.
                    info = retStr.Substring(0, endNo);
                    return true;
                }
            }
            // A false result always leaves info as an empty string, because info is cleared at the
            // start of the method.
            return false;
        }

        #endregion
    }
}
