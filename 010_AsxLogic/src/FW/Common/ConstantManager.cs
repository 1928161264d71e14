/*
 * Reads Constants.txt from the assembly's folder once into a singleton dictionary of trimmed
 * key/value strings, and answers typed lookups from it. LoadFile is also reused by other settings
 * readers that use the same key=value format. It also offers host checks that compare the OS
 * version or the total memory against a threshold string and answer 1 or 0.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace Lorvolin.Bus.Asx.FW.Common
{
    /// <summary>
    /// 定数管理クラス
    /// </summary>
    /// <remarks>
    /// アセンブリと同じフォルダの Constants.txt（UTF-8、"キー=値" 1 行 1 定数、# 行と空行は無視）を読む。
    /// </remarks>
    public class ConstantManager
    {
        /// <summary>定数ファイル名</summary>
        public const string FileName = "Constants.txt";

        /// <summary>
        /// Built by the static initializer, so the file is read once per process on first use of
        /// the class, and later edits to the file are not seen.
        /// </summary>
        private static readonly ConstantManager _instance = new ConstantManager();

        /// <summary>
        /// Filled only in the constructor and only read afterwards.
        /// </summary>
        private readonly Dictionary<string, string> _constants;

        private ConstantManager()
        {
            // A missing file gives an empty dictionary, so the constructor succeeds and each later
            // GetAsString call throws ArgumentException instead.
            _constants = LoadFile(Path.Combine(GetAssemblyPath(), FileName));
        }

        /// <summary>インスタンス</summary>
        public static ConstantManager Instance
        {
            get { return _instance; }
        }

        /// <summary>製品ラインナップ（運用形態）</summary>
        public enum OperationLightType
        {
            /// <summary>N400 ラインナップ</summary>
            NP = 1,
            /// <summary>ASM30 ラインナップ</summary>
            AS = 2,
        }

        /// <summary>製品ラインナップ（定数 "Lineup"）</summary>
        public static OperationLightType Lineup
        {
            // The cast accepts any int, so a stored value of 3 gives an OperationLightType that
            // matches neither named member.
            get { return (OperationLightType)_instance.GetAsInt("Lineup"); }
        }

        /// <summary>
        /// ライセンスキーで許諾されたオプション機能（ライセンスキーの管理はこのツリーに無いので、許諾済みのものは無い）
        /// </summary>
        public static ICollection<LicenceKeyManage.OptionFunction> OptionList
        {
            // Each call returns a new empty array, so a Contains check on it is always false.
            get { return new LicenceKeyManage.OptionFunction[0]; }
        }

        /// <summary>
        /// アセンブリの格納フォルダ（末尾の区切り文字なし、シャドウコピー時も元の格納フォルダ）を返す
        /// </summary>
        public static string GetAssemblyPath()
        {
            return Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
        }

        /// <summary>定数を文字列で取得する（未定義は ArgumentException）</summary>
        public string GetAsString(string key)
        {
            string value;
            if (!_constants.TryGetValue(key, out value))
            {
                throw new ArgumentException("Constant is not defined: " + key, "key");
            }
            return value;
        }

        /// <summary>定数を整数で取得する（未定義は ArgumentException）</summary>
        public int GetAsInt(string key)
        {
            // The invariant culture keeps parsing independent of regional settings. A non-numeric
            // value throws FormatException, and an out-of-range value throws OverflowException.
            return int.Parse(GetAsString(key), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// OS のバージョンが指定バージョン以上なら 1、未満なら 0 を返す
        /// </summary>
        /// <param name="version">比較するバージョン文字列（例 "6.1"）</param>
        public int CheckOSVersion(string version)
        {
            Version required;
            // A version string that can't be parsed, such as "abc" or a bare "6", counts as not
            // met and gives 0.
            if (!Version.TryParse(version, out required))
            {
                return 0;
            }
            // Example: on OS 10.0.19045 with a required "6.1", the comparison is true and the
            // result is 1.
            return Environment.OSVersion.Version >= required ? 1 : 0;
        }

        /// <summary>
        /// 搭載物理メモリ（KB）が指定値以上なら 1、未満なら 0 を返す
        /// </summary>
        /// <param name="size">比較するメモリ量（KB）</param>
        public int CheckTotalVisibleMemorySize(string size)
        {
            // A non-numeric threshold throws FormatException before any memory is read.
            long required = long.Parse(size, CultureInfo.InvariantCulture);
            long total = 0;
            const string meminfo = "/proc/meminfo";
            // If /proc/meminfo does not exist, total stays 0, so the result is 1 only for a
            // threshold of 0 or less.
            if (File.Exists(meminfo))
            {
                foreach (string line in File.ReadAllLines(meminfo))
                {
                    if (line.StartsWith("MemTotal:", StringComparison.Ordinal))
                    {
                        // Drops the 9-character "MemTotal:" prefix and the kB unit, so "MemTotal:
                        // 16318480 kB" gives 16318480.
                        total = long.Parse(line.Substring(9).Replace("kB", "").Trim(), CultureInfo.InvariantCulture);
                    }
                }
            }
            return total >= required ? 1 : 0;
        }

        /// <summary>
        /// "キー=値" 形式のファイルを読み込む
        /// </summary>
        internal static Dictionary<string, string> LoadFile(string path)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            // A missing file is not an error; callers get an empty set.
            if (!File.Exists(path))
            {
                return values;
            }
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                {
                    continue;
                }
                int pos = line.IndexOf('=');
                // pos > 0 drops lines without '=' and lines that start with '=' (an empty key).
                // The split is at the first '=', so "a=b=c" stores key a with value "b=c". A
                // repeated key keeps its last value.
                if (pos > 0)
                {
                    values[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
                }
            }
            return values;
        }
    }
}
