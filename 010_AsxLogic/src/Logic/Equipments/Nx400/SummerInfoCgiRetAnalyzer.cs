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
    /// 応答は "キー=値" の行: TIMEZONE（分）, SUMMERTIME（CatalogInfoHelper.ToSummertimeType の文字列）,
    /// TIMEZONE_AREA, SUMMER_ON_n / SUMMER_OFF_n（n = 1..10、yyyyMMddHHmm）, CAM_TZ_nnCH（分、省略時は TIMEZONE）。
    /// </remarks>
    public class SummerInfoCgiRetAnalyzer : ICgiRetAnalyzer
    {
        private const int MAX_SUMMER = 10;
        private const int MAX_CAMCH = 128;

        /// <summary>応答を解析する</summary>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            if (statusCode != HttpStatusCode.OK || string.IsNullOrEmpty(cgi))
            {
                return new SummerInfoData(CatalogInfoCallCgiResult.ERROR_HTTP, null);
            }
            Dictionary<string, string> values = GetInfoCgiRetAnalyzer.ParseLines(cgi);
            string timeZoneText;
            string summertime;
            if (!values.TryGetValue("TIMEZONE", out timeZoneText) || !values.TryGetValue("SUMMERTIME", out summertime))
            {
                return new SummerInfoData(CatalogInfoCallCgiResult.AnalyzeErr, null);
            }
            int timeZone = int.Parse(timeZoneText, CultureInfo.InvariantCulture);
            DateTime?[] on = new DateTime?[MAX_SUMMER];
            DateTime?[] off = new DateTime?[MAX_SUMMER];
            for (int i = 0; i < MAX_SUMMER; i++)
            {
                on[i] = ToDateTime(values, "SUMMER_ON_" + (i + 1));
                off[i] = ToDateTime(values, "SUMMER_OFF_" + (i + 1));
            }
            int[] cameraTimeZones = new int[MAX_CAMCH];
            for (int ch = 1; ch <= MAX_CAMCH; ch++)
            {
                string value;
                cameraTimeZones[ch - 1] = values.TryGetValue(string.Format("CAM_TZ_{0:D2}CH", ch), out value)
                    ? int.Parse(value, CultureInfo.InvariantCulture) : timeZone;
            }
            string area;
            values.TryGetValue("TIMEZONE_AREA", out area);
            SummerInfoItem item = new SummerInfoItem(timeZone, CatalogInfoHelper.ToSummertimeType(summertime), area ?? string.Empty,
                on, off, cameraTimeZones);
            return new SummerInfoData(CatalogInfoCallCgiResult.Ok, item);
        }

        private static DateTime? ToDateTime(Dictionary<string, string> values, string key)
        {
            string value;
            if (!values.TryGetValue(key, out value) || value.Length == 0 || value == "-")
            {
                return null;
            }
            return DateTime.ParseExact(value, "yyyyMMddHHmm", CultureInfo.InvariantCulture);
        }
    }
}
