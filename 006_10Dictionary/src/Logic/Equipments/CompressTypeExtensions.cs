/*
 * Gives the display text for a CompressType by indexing a fixed six-entry array with the enum's
 * integer value, so entry n is the text for the member whose value is n. Several types share M -
 * JPEG, and a value below 0 or above 5 throws IndexOutOfRangeException.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 圧縮種別拡張メソッド
    /// </summary>
    public static class CompressTypeExtensions
    {
        /// <summary>
        /// GUI用圧縮種別文字列取得。
        /// </summary>
        /// <param name="compressType">圧縮種別。</param>
        /// <returns>GUI用圧縮形式文字列。</returns>
        public static string CompressListString(this CompressType compressType)
        {
            return new[]
                       {
                           "M - JPEG",
                           "M - JPEG",
                           "MPEG - 4",
                           "H.264",
                           "M - JPEG", // Audio1
                           "H.265",    // NX対応で追加
                       }[(int)compressType];
        }

    }
}
