/*
 * Holds recorder settings as loosely typed values keyed by a property number plus subscripts, next
 * to per-number item definitions that the constructor registers through DefineItems and the Def
 * helpers. Each key is flattened to comma-joined text. A read that finds no stored value falls
 * back to the definition's default for the number, whatever the subscripts, and then to null,
 * which the converters turn into 0, false, empty text or an unchanged buffer. Values are stored
 * unvalidated and converted on read. CheckValue checks user text against the same definitions that
 * GetOption, GetString and GetTextProperty expose.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;

namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// レコーダー設定データ (プロパティ番号＋最大3つの添字をキーにした値の集まり)
    /// </summary>
    /// <remarks>
    /// 値は int / bool / string / byte[] のいずれかで保持し、取得時に要求された型へ変換する。
    /// 一度も設定されていない値は項目定義の既定値 (定義がなければ型の既定値) を返す。
    /// </remarks>
    public partial class RecProperties
    {
        #region 定義

        /// <summary>
        /// 固定のプロパティ番号
        /// </summary>
        public static class ID
        {
            /// <summary>録画カメラ台数</summary>
            public const int CAM_SELECT_NUM = 10;
            /// <summary>顔照合カメラ台数</summary>
            public const int FACE_RECOG_CAM_SELECT_NUM = 11;
        }

        /// <summary>処理成功</summary>
        public const int RET_SUCCESS = 0;
        /// <summary>範囲外・選択肢外</summary>
        public const int RET_ERR_RANGE = 1;
        /// <summary>書式エラー</summary>
        public const int RET_ERR_FORMAT = 2;
        /// <summary>文字数超過</summary>
        public const int RET_ERR_LENGTH = 3;

        /// <summary>
        /// 入力チェックの種類
        /// </summary>
        protected enum CheckKind
        {
            None = 0,
            Range,      // 整数の範囲 (選択肢があれば選択肢)
            Text,       // 文字数と文字種
            IpAddr,     // IPv4 アドレス
            Mail,       // メールアドレス
        }

        /// <summary>
        /// 項目定義
        /// </summary>
        protected class PropSpec
        {
            /// <summary>
            /// The same object is handed out by FindKey and stored by InitFuncs, so a byte[]
            /// default is one shared array; the byte[] getters copy it through ToBytes.
            /// </summary>
            public object Default;
            public CheckKind Check;
            /// <summary>
            /// Min and Max start at the full int range, so a Range item defined without bounds
            /// accepts any integer that parses.
            /// </summary>
            public int Min = int.MinValue;
            public int Max = int.MaxValue;
            /// <summary>
            /// When set, CheckValue tests membership in Options instead of Min/Max, and GetString
            /// shows the Texts entry at the same index.
            /// </summary>
            public int[] Options;
            public string[] Texts;
            public TextProperty TextProp;
            /// <summary>
            /// Marks 0–23 hour lists, whose labels GetString builds from the time-format setting
            /// instead of from Texts.
            /// </summary>
            public bool IsHour;
        }

        #endregion

        #region メンバ

        /// <summary>設定値 (キー: "番号[,添字...]")</summary>
        private Dictionary<string, object> _values = new Dictionary<string, object>();

        /// <summary>項目定義</summary>
        private Dictionary<int, PropSpec> _spec = new Dictionary<int, PropSpec>();

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RecProperties()
        {
            // Definitions must exist before any read, because missing values fall back to them.
            // DefineItems is virtual, so an override runs before a derived constructor body.
            DefineItems();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="isInit">true: 設定値を全て既定値に戻す</param>
        public void InitFuncs(bool isInit)
        {
            // With true, all stored values, subscripted ones included, are dropped. Each defined
            // number then gets its default under the bare number key such as "592", sharing the
            // definition's object, while subscripted reads still fall back to the definition.
            if (isInit)
            {
                _values.Clear();
                foreach (KeyValuePair<int, PropSpec> spec in _spec)
                {
                    _values[MakeKey(spec.Key)] = spec.Value.Default;
                }
            }
        }

        #region 値の取得

        /// <summary>
        /// Every getter returns RET_SUCCESS. ToInt maps bool to 1/0 and parses numeric text, while
        /// anything else, such as a byte[] or a missing undefined value, reads as 0.
        /// </summary>
        public int GetValue(int id, ref int value) { value = ToInt(Find(id)); return RET_SUCCESS; }
        public int GetValue(int id, int i, ref int value) { value = ToInt(Find(id, i)); return RET_SUCCESS; }
        public int GetValue(int id, int i, int j, ref int value) { value = ToInt(Find(id, i, j)); return RET_SUCCESS; }
        public int GetValue(int id, int i, int j, int k, ref int value) { value = ToInt(Find(id, i, j, k)); return RET_SUCCESS; }

        /// <summary>
        /// Reads true for any nonzero integer view, for example a stored 2 or the text "5".
        /// </summary>
        public int GetValue(int id, ref bool value) { value = ToInt(Find(id)) != 0; return RET_SUCCESS; }
        public int GetValue(int id, int i, ref bool value) { value = ToInt(Find(id, i)) != 0; return RET_SUCCESS; }
        public int GetValue(int id, int i, int j, ref bool value) { value = ToInt(Find(id, i, j)) != 0; return RET_SUCCESS; }
        public int GetValue(int id, int i, int j, int k, ref bool value) { value = ToInt(Find(id, i, j, k)) != 0; return RET_SUCCESS; }

        public int GetValue(int id, ref string value) { value = ToStr(Find(id)); return RET_SUCCESS; }
        public int GetValue(int id, int i, ref string value) { value = ToStr(Find(id, i)); return RET_SUCCESS; }
        public int GetValue(int id, int i, int j, ref string value) { value = ToStr(Find(id, i, j)); return RET_SUCCESS; }

        /// <summary>
        /// The incoming array sets the result length. A 4-byte buffer receives the value in a
        /// zeroed copy of itself, while a null or empty one returns a copy of the stored bytes at
        /// their own length.
        /// </summary>
        public int GetValue(int id, ref byte[] value) { value = ToBytes(Find(id), value); return RET_SUCCESS; }
        public int GetValue(int id, int i, ref byte[] value) { value = ToBytes(Find(id, i), value); return RET_SUCCESS; }

        #endregion

        #region 値の設定

        /// <summary>
        /// Setters store values as given, with no range or option check, and always return
        /// RET_SUCCESS; validation belongs to CheckValue.
        /// </summary>
        public int SetValue(int id, int value) { return Store(value, id); }
        public int SetValue(int id, int i, int value) { return Store(value, id, i); }
        public int SetValue(int id, int i, int j, int value) { return Store(value, id, i, j); }
        public int SetValue(int id, int i, int j, int k, int value) { return Store(value, id, i, j, k); }

        public int SetValue(int id, bool value) { return Store(value, id); }
        public int SetValue(int id, int i, bool value) { return Store(value, id, i); }
        public int SetValue(int id, int i, int j, bool value) { return Store(value, id, i, j); }
        public int SetValue(int id, int i, int j, int k, bool value) { return Store(value, id, i, j, k); }

        /// <summary>
        /// Null is stored as empty text, so later reads and comparisons never meet a null string.
        /// </summary>
        public int SetValue(int id, string value) { return Store(value ?? string.Empty, id); }
        public int SetValue(int id, int i, string value) { return Store(value ?? string.Empty, id, i); }
        public int SetValue(int id, int i, int j, string value) { return Store(value ?? string.Empty, id, i, j); }

        /// <summary>
        /// The array is cloned so the caller's later changes do not reach the stored value; null
        /// becomes an empty array.
        /// </summary>
        public int SetValue(int id, byte[] value) { return Store(value == null ? new byte[0] : (byte[])value.Clone(), id); }
        public int SetValue(int id, int i, byte[] value) { return Store(value == null ? new byte[0] : (byte[])value.Clone(), id, i); }

        #endregion

        #region 選択肢・表示文字列・入力属性

        /// <summary>
        /// 選択肢 (設定値の候補) を取得
        /// </summary>
        public int GetOption(int id, ref int[] options)
        {
            PropSpec spec;
            if (_spec.TryGetValue(id, out spec) && spec.Options != null)
            {
                // Cloned so the caller cannot alter the definition's list.
                options = (int[])spec.Options.Clone();
            }
            else
            {
                // 選択肢の定義がない項目は OFF / ON
                options = new int[] { 0, 1 };
            }
            return RET_SUCCESS;
        }

        /// <summary>
        /// 選択肢の表示文字列を取得
        /// </summary>
        public string GetString(int id, int option)
        {
            PropSpec spec;
            if (_spec.TryGetValue(id, out spec) && spec.Options != null)
            {
                if (spec.IsHour)
                {
                    // 24 is only a starting value; GetValue replaces it with the stored value or
                    // the item default.
                    int format = 24;
                    GetValue(PROP_TIME_FORMAT, ref format);
                    // With format 12, option 0 gives "AM 12", 13 gives "PM 1" and 12 gives "PM
                    // 12". Any other format shows the plain number.
                    return (format == 12)
                        ? ((option < 12) ? "AM " : "PM ") + ((option % 12 == 0) ? 12 : option % 12).ToString(CultureInfo.InvariantCulture)
                        : option.ToString(CultureInfo.InvariantCulture);
                }
                // A value outside Options, or one whose index has no text, is shown as its number.
                int idx = Array.IndexOf(spec.Options, option);
                if (idx >= 0 && spec.Texts != null && idx < spec.Texts.Length)
                {
                    return spec.Texts[idx];
                }
                return option.ToString(CultureInfo.InvariantCulture);
            }
            // Items without Options, such as DefRange and DefNumberText items, land here: 0 gives
            // "OFF", 1 gives "ON", and 5 gives "5".
            return option == 0 ? "OFF" : (option == 1 ? "ON" : option.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// テキスト入力属性を取得
        /// </summary>
        public int GetTextProperty(int id, ref TextProperty textProp)
        {
            PropSpec spec;
            // A fresh object is always returned. Fields are copied one by one so the caller cannot
            // change the definition, and an item without text attributes gets a
            // default-constructed TextProperty.
            textProp = new TextProperty();
            if (_spec.TryGetValue(id, out spec) && spec.TextProp != null)
            {
                textProp.LimitedMode = spec.TextProp.LimitedMode;
                textProp.MaxLen = spec.TextProp.MaxLen;
                textProp.PattenChar = spec.TextProp.PattenChar;
                textProp.PattenMode = spec.TextProp.PattenMode;
                textProp.PermitCopyPaste = spec.TextProp.PermitCopyPaste;
                textProp.UseSystemPassChar = spec.TextProp.UseSystemPassChar;
            }
            return RET_SUCCESS;
        }

        /// <summary>
        /// 録画機の IP アドレス (保存ファイル名用)
        /// </summary>
        public string GetIpAddr()
        {
            byte[] addr = new byte[4];
            GetValue(PROP_NW_IP_ADDRESS, 0, ref addr);
            return string.Join(".", addr.Select(b => b.ToString(CultureInfo.InvariantCulture)).ToArray());
        }

        #endregion

        #region 入力チェック

        /// <summary>
        /// 入力値チェック
        /// </summary>
        /// <param name="id">プロパティ番号</param>
        /// <param name="value">入力文字列</param>
        /// <returns>0: 正常 それ以外: エラー</returns>
        public int CheckValue(int id, string value)
        {
            PropSpec spec;
            // A number with no definition accepts any input.
            if (!_spec.TryGetValue(id, out spec))
            {
                return RET_SUCCESS;
            }
            // Null is checked as empty text.
            value = value ?? string.Empty;

            switch (spec.Check)
            {
                case CheckKind.Range:
                    {
                        int num;
                        // Only invariant integer text counts, so "abc" or "1.5" is a format error
                        // before any range test.
                        if (!int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out num))
                        {
                            return RET_ERR_FORMAT;
                        }
                        if (spec.Options != null)
                        {
                            // For an item with options {1,2,3,4,5}, "6" returns RET_ERR_RANGE.
                            return Array.IndexOf(spec.Options, num) >= 0 ? RET_SUCCESS : RET_ERR_RANGE;
                        }
                        // Bounds are inclusive: for a 1–65535 port, "0" and "65536" fail and
                        // "65535" passes.
                        return (num < spec.Min || spec.Max < num) ? RET_ERR_RANGE : RET_SUCCESS;
                    }
                case CheckKind.IpAddr:
                    {
                        IPAddress addr;
                        string[] parts = value.Split('.');
                        if (parts.Length != 4 || !IPAddress.TryParse(value, out addr) || value == "0.0.0.0")
                        {
                            return RET_ERR_FORMAT;
                        }
                        return RET_SUCCESS;
                    }
                case CheckKind.Mail:
                    {
                        int at = value.IndexOf('@');
                        // There must be exactly one '@', neither first nor last, and no space.
                        // "a@b" passes this step, while "@b", "a@" and "a@b@c" fail.
                        if (at <= 0 || at != value.LastIndexOf('@') || at == value.Length - 1 || value.IndexOf(' ') >= 0)
                        {
                            return RET_ERR_FORMAT;
                        }
                        // The item's length limit and pattern mode then apply as well.
                        return CheckText(spec, value);
                    }
                case CheckKind.Text:
                    // Text items reject empty input; CheckValueEx is the entry that lets empty
                    // input through.
                    if (value.Length == 0)
                    {
                        return RET_ERR_LENGTH;
                    }
                    return CheckText(spec, value);
                // Covers CheckKind.None, so DefBool items accept any text.
                default:
                    return RET_SUCCESS;
            }
        }

        /// <summary>
        /// 入力値チェック (未入力を許す項目)
        /// </summary>
        public int CheckValueEx(int id, string value)
        {
            // Null or empty input passes before any definition is consulted, while other input
            // gets the full CheckValue rules.
            if (string.IsNullOrEmpty(value))
            {
                return RET_SUCCESS;
            }
            return CheckValue(id, value);
        }

        /// <summary>
        /// 文字数・文字種のチェック
        /// </summary>
        private static int CheckText(PropSpec spec, string value)
        {
            // A definition without text attributes is checked against a default-constructed
            // TextProperty.
            TextProperty tp = spec.TextProp ?? new TextProperty();
            if (value.Length > tp.MaxLen)
            {
                return RET_ERR_LENGTH;
            }
            foreach (char c in value)
            {
                bool ok;
                switch (tp.PattenMode)
                {
                    // char.IsDigit also accepts non-ASCII digits, so the < 0x80 test keeps mode 1
                    // to '0'–'9'.
                    case 1: ok = char.IsDigit(c) && c < 0x80; break;
                    case 2: ok = (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'); break;
                    case 3: ok = (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9'); break;
                    // Mode 4 allows printable ASCII, from space through '~'.
                    case 4: ok = c >= 0x20 && c <= 0x7E; break;
                    default: ok = true; break;
                }
                // PattenChar adds allowed characters on top of the mode. An IP item uses mode 1
                // with ".", so digits and dots pass and any letter fails.
                if (!ok && (tp.PattenChar == null || tp.PattenChar.IndexOf(c) < 0))
                {
                    return RET_ERR_FORMAT;
                }
            }
            return RET_SUCCESS;
        }

        #endregion

        #region 複製・比較・列挙 (ファイル入出力用)

        /// <summary>
        /// 設定値が同じか (既定値のままの値と明示的に設定された既定値は同じとみなす)
        /// </summary>
        public bool IsSameValues(RecProperties other)
        {
            // Only keys stored on at least one side are visited; a key stored on neither side is
            // not compared.
            foreach (string key in _values.Keys.Union(other._values.Keys))
            {
                // FindKey fills a side's missing key from its definition default, so an explicitly
                // stored default matches the absence of a value.
                object mine = FindKey(key);
                object theirs = other.FindKey(key);
                if (mine == null || theirs == null)
                {
                    // 片方にしかない値は型の既定値 (0 / false / 空文字 / 0 のバイト列) なら同じ
                    if (!IsTypeDefault(mine ?? theirs))
                    {
                        return false;
                    }
                }
                else if (ToStr(mine) != other.ToStr(theirs))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 保持している設定値 (キー順)
        /// </summary>
        public IEnumerable<KeyValuePair<int[], object>> GetAllValues()
        {
            // Keys are parsed back into int arrays and sorted by KeyComparer, so the order is
            // numeric, with 10 before 592 rather than after it as text.
            return _values.Select(kv => new KeyValuePair<int[], object>(ParseKey(kv.Key), kv.Value))
                          .OrderBy(kv => kv.Key, new KeyComparer());
        }

        /// <summary>
        /// 設定値を型のまま格納 (ファイル読込用)
        /// </summary>
        public void SetRawValue(int[] key, object value)
        {
            // Nothing is converted, replaced or cloned: the object is kept exactly as supplied,
            // under a key joined from any number of parts.
            Store(value, key);
        }

        private class KeyComparer : IComparer<int[]>
        {
            public int Compare(int[] x, int[] y)
            {
                // Compares element by element, and when one key is a prefix of the other the
                // shorter comes first: [592] < [592,0] < [592,1] < [593].
                for (int n = 0; n < Math.Min(x.Length, y.Length); n++)
                {
                    if (x[n] != y[n])
                    {
                        return x[n].CompareTo(y[n]);
                    }
                }
                return x.Length.CompareTo(y.Length);
            }
        }

        #endregion

        #region 内部処理

        private static string MakeKey(params int[] key)
        {
            // Invariant digits are joined by commas, so (592, 1) gives "592,1"; ParseKey and
            // FindKey depend on exactly this shape.
            return string.Join(",", key.Select(n => n.ToString(CultureInfo.InvariantCulture)).ToArray());
        }

        private static int[] ParseKey(string key)
        {
            // int.Parse throws on any key not built by MakeKey; only keys from _values are passed
            // here.
            return key.Split(',').Select(s => int.Parse(s, CultureInfo.InvariantCulture)).ToArray();
        }

        private int Store(object value, params int[] key)
        {
            // Overwrites any earlier value under the same key, whatever its type.
            _values[MakeKey(key)] = value;
            return RET_SUCCESS;
        }

        private object Find(params int[] key)
        {
            return FindKey(MakeKey(key));
        }

        private object FindKey(string key)
        {
            object value;
            if (_values.TryGetValue(key, out value))
            {
                return value;
            }
            PropSpec spec;
            // The text before the first comma is the property number, so "592,1" falls back to the
            // definition of 592, and all subscripts share that one default.
            int comma = key.IndexOf(',');
            int id = int.Parse(comma < 0 ? key : key.Substring(0, comma), CultureInfo.InvariantCulture);
            // Null is returned when there is no definition; the converters read it as 0, empty
            // text or an unchanged buffer.
            return _spec.TryGetValue(id, out spec) ? spec.Default : null;
        }

        private static bool IsTypeDefault(object value)
        {
            byte[] bin = value as byte[];
            // Bytes count as default when all are zero, including an empty array; text counts when
            // empty; anything else counts when its integer view is 0, which covers null.
            if (bin != null) return bin.All(b => b == 0);
            string str = value as string;
            if (str != null) return str.Length == 0;
            return ToInt(value) == 0;
        }

        private static int ToInt(object value)
        {
            if (value is int) return (int)value;
            if (value is bool) return (bool)value ? 1 : 0;
            string str = value as string;
            int num;
            if (str != null && int.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out num)) return num;
            return 0;
        }

        private string ToStr(object value)
        {
            if (value == null) return string.Empty;
            if (value is bool) return (bool)value ? "1" : "0";
            if (value is int) return ((int)value).ToString(CultureInfo.InvariantCulture);
            byte[] bin = value as byte[];
            if (bin != null) return string.Join(".", bin.Select(b => b.ToString(CultureInfo.InvariantCulture)).ToArray());
            // Any other type is cast to string, which throws if the stored object is not one.
            return (string)value;
        }

        private static byte[] ToBytes(object value, byte[] buffer)
        {
            // The result is a copy, so the caller's buffer is never written; without a buffer it
            // starts as four zero bytes.
            byte[] result = buffer != null ? (byte[])buffer.Clone() : new byte[4];
            byte[] bin = value as byte[];
            if (bin == null && value is string)
            {
                IPAddress addr;
                if (IPAddress.TryParse((string)value, out addr)) bin = addr.GetAddressBytes();
            }
            // If nothing converts, as with null, an int or unparsable text, the copied buffer is
            // returned unchanged.
            if (bin == null) return result;
            if (buffer == null || buffer.Length == 0) return (byte[])bin.Clone();
            // Clearing first means a shorter stored value leaves zeros after it, while a longer
            // one is cut to the buffer length.
            Array.Clear(result, 0, result.Length);
            Array.Copy(bin, result, Math.Min(bin.Length, result.Length));
            return result;
        }

        #endregion

        #region 項目定義の登録

        /// <summary>整数項目 (範囲)</summary>
        protected void DefRange(int id, int def, int min, int max)
        {
            // A later definition with the same number replaces an earlier one.
            _spec[id] = new PropSpec { Default = def, Check = CheckKind.Range, Min = min, Max = max };
        }

        /// <summary>選択肢の項目 (値は 0 から順に振る)</summary>
        protected void DefCombo(int id, int def, params string[] texts)
        {
            // Values run from 0 to n−1 in text order, so three texts give options {0,1,2}.
            _spec[id] = new PropSpec
            {
                Default = def,
                Check = CheckKind.Range,
                Options = Enumerable.Range(0, texts.Length).ToArray(),
                Texts = texts,
            };
        }

        /// <summary>選択肢の項目 (値と文字列を指定)</summary>
        protected void DefComboValues(int id, int def, int[] values, string[] texts)
        {
            _spec[id] = new PropSpec { Default = def, Check = CheckKind.Range, Options = values, Texts = texts };
        }

        /// <summary>数値の選択肢 (min から max まで step 刻み、文字列は数値)</summary>
        protected void DefComboNumber(int id, int def, int min, int max, int step, string unit)
        {
            List<int> values = new List<int>();
            // Max is included when reached exactly: (1, 12, 1) gives 1 to 12, with texts "1" to
            // "12" plus the unit.
            for (int v = min; v <= max; v += step) values.Add(v);
            _spec[id] = new PropSpec
            {
                Default = def,
                Check = CheckKind.Range,
                Options = values.ToArray(),
                Texts = values.Select(v => v.ToString(CultureInfo.InvariantCulture) + unit).ToArray(),
            };
        }

        /// <summary>時 (0～23) の選択肢 (表示は時刻表示 22 が 12 なら AM/PM 表記)</summary>
        protected void DefHour(int id, int def)
        {
            // No Texts are given; GetString builds the hour labels instead.
            _spec[id] = new PropSpec { Default = def, Check = CheckKind.Range, Options = Enumerable.Range(0, 24).ToArray(), IsHour = true };
        }

        /// <summary>真偽項目</summary>
        protected void DefBool(int id, bool def)
        {
            // Check stays None, so CheckValue accepts anything. The default is a bool, which reads
            // as 0 or 1.
            _spec[id] = new PropSpec { Default = def, Options = new int[] { 0, 1 }, Texts = new string[] { "OFF", "ON" } };
        }

        /// <summary>文字列項目</summary>
        protected void DefText(int id, string def, int maxLen, int mode, string chars = "", bool password = false)
        {
            // Mode 0 leaves input unrestricted because LimitedMode is false. Password items forbid
            // copy/paste and use the system password character.
            _spec[id] = new PropSpec
            {
                Default = def,
                Check = CheckKind.Text,
                TextProp = new TextProperty
                {
                    LimitedMode = mode != 0,
                    MaxLen = maxLen,
                    PattenMode = mode,
                    PattenChar = chars,
                    PermitCopyPaste = !password,
                    UseSystemPassChar = password,
                },
            };
        }

        /// <summary>ポート番号など数字入力の項目</summary>
        protected void DefNumberText(int id, int def, int min, int max)
        {
            // MaxLen is the digit count of max, so 65535 gives 5, and mode 1 limits typing to
            // ASCII digits. CheckValue still applies Min/Max.
            _spec[id] = new PropSpec
            {
                Default = def,
                Check = CheckKind.Range,
                Min = min,
                Max = max,
                TextProp = new TextProperty { LimitedMode = true, MaxLen = max.ToString(CultureInfo.InvariantCulture).Length, PattenMode = 1 },
            };
        }

        /// <summary>IPv4 アドレス項目</summary>
        protected void DefIpAddr(int id, byte[] def)
        {
            // 15 characters fit the longest dotted IPv4 text, and input is limited to digits plus
            // '.'.
            _spec[id] = new PropSpec
            {
                Default = def,
                Check = CheckKind.IpAddr,
                TextProp = new TextProperty { LimitedMode = true, MaxLen = 15, PattenMode = 1, PattenChar = "." },
            };
        }

        /// <summary>メールアドレス項目</summary>
        protected void DefMail(int id, int maxLen)
        {
            // Mode 4 allows printable ASCII, and the default is always empty text.
            _spec[id] = new PropSpec
            {
                Default = string.Empty,
                Check = CheckKind.Mail,
                TextProp = new TextProperty { LimitedMode = true, MaxLen = maxLen, PattenMode = 4 },
            };
        }

        #endregion
    }
}
