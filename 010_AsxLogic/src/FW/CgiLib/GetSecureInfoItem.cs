/*
 * Holds an HTTPS port number that is fixed at construction; the class offers no way to change it.
 */
namespace Lorvolin.Bus.Asx.FW.CgiLib
{
    /// <summary>
    /// セキュア通信情報
    /// </summary>
    public class GetSecureInfoItem
    {
        /// <summary>コンストラクタ</summary>
        public GetSecureInfoItem(int secHttpsPort)
        {
            SecHttpsPort = secHttpsPort;
        }

        /// <summary>HTTPS ポート番号</summary>
        public int SecHttpsPort { get; private set; }
    }
}
