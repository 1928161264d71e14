/*
 * Converts MAC addresses between 6-byte arrays, raw pointers and hex strings, and compares or
 * increments them. The pointer overload copies six bytes and passes them to ToString(byte[],
 * string), which writes each byte as two uppercase hex digits with an optional separator.
 * ToByteArry reads hex digit pairs back out of a string and skips every other character.
 * Conversion errors are caught and written to SharedInstance.AppLog when it is set, and the method
 * then returns what it had built instead of throwing. All members are static and share no state.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    public class ConvertMAC
    {
        /// <summary>
        /// Macアドレスのフォーマットサイズ
        /// </summary>
        public enum MaxSize
        {
            Dummy = 0,
            /// <summary>
            /// MacLen holds the same six-byte length as MAC_SIZE.
            /// </summary>
            MacLen = 6,
        }


        /// <summary>
        /// MACアドレスの最大桁数
        /// </summary>
        private const int MAC_SIZE = 6;

        /// <summary>
        /// The private constructor keeps the class from being instantiated, since every member is
        /// static.
        /// </summary>
        private ConvertMAC()
        {
        }

        #region MAC Address <=> string

        /// <summary>
        /// Macアドレスを文字列に変換（ ":"なし ）
        /// </summary>
        /// <param name="pMAC">Macアドレスのポインタ</param>
        /// <returns>文字列に変換したMacアドレス</returns>
        public static unsafe string ToString(byte* pMAC)
        {
            //ポインタがnullなら抜ける
            if (null == pMAC)
            {
                return string.Empty;
            }

            //ポインタを配列に変換
            byte[] cMac = new byte[MAC_SIZE];
            // Exactly MAC_SIZE bytes are copied, so the pointer must address at least six readable
            // bytes.
            int nIx = 0;
            do
            {
                cMac[nIx] = *(pMAC + nIx);
                ++nIx;
            }
            while (MAC_SIZE != nIx);

            // A null separator gives unbroken hex, e.g. "001A2B3C4D5E".
            return ConvertMAC.ToString(cMac, null);
        }

        /// <summary>
        /// Macアドレスを文字列に変換（ ":"区切り ）
        /// </summary>
        /// <param name="macArry">変換対象</param>
        /// <param name="strSeparator">区切り文字</param>
        /// <returns>文字列に変換したMacアドレス</returns>
        public static string ToString(byte[] macArry, string strSeparator)
        {
            ArgumentOutOfRangeException cArgumentOutOfRangeException = null;
            Exception cException = null;

            if (null == macArry)
            {
                return string.Empty;
            }

            // 文字列化する
            StringBuilder cMacString = new StringBuilder();

            try
            {
                int nMacSize = macArry.Length;

                //アドレス値がないなら、Stringを返して抜ける
                int t = 0;
                int nIx = 0;
                // The loop sums all bytes, and since bytes are non-negative the sum is zero only
                // when every byte is zero or the array is empty; that case returns an empty string
                // rather than "000000000000".
                while (nIx < nMacSize)
                {
                    t = macArry[nIx] + t;

                    ++nIx;
                }
                if (0 >= t)
                {
                    return string.Empty;
                }

                // 先頭データだけは区切りなし
                if (1 <= nMacSize)
                {
                    cMacString.Append(string.Format(CultureInfo.CurrentCulture, "{0:X2}", macArry[0]));
                }

                for (int ix = 1; ix < nMacSize; ++ix)
                {
                    // A null or empty separator joins the digits directly; otherwise it precedes
                    // every byte after the first, so {0x00,0x1A,0x2B,0x3C,0x4D,0x5E} with ":"
                    // gives "00:1A:2B:3C:4D:5E".
                    if (true == string.IsNullOrEmpty(strSeparator))
                    {
                        cMacString.Append(string.Format(CultureInfo.CurrentCulture, "{0:X2}", macArry[ix]));
                    }
                    else
                    {
                        cMacString.Append(string.Format(CultureInfo.CurrentCulture, "{0:s}{1:X2}", strSeparator, macArry[ix]));
                    }
                }
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // The error is logged only when AppLog exists; in either case the partly built
                // string is returned below.
                cArgumentOutOfRangeException = ex;
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(cArgumentOutOfRangeException.ToString());
                }
            }
            catch (Exception ex)
            {
                cException = ex;
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(cException.ToString());
                }
            }

            return cMacString.ToString();
        }

        /// <summary>
        /// Macアドレスを文字列に変換（区切りなし）
        /// </summary>
        /// <param name="macArry">変換対象</param>
        /// <returns>文字列に変換したMacアドレス</returns>
        public static string ToString(byte[] macArry)
        {
            return ConvertMAC.ToString(macArry, null);
        }

        #endregion MAC Address <=> string

        #region MAC Address<=>ByteArray

        /// <summary>
        /// 文字列型MacアドレスをMac用バイトアレイに変換する
        /// </summary>
        /// <param name="strMac">文字列型のMacアドレス</param>
        /// <returns>バイトアレイ型に変換したMacアドレス</returns>
        public static byte[] ToByteArry(string strMac)
        {
            // The result always has six bytes, and null or empty input returns it as all zeros.
            byte[] cMac = new byte[MAC_SIZE];

            //strMACが空文字なら抜ける
            if (true == string.IsNullOrEmpty(strMac))
            {
                return cMac;
            }

            // Upper-casing lets lower-case hex digits fall into the 'A' to 'F' range tested below.
            strMac = strMac.ToUpper(CultureInfo.CurrentCulture);
            strMac = strMac.Trim();
            int nIx;
            int nPos;
            char[] strChars = strMac.ToCharArray();
            if (0 >= strChars.Length)
            {
                return cMac;
            }

            try
            {
                //文字列の変換を行う。
                nIx = 0;
                // The loop ends as soon as six bytes are filled, so any characters after them are
                // ignored.
                for (nPos = 0; nIx < MAC_SIZE; nPos++)
                {
                    // Running out of characters before six bytes throws here or at the low-nibble
                    // read; the general catch logs it and returns the bytes filled so far, with
                    // the rest left zero.
                    char c1 = strChars[nPos];

                    // Non-hex characters such as ':' or '-' are skipped, so "00-1a-2b-3c-4d-5e"
                    // and "001A2B3C4D5E" give the same bytes.
                    if ((!('A' <= c1 && 'F' >= c1))
                        && (!('0' <= c1 && '9' >= c1)))
                    {
                        continue;
                    }

                    //変換中の文字が''0-9'or'A-F'にあてはまるなら、
                    if ('A' <= c1)
                    {
                        // The first digit of a pair becomes the high nibble: 'A' gives 10 * 16 =
                        // 160, and 'F' gives at most 240, which still fits in a byte.
                        cMac[nIx] = Convert.ToByte((c1 - 'A' + 10) * 16);
                    }
                    else
                    {
                        cMac[nIx] = Convert.ToByte((c1 - '0') * 16);
                    }

                    // The character right after the first digit is used as the low nibble, so the
                    // two digits of a byte must be adjacent: "1A" gives 0x1A.
                    nPos++;
                    c1 = strChars[nPos];

                    if ('A' <= c1)
                    {
                        cMac[nIx] += Convert.ToByte(c1 - 'A' + 10);
                    }
                    else
                    {
                        cMac[nIx] += Convert.ToByte(c1 - '0');
                    }

                    nIx++;
                }
            }
            catch (OverflowException ex)
            {
                // An overflow is logged like any other error, and the partly filled array is still
                // returned.
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(ex.ToString());
                }
            }
            catch (Exception ex)
            {
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(ex.ToString());
                }
            }

            return cMac;
        }

        /// <summary>
        /// Mac用バイトアレイの内容を配列ごとに比較する
        /// </summary>
        /// <param name="c1">1つめのMac用バイトアレイ</param>
        /// <param name="c2">2つめのMac用バイトアレイ</param>
        /// <returns>TRUE:一致 / FALSE:一致しない</returns>
        [return:MarshalAs(UnmanagedType.U1)]

        public static bool Compare(byte[] c1, byte[] c2)
        {
            // If either array is null the result is false, even when both are null; arrays of
            // different lengths also compare unequal.
            if (null != c1)
            {
                if (null != c2)
                {
                    int nLen = c1.Length;
                    if (nLen != c2.Length)
                    {
                        return false;
                    }

                    // 比較
                    for (int nIx = 0; nIx < nLen; nIx++)
                    {
                        if (c1[nIx] != c2[nIx])
                        {
                            return false;
                        }
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// MAC用バイト配列に指定の値を加算する
        /// </summary>
        /// <param name="macArry">MAC用バイトアレイ</param>
        /// <param name="value">加算数</param>
        /// <returns>加算を行ったバイトアレイ</returns>
        public static byte[] Add(byte[] macArry, int value)
        {
            byte[] cResultaryMAC = new byte[MAC_SIZE];
            // The first six bytes are copied, so a null array or one shorter than six makes
            // Array.Copy throw; the input array itself is never modified.
            Array.Copy(macArry, cResultaryMAC, MAC_SIZE);

            // 最下位byteに'value'を加算
            int nLsb = cResultaryMAC.Length - 1;
            // Only the last byte changes and the sum wraps modulo 256 with no carry: a last byte
            // of 0xFE plus 3 gives 0x01 while the other five bytes stay the same.
            cResultaryMAC[nLsb] = (byte)(cResultaryMAC[nLsb] + value);

            return cResultaryMAC;
        }
        #endregion MAC Address<=>ByteArray
    }
}
