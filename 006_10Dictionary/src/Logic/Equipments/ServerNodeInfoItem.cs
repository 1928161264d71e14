using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// サーバノード情報クラス
    /// </summary>
    [Serializable]
    public class ServerNodeInfoItem
    {
        #region メンバ変数
        private int _id;
        private string _ipAddress;
        private int _encrypt_value;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">端末の番号</param>
        /// <param name="ipAddress">IPアドレス</param>
        public ServerNodeInfoItem(int id, string ipAddress)
        {
            _id = id;
            // The two-argument form leaves _encrypt_value at 0. The IP text is stored as given,
            // and no scheme or slash is removed.
            _ipAddress = ipAddress;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">端末の番号</param>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="encrypt_value">暗号化設定値</param>
        public ServerNodeInfoItem(int id, string ipAddress, int encrypt_value)
        {
            _id = id;
            _ipAddress = ipAddress;
            // The encryption setting is only stored, and no property here returns it.
            _encrypt_value = encrypt_value;
        }

        #region プロパティ

        /// <summary>
        /// 端末の番号
        /// </summary>
        public int ID
        {
            get { return _id; }
        }

        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IPAddress
        {
            get { return _ipAddress; }
        }

        #endregion
    }
}
