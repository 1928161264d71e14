/*
 * Pairs the outcome of a CGI call with the summer-time item it returned. Both values are set once
 * in the constructor and can't be changed from outside the class.
 */
using Lorvolin.Bus.Asx.Logic.Equipments;

namespace Lorvolin.Bus.Asx.FW.CgiLib
{
    /// <summary>
    /// サマータイム情報取得結果
    /// </summary>
    public class SummerInfoData
    {
        /// <summary>コンストラクタ</summary>
        public SummerInfoData(CatalogInfoCallCgiResult result, SummerInfoItem item)
        {
            Result = result;
            Item = item;
        }

        /// <summary>CGI 結果</summary>
        public CatalogInfoCallCgiResult Result { get; private set; }

        /// <summary>サマータイム情報</summary>
        public SummerInfoItem Item { get; private set; }
    }
}
