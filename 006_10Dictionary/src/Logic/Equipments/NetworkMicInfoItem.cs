/*
 * Holds one network microphone entry. The port and the linked channel are parsed from strings, and
 * the address is stripped of its scheme and every slash.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// ネットワークマイク端末情報クラス
    /// </summary>
    public class NetworkMicInfoItem
    {
        #region メンバ変数
        private int _ch;
        private string _id;
        private string _ipAddress;
        private int _port;
        private int _linkageCh;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        /// <param name="ch">カメラ番号</param>
        /// <param name="id">ネットワークマイクの機器上のID</param>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="sPort">ポート番号</param>
        /// <param name="sLinkageCh">連動カメラ番号</param>
        public NetworkMicInfoItem(int ch, string id, string ipAddress, string sPort, string sLinkageCh)
        {
            _ch = ch;
            _id = id;
            int port;
            // A port that is not a valid integer, such as an empty string, null or text, is stored
            // as 0, so 0 marks an unreadable port.
            if (Int32.TryParse(sPort, out port))
            {
                _port = port;
            }
            else
            {
                _port = 0;
            }

            int linkageCh;
            // The linked camera number follows the same rule: anything that does not parse becomes
            // 0.
            if (Int32.TryParse(sLinkageCh, out linkageCh))
            {
                _linkageCh = linkageCh;
            }
            else
            {
                _linkageCh = 0;
            }

            _ipAddress = ipAddress.Replace("http://", "");
            _ipAddress = _ipAddress.Replace("https://", "");
            _ipAddress = _ipAddress.Replace("/", "");
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// カメラ番号（1～64）
        /// </summary>
        public int Ch
        {
            get { return _ch; }
        }

        /// <summary>
        /// ネットワークマイクの機器上のID
        /// </summary>
        public string ID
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

        /// <summary>
        /// ポート番号
        /// </summary>
        public int Port
        {
            get { return _port; }
        }
        /// <summary>
        /// 連動カメラ番号（1～64）
        /// </summary>
        public int LinkageCh
        {
            get { return _linkageCh; }
        }
        #endregion
    }
}
