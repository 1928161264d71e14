/*
 * Parses the CSV body of the HDD SMART CGI reply into a dictionary of per-row item lists on an
 * HDDSmartInfoCgiManager. A non-OK status gives Failure and an HTML body gives Error; otherwise
 * GetCgiList splits the body into CRLF lines and parses each line as a comma-delimited record. The
 * table is accepted only when its last row starts with EXT5-9 and has as many fields as the first
 * row. The first row supplies column names, the row starting with ID supplies per-column IDs, and
 * each remaining row with a full set of fields and a non-empty Model column becomes one entry.
 */
using System.Text;
using System.Net;
using System.IO;
using System.Collections.Generic;

using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;

using System.Linq;
using Microsoft.VisualBasic.FileIO;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// HDD SMART情報CGI返信解析クラス
    /// </summary>
    public class HDDSmartInfoCSVCgiRetAnalyzer : ICgiRetAnalyzer
    {
        // HTML形式テキスト冒頭部分
        private const string TEXT_HTML_FORMAT = "<html>";
        // 最終CGI情報名称
        private const string LAST_CGI_INFO = "EXT5-9";
        #region ICgiRetAnalyzerメンバ

        /// <summary>
        /// CGI返信解析
        /// </summary>
        /// <param name="cgi">CGI情報</param>
        /// <param name="statusCode">ステータスコード</param>
        /// <param name="autheticationErr">認証オブジェクト</param>
        /// <returns>解析結果(CGI解析結果クラス)</returns>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCSVCgiRetAnalyzer.Analyze()");

            HDDSmartInfoCgiManager result = new HDDSmartInfoCgiManager();
            string info = string.Empty;

            if (HttpStatusCode.OK == statusCode)
            {
                if (!string.IsNullOrEmpty(cgi))
                {
                    // A body that begins exactly with <html> (case-sensitive) is treated as a
                    // non-CSV reply and gives Error.
                    if (!cgi.StartsWith(TEXT_HTML_FORMAT))
                    {
                        try
                        {
                            // 解析テキストデータのListを取得
                            var cgiList = this.GetCgiList(cgi);
                            if (cgiList != null && cgiList.Count > 0 &&
                                cgiList.Last().First().Equals(LAST_CGI_INFO) &&     // Listの最後の行の0列の要素がEXT5-9である
                                cgiList.Last().Count == cgiList.First().Count())    // Listの最後の行の要素数が、Listの最初の行の要素数と等しい
                            {
                                // カラム見出し
                                var header = cgiList.First();
                                // ID行
                                var idRow = cgiList.Find(x => x.First() == "ID");

                                // カラム見出しとID行を除外した行データ群
                                cgiList.Remove(header);
                                // The header and the first row whose first field is ID are both
                                // removed before the data rows are read. If there is no ID row,
                                // idRow is null, the first idRow[p.i] throws, and the catch turns
                                // that into Error.
                                cgiList.Remove(idRow);

                                var resultData = new Dictionary<int, List<HDDSmartInfoCGIData>>();

                                // 行Index
                                int rowCount = 0;
                                // Rows are keyed from 0 in the order they are kept, and a skipped
                                // row does not use up an index. For header ITEM,Model,Serial, ID
                                // row ID,1,2 and data HDD1,ABC,123, entry 0 holds (ITEM, ID,
                                // HDD1), (Model, 1, ABC) and (Serial, 2, 123). The closing EXT5-9
                                // row passes through this loop too.
                                foreach (var row in cgiList)
                                {
                                    // The field count is checked before the Model lookup, so short
                                    // rows are skipped without throwing. If the header has no
                                    // Model column, IndexOf returns -1, the indexer throws, and
                                    // the result is Error.
                                    if (row.Count == header.Count &&
                                        !string.IsNullOrEmpty(row[header.IndexOf("Model")]))        // 要素数が等しい && ModelNumber != null
                                    {
                                        List<HDDSmartInfoCGIData> itemList = new List<HDDSmartInfoCGIData>();
                                        foreach (var p in row.Select((v, i) => new { v, i }))
                                        {
                                            itemList.Add(new HDDSmartInfoCGIData(
                                                header[p.i],
                                                idRow[p.i],
                                                p.v));
                                        }

                                        resultData.Add(rowCount, itemList);
                                        rowCount++;
                                    }
                                }

                                result.HddSmartInfoCgiDataDic = resultData;
                                result.Result = HDDSmartResult.Success;
                            }
                            else
                            {
                                result.Result = HDDSmartResult.Error;
                            }
                        }
                        catch (System.Exception e)
                        {
                            // Any exception while parsing or building the table gives Error and
                            // leaves HddSmartInfoCgiDataDic null.
                            result.Result = HDDSmartResult.Error;
                        }
                    }
                    else
                    {
                        result.Result = HDDSmartResult.Error;
                    }
                }
            }
            else
            {
                result.Result = HDDSmartResult.Failure;
            }

            return result;
        }

        #endregion
        #region 内部メソッド
        /// <summary>
        /// CGI情報からテキスト情報解析後に取得したリストを返却する
        /// </summary>
        private List<List<string>> GetCgiList(string cgi)
        {
            List<List<string>> result = new List<List<string>>();

            string[] rows = cgi.Split(new string[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);
            foreach (var row in rows)
            {
                // Each line is parsed on its own, so a quoted field cannot run across lines. The
                // line is turned into bytes with Encoding.Default, and TextFieldParser reads those
                // bytes back as Shift_JIS.
                using (MemoryStream ms = new MemoryStream(Encoding.Default.GetBytes(row)))
                {
                    TextFieldParser parser = new TextFieldParser(ms, Encoding.GetEncoding("shift_jis"));
                    parser.TextFieldType = FieldType.Delimited;
                    parser.SetDelimiters(",");
                    result.Add(parser.ReadFields().ToList());
                }
            }

            return result;
        }
        #endregion
    }
}
