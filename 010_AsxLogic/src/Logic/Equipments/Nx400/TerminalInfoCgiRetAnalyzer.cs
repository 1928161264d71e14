using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Net;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// 端子情報 CGI 応答の解析
    /// </summary>
    /// <remarks>
    /// 応答は "TRM_nn=(チャンネルのビットマスク、16 進)" の行（nn は端子番号、値 "-" は割り当てなし）。
    /// </remarks>
    public class TerminalInfoCgiRetAnalyzer : ICgiRetAnalyzer
    {
        /// <summary>応答を解析する</summary>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            if (statusCode != HttpStatusCode.OK || string.IsNullOrEmpty(cgi))
            {
                return new TerminalInfoData(CatalogInfoCallCgiResult.ERROR_HTTP, null);
            }
            Collection<TerminalInfoItem> items = new Collection<TerminalInfoItem>();
            foreach (var pair in GetInfoCgiRetAnalyzer.ParseLines(cgi))
            {
                if (!pair.Key.StartsWith("TRM_", StringComparison.Ordinal))
                {
                    continue;
                }
                int terminal = int.Parse(pair.Key.Substring(4), CultureInfo.InvariantCulture);
                ulong? channel = pair.Value == "-" ? (ulong?)null : ulong.Parse(pair.Value, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                items.Add(new TerminalInfoItem(terminal, channel));
            }
            return new TerminalInfoData(CatalogInfoCallCgiResult.Ok, items);
        }
    }
}
