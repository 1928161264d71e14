/*
 * Turns the text reply of the time zone and summer time query into a SummerInfoData that holds a
 * result code and, on success, a SummerInfoItem. GetInfoCgiRetAnalyzer.ParseLines first splits the
 * reply into key/value pairs. TIME_ZONE and SUMMER_TIME are required, while the start/end slots
 * and per-camera offsets come from optional keys. A parse exception anywhere turns the whole reply
 * into AnalyzeErr with no item.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// タイムゾーン・サマータイム情報（as_getinfo）応答の解析
    /// </summary>
    /// <remarks>
    /// 応答は "キー=値" の行: TIME_ZONE（±hhmm）, SUMMER_TIME（CatalogInfoHelper.ToSummertimeType の文字列）,
    /// TIME_ZONE_AREA, SUMMER_ON_nn / SUMMER_OFF_nn（nn = 01..10、yyMMddHHmm、未設定は空）,
    /// CAM_TZ_nnCH（±hhmm、省略時は TIME_ZONE）。値が読めなければ解析失敗。
    /// </remarks>
    public class SummerInfoCgiRetAnalyzer : ICgiRetAnalyzer
    {
        /// <summary>
        /// Fixed slot count: the on and off arrays always have this length, with null for each
        /// unset slot.
        /// </summary>
        private const int MAX_SUMMER = 10;
        /// <summary>
        /// Camera offsets are always produced for channels 1 to 128, however many channels the
        /// reply lists.
        /// </summary>
        private const int MAX_CAMCH = 128;

        /// <summary>応答を解析する</summary>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            // A non-OK status or an empty body gives ERROR_HTTP before any parsing starts.
            if (statusCode != HttpStatusCode.OK || string.IsNullOrEmpty(cgi))
            {
                return new SummerInfoData(CatalogInfoCallCgiResult.ERROR_HTTP, null);
            }
            Dictionary<string, string> values = GetInfoCgiRetAnalyzer.ParseLines(cgi);
            string timeZoneText;
            string summertime;
            // Both keys must be present; a missing one gives AnalyzeErr rather than a default.
            if (!values.TryGetValue("TIME_ZONE", out timeZoneText) || !values.TryGetValue("SUMMER_TIME", out summertime))
            {
                return new SummerInfoData(CatalogInfoCallCgiResult.AnalyzeErr, null);
            }
            try
            {
                int timeZone = ToMinutes(timeZoneText);
                DateTime?[] on = new DateTime?[MAX_SUMMER];
                DateTime?[] off = new DateTime?[MAX_SUMMER];
                for (int i = 0; i < MAX_SUMMER; i++)
                {
                    // i + 1 with D2 gives the keys SUMMER_ON_01 through SUMMER_ON_10 for slots 0
                    // to 9.
                    on[i] = ToDateTime(values, string.Format("SUMMER_ON_{0:D2}", i + 1));
                    off[i] = ToDateTime(values, string.Format("SUMMER_OFF_{0:D2}", i + 1));
                }
                int[] cameraTimeZones = new int[MAX_CAMCH];
                for (int ch = 1; ch <= MAX_CAMCH; ch++)
                {
                    string value;
                    // D2 only sets a minimum width, so channel 7 reads CAM_TZ_07CH and channel 128
                    // reads CAM_TZ_128CH. A channel with no key takes the device offset.
                    cameraTimeZones[ch - 1] = values.TryGetValue(string.Format("CAM_TZ_{0:D2}CH", ch), out value)
                        ? ToMinutes(value) : timeZone;
                }
                string area;
                // Optional: when the key is absent, area stays null and is stored as an empty
                // string.
                values.TryGetValue("TIME_ZONE_AREA", out area);
                SummerInfoItem item = new SummerInfoItem(timeZone, CatalogInfoHelper.ToSummertimeType(summertime), area ?? string.Empty,
                    on, off, cameraTimeZones);
                return new SummerInfoData(CatalogInfoCallCgiResult.Ok, item);
            }
            catch (FormatException)
            {
                // Raised by ToMinutes or ParseExact when a value does not match its layout.
                return new SummerInfoData(CatalogInfoCallCgiResult.AnalyzeErr, null);
            }
            catch (ArgumentException)
            {
                // Any ArgumentException raised while building the item is also reported as
                // AnalyzeErr.
                return new SummerInfoData(CatalogInfoCallCgiResult.AnalyzeErr, null);
            }
        }

        /// <summary>"±hhmm" を分にする</summary>
        private static int ToMinutes(string value)
        {
            // Only the exact five-character signed form is accepted, so "0900" or "+900" throws.
            if (value.Length != 5 || (value[0] != '+' && value[0] != '-'))
            {
                throw new FormatException("Time zone is not +hhmm: " + value);
            }
            // Hours and minutes are added up as minutes: "+0930" gives 9 * 60 + 30 = 570, and
            // "-0500" gives -300.
            int minutes = int.Parse(value.Substring(1, 2), CultureInfo.InvariantCulture) * 60
                + int.Parse(value.Substring(3, 2), CultureInfo.InvariantCulture);
            return value[0] == '-' ? -minutes : minutes;
        }

        private static DateTime? ToDateTime(Dictionary<string, string> values, string key)
        {
            string value;
            // A missing key, an empty value and "-" all mean an unset slot.
            if (!values.TryGetValue(key, out value) || value.Length == 0 || value == "-")
            {
                return null;
            }
            // Any other text must match the ten-digit layout exactly, or ParseExact throws
            // FormatException.
            return DateTime.ParseExact(value, "yyMMddHHmm", CultureInfo.InvariantCulture);
        }
    }
}
