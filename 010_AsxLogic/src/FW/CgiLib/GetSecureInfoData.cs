/*
 * Wraps one GetSecureInfoItem, which the constructor sets and Item then exposes read-only.
 */
namespace Lorvolin.Bus.Asx.FW.CgiLib
{
    /// <summary>
    /// セキュア通信情報取得結果
    /// </summary>
    public class GetSecureInfoData
    {
        /// <summary>コンストラクタ</summary>
        public GetSecureInfoData(GetSecureInfoItem item)
        {
            Item = item;
        }

        /// <summary>セキュア通信情報</summary>
        public GetSecureInfoItem Item { get; private set; }
    }
}
