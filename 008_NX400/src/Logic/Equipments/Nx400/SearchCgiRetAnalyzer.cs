/*
 * Parses the text body returned by the recorder's search-related CGI calls into a SearchCgiRet.
 * Analyze copies the HTTP status first, then requires a STATUS line and a MAX_ITEM_NO line; only
 * when both are found does it mark the result as analyzed and scan each line for ITEM_DATA
 * records. Each matched record becomes a SearchResultItem whose time is rebuilt by the two static
 * helpers. One helper turns an offset string into signed minutes, the other turns a compact digit
 * timestamp into a DateTime.
 */
using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.DateLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    public class SearchCgiRetAnalyzer : ICgiRetAnalyzer
    {
        #region Const

        /// <summary>
        /// Allows at most one whitespace character on each side of '=' and captures a single 0 or 1
        /// digit; any other status value makes the match fail.
        /// </summary>
        private const String PARSE_TPL_STATUS_REGEX = @"\b(?:STATUS)\s?(?:=)\s?(?<status>\b[01]{1})";

        private const String PARSE_TPL_STATUS_KEY = "status";

        /// <summary>
        /// Captures the whole non-whitespace token after '=', so a non-numeric value still matches
        /// and is left for TryParse in Analyze to reject.
        /// </summary>
        private const String PARSE_TPL_MAX_ITEM_NO_REGEX = @"\b(?:MAX_ITEM_NO)\s?(?:=)\s?(?<maxItemNo>\S+)";

        private const String PARSE_TPL_MAX_ITEM_NO_KEY = "maxItemNo";
        
        //NX400_card.cgi r060512のフォーマットで解析するよう変更
        private const String PARSE_TPL_ITEM_DATA_REGEX = @"\b(?:ITEM_DATA[0-9]{1,2})(?:\s?)(?:=)(?:\s?)(?<recordDateTime>\d*)(?:\s?,?\s?)(?<frameNo>\d{1,2})(?:\s?,?\s?)(?:[^\s,]*)(?:\s?,?\s?)(?<cameraNo>\d{1,3})(?:\s?,?\s?)(?<recordTrigger>[^\s,]+)(?:\s?,?\s?)(?<textExistence>[012])(?:\s?,?\s?)(?<recordNo>[^\s,]+)(?:\s?,?\s?)(?<isSummerTime>[01])(?:\s?,?\s?)(?<fileName>[^\s,]*)(?:\s?,?\s?)(?<timeZone>[^\s,]+)(?:\s?,?\s?)(?<listedPlayDateTime>\d{12,14})";

        private const String RESULT_ITEM_KEY_RECORD_DATETIME = "recordDateTime";

        private const String RESULT_ITEM_KEY_FRAME_NO = "frameNo";

        private const String RESULT_ITEM_KEY_CAMERA_NO = "cameraNo";

        private const String RESULT_ITEM_KEY_RECORD_TRIGGER = "recordTrigger";

        private const String RESULT_ITEM_KEY_TEXT_EXISTENCE = "textExistence";

        private const String RESULT_ITEM_KEY_RECORD_NO = "recordNo";

        private const String RESULT_ITEM_KEY_IS_SUMMER_TIME = "isSummerTime";

        private const String RESULT_ITEM_KEY_FILE_NAME = "fileName";

        private const String RESULT_ITEM_KEY_TIME_ZONE = "timeZone";

        private const String RESULT_ITEM_KEY_LISTED_PLAY_DATE_TIME = "listedPlayDateTime"; 
        
        #endregion


        #region ICgiRetAnalyzer メンバ

        /// <summary>
        /// Returns a SearchCgiRet in every case. AnalyzeSucceed stays false unless both STATUS and
        /// MAX_ITEM_NO are found, and SearchComponent.SendCgi turns that into an error.
        /// </summary>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            APLog.Print("Nx400", APLog.LogLevel.INFO, "SearchCgiRetAnalyzer.Analyze()");

            SearchCgiRet retVal = new SearchCgiRet();
            retVal.ResultStatus = statusCode;

            // For a null or empty body, only ResultStatus is set on the returned object.
            if (string.IsNullOrEmpty(cgi))
            {
                return retVal;
            }

            //処理状態取得
            Regex regexStatus = new Regex(PARSE_TPL_STATUS_REGEX);
            Match mtchStatus = regexStatus.Match(cgi);
            if (mtchStatus.Success)
            {
                retVal.RequestCompleted = Int32.Parse(mtchStatus.Groups[PARSE_TPL_STATUS_KEY].Value);
            }
            else
            {
                return retVal;
            }

            //全件数取得
            Regex regexMaxItemNo = new Regex(PARSE_TPL_MAX_ITEM_NO_REGEX);
            Match mtchMaxItemNo = regexMaxItemNo.Match(cgi);
            if (mtchMaxItemNo.Success)
            {
                int iMaxItemNo;
                // A count that does not parse is stored as -1, which the listing logic reads as an
                // unknown total.
                if (Int32.TryParse(mtchMaxItemNo.Groups[PARSE_TPL_MAX_ITEM_NO_KEY].Value, out iMaxItemNo))
                {
                    retVal.MaxItemNo = iMaxItemNo;
                }
                else
                {
                    retVal.MaxItemNo = -1;
                }
            }
            else
            {
                return retVal;
            }

            /* ここまで来たら、解析成功とみなす */
            retVal.AnalyzeSucceed = true;

            Regex regexResultItem = new Regex(PARSE_TPL_ITEM_DATA_REGEX);
            // Removing carriage returns first lets CRLF and LF bodies both split into one line per
            // record. Lines that do not match the item pattern are skipped.
            foreach (string resultItemMessage in cgi.Replace("\r", "").Split('\n'))
            {
                Match mtchResultItem = regexResultItem.Match(resultItemMessage.Trim());

                if (mtchResultItem.Success)
                {
                    SearchResultItem item = new SearchResultItem();
                    // The frameNo, cameraNo and textExistence groups match at most three digits,
                    // so these Parse calls cannot overflow.
                    item.FrameNo = Int32.Parse(mtchResultItem.Groups[RESULT_ITEM_KEY_FRAME_NO].Value);
                    item.ChannelId = Int32.Parse(mtchResultItem.Groups[RESULT_ITEM_KEY_CAMERA_NO].Value);
                    item.RecordTrigger = mtchResultItem.Groups[RESULT_ITEM_KEY_RECORD_TRIGGER].Value;
                    item.TextExistence = Int32.Parse(mtchResultItem.Groups[RESULT_ITEM_KEY_TEXT_EXISTENCE].Value);
                    item.RecordNo = mtchResultItem.Groups[RESULT_ITEM_KEY_RECORD_NO].Value;
                    item.FileName = mtchResultItem.Groups[RESULT_ITEM_KEY_FILE_NAME].Value;

                    int iTimeZone;
                    bool isSummerTime;
                    DateTime dt;

                    iTimeZone = TimeZone2MinuteDifference(mtchResultItem.Groups[RESULT_ITEM_KEY_TIME_ZONE].Value);
                    // The item's time is built from listedPlayDateTime plus the zone and
                    // summer-time fields; the recordDateTime group is matched but not read.
                    dt = NonDelimiterDateTimeString2DateTime(mtchResultItem.Groups[RESULT_ITEM_KEY_LISTED_PLAY_DATE_TIME].Value);

                    isSummerTime = Int32.Parse(mtchResultItem.Groups[RESULT_ITEM_KEY_IS_SUMMER_TIME].Value) == 1;

                    item.RecordDateTime = new AsDateTime(dt, iTimeZone, isSummerTime);

                    retVal.ResultItems.Add(item);
                } 
            }

            return retVal;
        }

        /// <summary>
        /// Worked examples: "+09:00" matches hour 09 and minute 00, giving (9*60+0)*1 = 540.
        /// "-0530" matches hour 05 and minute 30, giving -(5*60+30) = -330. Input with no matching
        /// digits returns 0.
        /// </summary>
        public static int TimeZone2MinuteDifference(String timeZone)
        {
            Regex regexUtc2JpTime = new Regex(@"(?<sign>[+-]?)(?<hour>[0-2]?[0-9])(?:[^0-9]?)(?<minute>[0-9]?[0-9])");
            Match mtchUtc2JpTime = regexUtc2JpTime.Match(timeZone);

            if (mtchUtc2JpTime.Success)
            {
                return (Int32.Parse(mtchUtc2JpTime.Groups["hour"].Value) * 60 + Int32.Parse(mtchUtc2JpTime.Groups["minute"].Value)) * ((mtchUtc2JpTime.Groups["sign"].Value == "-") ? -1 : 1);
            }

            return 0;
        }

        public static DateTime NonDelimiterDateTimeString2DateTime(String dateTime)
        {
            // Only the first 12 characters are used, so extra digits of a 13- or 14-digit value
            // are dropped; shorter input makes Substring throw.
            StringBuilder sb = new StringBuilder(dateTime.Substring(0, 12));

            // Inserting from the end keeps the remaining offsets valid. "yyMMddHHmmss" becomes
            // "yyMMdd HH:mm:ss" after three inserts, then "yy/MM/dd HH:mm:ss". The "20" prefix
            // turns the year into four digits before the invariant-culture parse.
            sb.Insert(sb.Length - 2, ":");
            sb.Insert(sb.Length - 5, ":");
            sb.Insert(sb.Length - 8, " ");
            sb.Insert(sb.Length - 11, "/");
            sb.Insert(sb.Length - 14, "/");
            sb.Insert(0, "20");

            return DateTime.Parse(sb.ToString(), System.Globalization.CultureInfo.InvariantCulture);            
        }

        #endregion
    }
}
