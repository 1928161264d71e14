/*
 * Turns a GetInfo CGI response into GetInfoData. A failed HTTP call is mapped to an unauthorized
 * or HTTP error. Otherwise the body is parsed into key/value lines, the required keys and AIPG are
 * checked, and a GetInfoItem is filled, with fallbacks for optional keys taken through Get.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using Lorvolin.Bus.Asx.FW.CgiLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// GetInfo CGI 応答の解析
    /// </summary>
    /// <remarks>
    /// 応答は "キー=値" の行: MODEL, DISP_MODEL, BASE_MODEL（DISP_MODEL と BASE_MODEL は省略・空なら MODEL）, VERSION, MAC,
    /// AIPG（整数、省略時 0）, CROP4STREAM（1 で対応）, EXT_FUNCTIONS（カンマ区切り）。MODEL と VERSION は必須。
    /// </remarks>
    public class GetInfoCgiRetAnalyzer : ICgiRetAnalyzer
    {
        /// <summary>応答を解析する</summary>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            // A non-200 status or an empty body gives no item; the authentication flag decides
            // between an unauthorized error and a general HTTP error.
            if (statusCode != HttpStatusCode.OK || string.IsNullOrEmpty(cgi))
            {
                return new GetInfoData(authenticationErr ? CatalogInfoCallCgiResult.ERROR_UNAUTHORIZED : CatalogInfoCallCgiResult.ERROR_HTTP, null);
            }
            Dictionary<string, string> values = ParseLines(cgi);
            int aiPrivacyGuard;
            // Only the presence of MODEL and VERSION is checked, not whether they are empty. A
            // missing or empty AIPG counts as "0", but any non-integer value, such as "x", gives
            // AnalyzeErr.
            if (!values.ContainsKey("MODEL") || !values.ContainsKey("VERSION")
                || !int.TryParse(Get(values, "AIPG", "0"), NumberStyles.Integer, CultureInfo.InvariantCulture, out aiPrivacyGuard))
            {
                return new GetInfoData(CatalogInfoCallCgiResult.AnalyzeErr, null);
            }
            GetInfoItem item = new GetInfoItem();
            item.CatalogName = values["MODEL"];
            item.DispCatalogName = Get(values, "DISP_MODEL", item.CatalogName);
            item.BaseCatalogName = Get(values, "BASE_MODEL", item.CatalogName);
            item.Version = values["VERSION"];
            item.MacAddress = Get(values, "MAC", string.Empty);
            item.AIPrivacyGuard = aiPrivacyGuard;
            // Only the exact text "1" turns the feature on; "true" or " 1" left inside other text
            // does not.
            item.Crop4stream = Get(values, "CROP4STREAM", "0") == "1";
            // Empty pieces between commas are dropped and the rest are trimmed: "PTZ,,Audio "
            // gives ["PTZ", "Audio"].
            item.ExtFunctions = Get(values, "EXT_FUNCTIONS", string.Empty)
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(f => f.Trim()).ToList();
            return new GetInfoData(CatalogInfoCallCgiResult.Ok, item);
        }

        /// <summary>"キー=値" の行を読む</summary>
        internal static Dictionary<string, string> ParseLines(string cgi)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            // Splitting on both CR and LF handles CRLF and LF endings, and blank lines are
            // dropped.
            foreach (string line in cgi.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int pos = line.IndexOf('=');
                // pos > 0 skips lines with no '=' and lines that start with '='.
                if (pos > 0)
                {
                    // Only the first '=' splits, so "K=a=b" stores "a=b"; if a key appears twice,
                    // the later line wins.
                    values[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
                }
            }
            return values;
        }

        private static string Get(Dictionary<string, string> values, string key, string defaultValue)
        {
            string value;
            // A present but empty value is treated like a missing one and gives the default.
            return values.TryGetValue(key, out value) && value.Length > 0 ? value : defaultValue;
        }
    }
}
