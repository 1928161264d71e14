/*
 * Pairs the result of a network microphone catalog request with the list of microphone entries
 * that the request returned.
 */
using System.Collections.ObjectModel;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// ネットワークマイク端末情報クラス
    /// </summary>
    public class NetworkMicInfoData
    {
        #region メンバ変数

        /// <summary>
        /// The CGI result code, so a caller can check whether Items is usable.
        /// </summary>
        private CatalogInfoCallCgiResult _result;

        /// <summary>
        /// Stored as passed in, so it may be null if the caller passes null.
        /// </summary>
        private Collection<NetworkMicInfoItem> _networkMicInfoItems;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        /// <param name="result">カタログ情報取得のCGI実行結果</param>
        /// <param name="networkMicInfoItems">ネットワークマイク情報リスト</param>
        public NetworkMicInfoData(CatalogInfoCallCgiResult result, Collection<NetworkMicInfoItem> networkMicInfoItems)
        {
            _result = result;
            _networkMicInfoItems = networkMicInfoItems;
        }
        #endregion
        #region プロパティ
        /// <summary>
        /// カタログ情報取得のCGI実行結果
        /// </summary>
        public CatalogInfoCallCgiResult Result { get { return _result; } }

        /// <summary>
        /// ネットワークマイク情報リスト
        /// </summary>
        public Collection<NetworkMicInfoItem> Items { get { return _networkMicInfoItems; } }
        #endregion
    }
}
