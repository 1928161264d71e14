/*
 * Converts the terminal recording reply into a TerminalInfoData whose items each pair a terminal
 * number with one recording channel. Lines that do not start with TRM_REC_ are ignored. A single
 * out-of-range terminal or channel rejects the whole reply as AnalyzeErr and discards any items
 * already collected.
 */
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
    /// 応答は "TRM_REC_nn=(録画するチャンネル番号のカンマ区切り)" の行（nn は端子番号 01..32、空は録画チャンネルなし）。
    /// 端子ごと・チャンネルごとに TerminalInfoItem を作る（チャンネルのない端子は Channel が null の 1 件）。
    /// </remarks>
    public class TerminalInfoCgiRetAnalyzer : ICgiRetAnalyzer
    {
        private const string TRM_REC = "TRM_REC_";
        private const int MAX_TERMINAL = 32;
        private const int MAX_CAMCH = 128;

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
                // Ordinal prefix match; other keys in the reply are skipped without error.
                if (!pair.Key.StartsWith(TRM_REC, StringComparison.Ordinal))
                {
                    continue;
                }
                int terminal;
                // NumberStyles.None refuses signs and spaces, so "TRM_REC_07" gives 7, while
                // "TRM_REC_33" or "TRM_REC_+1" fails.
                if (!int.TryParse(pair.Key.Substring(TRM_REC.Length), NumberStyles.None, CultureInfo.InvariantCulture, out terminal)
                    || terminal < 1 || terminal > MAX_TERMINAL)
                {
                    return new TerminalInfoData(CatalogInfoCallCgiResult.AnalyzeErr, null);
                }
                if (pair.Value.Length == 0)
                {
                    items.Add(new TerminalInfoItem(terminal, null));
                    continue;
                }
                // "1, 3" splits into "1" and " 3". Trimming lets both parse, which adds two items
                // for the same terminal.
                foreach (string value in pair.Value.Split(','))
                {
                    ulong channel;
                    if (!ulong.TryParse(value.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out channel) || channel < 1 || channel > MAX_CAMCH)
                    {
                        return new TerminalInfoData(CatalogInfoCallCgiResult.AnalyzeErr, null);
                    }
                    items.Add(new TerminalInfoItem(terminal, channel));
                }
            }
            // A reply with no TRM_REC_ lines still returns Ok, with an empty collection.
            return new TerminalInfoData(CatalogInfoCallCgiResult.Ok, items);
        }
    }
}
