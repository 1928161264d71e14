/*
 * Turns a text into a fixed-length hex string by padding its UTF-8 bytes with zeros and XOR-ing
 * each byte with a repeating key given in hex.
 */
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>認証情報の暗号化(機器へ送る16進文字列を作る)
    /// </summary>
    public class EncryptBCD {
        /// <summary>
        /// 平文をlenバイトに0埋めし、鍵(16進文字列)の各バイトと順にXORして16進文字列にする
        /// </summary>
        /// <param name="plain">平文</param>
        /// <param name="key">鍵(16進文字列)</param>
        /// <param name="len">平文の最大バイト数</param>
        /// <param name="result">暗号文(16進、len*2文字)</param>
        /// <returns>0:正常 1:平文が長すぎる/鍵が不正</returns>
        public int Encrypt(string plain, string key, int len, ref string result) {
            byte[] src = Encoding.UTF8.GetBytes(plain);
            // The limit counts UTF-8 bytes, so one multibyte character uses up several bytes of
            // len; an empty key or one of odd length is refused.
            if ((src.Length > len) || string.IsNullOrEmpty(key) || (key.Length % 2 != 0)) {
                return 1;
            }
            byte[] k = new byte[key.Length / 2];
            for (int i = 0; i < k.Length; i++) {
                // Each pair of hex digits becomes one key byte; a pair that is not hex throws
                // instead of returning 1.
                k[i] = System.Convert.ToByte(key.Substring(i * 2, 2), 16);
            }
            StringBuilder sb = new StringBuilder(len * 2);
            for (int i = 0; i < len; i++) {
                byte b = (i < src.Length) ? src[i] : (byte)0;
                // With len 4 and key "0102", plain "A" (0x41) gives 40, then 02 01 02 for the zero
                // padding: "40020102".
                sb.Append(((byte)(b ^ k[i % k.Length])).ToString("X2"));
            }
            result = sb.ToString();
            return 0;
        }
    }
}
