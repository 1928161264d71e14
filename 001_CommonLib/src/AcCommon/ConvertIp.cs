/*
 * Converts IPv4 addresses between dotted strings, 4-byte arrays, raw pointers and a packed int
 * whose lowest byte holds the first octet. It also formats 16-byte IPv6 arrays as eight
 * colon-separated hex groups. ToInt(IPAddress) and the pointer overload hand their bytes to the
 * byte-array methods. ToString(int) and ToByteArray(int) unpack the same layout that ToInt builds,
 * so values round-trip between the forms. All methods are static and share no state, and most
 * invalid input yields an empty string, zero or null rather than an exception.
 */
using System;
using System.Globalization;
using System.Net;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    public class ConvertIp
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, since every member is
        /// static.
        /// </summary>
        private ConvertIp()
        {
        }

        /// <summary>
        /// IP配列からIPアドレスを算出し、文字列で返します。
        /// 引数のアドレス配列は上位ビット、下位ビットの順で格納されるものとします
        /// </summary>
        /// <param name="pIP">IPヘッダ</param>
        public static unsafe string ToString(byte* pIP)
        {
            // ポインタがnullなら抜ける
            if (null == pIP)
            {
                return string.Empty;
            }

            // Exactly four bytes are copied from the pointer, so the caller must guarantee four
            // readable bytes; the array overload then formats them as IPv4.
            byte[] cIp = new byte[] { *pIP, *(pIP + 1), *(pIP + 2), *(pIP + 3) };
            return ToString(cIp);
        }

        /// <summary>
        /// IP配列からIPアドレスを算出し、文字列で返します。
        /// 引数のアドレス配列は上位ビット、下位ビットの順で格納されるものとします
        /// </summary>
        /// <param name="cIps">IPバイト配列</param>
        /// <returns>文字列化したIPアドレス</returns>
        public static string ToString(byte[] cIps)
        {
            if (null == cIps)
            {
                return string.Empty;
            }

            StringBuilder sb = new StringBuilder();
            int nLen = cIps.Length;
            // Only lengths 4 and 16 produce text; any other length, including an empty array,
            // falls through and returns an empty string.
            if (4 == nLen)
            {
                sb.Append(string.Format(CultureInfo.CurrentCulture, "{0:d}.{1:d}.{2:d}.{3:d}", cIps[0], cIps[1], cIps[2], cIps[3]));
            }
            else if (16 == nLen)
            {
                // IPv6
                for (int nIx = 0; nIx < 16;)
                {
                    // Each pass formats two bytes as one four-digit uppercase hex group, with a
                    // colon before every group but the first; no zero compression is done, so an
                    // all-zero address gives 0000:0000:0000:0000:0000:0000:0000:0000.
                    if (0 == nIx)
                    {
                        sb.Append(string.Format(CultureInfo.CurrentCulture, "{0:X2}{1:X2}", cIps[nIx], cIps[nIx + 1]));
                    }
                    else
                    {
                        sb.Append(string.Format(CultureInfo.CurrentCulture, ":{0:X2}{1:X2}", cIps[nIx], cIps[nIx + 1]));
                    }

                    nIx = nIx + 2;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// IP配列からIPアドレスを算出し、文字列で返す。
        /// バイト順は Reverse
        /// </summary>
        /// <param name="nIp">IPアドレス</param>
        /// <returns>文字列化したIPアドレス</returns>
        public static string ToString(int nIp)
        {
            string s = ((uint)nIp & 255).ToString(CultureInfo.CurrentCulture);
            string s1 = (((uint)nIp >> 8) & 255).ToString(CultureInfo.CurrentCulture);
            string s2 = (((uint)nIp >> 16) & 255).ToString(CultureInfo.CurrentCulture);
            string s3 = (((uint)nIp >> 24) & 255).ToString(CultureInfo.CurrentCulture);

            return s + "." + s1 + "." + s2 + "." + s3;
        }

        /// <summary>
        /// IPアドレスクラスをInt値に変換する
        /// </summary>
        /// <param name="ip">変換対象IPアドレス</param>
        /// <returns>変換したInt値</returns>
        public static int ToInt(IPAddress ip)
        {
            if (null == ip)
            {
                return 0;
            }

            // GetAddressBytes returns 16 bytes for an IPv6 address, which the array overload turns
            // into 0.
            return ConvertIp.ToInt(ip.GetAddressBytes());
        }

        /// <summary>
        /// byte配列のIPをIP表示切り替え用の値に変換する
        /// </summary>
        /// <param name="cIps">変換対象IPの配列</param>
        /// <returns>IP表示切り替え用の値</returns>
        public static int ToInt(byte[] cIps)
        {
            if (null == cIps)
            {
                return 0;
            }

            if (4 != cIps.Length)
            {
                return 0;
            }

            // The first byte goes lowest: {192,168,1,10} packs to 0x0A01A8C0, and the int is
            // negative whenever the fourth byte is 128 or more.
            return (Convert.ToInt32(cIps[0]) | (Convert.ToInt32(cIps[1]) << 8) | (Convert.ToInt32(cIps[2]) << 16) | (Convert.ToInt32(cIps[3]) << 24));
        }

        /// <summary>
        /// Parses a dotted IPv4 string into the same packed layout as ToInt(byte[]); null, empty
        /// input or a part count other than four gives 0.
        /// </summary>
        public static int ToInt(string strIP)
        {
            if (true == string.IsNullOrEmpty(strIP))
            {
                return 0;
            }

            // 余分なスペースを排除
            strIP = strIP.Replace(" ", string.Empty);

            // IPを"."で分割
            string[] aryIP = strIP.Split('.');
            if (4 != aryIP.Length)
            {
                return 0;
            }

            // ""チェック
            for (int i = 0; i < aryIP.Length; i++)
            {
                // Empty parts, as in "10..0.1", become "0" so that Convert.ToInt32 does not throw
                // on them.
                if (0 >= aryIP[i].Length)
                {
                    aryIP[i] = "0";
                }
            }

            // A non-numeric part makes Convert.ToInt32 throw, and nothing here catches it; each
            // part is ORed in at its own shift with no range check.
            int nIPAddress = Convert.ToInt32(aryIP[0], CultureInfo.CurrentCulture);
            nIPAddress |= Convert.ToInt32(aryIP[1], CultureInfo.CurrentCulture) << 8;
            nIPAddress |= Convert.ToInt32(aryIP[2], CultureInfo.CurrentCulture) << 16;
            nIPAddress |= Convert.ToInt32(aryIP[3], CultureInfo.CurrentCulture) << 24;

            return nIPAddress;
        }

        /// <summary>
        /// 整数値をバイト配列に変換する
        /// </summary>
        /// <param name="nIP">変換対象の整数値</param>
        /// <returns>変換結果のバイト配列</returns>
        public static byte[] ToByteArray(int nIP)
        {
            byte[] cIP = new byte[4];
            int nIx = 0;
            if (0 < cIP.Length)
            {
                // LSBから順にbyte配列に格納する
                for (int nSft = 0; nIx < cIP.Length; nSft += 8, nIx++)
                {
                    // Bytes are taken lowest first, the inverse of ToInt(byte[]): 0x0A01A8C0 gives
                    // {192,168,1,10}.
                    cIP[nIx] = (byte)(nIP >> nSft);
                }
            }

            return cIP;
        }

        /// <summary>
        /// IPアドレスのStringをIPv4のバイトアレイに変換
        /// </summary>
        /// <param name="strIP">変換元string</param>
        /// <returns>変換結果のIPアドレス用バイトアレイ</returns>
        public static byte[] ToByteArray(string strIP)
        {
            IPAddress cAddr = null;
            // TryParse also accepts IPv6 text, which yields 16 bytes; a parse failure returns null
            // rather than an empty array.
            if (!IPAddress.TryParse(strIP, out cAddr))
            {
                return null;
            }

            return cAddr.GetAddressBytes();
        }

        /// <summary>
        /// サブネットマスクを文字列形式に変換する
        /// </summary>
        /// <param name="nMask">サブネットマスク</param>
        /// <returns>変換結果の文字列</returns>
        public static string ToPrefix(int nMask)
        {
            // マスクの'1'のビット数をカウント
            int nPrefix = 0;
            int nMaskLen = 0;

            // Each of the 16 passes tests two bits, so all 32 bits of the mask are counted
            // wherever they sit, and the two counters are summed afterward.
            for (uint i = 16; i > 0; i--)
            {
                nMaskLen += nMask & 0x1;
                nMask >>= 1;

                nPrefix += nMask & 0x1;
                nMask >>= 1;
            }

            // マスクのビット数を計算
            int nResult = nPrefix + nMaskLen;

            return nResult.ToString();
        }
    }
}
