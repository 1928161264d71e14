/*
 * Reads and writes one device model's settings as a three-line header followed by one
 * tab-separated line per value, and fills or reads a RecProperties instance. Save writes the
 * header from the constructor's model and data version, then one line per entry from GetAllValues,
 * using FormatValue. Load checks the header against the same model, calls InitFuncs(true), then
 * passes each line through TryParseKey and TryParseValue into SetRawValue. Save emits the escapes
 * that TryParseValue undoes, so a string holding tabs or line breaks still splits into exactly
 * three columns.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// 設定ファイル入出力
    /// </summary>
    /// <remarks>
    /// 設定ファイル (.bin / テンプレート .dat) は UTF-8 のテキスト。
    /// 1行目 "PropEditorNX", 続いて "Model=&lt;機種&gt;", "Version=&lt;データバージョン&gt;",
    /// 以降 1行 1値で "番号[,添字...]&lt;TAB&gt;型&lt;TAB&gt;値" (型 i:整数 b:真偽 s:文字列 x:バイト列16進)。
    /// 文字列中の \ TAB 改行は \\ \t \n で表す。
    /// </remarks>
    public class DataFileCtrl
    {
        /// <summary>
        /// ファイル種別
        /// </summary>
        public enum FileType
        {
            /// <summary>設定ファイル</summary>
            Setting = 0,
        }

        /// <summary>ファイル識別子</summary>
        private const string FileSignature = "PropEditorNX";

        /// <summary>機種 (NX400 など)</summary>
        private readonly string _model;

        /// <summary>データバージョン (43 = V4.3x)</summary>
        private readonly int _dataVersion;

        /// <summary>
        /// 読み込んだファイルがこのエディタより新しいバージョンか
        /// </summary>
        public bool FutureVer { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">機種</param>
        /// <param name="dataVersion">データバージョン</param>
        protected DataFileCtrl(string model, int dataVersion)
        {
            // Load compares the model string exactly with the file's "Model=" line, and the data
            // version against the file's "Version=" value.
            _model = model;
            _dataVersion = dataVersion;
        }

        /// <summary>
        /// 設定ファイル読込
        /// </summary>
        /// <param name="fileType">ファイル種別</param>
        /// <param name="path">ファイルパス</param>
        /// <param name="recProp">読込先</param>
        /// <returns>成否 (新しいバージョンのファイルは値を読んだうえで false, FutureVer = true)</returns>
        public bool Load(int fileType, string path, RecProperties recProp)
        {
            // Cleared first so that any early false return reports a plain failure rather than a
            // newer file.
            FutureVer = false;
            if (fileType != (int)FileType.Setting || string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return false;
            }

            string[] lines;
            try
            {
                lines = File.ReadAllLines(path, Encoding.UTF8);
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }

            // The model must match exactly: a file saved as "NX200" is rejected by an "NX100"
            // instance.
            if (lines.Length < 3 || lines[0] != FileSignature
                || lines[1] != "Model=" + _model || !lines[2].StartsWith("Version=", StringComparison.Ordinal))
            {
                return false;
            }
            int fileVersion;
            if (!int.TryParse(lines[2].Substring("Version=".Length), NumberStyles.Integer, CultureInfo.InvariantCulture, out fileVersion))
            {
                return false;
            }

            // Runs only after the header is accepted, so a rejected file leaves recProp untouched.
            recProp.InitFuncs(true);
            for (int n = 3; n < lines.Length; n++)
            {
                // Blank lines, including one left by a trailing newline, are skipped rather than
                // treated as malformed.
                if (lines[n].Length == 0)
                {
                    continue;
                }
                string[] cols = lines[n].Split('\t');
                int[] key;
                object value;
                if (cols.Length != 3 || !TryParseKey(cols[0], out key) || !TryParseValue(cols[1], cols[2], out value))
                {
                    // Values from earlier lines have already been set in recProp when a later line
                    // fails here.
                    return false;
                }
                recProp.SetRawValue(key, value);
            }

            // The newer-version check comes after every value is stored, so the caller still gets
            // the data with FutureVer set; for example, file version 43 read by an instance with
            // version 42 returns false.
            if (fileVersion > _dataVersion)
            {
                FutureVer = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 設定ファイル保存
        /// </summary>
        /// <param name="fileType">ファイル種別</param>
        /// <param name="path">ファイルパス</param>
        /// <param name="recProp">保存するデータ</param>
        /// <returns>成否</returns>
        public bool Save(int fileType, string path, RecProperties recProp)
        {
            if (fileType != (int)FileType.Setting || string.IsNullOrEmpty(path))
            {
                return false;
            }

            StringBuilder sb = new StringBuilder();
            // '\n' endings are written; ReadAllLines in Load also splits on '\r' and "\r\n".
            sb.Append(FileSignature).Append('\n');
            sb.Append("Model=").Append(_model).Append('\n');
            sb.Append("Version=").Append(_dataVersion.ToString(CultureInfo.InvariantCulture)).Append('\n');
            foreach (KeyValuePair<int[], object> kv in recProp.GetAllValues())
            {
                // An index key such as {592, 1} is written as "592,1", which TryParseKey splits
                // back on commas.
                sb.Append(string.Join(",", kv.Key.Select(k => k.ToString(CultureInfo.InvariantCulture)).ToArray()));
                sb.Append('\t').Append(FormatValue(kv.Value)).Append('\n');
            }

            try
            {
                // UTF-8 without a byte order mark, so lines[0] equals the signature exactly when
                // read back.
                File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            return true;
        }

        private static bool TryParseKey(string text, out int[] key)
        {
            key = null;
            string[] parts = text.Split(',');
            int[] nums = new int[parts.Length];
            for (int n = 0; n < parts.Length; n++)
            {
                if (!int.TryParse(parts[n], NumberStyles.Integer, CultureInfo.InvariantCulture, out nums[n]))
                {
                    return false;
                }
            }
            key = nums;
            // Keys of one to four numbers are accepted; a non-numeric part such as "592,a" fails
            // before this point.
            return parts.Length <= 4;
        }

        private static string FormatValue(object value)
        {
            // Type tests run in order int, bool, byte[], with anything else written as a string;
            // null or an unknown type becomes "s" with an empty value.
            if (value is int)
            {
                return "i\t" + ((int)value).ToString(CultureInfo.InvariantCulture);
            }
            if (value is bool)
            {
                return "b\t" + ((bool)value ? "1" : "0");
            }
            byte[] bin = value as byte[];
            if (bin != null)
            {
                return "x\t" + string.Concat(bin.Select(b => b.ToString("X2", CultureInfo.InvariantCulture)).ToArray());
            }
            string str = (value as string) ?? string.Empty;
            // The backslash is escaped first so the backslashes added for tab and line breaks are
            // not doubled; "a<TAB>b" becomes "a\tb".
            return "s\t" + str.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        private static bool TryParseValue(string type, string text, out object value)
        {
            value = null;
            switch (type)
            {
                case "i":
                    int num;
                    if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out num))
                    {
                        return false;
                    }
                    value = num;
                    return true;
                case "b":
                    // Only "1" and "0" are valid; "1" gives true, and any other text fails even
                    // though value is set.
                    value = text == "1";
                    return text == "1" || text == "0";
                case "x":
                    // Two hex digits per byte: "7F000001" gives {127, 0, 0, 1}, and an odd length
                    // is rejected.
                    if (text.Length % 2 != 0)
                    {
                        return false;
                    }
                    byte[] bin = new byte[text.Length / 2];
                    for (int n = 0; n < bin.Length; n++)
                    {
                        if (!byte.TryParse(text.Substring(n * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bin[n]))
                        {
                            return false;
                        }
                    }
                    value = bin;
                    return true;
                case "s":
                    StringBuilder sb = new StringBuilder();
                    for (int n = 0; n < text.Length; n++)
                    {
                        // A backslash followed by t, n or r becomes that control character, and
                        // any other escaped character is taken literally, so "\\" yields one
                        // backslash; a backslash at the very end is kept as is.
                        if (text[n] == '\\' && n + 1 < text.Length)
                        {
                            n++;
                            sb.Append(text[n] == 't' ? '\t' : (text[n] == 'n' ? '\n' : (text[n] == 'r' ? '\r' : text[n])));
                        }
                        else
                        {
                            sb.Append(text[n]);
                        }
                    }
                    value = sb.ToString();
                    return true;
                default:
                    return false;
            }
        }
    }
}
