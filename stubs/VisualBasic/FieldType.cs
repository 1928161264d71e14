// Stand-in for Microsoft.VisualBasic.FileIO.FieldType (Microsoft.VisualBasic.dll, which Mono here lacks):
// the kind of text a TextFieldParser reads. Only delimited text is read here.
namespace Microsoft.VisualBasic.FileIO
{
    /// <summary>
    /// 解析するテキストの形式
    /// </summary>
    public enum FieldType
    {
        /// <summary>区切り文字で区切られたフィールド</summary>
        Delimited = 0,
    }
}
