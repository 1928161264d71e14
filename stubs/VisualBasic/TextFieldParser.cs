// Stand-in for Microsoft.VisualBasic.FileIO.TextFieldParser (Microsoft.VisualBasic.dll, which Mono here lacks):
// reads delimited text (CSV) record by record. As the original with its defaults, a field may be enclosed in
// double quotes (then it may hold delimiters, line breaks and "" for a quote), and white space around a field
// is trimmed. Only the members HDDSmartInfoCSVCgiRetAnalyzer calls are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.VisualBasic.FileIO
{
    /// <summary>
    /// 区切り文字形式のテキストを 1 レコードずつ読むクラス
    /// </summary>
    public class TextFieldParser
    {
        private readonly TextReader _reader;
        private string[] _delimiters = new string[0];

        /// <summary>ストリームを指定の文字コードで読む</summary>
        public TextFieldParser(Stream stream, Encoding defaultEncoding)
        {
            _reader = new StreamReader(stream, defaultEncoding);
            TextFieldType = FieldType.Delimited;
        }

        /// <summary>テキストの形式</summary>
        public FieldType TextFieldType { get; set; }

        /// <summary>区切り文字を設定する</summary>
        public void SetDelimiters(params string[] delimiters)
        {
            _delimiters = delimiters ?? new string[0];
        }

        /// <summary>
        /// 次のレコードのフィールドを返す（データの終わりでは null）
        /// </summary>
        public string[] ReadFields()
        {
            // A blank line comes back here as an array with one empty field, unlike the library
            // class, which skips blank lines and returns the next record.
            string line = _reader.ReadLine();
            if (line == null)
            {
                return null;
            }
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            int pos = 0;
            while (true)
            {
                while (pos < line.Length && char.IsWhiteSpace(line[pos]) && DelimiterAt(line, pos) == 0)
                {
                    pos++;
                }
                if (pos < line.Length && line[pos] == '"')
                {
                    // 引用符で囲まれたフィールド（"" は引用符 1 つ、改行を含めば次の行へ続く）
                    pos++;
                    while (true)
                    {
                        if (pos >= line.Length)
                        {
                            string next = _reader.ReadLine();
                            if (next == null)
                            {
                                // This stub throws InvalidDataException where the library class
                                // throws MalformedLineException; the same holds for text after a
                                // closing quote.
                                throw new InvalidDataException("Unterminated quoted field: " + field);
                            }
                            field.Append('\n');
                            line = next;
                            pos = 0;
                            continue;
                        }
                        if (line[pos] == '"')
                        {
                            if (pos + 1 < line.Length && line[pos + 1] == '"')
                            {
                                field.Append('"');
                                pos += 2;
                                continue;
                            }
                            pos++;
                            break;
                        }
                        field.Append(line[pos++]);
                    }
                    while (pos < line.Length && DelimiterAt(line, pos) == 0)
                    {
                        if (!char.IsWhiteSpace(line[pos]))
                        {
                            throw new InvalidDataException("Text after a quoted field: " + line);
                        }
                        pos++;
                    }
                    fields.Add(field.ToString());
                }
                else
                {
                    while (pos < line.Length && DelimiterAt(line, pos) == 0)
                    {
                        field.Append(line[pos++]);
                    }
                    fields.Add(field.ToString().Trim());
                }
                field.Length = 0;
                if (pos >= line.Length)
                {
                    return fields.ToArray();
                }
                pos += DelimiterAt(line, pos);
            }
        }

        /// <summary>位置 pos にある区切り文字の長さ（なければ 0）</summary>
        private int DelimiterAt(string line, int pos)
        {
            foreach (string delimiter in _delimiters)
            {
                if (delimiter.Length > 0 && string.CompareOrdinal(line, pos, delimiter, 0, delimiter.Length) == 0)
                {
                    return delimiter.Length;
                }
            }
            return 0;
        }
    }
}
