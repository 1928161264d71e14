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
    /// 応答は "キー=値" の行: CATALOG_NAME, DISP_CATALOG_NAME, BASE_CATALOG_NAME, VERSION, MAC_ADDRESS,
    /// AIPG（整数、省略時 0）, CROP4STREAM（1 で対応）, EXT_FUNCTION（カンマ区切り）。
    /// </remarks>
    public class GetInfoCgiRetAnalyzer : ICgiRetAnalyzer
    {
        /// <summary>応答を解析する</summary>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            if (statusCode != HttpStatusCode.OK || string.IsNullOrEmpty(cgi))
            {
                return new GetInfoData(authenticationErr ? CatalogInfoCallCgiResult.ERROR_UNAUTHORIZED : CatalogInfoCallCgiResult.ERROR_HTTP, null);
            }
            Dictionary<string, string> values = ParseLines(cgi);
            if (!values.ContainsKey("CATALOG_NAME") || !values.ContainsKey("VERSION"))
            {
                return new GetInfoData(CatalogInfoCallCgiResult.AnalyzeErr, null);
            }
            GetInfoItem item = new GetInfoItem();
            item.CatalogName = values["CATALOG_NAME"];
            item.DispCatalogName = Get(values, "DISP_CATALOG_NAME", item.CatalogName);
            item.BaseCatalogName = Get(values, "BASE_CATALOG_NAME", item.CatalogName);
            item.Version = values["VERSION"];
            item.MacAddress = Get(values, "MAC_ADDRESS", string.Empty);
            item.AIPrivacyGuard = int.Parse(Get(values, "AIPG", "0"), CultureInfo.InvariantCulture);
            item.Crop4stream = Get(values, "CROP4STREAM", "0") == "1";
            item.ExtFunctions = Get(values, "EXT_FUNCTION", string.Empty)
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(f => f.Trim()).ToList();
            return new GetInfoData(CatalogInfoCallCgiResult.Ok, item);
        }

        /// <summary>"キー=値" の行を読む</summary>
        internal static Dictionary<string, string> ParseLines(string cgi)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in cgi.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int pos = line.IndexOf('=');
                if (pos > 0)
                {
                    values[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
                }
            }
            return values;
        }

        private static string Get(Dictionary<string, string> values, string key, string defaultValue)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : defaultValue;
        }
    }
}
