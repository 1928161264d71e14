/*
 * Reads a tab-separated table of CGI names and parameter formats and installs it on a CgiCreate. A
 * "cgi" line maps a kind number to a CGI name. A "parm" line adds a parameter entry under its
 * kind. Both tables are built completely before either is assigned, so a file that throws part-way
 * leaves the CgiCreate as it was.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>CGIテーブル(CGI名・CGIパラメータ書式)の読み込み
    /// </summary> <remarks>CgiTable.tsv: "cgi 種別 CGI名" / "parm 種別 設定値 書式 値名" のタブ区切り</remarks>
    public static class CgiTableLoader {
        /// <summary>ライブラリと一緒に配置するCGIテーブルのファイル名</summary>
        public const string FileName = "CgiTable.tsv";

        /// <summary>
        /// CGIテーブルを読み込み、CgiKindTable / CgiParamNameSetTable を設定する
        /// </summary>
        /// <param name="cgiCreate">設定先</param>
        /// <param name="path">CGIテーブルのパス(省略時はアプリケーションのフォルダのCgiTable.tsv)</param>
        public static void Load(CgiCreate cgiCreate, string path = null) {
            if (path == null) {
                // The default path is based on the application's base folder, not on the current
                // working folder.
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
            }
            Dictionary<int, string> kindTable = new Dictionary<int, string>();
            Dictionary<int, List<CgiParamInfo>> paramTable = new Dictionary<int, List<CgiParamInfo>>();

            foreach (string line in File.ReadAllLines(path, Encoding.UTF8)) {
                // Empty lines and lines starting with # are skipped; a line holding only spaces is
                // not skipped and fails below.
                if ((line.Length == 0) || line.StartsWith("#")) {
                    continue;
                }
                string[] cols = line.Split('\t');
                // Column 1 is parsed before the row type is looked at, so a line with fewer than
                // two columns, or a kind that is not a number, throws even when its type is
                // unknown.
                int kind = int.Parse(cols[1]);
                if (cols[0] == "cgi") {
                    // A repeated kind replaces the earlier name, so the last line for a kind wins.
                    kindTable[kind] = cols[2];
                }
                else if (cols[0] == "parm") {
                    // The first parm line for a kind creates its list; later lines are appended in
                    // file order.
                    if (!paramTable.ContainsKey(kind)) {
                        paramTable[kind] = new List<CgiParamInfo>();
                    }
                    paramTable[kind].Add(new CgiParamInfo {
                        CgiParamValue = int.Parse(cols[2]),
                        CgiParamName = cols[3],
                        CgiValueName = cols[4]
                    });
                }
                else {
                    // Any first column other than "cgi" or "parm" stops the load, and the
                    // exception message gives the path and the bad line.
                    throw new FormatException(path + ": " + line);
                }
            }
            // Reached only after every line has parsed.
            cgiCreate.CgiKindTable = kindTable;
            cgiCreate.CgiParamNameSetTable = paramTable;
        }
    }
}
