/*
 * Wraps an XmlDocument for read-only lookups. Load parses a file and keeps it, then GetText
 * fetches the inner text of the first node that an XPath expression selects, so Load must succeed
 * before GetText can return true.
 */
using System.IO;
using System.Xml;

namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// XML ファイル読込
    /// </summary>
    public class XmlDoc
    {
        private XmlDocument _doc;

        /// <summary>
        /// XML ファイルを読み込む
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <returns>成否</returns>
        public bool Load(string path)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                // The field is replaced only after a full parse, so a malformed file leaves any
                // earlier document in place.
                _doc = doc;
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
        }

        /// <summary>
        /// 要素のテキストを取得
        /// </summary>
        /// <param name="xpath">文書からのパス (例 "Color/BaseColor")</param>
        /// <param name="text">テキスト</param>
        /// <returns>成否</returns>
        public bool GetText(string xpath, ref string text)
        {
            // Returns false before any successful Load, or when the path matches nothing, and text
            // then keeps the value the caller passed in.
            XmlNode node = _doc == null ? null : _doc.SelectSingleNode(xpath);
            if (node == null)
            {
                return false;
            }
            text = node.InnerText;
            return true;
        }
    }
}
