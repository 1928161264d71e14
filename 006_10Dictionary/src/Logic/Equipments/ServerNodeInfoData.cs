/*
 * Holds a server node catalog result: the CGI result, the node list, the particular-person name
 * and information, encryption support and key, operation mode and server version. The full
 * constructor sets everything except IFVersion. The result-only constructor fills the rest with
 * empty or default values, and most properties can be changed later.
 */
using System;
using System.Collections.ObjectModel;

 

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// サーバノード情報クラス
    /// </summary>
    [Serializable]
    public class ServerNodeInfoData
    {
        #region メンバ変数

        private CatalogInfoCallCgiResult _result;

        /// <summary>
        /// Stays null when the result-only constructor is used, so callers should check Result
        /// before reading Items.
        /// </summary>
        private Collection<ServerNodeInfoItem> _hdrInfoItems;
        private string _particularPersonName;
        private int _particularPersonServerInfo;
        private int _encryptionSupport;
        private string _encryptionKey;
        /// <summary>
        /// No constructor sets this field, so IFVersion reads 0 until its setter is called.
        /// </summary>
        private int _ifversion;

        #endregion

        #region プロパティ
        /// <summary>
        /// 動作モード
        /// </summary>
        public int OperationMode { get; set; } = -1;

        /// <summary>
        /// サーババージョン取得
        /// </summary>
        public string ServerVersion { get; set; } = string.Empty;


        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="result">カタログ情報取得のCGI実行結果</param>
        /// <param name="svrInfoItems">server node情報リスト</param>
        public ServerNodeInfoData(CatalogInfoCallCgiResult result, Collection<ServerNodeInfoItem> svrInfoItems, string particularPersonName, int particularPersonServerInfo, int encryptionsupport, string encryptionkey, int operationMode, string serverVersion)
        {
            // The result-only constructor forwards null items, empty strings, 0 for both flags, -1
            // for the operation mode and an empty version.
            _result = result;
            _hdrInfoItems = svrInfoItems;
            _particularPersonName = particularPersonName;
            _particularPersonServerInfo = particularPersonServerInfo;
            _encryptionSupport = encryptionsupport;
            _encryptionKey = encryptionkey;

            // These go through the auto-property setters, so the -1 and empty defaults in the
            // initializers are overwritten on every construction.
            this.OperationMode = operationMode;
            this.ServerVersion = serverVersion;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ServerNodeInfoData(CatalogInfoCallCgiResult result) :
            this(result, null, "", 0, 0, "", -1, "")
        {
        }

        #region プロパティ
        /// <summary>
        /// カタログ情報取得のCGI実行結果
        /// </summary>
        public CatalogInfoCallCgiResult Result { get { return _result; } }

        /// <summary>
        /// server node情報リスト
        /// </summary>
        public Collection<ServerNodeInfoItem> Items { get { return _hdrInfoItems; } }

        /// <summary>
        /// Particular Person名取得
        /// </summary>
        public string ParticularPersonName
        {
            get { return _particularPersonName; }
            set { _particularPersonName = value; }
        }

        /// <summary>
        /// Particular Person搭載情報取得
        /// </summary>
        public int ParticularPersonServerInfo
        {
            get { return _particularPersonServerInfo; }
            set { _particularPersonServerInfo = value; }
        }

        /// <summary>
        /// 暗号化対応有無を取得する
        /// </summary>
        public int EncryptionSupport
        {
            get { return _encryptionSupport; }
            set { _encryptionSupport = value; }
        }

        /// <summary>
        /// 暗号化対応の共通鍵情報を取得する
        /// </summary>
        public string EncryptionKey
        {
            get { return _encryptionKey; }
            set { _encryptionKey = value; }
        }

        /// <summary>
        /// IFﾊﾞｰｼﾞｮﾝを取得する
        /// </summary>
        public int IFVersion
        {
            get { return _ifversion; }
            set { _ifversion = value; }
        }
        #endregion
    }
}
