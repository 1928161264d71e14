/*
 * Reads Timeline.txt beside the assembly once, through ConstantManager's key=value loader, and
 * returns integer settings by key.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.FW.Common
{
    /// <summary>
    /// タイムライン収集の設定値（アセンブリと同じフォルダの Timeline.txt、"キー=値" 形式）
    /// </summary>
    public class TimelineManager
    {
        /// <summary>設定ファイル名</summary>
        public const string FileName = "Timeline.txt";

        /// <summary>
        /// Built by the static initializer, so the file is read once per process. A missing file
        /// leaves the set empty, and then every GetAsInt call throws.
        /// </summary>
        private static readonly TimelineManager _instance = new TimelineManager();
        private readonly Dictionary<string, string> _values;

        private TimelineManager()
        {
            _values = ConstantManager.LoadFile(Path.Combine(ConstantManager.GetAssemblyPath(), FileName));
        }

        /// <summary>インスタンス</summary>
        public static TimelineManager Instance
        {
            get { return _instance; }
        }

        /// <summary>設定値を整数で取得する（未定義は ArgumentException）</summary>
        public int GetAsInt(string key)
        {
            string value;
            if (!_values.TryGetValue(key, out value))
            {
                throw new ArgumentException("Timeline setting is not defined: " + key, "key");
            }
            // Parsed with the invariant culture; a non-numeric value throws FormatException.
            return int.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
