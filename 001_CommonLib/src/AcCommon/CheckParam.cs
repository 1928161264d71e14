/*
 * Validates values entered by an administrator and returns numeric codes or bools: time order and
 * gaps, port numbers, address and host-name formats, IPv4 address, mask and gateway rules, mail
 * addresses, user names, passwords and setup file names. Most checks are static; the only instance
 * state is the reserved-user list, which the constructor seeds and AddReservedUser and
 * RemoveReservedUser change. IPv4 values travel as int with the first octet in the low byte, so
 * IpDefine masks the low byte for octet 1 and the high byte for octet 4. IpValid runs its checks
 * in a fixed order and stops at the first failure, returning a target bit ORed with a detail bit
 * from ChkIpRet.
 */
using System;
using System.Collections;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// The reserved-user list is the only state an instance holds. The constructor seeds it,
    /// ReservedUserList exposes it, and ReservedUser, AddReservedUser and RemoveReservedUser read
    /// and change it; no other member uses it. Int results come from ChkRet, ChkIpRet or
    /// ePasswordCheckResult. Most checks return 0 when the value passes, but the format checks
    /// return a ChkRet format code such as RetFormatV4 or RetFormatSetup instead, so callers must
    /// compare against the code each method documents.
    /// </summary>
    public class CheckParam
    {
        // 各チェックで使用する値の変数及び予約語の宣言
        private ArrayList m_listReservedUser;
        /// <summary>
        /// Returns the list object itself, not a copy, so anything a caller adds or removes through
        /// it changes what ReservedUser rejects for this instance. ReservedUser casts each entry to
        /// string, so every element put in through this property must be a string.
        /// </summary>
        public ArrayList ReservedUserList
        {
            get { return m_listReservedUser; }
        }

        public CheckParam()
        {
            // Each instance starts with its own list of these five names. Because the list belongs
            // to the instance, a name added with AddReservedUser on one object is not seen by
            // another CheckParam object.
            m_listReservedUser = new ArrayList();
            m_listReservedUser.Add("root");
            m_listReservedUser.Add("bin");
            m_listReservedUser.Add("daemon");
            m_listReservedUser.Add("ftp");
            m_listReservedUser.Add("nobody");
        }

        /* =============================================================================
         *		関 数 名 : TimeSeries
         *		機能概要 : 時系列チェック
         *		引    数 : valBackward   in  1つめの比較する時間
         *               : valForward    in  2つめの比較する時間
         *		戻 り 値 : 0     =   エラー無し
         *               : 2     =   時系列エラー
         * ============================================================================= */
        public static int TimeSeries(DateTime valBackward, DateTime valForward)
        {
            // The two times must be in strictly increasing order, and equal values count as an
            // error. With valBackward and valForward both at 10:00 the comparison is true and the
            // result is RetTimeSeries, which is 2; with valForward at 10:01 the result is 0.
            // DateTime comparison looks only at the tick count, so the Kind of each value is not
            // taken into account.
            return (valBackward >= valForward) ? (int)ChkRet.RetTimeSeries : 0;
        }
        
        /* =============================================================================
         * 関 数 名    :   TimeRange
         *  機能概要    :   指定時間内チェック
         * 引数        :   in  value1       入力値
         *          :   in   value2　　　　入力値
         *          :   in  minDiff 指定時間（分）
         *  戻 り 値    :   0 = エラー無し
         *          :   3   時間差が指定値未満
         * ============================================================================= */
        public static int TimeRange(DateTime value1, DateTime value2, int minDiff)
        {
            // The gap is value2 minus value1, so argument order matters: if value2 is earlier, the
            // span is negative and fails any minDiff of zero or more. With 10:00 and 10:04 and
            // minDiff 5, the gap is 4.0 minutes, below 5, so the result is RetTimeRange (3). With
            // 10:00 and 10:05 the gap is exactly 5.0 and passes. TotalMinutes keeps fractions, so
            // a gap of 4 minutes 59 seconds still fails.
            TimeSpan span = value2 - value1;
            //時間差が指定値未満
            if (span.TotalMinutes < minDiff)
            {
                return (int)CheckParam.ChkRet.RetTimeRange;
            }

            return 0;
        }

        /* =============================================================================
         *		関 数 名 : ProtocolPortNum
         *		機能概要 : 予約ポート番号のチェック
         *		引    数 : in    value          チェック値
         *               : in    numReserved    予約ポート番号
         *		戻 り 値 : 0     =   エラー無し
         *               : 1     =   予約ポート番号の配列がNULL
         *               : 4     =   予約ポート番号が含まれる、またはチェック値範囲外
         * ============================================================================= */
        public static int ProtocolPortNum(int value, int[] numReserved)
        {
            // ret stays 0 unless a reserved match or the range test below changes it. nCnt is the
            // index into numReserved during the scan.
            int ret = 0;
            int nCnt = 0;

            //予約ポート番号の配列がNULL
            if (numReserved == null)
            {
                // A null array returns ErrorBadParameter (1) before the port value is looked at.
                // An out-of-range port passed with a null array therefore gets 1, not 4.
                return (int)CheckParam.ChkRet.ErrorBadParameter;

            }

            //値の取得
            int val = value;

            // The length guard skips the scan for an empty array, because the do-while below reads
            // index 0 before it tests the bound. With an empty array the port goes only through
            // the range test below.
            int len = numReserved.Length;
            if (len > 0)
            {
                do
                {
                    //予約ポート番号が含まれる
                    if (val == numReserved[nCnt])
                    {
                        // The first match ends the scan, so duplicate entries in numReserved make
                        // no difference. For example, value 80 with an array holding 21 and 80
                        // stops at index 1 with RetPortNum (4).
                        ret = (int)CheckParam.ChkRet.RetPortNum;
                        break;
                    }

                    nCnt++;
                }
                while (nCnt < len);
            }

            // The range test runs only when no reserved match was found, and it gives the same
            // code, RetPortNum, so the result does not say which of the two rules failed. Port 0,
            // negative numbers and values such as 70000 fail here. 8080 with no matching entry
            // returns 0.
            if (ret == 0 && (val < 1 || val > 65535))
            {
                ret = (int)CheckParam.ChkRet.RetPortNum;
            }
            return ret;
        }

        /// <summary>
        /// Classifies an address string and returns a ChkRet format code rather than 0: RetFormatV4
        /// (5), RetFormatHost (7), RetFormatV6 (6) or RetFormatOther (10). The tests run in that
        /// order, and a string takes the class of the first pattern it matches. That order
        /// therefore decides the class of ambiguous input, such as dotted text made only of digits.
        /// </summary>
        public static int IpFormat(string addr)
        {
            // reg is always true, so each comparison with reg below is simply the result of the
            // call it is compared with.
            bool reg = true;
            IPAddress address;

            // Every path below replaces this starting value, so it never reaches the caller.
            int ret = (int)ChkRet.RetFormatV6;

            //v4形式である前提でのアドレスオクテットのチェック
            if (reg == Regex.IsMatch(addr, @"^[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}$"))
            {
                //IPv4形式であるならば、オクテット値をチェックして戻り値を設定
                ret = (int)ChkRet.RetFormatV4;
                foreach (Match iOct in Regex.Matches(addr, @"[0-9]{1,3}"))
                {
                    if (Convert.ToInt32(iOct.Groups[0].Value) > 255)
                    {
                        ret = (int)ChkRet.RetFormatOther;
                    }
                }
            }
            /****
                 *	0以上9以下、
                 *	アルファベットの大文字小文字、
                 *	ピリオド、ハイフンのみの文字列の場合
                 *	ホスト名として正常とする。
                 *	***/
            else if (reg == Regex.IsMatch(addr, @"^[0-9A-Za-z\.\-]+$"))
            {
                // This branch is reached only when the text is not four dotted digit groups, so
                // strings such as "1.2.3" or "router-1.local" become RetFormatHost (7). A dotted
                // quad with an octet above 255 never reaches this branch, because the first test
                // already matched it. No rule on label length, or on where hyphens and dots may
                // appear, is applied.
                ret = (int)ChkRet.RetFormatHost;
            }
            //IPv6形式であるならば、文字をチェックして戻り値を設定
            else if (reg == IPAddress.TryParse(addr, out address))
            {
                // Text with characters outside the host-name set, such as colons, goes to
                // IPAddress.TryParse. A successful parse is reported as RetFormatV6 whatever
                // address family TryParse produced. The parsed address written to the out variable
                // is not used.
                ret = (int)ChkRet.RetFormatV6;
            }
            else
            {
                // Everything else ends as RetFormatOther (10). That includes the empty string,
                // which fails both patterns above because each needs at least one character, and
                // which TryParse also rejects.
                ret = (int)ChkRet.RetFormatOther;
            }
            return ret;

        }

        /* =============================================================================
         * 関 数 名    :   IpValid
         * 機能概要    :   IPアドレス(マスク値、ゲートウェイアドレス)チェック
         * 引    数    :   ip in IPアドレス
         *                  mask in マスク値
         *                  gateway in ゲートウェイアドレス
         *                  chkFlag in チェックフラグ
         * 戻 り 値    :   0 エラー無し
         *                  エラーの場合、対象フラグと下記詳細フラグの論理和
         *                  フラグ名                        フラグ値(bit) 機能
         *                  RetAll0                0x0001       全ビット0
         *                  RetAll1                0x0002       全ビット1
         *                  RetOctet1Zero          0x0004       1オクテット目が0(0.x.x.x)
         *                  RetClassD              0x0010       クラスD
         *                  RetClassE              0x0080       クラスE
         *                  RetLoopBack            0x0400       ループバックアドレス(127.x.x.x)
         *                  RetLinkLocal           0x0800       リンクローカルアドレス(169.254.x.x)
         *                  RetHostAddrZero        0x1000       ホストアドレスが全ビット0
         *                  RetHostAddrOne         0x2000       ホストアドレスが全ビット1
         *                  RetNwAddrZero          0x4000       ネットワークアドレスが全ビット0
         *                  RetNwAddrOne           0x8000       ネットワークアドレスが全ビット1
         *                  RetMaskBits            0x00010000   マスク値の1表記が2進数で連続していない値
         *                  RetDiffNet             0x00020000   IPアドレスを持つホストとゲートウェイが同一ネットワークではない
         *                  RetOctet4Zero          0x00040000   4オクテット目が0
         *                  RetOctet4One           0x00080000   4オクテット目が255
         *                  IpAddress              0x01000000   IPアドレス
         *                  SubnetMask             0x04000000   サブネットマスク
         *                  Gateway                0x08000000   ゲートウェイ
         * ============================================================================= */
        public static int IpValid(int ip, int mask, int gateway, int chkFlag)
        {
            // The requested groups run in a fixed order: Ip, Mask, Gw, IpMask, GwMask, then IpGw.
            // The method returns at the first failing test, so a call reports at most one problem.
            // A failure is one or two target bits (IpAddress, SubnetMask, Gateway) ORed with one
            // detail bit from ChkIpRet. ret is assigned only from IpMaskBits, and a non-zero value
            // returns at once, so reaching the end always yields 0.
            int ret = 0;

            if (0 != (chkFlag & (int)ChkIpFlags.Ip))
            {
                // 全ビット0
                if ((uint)IpDefine.IpAddrZero == (uint)ip)
                {
                    return (int)ChkIpRet.IpAddress | (int)ChkIpRet.RetAll0;
                }

                // 全ビット1
                else if ((uint)IpDefine.IpAddrOne == (uint)ip)
                {
                    return (int)ChkIpRet.IpAddress | (int)ChkIpRet.RetAll1;
                }

                uint octet1 = (uint)ip & (uint)IpDefine.IpOctet1Mask;
                // 1オクテット目

                // 全ビット0
                if (0 == octet1)
                {
                    return (int)ChkIpRet.IpAddress | (int)ChkIpRet.RetOctet1Zero;
                }

                //クラスD、クラスE判定用IPアドレス
                uint classEAddr = (uint)ip & (uint)IpDefine.IpClassMask;

                // クラスD
                if ((uint)IpDefine.IpClassD == classEAddr)
                {
                    return (int)ChkIpRet.IpAddress | (int)ChkIpRet.RetClassD;
                }

                // クラスE
                else if ((uint)IpDefine.IpClassE == classEAddr)
                {
                    return (int)ChkIpRet.IpAddress | (int)ChkIpRet.RetClassE;
                }

                // ループバックアドレス
                else if ((uint)IpDefine.IpLoopBack == octet1)
                {
                    return (int)ChkIpRet.IpAddress | (int)ChkIpRet.RetLoopBack;
                }

                //リンクローカルアドレス判定用IPアドレス
                uint linkLocalAddr = (uint)ip & 0x0000FFFF;

                // リンクローカルアドレス
                if ((uint)IpDefine.IpLinkLocal == linkLocalAddr)
                {
                    return (int)ChkIpRet.IpAddress | (int)ChkIpRet.RetLinkLocal;
                }

                //4オクテット目判定用IPアドレス
                uint octet4Addr = (uint)ip & (uint)IpDefine.IpOctet4Mask;

                // 4オクテット目=0
                if (0 == octet4Addr)
                {
                    return (int)ChkIpRet.IpAddress | (int)ChkIpRet.RetOctet4Zero;
                }

                // 4オクテット目=255
                else if ((uint)IpDefine.IpOctet4Mask == octet4Addr)
                {
                    return (int)ChkIpRet.IpAddress | (int)ChkIpRet.RetOctet4One;
                }
            }


            if (0 != (chkFlag & (int)ChkIpFlags.Mask))
            {

                // 全ビット0
                if ((uint)IpDefine.IpAddrZero == (uint)mask)
                {
                    return (int)ChkIpRet.SubnetMask | (int)ChkIpRet.RetAll0;
                }

                // 全ビット1
                else if ((uint)IpDefine.IpAddrOne == (uint)mask)
                {
                    return (int)ChkIpRet.SubnetMask | (int)ChkIpRet.RetAll1;
                }


                // マスク値が2進数で連続してない
                ret = IpMaskBits(mask);
                if (ret != 0)
                {
                    return (int)ChkIpRet.SubnetMask | ret;
                }
            }
            // Runs the same tests as the address block, in the same order, on gateway, and tags
            // failures with Gateway (0x08000000) instead of IpAddress. For example, a loopback
            // gateway returns 0x08000400.
            if (0 != (chkFlag & (int)ChkIpFlags.Gw))
            {
                // 全ビット0
                if ((uint)IpDefine.IpAddrZero == (uint)gateway)
                {
                    return (int)ChkIpRet.Gateway | (int)ChkIpRet.RetAll0;
                }

                // 全ビット1
                else if ((uint)IpDefine.IpAddrOne == (uint)gateway)
                {
                    return (int)ChkIpRet.Gateway | (int)ChkIpRet.RetAll1;
                }

                uint octet1 = (uint)gateway & (uint)IpDefine.IpOctet1Mask;
                // 1オクテット目

                // 全ビット0
                if (0 == octet1)
                {
                    return (int)ChkIpRet.Gateway | (int)ChkIpRet.RetOctet1Zero;
                }

                //クラスD、クラスE判定用IPアドレス
                uint classEAddr = (uint)gateway & (uint)IpDefine.IpClassMask;

                // クラスD
                if ((uint)IpDefine.IpClassD == classEAddr)
                {
                    return (int)ChkIpRet.Gateway | (int)ChkIpRet.RetClassD;
                }

                // クラスE
                else if ((uint)IpDefine.IpClassE == classEAddr)
                {
                    return (int)ChkIpRet.Gateway | (int)ChkIpRet.RetClassE;
                }

                // ループバックアドレス
                else if ((uint)IpDefine.IpLoopBack == octet1)
                {
                    return (int)ChkIpRet.Gateway | (int)ChkIpRet.RetLoopBack;
                }

                //リンクローカルアドレス判定用IPアドレス
                uint linkLocalAddr = (uint)gateway & 0x0000FFFF;

                // リンクローカルアドレス
                if ((uint)IpDefine.IpLinkLocal == linkLocalAddr)
                {
                    return (int)ChkIpRet.Gateway | (int)ChkIpRet.RetLinkLocal;
                }

                //4オクテット目判定用IPアドレス
                uint octet4Addr = (uint)gateway & (uint)IpDefine.IpOctet4Mask;

                // 4オクテット目=0
                if (0 == octet4Addr)
                {
                    return (int)ChkIpRet.Gateway | (int)ChkIpRet.RetOctet4Zero;
                }

                // 4オクテット目=255
                else if ((uint)IpDefine.IpOctet4Mask == octet4Addr)
                {

                    return (int)ChkIpRet.Gateway | (int)ChkIpRet.RetOctet4One;
                }
            }
            // Cross-checks the address against the mask. The result carries both IpAddress and
            // SubnetMask, so 0x05001000 means the host part of the address is all zeros. The mask
            // itself is not validated in this block. Unless the Mask flag is also set, a
            // non-contiguous mask is used as given.
            if (0 != (chkFlag & (int)ChkIpFlags.IpMask))
            {
                uint tmpMask = (uint)~(mask);
                uint tmpNwAddr = tmpMask & (uint)ip;

                // ホストアドレスが全ビット0　全ビット1だったらエラー
                if (0 == tmpNwAddr)
                {
                    return (int)ChkIpRet.IpAddress | (int)ChkIpRet.SubnetMask | (int)ChkIpRet.RetHostAddrZero;
                }
                if (tmpMask == tmpNwAddr)
                {
                    return (int)ChkIpRet.IpAddress | (int)ChkIpRet.SubnetMask | (int)ChkIpRet.RetHostAddrOne;
                }

                tmpNwAddr = (uint)mask & (uint)ip;
                if (0 == tmpNwAddr)
                {
                    return (int)ChkIpRet.IpAddress | (int)ChkIpRet.SubnetMask | (int)ChkIpRet.RetNwAddrZero;
                }
                if ((uint)mask == tmpNwAddr)
                {
                    return (int)ChkIpRet.IpAddress | (int)ChkIpRet.SubnetMask | (int)ChkIpRet.RetNwAddrOne;
                }
            }
            // Runs the same cross-check on the gateway, tagged with Gateway | SubnetMask
            // (0x0C000000) plus the detail bit. It runs after the IpMask block, so when both flags
            // are set, an address failure is reported first and the gateway is not examined.
            if (0 != (chkFlag & (int)ChkIpFlags.GwMask))
            {
                uint tmpMask = (uint)~(mask);
                uint tmpNwAddr = tmpMask & (uint)gateway;

                // ホストアドレスが全ビット0　全ビット1だったらエラー
                if (0 == tmpNwAddr)
                {
                    return (int)ChkIpRet.Gateway | (int)ChkIpRet.SubnetMask | (int)ChkIpRet.RetHostAddrZero;
                }
                if (tmpMask == tmpNwAddr)
                {
                    return (int)ChkIpRet.Gateway | (int)ChkIpRet.SubnetMask | (int)ChkIpRet.RetHostAddrOne;
                }

                tmpNwAddr = (uint)mask & (uint)gateway;
                if (0 == tmpNwAddr)
                {
                    return (int)ChkIpRet.Gateway | (int)ChkIpRet.SubnetMask | (int)ChkIpRet.RetNwAddrZero;
                }
                if ((uint)mask == tmpNwAddr)
                {
                    return (int)ChkIpRet.Gateway | (int)ChkIpRet.SubnetMask | (int)ChkIpRet.RetNwAddrOne;
                }
            }
            if (0 != (chkFlag & (int)ChkIpFlags.IpGw))
            {
                if ((uint)(ip & mask) != (uint)(mask & gateway))
                {
                    return (int)ChkIpRet.IpAddress | (int)ChkIpRet.Gateway | (int)ChkIpRet.RetDiffNet;
                }

            }

            // ret is 0 on every path that reaches this line, because a non-zero IpMaskBits result
            // has already returned above.
            return ret;
        }

        /* =============================================================================
         * 関 数 名    :   IpAllZero
         * 機能概要    :   全ビット0チェック
         * 引    数    :   in   addr          チェック値
         * 戻 り 値    :   0 エラー無し
         *                  RetAll0(0x0001) 全ビット0
         * ============================================================================= */
        public static int IpAllZero(int addr)
        {
            return (int)IpDefine.IpAddrZero == addr ? (int)ChkIpRet.RetAll0 : 0;
        }

        /* =============================================================================
         * 関 数 名    :   IpAllOne
         * 機能概要    :   全ビット1チェック
         * 引    数    :   in   addr          チェック値
         * 戻 り 値    :   0 エラー無し
         *                  RetAll1(0x0002) 全ビット1
         * ============================================================================= */
        public static int IpAllOne(int addr)
        {
            return (uint)IpDefine.IpAddrOne == (uint)addr ? (int)ChkIpRet.RetAll1 : 0;
        }

        /* =============================================================================
        * 関 数 名    :   IpOctet1Zero
        * 機能概要    :   1オクテット目0チェック
        * 引    数    :   in   addr          チェック値
        * 戻 り 値    :   0 エラー無し
        *                  RetOctet1Zero(0x0004) 1オクテット目が0
         ============================================================================= */
        public static int IpOctet1Zero(int addr)
        {
            return (0 != ((uint)addr & (uint)IpDefine.IpOctet1Mask)) ? 0 : (int)ChkIpRet.RetOctet1Zero;
        }

        /* =============================================================================
         * 関 数 名    :   IpClassD
         * 機能概要    :   クラスDのアドレスチェック
         * 引    数    :   in   addr          チェック値
         * 戻 り 値    :   0 エラー無し
         *                  RetClassD(0x0010) クラスD
         * ============================================================================= */
        public static int IpClassD(int addr)
        {
            return (uint)IpDefine.IpClassD == ((uint)addr & (uint)IpDefine.IpClassMask) ? (int)ChkIpRet.RetClassD : 0;
        }

        /* =============================================================================
         * 関 数 名    :   IpClassDOct4Zero
         * 機能概要    :   クラスDかつ、4オクテット目0のアドレスチェック
         * 引    数    :   in    addr          チェック値
         * 戻 り 値    :   0 エラー無し
         *                  RetClassDOctet4Zero(0x0020) クラスDで4オクテット目が0
         ============================================================================= */
        public static int IpClassDOct4Zero(int addr)
        {
            if ((uint)IpDefine.IpClassD != ((uint)addr & (uint)IpDefine.IpClassMask))
            {
                return 0;
            }

            return (0 == ((uint)addr & (uint)IpDefine.IpOctet4Mask)) ? (int)ChkIpRet.RetClassDOctet4Zero : 0;
        }

        /* =============================================================================
         * 関 数 名    :   IpClassDOct4AllOne
         * 機能概要    :   クラスDかつ、4オクテット目255のアドレスチェック
         * 引    数    :   in    addr         チェック値
         * 戻 り 値    :   0 エラー無し
         *                  RetClassDOctet4AllOne(0x0040) クラスDで4オクテット目が全ビット1
         ============================================================================= */
        public static int IpClassDOct4AllOne(int addr)
        {
            if ((uint)IpDefine.IpClassD != ((uint)addr & (uint)IpDefine.IpClassMask))
            {
                return 0;
            }

            return ((uint)IpDefine.IpOctet4Mask == ((uint)addr & (uint)IpDefine.IpOctet4Mask)) ? (int)ChkIpRet.RetClassDOctet4AllOne : 0;
        }

        /* =============================================================================
         * 関 数 名    :   IpClassE
         * 機能概要    :   クラスEのアドレスチェック
         * 引    数    :   in   addr          チェック値
         * 戻 り 値    :   0 エラー無し
         *                  RetClassE(0x0080) クラスE
         ============================================================================= */
        public static int IpClassE(int addr)
        {
            return (uint)IpDefine.IpClassE == ((uint)addr & (uint)IpDefine.IpClassMask) ? (int)ChkIpRet.RetClassE : 0;
        }


        /* =============================================================================
         * 関 数 名    :   IpClassEOct4Zero
         * 機能概要    :   クラスEかつ、4オクテット目0のアドレスチェック
         * 引    数    :   in    addr          チェック値
         * 戻 り 値    :   0 エラー無し
         *                  RetClassEOctet4Zero(0x0100) クラスEで4オクテット目が0
         ============================================================================= */
        public static int IpClassEOct4Zero(int addr)
        {
            if ((uint)IpDefine.IpClassE != ((uint)addr & (uint)IpDefine.IpClassMask))
            {
                return 0;
            }

            return (0 == ((uint)addr & (uint)IpDefine.IpOctet4Mask)) ? (int)ChkIpRet.RetClassEOctet4Zero : 0;
        }

        /* =============================================================================
         * 関 数 名    :   IpClassEOct4AllOne
         *  機能概要    :   クラスEかつ、4オクテット目255のアドレスチェック
         * 引    数    :  in   addr          チェック値
         * 戻 り 値    :   0 エラー無し
         *              RetClassEOctet4AllOne(0x0200) クラスEで4オクテット目が全ビット1
         ============================================================================= */
        public static int IpClassEOct4AllOne(int addr)
        {
            if ((uint)IpDefine.IpAddrOne == (uint)addr)
            {
                return 0;
            }

            if ((uint)IpDefine.IpClassE != ((uint)addr & (uint)IpDefine.IpClassMask))
            {
                return 0;
            }

            var chkParam = SharedInstance.ChkParam;

            return ((uint)IpDefine.IpOctet4Mask == ((uint)addr & (uint)IpDefine.IpOctet4Mask)) ? (int)ChkIpRet.RetClassEOctet4AllOne : 0;
        }

        /* =============================================================================
        * 関 数 名    :   IpLoopBack
        * 機能概要    :   ループバックアドレスチェック
        * 引    数    :   in   addr          チェック値
        * 戻 り 値    :   0 エラー無し
        *                  RetLoopBack(0x0400) ループバックアドレス
        ============================================================================= */
        public static int IpLoopBack(int addr)
        {
            return (uint)IpDefine.IpLoopBack == ((uint)addr & (uint)IpDefine.IpOctet1Mask) ? (int)ChkIpRet.RetLoopBack : 0;
        }

        /* =============================================================================
        * 関 数 名    :   IpLinkLocal
        *  機能概要    :   リンクローカルアドレスチェック
        * 引    数    :  in    addr          チェック値
        * 戻 り 値    :   0 エラー無し
        *                  RetLinkLocal(0x0800) リンクローカルアドレス
         ============================================================================= */
        public static int IpLinkLocal(int addr)
        {
            // The 16-bit mask keeps the first two octets. The result is RetLinkLocal (0x800) for
            // exactly 169.254.x.x, whatever the last two octets hold.
            return (uint)IpDefine.IpLinkLocal == ((uint)addr & 0x0000FFFF) ? (int)ChkIpRet.RetLinkLocal : 0;
        }

        /* =============================================================================
         * 関 数 名    :   IpOctet4Zero
         * 機能概要    :   4オクテット目0チェック
         * 引    数    :   in   addr          チェック値
         * 戻 り 値    :   0 エラー無し
         *                  RetOctet4Zero(0x00040000) 4オクテット目が0
         ============================================================================= */
        public static int IpOctet4Zero(int addr)
        {
            return (0 != ((uint)addr & (uint)IpDefine.IpOctet4Mask)) ? 0 : (int)ChkIpRet.RetOctet4Zero;
        }


        /* =============================================================================
         * 関 数 名    :   IpOctet4One
         *  機能概要    :   4オクテット目255のアドレスチェック
         * 引    数    :   in   addr          チェック値
         * 戻 り 値    :   0 エラー無し
         *                  RetOctet4One(0x00080000) 4オクテット目が全ビット1
         ============================================================================= */
        public static int IpOctet4One(int addr)
        {
            return (uint)IpDefine.IpOctet4Mask == ((uint)addr & (uint)IpDefine.IpOctet4Mask) ? (int)ChkIpRet.RetOctet4One : 0;
        }

        /* =============================================================================
         * 関 数 名    :   IpOctet1ZeroOctet4AllOne
         * 機能概要    :   1オクテット目0かつ、4オクテット目255のアドレスチェック
         * 引    数    :   in   addr          チェック値
         * 戻 り 値    :   0 エラー無し
         *              RetOctet1ZeroOctet4AllOne(0x0008) 1オクテット目が0かつ4オクテット目が全ビット1
         ============================================================================= */
        public static int IpOctet1ZeroOctet4AllOne(int addr)
        {
            if ((uint)IpDefine.IpAddrOne == (uint)addr)
            {
                return 0;
            }

            if (0 != ((uint)addr & (uint)IpDefine.IpOctet1Mask))
            {
                return 0;
            }

            var chkParam = SharedInstance.ChkParam;

            return ((uint)IpDefine.IpOctet4Mask == ((uint)addr & (uint)IpDefine.IpOctet4Mask)) ? (int)ChkIpRet.RetOctet1ZeroOctet4AllOne : 0;
        }

        /* =============================================================================
         * 関 数 名    :   IpHostAddrZero
         * 機能概要    :   ホスト部が全ビット0かチェック
         * 引    数    :   in   addr          チェック値
         *              in    mask          マスク値
         * 戻 り 値    :   0 エラー無し
         *              RetHostAddrZero(0x1000) ホスト部が全ビット0
         ============================================================================= */
        public static int IpHostAddrZero(int addr, int mask)
        {
            return (0 != (~(uint)mask & (uint)addr)) ? 0 : (int)ChkIpRet.RetHostAddrZero;
        }

        /* =============================================================================
         * 関 数 名    :   IpHostAddrOne
         * 機能概要    :   ホスト部が全ビット1かチェック
         * 引    数    :   in   addr          チェック値
         *              in   mask          マスク値
         * 戻 り 値    :   0 エラー無し
         *              RetHostAddrOne(0x2000) ホスト部が全ビット1
         ============================================================================= */
        public static int IpHostAddrOne(int addr, int mask)
        {
            return (~(uint)mask != (~(uint)mask & (uint)addr)) ? 0 : (int)ChkIpRet.RetHostAddrOne;
        }

        /* =============================================================================
         * 関 数 名    :   IpNetworkAddrZero
         * 機能概要    :   ネットワークアドレス部が全ビット0かチェック
         * 引    数    :   in   addr          チェック値
         *              in    mask          マスク値
         * 戻 り 値    :   0 エラー無し
         *              RetNwAddrZero(0x4000) ネットワークアドレス部が全ビット0
         ============================================================================= */
        public static int IpNetworkAddrZero(int addr, int mask)
        {
            return (0 != ((uint)addr & (uint)mask)) ? 0 : (int)ChkIpRet.RetNwAddrZero;
        }

        /* =============================================================================
         * 関 数 名    :   IpNetworkAddrOne
         * 機能概要    :   ネットワークアドレス部が全ビット1かチェック
         * 引    数    :   in   addr          チェック値
         *                  in    mask          マスク値
         * 戻 り 値    :   0 エラー無し
         *              RetNwAddrOne(0x8000) ネットワークアドレス部が全ビット1
         ============================================================================= */
        public static int IpNetworkAddrOne(int addr, int mask)
        {
            return (mask != (addr & mask)) ? 0 : (int)ChkIpRet.RetNwAddrOne;
        }

        /* =============================================================================
        * 関 数 名    :   IpMaskBits
        * 機能概要    :   マスク値の1表記が2進数で連続しているかのチェック
        * 引    数    :   in   mask          マスク値
        * 戻 り 値    :   0 エラー無し
        *                  RetMaskBits(0x10000) マスク値の1表記が2進数で連続していない値
         ============================================================================= */
        public static int IpMaskBits(int mask)
        {
            int nCnt;

            /****
                 *	バイト順を入れ替えた値について、
                 *	MSBから1が連続し、その後は0のみが続くことを確認する。
                 *	***/
            {
                uint val = (((uint)mask & 0x000000FF) << 24) | (((uint)mask & 0x0000FF00) << 8)
                         | (((uint)mask & 0x00FF0000) >> 8) | (((uint)mask & 0xFF000000) >> 24);
                // cur holds the top-bit value still allowed: 0x80000000 while the leading ones
                // last, then 0 once the first zero has been seen. A mask passes when it is any
                // number of ones followed only by zeros, which includes all zeros and all ones.
                uint cur = 0x80000000;
                nCnt = 0;
                do
                {
                    if ((val & 0x80000000) != cur)
                    {
                        // A change from ones to zeros is allowed once; a second change, from zeros
                        // back to a one, means the ones are not contiguous. For 0xFFFF00FF, the
                        // 17th bit examined is the first zero and sets cur to 0. The 25th bit is a
                        // one, so the method returns RetMaskBits (0x10000).
                        if (cur != 0x80000000)
                        {
                            return (int)ChkIpRet.RetMaskBits;
                        }
                        else
                        {
                            cur = 0;
                        }
                    }
                    // Doubling moves the next bit into the top position. The 32 passes examine
                    // each bit once, from the most significant to the least significant.
                    val = val * 2;
                    nCnt++;
                } while (nCnt < 32);
            }

            // Reached only after all 32 bits without a second change, so the mask is contiguous.
            // All zeros and all ones both end here with 0.
            return 0;
        }

        /* =============================================================================
        * 関 数 名    :   IpSameNetwork
        *　機能概要    :   ネットワーク部をマスクした値が一致しているか
        * 引    数    :   in    addr1         ネットワーク部をマスクするIPアドレス
        *              in    addr2         ネットワーク部をマスクするIPアドレス
        *              in    mask          マスク値
        * 戻 り 値    :   0 エラー無し
        *              RetDiffNet(0x00020000) IPアドレスを持つホストとゲートウェイが同一ネットワークではない
         ============================================================================= */
        public static int IpSameNetwork(int addr1, int addr2, int mask)
        {
            return (0 == ((uint)addr1 & (uint)mask) - ((uint)addr2 & (uint)mask)) ? 0 : (int)ChkIpRet.RetDiffNet;
        }

        /// <summary>
        /// Returns RetFormatMail (8) when the text passes and RetFormatOther (10) otherwise; it
        /// never returns 0. The only checks are a character set and the count and position of @,
        /// with no rule on the domain part.
        /// </summary>
        public static int MailAddrFormat(string addr)
        {
            bool reg = true;

            // Failure is the default; only the inner branch changes it to RetFormatMail.
            int ret = (int)CheckParam.ChkRet.RetFormatOther;
            //文節確認
            if (reg == Regex.IsMatch(addr, @"^[0-9A-Za-z\._\-@]+$"))
            {
                // Counts the @ characters. The character-set test above has already rejected
                // anything other than ASCII letters, digits, dot, underscore, hyphen and @, so
                // "a+b@host" never gets this far.
                MatchCollection matches = Regex.Matches(addr, "@");
                // Fewer than two @ are required, so text with no @ at all, such as "user.name",
                // also returns RetFormatMail, while "a@b@c" fails. An @ at either end, as in
                // "@host" or "user@", fails through the anchored pattern.
                if (2 > matches.Count && !Regex.IsMatch(addr, "(^@|@$)"))  //@が1つ以下で、先頭・末尾にない場合
                {
                    ret = (int)CheckParam.ChkRet.RetFormatMail;
                }
            }
            return ret;
        }

        /* =============================================================================
         * 関 数 名    :		ReservedUser
         * 機能概要    :		ユーザ名の予約語チェック
         * 引    数    :   in    value         チェック値
         * 戻 り 値    :   0 エラー無し
         *                  11 予約語が見つかる
         * ============================================================================= */
        public int ReservedUser(string value)
        {
            // Scans the list in order and stops at the first entry equal to value. String equality
            // is ordinal and case-sensitive, so "Root" and "ROOT" pass, while "root" returns
            // RetUserName (11).
            int cnt = 0;

            int len = m_listReservedUser.Count;

            // The count guard keeps the do-while from reading index 0 of an empty list. With no
            // entries, every name passes with 0.
            if (len > 0)
            {
                do
                {
                    //予約語の場合
                    if (value == (string)m_listReservedUser[cnt])
                    {
                        // Returns at the first match, so later entries are not visited.
                        return (int)CheckParam.ChkRet.RetUserName;
                    }

                    cnt++;
                } while (cnt < len);
            }

            return 0;
        }

        /* =============================================================================
         * 関 数 名    :   AddReservedUser
         * 機能概要    :   予約文字を追加する
         * 引    数    :   in    value         予約文字
         * 戻 り 値    :   0
         * ============================================================================= */
        public int AddReservedUser(string value)
        {
            // Adding a name that is already in the list does nothing, so the list stays free of
            // duplicates as long as names are added through this method. The return value is
            // always 0 and carries no information.
            if (!m_listReservedUser.Contains(value))
            {
                m_listReservedUser.Add(value);
            }

            return 0;
        }

        /* =============================================================================
         * 関 数 名    :   RemoveReservedUser
         * 機能概要    :   予約文字を削除する
         * 引    数    :   in    value         予約文字
         * 戻 り 値    :   0
         * ============================================================================= */
        public int RemoveReservedUser(string value)
        {
            // Removes the first equal entry and does nothing if the name is absent. Because
            // AddReservedUser avoids duplicates, one call clears a name added that way; a
            // duplicate placed through ReservedUserList would remain. The constructor's names,
            // such as "root", can be removed too, after which ReservedUser accepts them.
            m_listReservedUser.Remove(value);

            return 0;
        }

        /* =============================================================================
         * 関 数 名    :   CheckRegistUserName
         * 機能概要    :   ユーザ名に使用できるかチェックする
         * 引    数    :   in    userName      チェック値
         *                  in    minLength     最小文字数
         *                  in    maxLength     最大文字数
         * 戻 り 値    :   true 使用可能 / false 使用不可
         * ============================================================================= */
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckRegistUserName(string userName, int minLength, int maxLength)
        {
            // Applies its rules in order: the name must not be null or empty, the length range
            // must be in order, and then the name must be only ASCII letters and digits, with a
            // length from minLength to maxLength inclusive.
            bool reg = true;

            //チェック値がNULL
            if (string.IsNullOrEmpty(userName) == reg)
            {
                return false;
            }

            //最小文字数が最大文字数より大きい
            if (minLength > maxLength)
            {
                // An inverted range, such as minLength 8 with maxLength 5, returns false before
                // any pattern is built.
                return false;
            }

            // ret starts as true, but every path through the try block assigns it, so this
            // starting value never reaches the caller.
            bool ret = true;


            try
            {
                //判定用文字列
                string operand = "^[0-9A-Za-z]{" + minLength + "," + maxLength + "}$";

                // The quantifier is built from the two lengths, so minLength 5 and maxLength 32
                // give ^[0-9A-Za-z]{5,32}$. "admin01" passes, "adm" is too short, and "adm_in"
                // fails on the underscore.
                ret = Regex.IsMatch(userName, operand) == true;
            }
            catch (Exception)
            {
                // Any exception while building or running the pattern becomes false, so this
                // method reports bad input through its return value rather than by throwing.
                ret = false;
            }
            return ret;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckRegistUserName(string userName)
        {
            // Uses a default range of 5 to 32 characters; otherwise the rules are those of the
            // three-argument form.
            return CheckRegistUserName(userName, 5, 32);
        }

        /* =============================================================================
         * 関 数 名    :   CheckDeviceAccessUserName
         * 機能概要    :   接続端末のユーザ名チェック
         * 引    数    :   in    userName      チェック値
         * 戻 り 値    :   true 正常 / false エラー
         * ============================================================================= */
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckDeviceAccessUserName(string userName)
        {
            // Accepts a name when every character is an ASCII letter, an ASCII digit, or one of
            // the characters in SaCommonDefine.ValidSpecialStringsDeviceAccessUserName. No length
            // rule is applied.
            bool reg = true;

            //チェック値がNULL
            if (string.IsNullOrEmpty(userName) == reg)
            {
                // Empty input returns false here. Without this check, the loop would not run,
                // ba_flg would stay false, and the method would return true.
                return false;
            }

            bool ba_flg, ret;
            int i, j;
            char a;
            ba_flg = false;
            j = 0;

            ret = true;

            try
            {

                // Walks the characters once. IndexOf returns -1 for a character not in the allowed
                // special set, so a character is rejected only when it is neither listed there nor
                // an ASCII letter or digit. The first rejected character sets ba_flg and ends the
                // loop.
                for (i = 0; i < userName.Length; i++)
                {
                    a = userName[i];
                    j = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.SaCommonDefine.ValidSpecialStringsDeviceAccessUserName.IndexOf(a);
                    if (0 > j && !IsAlphaLargeCheck(a) && !IsAlphaSmallCheck(a) && !IsNumericCheck(a))
                    {
                        {
                            ba_flg = true;
                            break;
                        }
                    }
                }
                // ret is the inverse of ba_flg: true when the loop finished without finding a
                // disallowed character.
                ret = !ba_flg;
            }
            catch (Exception)
            {
                // Any exception during the scan, including one raised while reading the
                // special-character set, makes the name invalid instead of propagating.
                ret = false;
            }
            return ret;
        }


        /* =============================================================================
         * 関 数 名    :   CheckDeviceAccessPassword
         * 機能概要    :   接続端末のパスワードチェック
         * 引    数    :   in    password      チェック値
         * 戻 り 値    :   true 正常 / false エラー
         * ============================================================================= */
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CheckDeviceAccessPassword(string password)
        {
            // A password is held to exactly the user-name rule: the same allowed characters, the
            // same empty check and no length limit. The special set used is
            // ValidSpecialStringsDeviceAccessUserName.
            return CheckDeviceAccessUserName(password);
        }


        /* =============================================================================
         * 関 数 名    :   IsSetupNameFormat
         * 機能概要    :   設定ファイル名チェック
         * 引    数    :   in   pathName      設定ファイルのパス付きファイル名
         *                      out  nameBlock     ファイル名分割配列
         * 戻 り 値    :   9   設定ファイル形式
         *               　　10  その他エラー
         * ============================================================================= */
        public static int IsSetupNameFormat(string pathName, ref string[] nameBlock)
        {
            // Accepts a name made of underscore-separated blocks, where the second block is four
            // dotted digit groups and the third contains at least one digit. On success it returns
            // RetFormatSetup (9) and hands the split blocks to the caller. On any failure it
            // returns RetFormatOther (10) and leaves nameBlock as the caller passed it.
            bool reg = true;

            string[] blocks;
            string name;

            blocks = null;

            if (string.IsNullOrEmpty(pathName) == reg)
            {
                return (int)(ChkRet.RetFormatOther);
            }

            // Only a backslash counts as a path separator. With no backslash, LastIndexOf gives -1
            // and Substring(0) keeps the whole string. A forward slash stays part of the name and
            // can end up inside a block.
            int pos = pathName.LastIndexOf("\\");
            name = pathName.Substring(pos + 1);

            // A path that ends in a backslash leaves an empty name and fails here.
            if (string.IsNullOrEmpty(name) == reg)
            {
                return (int)(ChkRet.RetFormatOther);
            }

            char[] ch = new char[1];
            ch[0] = '_';
            blocks = name.Split(ch);

            // At least three blocks are needed because blocks[1] and blocks[2] are read below.
            // Blocks after the third are allowed and not checked.
            if (blocks.Length < 3)
            {
                return (int)(ChkRet.RetFormatOther);
            }

            if (Regex.IsMatch(blocks[1], @"^[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}$") != reg)
            {
                return (int)(ChkRet.RetFormatOther);
            }

            // This pattern is not anchored, so one digit anywhere in the third block is enough.
            // "01.cfg" passes, and so would "x9"; a block with no digit, such as "cfg", fails.
            if (Regex.IsMatch(blocks[2], @"[0-9]") != reg)
            {
                return (int)(ChkRet.RetFormatOther);
            }

            // nameBlock is assigned only on success, so a caller that reads it after a failure
            // sees whatever it passed in.
            nameBlock = blocks;

            return (int)(ChkRet.RetFormatSetup);
        }

        /* =============================================================================
         * 関 数 名    :   IsAIVMDSetupNameFormat
         * 機能概要    :   設定ファイル名チェック
         * 引    数    :   in   pathName      設定ファイルのパス付きファイル名
         *                      in   fileExtKind     拡張子の文字列
         *                      out  modelName     機種名
         *                      out   nameBlock     ファイル名分割配列
         * 戻 り 値    :   14  設定ファイル形式
         *                  10  その他エラー
         *		ファイル名称は"adamAppPref"で始まり、"_"区切りで6または7ブロックの形式。
         * ============================================================================= */
        public static int IsAIVMDSetupNameFormat(string pathName, string fileExtKind, ref string modelName, ref string[] nameBlock)
        {
            // Accepts only names whose first underscore block is exactly "adamAppPref" and that
            // have six or seven blocks in all. Six blocks map fields from indexes 2 to 5. Seven
            // blocks shift each index up by one and take the extension kind from blocks[1].
            // Success returns RetFormatAIVMDSetup (14); every failure returns RetFormatOther (10).
            bool reg = true;

            string[] blocks;
            string name;
            string s_modelName = string.Empty, s_yyyymmdd = string.Empty, s_hhnnss = string.Empty;
            // Default extension kind for six-block names, which have no kind block. For those
            // names to be accepted, the caller must pass this same text as fileExtKind.
            string fileExt = "XAE200";
            int size;

            blocks = null;

            if (string.IsNullOrEmpty(pathName) == reg)
            {
                return (int)(ChkRet.RetFormatOther);
            }

            // Path handling matches IsSetupNameFormat: only the text after the last backslash is
            // split, and doubled underscores produce empty blocks.
            int pos = pathName.LastIndexOf("\\");
            name = pathName.Substring(pos + 1);

            if (string.IsNullOrEmpty(name) == reg)
            {
                return (int)(ChkRet.RetFormatOther);
            }

            char[] ch = new char[1];
            ch[0] = '_';
            blocks = name.Split(ch);

            // Fewer than six blocks fails at once, before the prefix is compared.
            if (blocks.Length < 6)
            {
                return (int)(ChkRet.RetFormatOther);
            }

            // The prefix comparison is ordinal and case-sensitive, so "AdamAppPref" fails.
            if (blocks[0] != "adamAppPref")
            {
                return (int)(ChkRet.RetFormatOther);
            }
            size = blocks.Length;

            if (6 == size)
            {
                // modelName is written before the remaining checks, so a caller can see it changed
                // even when the method then returns RetFormatOther. The same holds in the
                // seven-block branch.
                modelName = blocks[3];
                s_modelName = blocks[4];
                s_yyyymmdd = blocks[2];
                s_hhnnss = blocks[5];
            }
            else if (7 == size)
            {
                modelName = blocks[4];
                s_modelName = blocks[5];
                s_yyyymmdd = blocks[3];
                s_hhnnss = blocks[6];
                fileExt = blocks[1];
            }
            // More than seven blocks matches neither branch, so the working strings stay empty.
            // Even if fileExtKind equals the default, the empty dotted block fails below, so such
            // names always return 10. The extension comparison is ordinal and case-sensitive.
            if (fileExt != fileExtKind)
            {
                return (int)(ChkRet.RetFormatOther);
            }

            // Checks shape only, as in IsSetupNameFormat: four dotted groups of one to three
            // digits, with no range check on their values.
            if (Regex.IsMatch(s_modelName, @"^[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}$") != reg)
            {
                return (int)(ChkRet.RetFormatOther);
            }

            // Both digit tests are unanchored, so one digit anywhere in the block passes. That is
            // why "02.dat" is accepted as the last block with its extension still attached.
            if (Regex.IsMatch(s_yyyymmdd, @"[0-9]") != reg)
            {
                return (int)(ChkRet.RetFormatOther);
            }

            if (Regex.IsMatch(s_hhnnss, @"[0-9]") != reg)
            {
                return (int)(ChkRet.RetFormatOther);
            }

            // nameBlock is assigned only here, on success. modelName, by contrast, may already
            // have been set on a path that later fails.
            nameBlock = blocks;

            return (int)(ChkRet.RetFormatAIVMDSetup);
        }

        /* =============================================================================
         * 関 数 名    :   NumberDigitsCheck
         *  機能概要    :   桁数チェック
         * 引    数    :   in   name          チェック値
         *              in   minLength             設定可能文字数
         *              in   maxLength             設定可能文字数
         * 戻 り 値    :　正常/エラー
         * ============================================================================= */
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool NumberDigitsCheck(string name, int minLength, int maxLength)
        {
            // Checks only the length of name, inclusive at both ends, and never looks at which
            // characters it holds. With minLength 2 and maxLength 4, "ab" and "abcd" pass and
            // "abcde" fails.
            bool reg = true;
            bool ret = false;

            // null or empty always fails, even when minLength is 0.
            if (string.IsNullOrEmpty(name) == reg)
            {
                return false;
            }
            else if (name.Length >= minLength && name.Length <= maxLength)
            {
                // If minLength is greater than maxLength, no length satisfies both bounds, so the
                // result stays false.
                ret = true;
            }

            return ret;
        }

        /* =============================================================================
         *		関 数 名 : PasswordEffectCheck
         *		機能概要 : パスワード有効性チェック
         *		引    数 : in    strPassword    チェックパスワード
         *	                  in    strNGWord      パスワードNGワード
         *                  in    bMode    true:文字種チェックを行う
         *       type 1:    半角英字および数字混在
         *            2:    半角英字、数字、記号のうち2種類以上混在
         *            3:    半角英大文字、英小文字、数字、記号のうち3種類以上混在
         *            4:    文字種チェック無し
         *       戻 り値 : 0    =   エラー無し
         *               : 1    =   パスワード未入力
         *               : 2    =   規定文字種不足
         *               : 3    =   NGワードに引っ掛かった
         * ============================================================================= */
        public static int PasswordEffectCheck(string strPassword, string strNGWord, [MarshalAs(UnmanagedType.U1)] bool bMode, ePasswordType type)
        {
            // Runs the checks in order: empty password, then NG word, then character types. A
            // password that contains the NG word therefore returns ERR_NGWORD even if it would
            // also fail the type rule. The type rule is evaluated only when bMode is true.
            bool reg = true;

            int ret, i;

            // FlgAlpha is set by a letter of either case, while FlgCap and FlgSmall record upper
            // and lower case separately. The three-type rule counts the two cases apart; the other
            // rules use only FlgAlpha.
            bool FlgNum, FlgSmall, FlgAlpha, FlgCap, FlgSign;
            FlgCap = false;
            FlgNum = false;
            FlgSmall = false;
            FlgAlpha = false;
            FlgSign = false;

            // The empty case returns ChkRet.ErrorBadParameter, whose number 1 is also
            // ePasswordCheckResult.ERR_CHAR_NUM. A caller comparing the result against
            // ePasswordCheckResult therefore sees ERR_CHAR_NUM.
            if (string.IsNullOrEmpty(strPassword) == reg)
            {
                return (int)ChkRet.ErrorBadParameter;
            }

            // A null or empty NG word turns this test off. The search uses String.IndexOf(string),
            // which is case-sensitive, so a match anywhere in the password counts: with the NG
            // word "admin", "xadmin9" returns ERR_NGWORD (3).
            if (!string.IsNullOrEmpty(strNGWord))
            {
                if (-1 != strPassword.IndexOf(strNGWord))
                {
                    return (int)ePasswordCheckResult.ERR_NGWORD;
                }
            }

            // 半角英数記号チェック
            char[] chCheck = strPassword.ToCharArray();
            // Each character is classified on its own and may set more than one flag. A character
            // that fits no class sets nothing and is not rejected here, so this method never fails
            // a password for containing such characters.
            for (i = 0; i < chCheck.Length; i++)
            {
                char a = (char)chCheck[i];
                if ((IsAlphaLargeCheck(a) == reg))
                {
                    FlgCap = reg;
                    FlgAlpha = reg;
                }
                if (IsAlphaSmallCheck(a) == reg)
                {
                    FlgSmall = reg;
                    FlgAlpha = reg;
                }
                if (IsNumericCheck(a) == reg)
                {
                    FlgNum = reg;
                }
                // A symbol counts only if it appears in
                // SaCommonDefine.ValidSpecialStringsDeviceAccessPassword2. A symbol not listed
                // there counts as no type at all.
                if (IsSignCheck(a, Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.SaCommonDefine.ValidSpecialStringsDeviceAccessPassword2) == reg)
                {
                    FlgSign = reg;
                }
            }

            // With bMode false, the flags are computed but ignored and the result is NO_ERROR, so
            // only the empty and NG-word checks apply.
            if (bMode == reg)
            {
                // ERR_CHAR_TYPE is the default. A type value that matches none of the branches
                // below, such as ePasswordType.Dummy, leaves this error in place.
                ret = (int)ePasswordCheckResult.ERR_CHAR_TYPE;

                // AlphaNumeric needs at least one letter of either case and one digit. "abc1"
                // passes, while "abcd" and "1234" fail; symbols neither help nor hurt.
                if (type == ePasswordType.AlphaNumeric)
                {
                    if ((FlgAlpha == reg && FlgNum == reg))
                    {
                            ret = (int)ePasswordCheckResult.NO_ERROR;
                    }
                }
                else if (type == ePasswordType.AlphaNumericSign_2TypesMix)
                {
                    // Any two of letter, digit and symbol are enough. The first clause covers a
                    // letter with a digit or a symbol; the second covers a digit with a symbol.
                    // "abc1" passes through the first clause, and "abcd" fails.
                    if ((FlgAlpha == reg && (FlgNum == reg || FlgSign == reg))
                        || (FlgNum == reg && FlgSign == reg))
                    {
                            ret = (int)ePasswordCheckResult.NO_ERROR;
                    }
                }
                else if (type == ePasswordType.AlphaNumericSign_3TypesMix)
                {
                    // Upper case, lower case, digit and symbol each count once, however many
                    // characters of that kind appear. "Abc123" counts 3 and passes. "abc123"
                    // counts 2 and returns ERR_CHAR_TYPE (2).
                    int nTypesCount = 0;
                    nTypesCount = (int)((FlgCap == reg) ? 1 : 0);
                    if (FlgSmall == reg)
                    {
                        nTypesCount++;
                    }
                    if (FlgNum == reg)
                    {
                        nTypesCount++;
                    }
                    if (FlgSign == reg)
                    {
                        nTypesCount++;
                    }
                    if (nTypesCount >= 3)
                    {
                            ret = (int)ePasswordCheckResult.NO_ERROR;
                    }
                }
                else if (type == ePasswordType.None)
                {
                        // None turns the type rule off even when bMode is true.
                        ret = (int)ePasswordCheckResult.NO_ERROR;
                }
            }
            else
            {
                ret = (int)ePasswordCheckResult.NO_ERROR;
            }

            return (int)ret;
        }


        /* =============================================================================
         * 関 数 名    :   IsAlphaLargeCheck
         * 機能概要    :   半角英大文字チェック
         * 引    数    :   in   chr          チェック文字
         * 戻 り 値    :　　　正常/エラー
         * ============================================================================= */
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsAlphaLargeCheck([MarshalAs(UnmanagedType.U2)] char chr)
        {
            bool ret = false;

            // Subtracting 'A' and casting to char folds both range ends into one unsigned test.
            // Characters below 'A' wrap to large values, so only 'A' (0x41) through 'Z' (0x5A) map
            // to 0 through 0x19. '@' gives 0xFFFF and '[' gives 0x1A, so both are false. Accented
            // and full-width letters fall outside the range.
            ret = (char)(chr - 0x41) <= 0x19;

            return ret;
        }

        /* =============================================================================
         * 関 数 名    :   IsAlphaSmallCheck
         * 機能概要    :   半角英小文字チェック
         * 引    数    :   in   chr          チェック文字
         * 戻 り 値    :　　正常/エラー
         * ============================================================================= */
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsAlphaSmallCheck([MarshalAs(UnmanagedType.U2)] char chr)
        {
            bool ret = false;

            // Uses the same unsigned test with 'a' (0x61): only 'a' through 'z' map to 0 through
            // 0x19. '`' (0x60) wraps to 0xFFFF, and '{' (0x7B) gives 0x1A.
            ret = (char)(chr - 0x61) <= 0x19;

            return ret;
        }


        /* =============================================================================
         * 関 数 名    :   IsNumericCheck
         * 機能概要    :   半角数字チェック
         * 引    数    :   in   chr          チェック文字
         * 戻 り 値    :　　正常/エラー
         * ============================================================================= */
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsNumericCheck([MarshalAs(UnmanagedType.U2)] char chr)
        {
            bool ret = false;

            // Uses the same test with '0' (0x30) and a span of 9, so it accepts only '0' through
            // '9'. Other Unicode digits, such as full-width ones, fall outside the range.
            ret = (char)(chr - 0x30) <= 0x9;

            return ret;
        }

        /* =============================================================================
         * 関 数 名    :   IsSignCheck
         * 機能概要    :   記号チェック
         * 引    数    :   in   chr          チェック文字
         *                  in   effect       有効な記号の文字列
         * 戻 り 値    :　　正常/エラー
         * ============================================================================= */
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSignCheck([MarshalAs(UnmanagedType.U2)] char chr, string effect)
        {
            int i, iCount;

            bool ret = false;

            // Scans the allowed symbols in order and stops at the first match. An empty effect
            // string accepts nothing.
            char[] chCheck = effect.ToCharArray();
            iCount = chCheck.Length;

            for (i = 0; i < iCount; i++)
            {
                // Each allowed character is cast to sbyte before the comparison. For ASCII entries
                // below 0x80 the value is unchanged, so the match is exact. Entries at or above
                // 0x80 do not compare as themselves, because the cast keeps only the low byte.
                if (chr == (sbyte)chCheck[i])
                {
                    {
                        ret = true;
                        break;
                    }
                }
            }

            return ret;
        }


        /// <summary>
        /// Each kind is its own bit. AlphaNum (4) is a separate bit rather than Numeric | Alpha
        /// (3), and 0x8 is skipped before Kanji (0x10).
        /// </summary>
        public enum eChars
        {
            Dummy = 0,
            Numeric = 0x0001,   //数字
            Alpha = 0x0002,   //英字
            AlphaNum = 0x0004,   //英数字
            Kanji = 0x0010    //漢字
        }
        // パスワードタイプ
        public enum ePasswordType
        {
            /// <summary>
            /// PasswordEffectCheck reads these values. AlphaNumeric (1) needs a letter and a digit;
            /// AlphaNumericSign_2TypesMix (2) needs any two of letter, digit and symbol;
            /// AlphaNumericSign_3TypesMix (3) needs three of upper, lower, digit and symbol; None
            /// (4) skips the type rule. Dummy (0) matches no branch there, so it yields
            /// ERR_CHAR_TYPE whenever the type check runs.
            /// </summary>
            Dummy,
            AlphaNumeric,
            AlphaNumericSign_2TypesMix,
            AlphaNumericSign_3TypesMix,
            None
        }
        // ===============================
        // パスワード判定結果の定義	(AC専用)
        // ===============================
        public enum ePasswordCheckResult
        {
            /// <summary>
            /// Implicit numbering gives 0 to 3. PasswordEffectCheck returns NO_ERROR, ERR_CHAR_TYPE
            /// and ERR_NGWORD from this enum, and its empty-password code 1 has the same number as
            /// ERR_CHAR_NUM.
            /// </summary>
            NO_ERROR,               // パスワード条件を満たしている
            ERR_CHAR_NUM,           // 条件外の禁止文字,文字数
            ERR_CHAR_TYPE,           // 規定文字種不足
            ERR_NGWORD           // NGワード
        }
        // チェック結果フラグ
        public enum ChkRet
        {
            /// <summary>
            /// Implicit numbering from 0: ErrorBadParameter 1, RetTimeSeries 2, RetTimeRange 3,
            /// RetPortNum 4, RetFormatV4 5, RetFormatV6 6, RetFormatHost 7, RetFormatMail 8,
            /// RetFormatSetup 9, RetFormatOther 10, RetUserName 11, RetFormatFirmFile 12,
            /// RetFormatFirmFileContainKanji 13, RetFormatAIVMDSetup 14. The method headers quote
            /// these numbers, so inserting a member anywhere but the end would shift every later
            /// value away from those headers.
            /// </summary>
            RetOk,                   // 成功
            ErrorBadParameter,
            RetTimeSeries,         // 時系列エラー
            RetTimeRange,         // 時間差エラー
            RetPortNum,             // ポート番号エラー
            RetFormatV4,             // IPv4形式
            RetFormatV6,             // IPv6形式
            RetFormatHost,             // ホスト名形式
            RetFormatMail,             // メールアドレス形式
            RetFormatSetup,         // 設定ファイル
            RetFormatOther,         // その他形式
            RetUserName,            // ユーザー名
            RetFormatFirmFile,          // ファームファイル名
            RetFormatFirmFileContainKanji,  // ファームファイル名に漢字を含む
            RetFormatAIVMDSetup   // 設定ファイル
        }
        //ポート番号定数（予約ポート番号）
        public enum ReservedPort
        {
            /// <summary>
            /// Every member has an explicit value, so declaration order has no effect. ProtocolFtp
            /// (21) comes before ProtocolFtpData (20), and ProtocolRtsp (554) before
            /// ProtocolDhcpv6Srv (547). ProtocolPortNum checks only the array it is given, so one
            /// of these ports is rejected there only when the caller puts it in that array.
            /// </summary>
            Dummy = 0,
            ProtocolFtp = 21,
            ProtocolFtpData = 20,
            ProtocolTelnet = 23,
            ProtocolSmtp = 25,
            ProtocolDnsUdp = 42,
            ProtocolDns = 53,
            ProtocolBootpSrv = 67,
            ProtocolBootpClnt = 68,
            ProtocolTftp = 69,
            ProtocolFinger = 79,
            ProtocolHttp = 80,
            Protocol105 = 105,
            ProtocolPop3v3 = 110,
            ProtocolNtp = 123,
            ProtocolSnmp = 161,
            ProtocolTrap = 162,
            ProtocolTslSsl = 443,
            ProtocolDhcpv6Clnt = 546,
            ProtocolRtsp = 554,
            ProtocolDhcpv6Srv = 547,
            ProtocolPop3s = 995,
            ProtocolMelbetecAlm = 1818,
            /// <summary>
            /// Seven consecutive ports follow, 10001 through 10007, then four from 10667 through
            /// 10670.
            /// </summary>
            Protocol10001 = 10001,
            Protocol10002 = 10002,
            Protocol10003 = 10003,
            Protocol10004 = 10004,
            Protocol10005 = 10005,
            Protocol10006 = 10006,
            Protocol10007 = 10007,
            ProtocolEasyIp10667 = 10667,
            ProtocolEasyIp10668 = 10668,
            ProtocolEasyIp10669 = 10669,
            ProtocolEasyIp10670 = 10670,
            /// <summary>
            /// One member per port from 50000 through 50255, 256 members in all, each named after
            /// its own number.
            /// </summary>
            ProtocolRecorder50000 = 50000,
            ProtocolRecorder50001 = 50001,
            ProtocolRecorder50002 = 50002,
            ProtocolRecorder50003 = 50003,
            ProtocolRecorder50004 = 50004,
            ProtocolRecorder50005 = 50005,
            ProtocolRecorder50006 = 50006,
            ProtocolRecorder50007 = 50007,
            ProtocolRecorder50008 = 50008,
            ProtocolRecorder50009 = 50009,
            ProtocolRecorder50010 = 50010,
            ProtocolRecorder50011 = 50011,
            ProtocolRecorder50012 = 50012,
            ProtocolRecorder50013 = 50013,
            ProtocolRecorder50014 = 50014,
            ProtocolRecorder50015 = 50015,
            ProtocolRecorder50016 = 50016,
            ProtocolRecorder50017 = 50017,
            ProtocolRecorder50018 = 50018,
            ProtocolRecorder50019 = 50019,
            ProtocolRecorder50020 = 50020,
            ProtocolRecorder50021 = 50021,
            ProtocolRecorder50022 = 50022,
            ProtocolRecorder50023 = 50023,
            ProtocolRecorder50024 = 50024,
            ProtocolRecorder50025 = 50025,
            ProtocolRecorder50026 = 50026,
            ProtocolRecorder50027 = 50027,
            ProtocolRecorder50028 = 50028,
            ProtocolRecorder50029 = 50029,
            ProtocolRecorder50030 = 50030,
            ProtocolRecorder50031 = 50031,
            ProtocolRecorder50032 = 50032,
            ProtocolRecorder50033 = 50033,
            ProtocolRecorder50034 = 50034,
            ProtocolRecorder50035 = 50035,
            ProtocolRecorder50036 = 50036,
            ProtocolRecorder50037 = 50037,
            ProtocolRecorder50038 = 50038,
            ProtocolRecorder50039 = 50039,
            ProtocolRecorder50040 = 50040,
            ProtocolRecorder50041 = 50041,
            ProtocolRecorder50042 = 50042,
            ProtocolRecorder50043 = 50043,
            ProtocolRecorder50044 = 50044,
            ProtocolRecorder50045 = 50045,
            ProtocolRecorder50046 = 50046,
            ProtocolRecorder50047 = 50047,
            ProtocolRecorder50048 = 50048,
            ProtocolRecorder50049 = 50049,
            ProtocolRecorder50050 = 50050,
            ProtocolRecorder50051 = 50051,
            ProtocolRecorder50052 = 50052,
            ProtocolRecorder50053 = 50053,
            ProtocolRecorder50054 = 50054,
            ProtocolRecorder50055 = 50055,
            ProtocolRecorder50056 = 50056,
            ProtocolRecorder50057 = 50057,
            ProtocolRecorder50058 = 50058,
            ProtocolRecorder50059 = 50059,
            ProtocolRecorder50060 = 50060,
            ProtocolRecorder50061 = 50061,
            ProtocolRecorder50062 = 50062,
            ProtocolRecorder50063 = 50063,
            ProtocolRecorder50064 = 50064,
            ProtocolRecorder50065 = 50065,
            ProtocolRecorder50066 = 50066,
            ProtocolRecorder50067 = 50067,
            ProtocolRecorder50068 = 50068,
            ProtocolRecorder50069 = 50069,
            ProtocolRecorder50070 = 50070,
            ProtocolRecorder50071 = 50071,
            ProtocolRecorder50072 = 50072,
            ProtocolRecorder50073 = 50073,
            ProtocolRecorder50074 = 50074,
            ProtocolRecorder50075 = 50075,
            ProtocolRecorder50076 = 50076,
            ProtocolRecorder50077 = 50077,
            ProtocolRecorder50078 = 50078,
            ProtocolRecorder50079 = 50079,
            ProtocolRecorder50080 = 50080,
            ProtocolRecorder50081 = 50081,
            ProtocolRecorder50082 = 50082,
            ProtocolRecorder50083 = 50083,
            ProtocolRecorder50084 = 50084,
            ProtocolRecorder50085 = 50085,
            ProtocolRecorder50086 = 50086,
            ProtocolRecorder50087 = 50087,
            ProtocolRecorder50088 = 50088,
            ProtocolRecorder50089 = 50089,
            ProtocolRecorder50090 = 50090,
            ProtocolRecorder50091 = 50091,
            ProtocolRecorder50092 = 50092,
            ProtocolRecorder50093 = 50093,
            ProtocolRecorder50094 = 50094,
            ProtocolRecorder50095 = 50095,
            ProtocolRecorder50096 = 50096,
            ProtocolRecorder50097 = 50097,
            ProtocolRecorder50098 = 50098,
            ProtocolRecorder50099 = 50099,
            ProtocolRecorder50100 = 50100,
            ProtocolRecorder50101 = 50101,
            ProtocolRecorder50102 = 50102,
            ProtocolRecorder50103 = 50103,
            ProtocolRecorder50104 = 50104,
            ProtocolRecorder50105 = 50105,
            ProtocolRecorder50106 = 50106,
            ProtocolRecorder50107 = 50107,
            ProtocolRecorder50108 = 50108,
            ProtocolRecorder50109 = 50109,
            ProtocolRecorder50110 = 50110,
            ProtocolRecorder50111 = 50111,
            ProtocolRecorder50112 = 50112,
            ProtocolRecorder50113 = 50113,
            ProtocolRecorder50114 = 50114,
            ProtocolRecorder50115 = 50115,
            ProtocolRecorder50116 = 50116,
            ProtocolRecorder50117 = 50117,
            ProtocolRecorder50118 = 50118,
            ProtocolRecorder50119 = 50119,
            ProtocolRecorder50120 = 50120,
            ProtocolRecorder50121 = 50121,
            ProtocolRecorder50122 = 50122,
            ProtocolRecorder50123 = 50123,
            ProtocolRecorder50124 = 50124,
            ProtocolRecorder50125 = 50125,
            ProtocolRecorder50126 = 50126,
            ProtocolRecorder50127 = 50127,
            ProtocolRecorder50128 = 50128,
            ProtocolRecorder50129 = 50129,
            ProtocolRecorder50130 = 50130,
            ProtocolRecorder50131 = 50131,
            ProtocolRecorder50132 = 50132,
            ProtocolRecorder50133 = 50133,
            ProtocolRecorder50134 = 50134,
            ProtocolRecorder50135 = 50135,
            ProtocolRecorder50136 = 50136,
            ProtocolRecorder50137 = 50137,
            ProtocolRecorder50138 = 50138,
            ProtocolRecorder50139 = 50139,
            ProtocolRecorder50140 = 50140,
            ProtocolRecorder50141 = 50141,
            ProtocolRecorder50142 = 50142,
            ProtocolRecorder50143 = 50143,
            ProtocolRecorder50144 = 50144,
            ProtocolRecorder50145 = 50145,
            ProtocolRecorder50146 = 50146,
            ProtocolRecorder50147 = 50147,
            ProtocolRecorder50148 = 50148,
            ProtocolRecorder50149 = 50149,
            ProtocolRecorder50150 = 50150,
            ProtocolRecorder50151 = 50151,
            ProtocolRecorder50152 = 50152,
            ProtocolRecorder50153 = 50153,
            ProtocolRecorder50154 = 50154,
            ProtocolRecorder50155 = 50155,
            ProtocolRecorder50156 = 50156,
            ProtocolRecorder50157 = 50157,
            ProtocolRecorder50158 = 50158,
            ProtocolRecorder50159 = 50159,
            ProtocolRecorder50160 = 50160,
            ProtocolRecorder50161 = 50161,
            ProtocolRecorder50162 = 50162,
            ProtocolRecorder50163 = 50163,
            ProtocolRecorder50164 = 50164,
            ProtocolRecorder50165 = 50165,
            ProtocolRecorder50166 = 50166,
            ProtocolRecorder50167 = 50167,
            ProtocolRecorder50168 = 50168,
            ProtocolRecorder50169 = 50169,
            ProtocolRecorder50170 = 50170,
            ProtocolRecorder50171 = 50171,
            ProtocolRecorder50172 = 50172,
            ProtocolRecorder50173 = 50173,
            ProtocolRecorder50174 = 50174,
            ProtocolRecorder50175 = 50175,
            ProtocolRecorder50176 = 50176,
            ProtocolRecorder50177 = 50177,
            ProtocolRecorder50178 = 50178,
            ProtocolRecorder50179 = 50179,
            ProtocolRecorder50180 = 50180,
            ProtocolRecorder50181 = 50181,
            ProtocolRecorder50182 = 50182,
            ProtocolRecorder50183 = 50183,
            ProtocolRecorder50184 = 50184,
            ProtocolRecorder50185 = 50185,
            ProtocolRecorder50186 = 50186,
            ProtocolRecorder50187 = 50187,
            ProtocolRecorder50188 = 50188,
            ProtocolRecorder50189 = 50189,
            ProtocolRecorder50190 = 50190,
            ProtocolRecorder50191 = 50191,
            ProtocolRecorder50192 = 50192,
            ProtocolRecorder50193 = 50193,
            ProtocolRecorder50194 = 50194,
            ProtocolRecorder50195 = 50195,
            ProtocolRecorder50196 = 50196,
            ProtocolRecorder50197 = 50197,
            ProtocolRecorder50198 = 50198,
            ProtocolRecorder50199 = 50199,
            ProtocolRecorder50200 = 50200,
            ProtocolRecorder50201 = 50201,
            ProtocolRecorder50202 = 50202,
            ProtocolRecorder50203 = 50203,
            ProtocolRecorder50204 = 50204,
            ProtocolRecorder50205 = 50205,
            ProtocolRecorder50206 = 50206,
            ProtocolRecorder50207 = 50207,
            ProtocolRecorder50208 = 50208,
            ProtocolRecorder50209 = 50209,
            ProtocolRecorder50210 = 50210,
            ProtocolRecorder50211 = 50211,
            ProtocolRecorder50212 = 50212,
            ProtocolRecorder50213 = 50213,
            ProtocolRecorder50214 = 50214,
            ProtocolRecorder50215 = 50215,
            ProtocolRecorder50216 = 50216,
            ProtocolRecorder50217 = 50217,
            ProtocolRecorder50218 = 50218,
            ProtocolRecorder50219 = 50219,
            ProtocolRecorder50220 = 50220,
            ProtocolRecorder50221 = 50221,
            ProtocolRecorder50222 = 50222,
            ProtocolRecorder50223 = 50223,
            ProtocolRecorder50224 = 50224,
            ProtocolRecorder50225 = 50225,
            ProtocolRecorder50226 = 50226,
            ProtocolRecorder50227 = 50227,
            ProtocolRecorder50228 = 50228,
            ProtocolRecorder50229 = 50229,
            ProtocolRecorder50230 = 50230,
            ProtocolRecorder50231 = 50231,
            ProtocolRecorder50232 = 50232,
            ProtocolRecorder50233 = 50233,
            ProtocolRecorder50234 = 50234,
            ProtocolRecorder50235 = 50235,
            ProtocolRecorder50236 = 50236,
            ProtocolRecorder50237 = 50237,
            ProtocolRecorder50238 = 50238,
            ProtocolRecorder50239 = 50239,
            ProtocolRecorder50240 = 50240,
            ProtocolRecorder50241 = 50241,
            ProtocolRecorder50242 = 50242,
            ProtocolRecorder50243 = 50243,
            ProtocolRecorder50244 = 50244,
            ProtocolRecorder50245 = 50245,
            ProtocolRecorder50246 = 50246,
            ProtocolRecorder50247 = 50247,
            ProtocolRecorder50248 = 50248,
            ProtocolRecorder50249 = 50249,
            ProtocolRecorder50250 = 50250,
            ProtocolRecorder50251 = 50251,
            ProtocolRecorder50252 = 50252,
            ProtocolRecorder50253 = 50253,
            ProtocolRecorder50254 = 50254,
            ProtocolRecorder50255 = 50255,
            /// <summary>
            /// One member per port from 59000 through 61000 inclusive, 2001 members in all. The run
            /// ends at 61000, not 60999.
            /// </summary>
            ProtocolCamera59000 = 59000,
            ProtocolCamera59001 = 59001,
            ProtocolCamera59002 = 59002,
            ProtocolCamera59003 = 59003,
            ProtocolCamera59004 = 59004,
            ProtocolCamera59005 = 59005,
            ProtocolCamera59006 = 59006,
            ProtocolCamera59007 = 59007,
            ProtocolCamera59008 = 59008,
            ProtocolCamera59009 = 59009,
            ProtocolCamera59010 = 59010,
            ProtocolCamera59011 = 59011,
            ProtocolCamera59012 = 59012,
            ProtocolCamera59013 = 59013,
            ProtocolCamera59014 = 59014,
            ProtocolCamera59015 = 59015,
            ProtocolCamera59016 = 59016,
            ProtocolCamera59017 = 59017,
            ProtocolCamera59018 = 59018,
            ProtocolCamera59019 = 59019,
            ProtocolCamera59020 = 59020,
            ProtocolCamera59021 = 59021,
            ProtocolCamera59022 = 59022,
            ProtocolCamera59023 = 59023,
            ProtocolCamera59024 = 59024,
            ProtocolCamera59025 = 59025,
            ProtocolCamera59026 = 59026,
            ProtocolCamera59027 = 59027,
            ProtocolCamera59028 = 59028,
            ProtocolCamera59029 = 59029,
            ProtocolCamera59030 = 59030,
            ProtocolCamera59031 = 59031,
            ProtocolCamera59032 = 59032,
            ProtocolCamera59033 = 59033,
            ProtocolCamera59034 = 59034,
            ProtocolCamera59035 = 59035,
            ProtocolCamera59036 = 59036,
            ProtocolCamera59037 = 59037,
            ProtocolCamera59038 = 59038,
            ProtocolCamera59039 = 59039,
            ProtocolCamera59040 = 59040,
            ProtocolCamera59041 = 59041,
            ProtocolCamera59042 = 59042,
            ProtocolCamera59043 = 59043,
            ProtocolCamera59044 = 59044,
            ProtocolCamera59045 = 59045,
            ProtocolCamera59046 = 59046,
            ProtocolCamera59047 = 59047,
            ProtocolCamera59048 = 59048,
            ProtocolCamera59049 = 59049,
            ProtocolCamera59050 = 59050,
            ProtocolCamera59051 = 59051,
            ProtocolCamera59052 = 59052,
            ProtocolCamera59053 = 59053,
            ProtocolCamera59054 = 59054,
            ProtocolCamera59055 = 59055,
            ProtocolCamera59056 = 59056,
            ProtocolCamera59057 = 59057,
            ProtocolCamera59058 = 59058,
            ProtocolCamera59059 = 59059,
            ProtocolCamera59060 = 59060,
            ProtocolCamera59061 = 59061,
            ProtocolCamera59062 = 59062,
            ProtocolCamera59063 = 59063,
            ProtocolCamera59064 = 59064,
            ProtocolCamera59065 = 59065,
            ProtocolCamera59066 = 59066,
            ProtocolCamera59067 = 59067,
            ProtocolCamera59068 = 59068,
            ProtocolCamera59069 = 59069,
            ProtocolCamera59070 = 59070,
            ProtocolCamera59071 = 59071,
            ProtocolCamera59072 = 59072,
            ProtocolCamera59073 = 59073,
            ProtocolCamera59074 = 59074,
            ProtocolCamera59075 = 59075,
            ProtocolCamera59076 = 59076,
            ProtocolCamera59077 = 59077,
            ProtocolCamera59078 = 59078,
            ProtocolCamera59079 = 59079,
            ProtocolCamera59080 = 59080,
            ProtocolCamera59081 = 59081,
            ProtocolCamera59082 = 59082,
            ProtocolCamera59083 = 59083,
            ProtocolCamera59084 = 59084,
            ProtocolCamera59085 = 59085,
            ProtocolCamera59086 = 59086,
            ProtocolCamera59087 = 59087,
            ProtocolCamera59088 = 59088,
            ProtocolCamera59089 = 59089,
            ProtocolCamera59090 = 59090,
            ProtocolCamera59091 = 59091,
            ProtocolCamera59092 = 59092,
            ProtocolCamera59093 = 59093,
            ProtocolCamera59094 = 59094,
            ProtocolCamera59095 = 59095,
            ProtocolCamera59096 = 59096,
            ProtocolCamera59097 = 59097,
            ProtocolCamera59098 = 59098,
            ProtocolCamera59099 = 59099,
            ProtocolCamera59100 = 59100,
            ProtocolCamera59101 = 59101,
            ProtocolCamera59102 = 59102,
            ProtocolCamera59103 = 59103,
            ProtocolCamera59104 = 59104,
            ProtocolCamera59105 = 59105,
            ProtocolCamera59106 = 59106,
            ProtocolCamera59107 = 59107,
            ProtocolCamera59108 = 59108,
            ProtocolCamera59109 = 59109,
            ProtocolCamera59110 = 59110,
            ProtocolCamera59111 = 59111,
            ProtocolCamera59112 = 59112,
            ProtocolCamera59113 = 59113,
            ProtocolCamera59114 = 59114,
            ProtocolCamera59115 = 59115,
            ProtocolCamera59116 = 59116,
            ProtocolCamera59117 = 59117,
            ProtocolCamera59118 = 59118,
            ProtocolCamera59119 = 59119,
            ProtocolCamera59120 = 59120,
            ProtocolCamera59121 = 59121,
            ProtocolCamera59122 = 59122,
            ProtocolCamera59123 = 59123,
            ProtocolCamera59124 = 59124,
            ProtocolCamera59125 = 59125,
            ProtocolCamera59126 = 59126,
            ProtocolCamera59127 = 59127,
            ProtocolCamera59128 = 59128,
            ProtocolCamera59129 = 59129,
            ProtocolCamera59130 = 59130,
            ProtocolCamera59131 = 59131,
            ProtocolCamera59132 = 59132,
            ProtocolCamera59133 = 59133,
            ProtocolCamera59134 = 59134,
            ProtocolCamera59135 = 59135,
            ProtocolCamera59136 = 59136,
            ProtocolCamera59137 = 59137,
            ProtocolCamera59138 = 59138,
            ProtocolCamera59139 = 59139,
            ProtocolCamera59140 = 59140,
            ProtocolCamera59141 = 59141,
            ProtocolCamera59142 = 59142,
            ProtocolCamera59143 = 59143,
            ProtocolCamera59144 = 59144,
            ProtocolCamera59145 = 59145,
            ProtocolCamera59146 = 59146,
            ProtocolCamera59147 = 59147,
            ProtocolCamera59148 = 59148,
            ProtocolCamera59149 = 59149,
            ProtocolCamera59150 = 59150,
            ProtocolCamera59151 = 59151,
            ProtocolCamera59152 = 59152,
            ProtocolCamera59153 = 59153,
            ProtocolCamera59154 = 59154,
            ProtocolCamera59155 = 59155,
            ProtocolCamera59156 = 59156,
            ProtocolCamera59157 = 59157,
            ProtocolCamera59158 = 59158,
            ProtocolCamera59159 = 59159,
            ProtocolCamera59160 = 59160,
            ProtocolCamera59161 = 59161,
            ProtocolCamera59162 = 59162,
            ProtocolCamera59163 = 59163,
            ProtocolCamera59164 = 59164,
            ProtocolCamera59165 = 59165,
            ProtocolCamera59166 = 59166,
            ProtocolCamera59167 = 59167,
            ProtocolCamera59168 = 59168,
            ProtocolCamera59169 = 59169,
            ProtocolCamera59170 = 59170,
            ProtocolCamera59171 = 59171,
            ProtocolCamera59172 = 59172,
            ProtocolCamera59173 = 59173,
            ProtocolCamera59174 = 59174,
            ProtocolCamera59175 = 59175,
            ProtocolCamera59176 = 59176,
            ProtocolCamera59177 = 59177,
            ProtocolCamera59178 = 59178,
            ProtocolCamera59179 = 59179,
            ProtocolCamera59180 = 59180,
            ProtocolCamera59181 = 59181,
            ProtocolCamera59182 = 59182,
            ProtocolCamera59183 = 59183,
            ProtocolCamera59184 = 59184,
            ProtocolCamera59185 = 59185,
            ProtocolCamera59186 = 59186,
            ProtocolCamera59187 = 59187,
            ProtocolCamera59188 = 59188,
            ProtocolCamera59189 = 59189,
            ProtocolCamera59190 = 59190,
            ProtocolCamera59191 = 59191,
            ProtocolCamera59192 = 59192,
            ProtocolCamera59193 = 59193,
            ProtocolCamera59194 = 59194,
            ProtocolCamera59195 = 59195,
            ProtocolCamera59196 = 59196,
            ProtocolCamera59197 = 59197,
            ProtocolCamera59198 = 59198,
            ProtocolCamera59199 = 59199,
            ProtocolCamera59200 = 59200,
            ProtocolCamera59201 = 59201,
            ProtocolCamera59202 = 59202,
            ProtocolCamera59203 = 59203,
            ProtocolCamera59204 = 59204,
            ProtocolCamera59205 = 59205,
            ProtocolCamera59206 = 59206,
            ProtocolCamera59207 = 59207,
            ProtocolCamera59208 = 59208,
            ProtocolCamera59209 = 59209,
            ProtocolCamera59210 = 59210,
            ProtocolCamera59211 = 59211,
            ProtocolCamera59212 = 59212,
            ProtocolCamera59213 = 59213,
            ProtocolCamera59214 = 59214,
            ProtocolCamera59215 = 59215,
            ProtocolCamera59216 = 59216,
            ProtocolCamera59217 = 59217,
            ProtocolCamera59218 = 59218,
            ProtocolCamera59219 = 59219,
            ProtocolCamera59220 = 59220,
            ProtocolCamera59221 = 59221,
            ProtocolCamera59222 = 59222,
            ProtocolCamera59223 = 59223,
            ProtocolCamera59224 = 59224,
            ProtocolCamera59225 = 59225,
            ProtocolCamera59226 = 59226,
            ProtocolCamera59227 = 59227,
            ProtocolCamera59228 = 59228,
            ProtocolCamera59229 = 59229,
            ProtocolCamera59230 = 59230,
            ProtocolCamera59231 = 59231,
            ProtocolCamera59232 = 59232,
            ProtocolCamera59233 = 59233,
            ProtocolCamera59234 = 59234,
            ProtocolCamera59235 = 59235,
            ProtocolCamera59236 = 59236,
            ProtocolCamera59237 = 59237,
            ProtocolCamera59238 = 59238,
            ProtocolCamera59239 = 59239,
            ProtocolCamera59240 = 59240,
            ProtocolCamera59241 = 59241,
            ProtocolCamera59242 = 59242,
            ProtocolCamera59243 = 59243,
            ProtocolCamera59244 = 59244,
            ProtocolCamera59245 = 59245,
            ProtocolCamera59246 = 59246,
            ProtocolCamera59247 = 59247,
            ProtocolCamera59248 = 59248,
            ProtocolCamera59249 = 59249,
            ProtocolCamera59250 = 59250,
            ProtocolCamera59251 = 59251,
            ProtocolCamera59252 = 59252,
            ProtocolCamera59253 = 59253,
            ProtocolCamera59254 = 59254,
            ProtocolCamera59255 = 59255,
            ProtocolCamera59256 = 59256,
            ProtocolCamera59257 = 59257,
            ProtocolCamera59258 = 59258,
            ProtocolCamera59259 = 59259,
            ProtocolCamera59260 = 59260,
            ProtocolCamera59261 = 59261,
            ProtocolCamera59262 = 59262,
            ProtocolCamera59263 = 59263,
            ProtocolCamera59264 = 59264,
            ProtocolCamera59265 = 59265,
            ProtocolCamera59266 = 59266,
            ProtocolCamera59267 = 59267,
            ProtocolCamera59268 = 59268,
            ProtocolCamera59269 = 59269,
            ProtocolCamera59270 = 59270,
            ProtocolCamera59271 = 59271,
            ProtocolCamera59272 = 59272,
            ProtocolCamera59273 = 59273,
            ProtocolCamera59274 = 59274,
            ProtocolCamera59275 = 59275,
            ProtocolCamera59276 = 59276,
            ProtocolCamera59277 = 59277,
            ProtocolCamera59278 = 59278,
            ProtocolCamera59279 = 59279,
            ProtocolCamera59280 = 59280,
            ProtocolCamera59281 = 59281,
            ProtocolCamera59282 = 59282,
            ProtocolCamera59283 = 59283,
            ProtocolCamera59284 = 59284,
            ProtocolCamera59285 = 59285,
            ProtocolCamera59286 = 59286,
            ProtocolCamera59287 = 59287,
            ProtocolCamera59288 = 59288,
            ProtocolCamera59289 = 59289,
            ProtocolCamera59290 = 59290,
            ProtocolCamera59291 = 59291,
            ProtocolCamera59292 = 59292,
            ProtocolCamera59293 = 59293,
            ProtocolCamera59294 = 59294,
            ProtocolCamera59295 = 59295,
            ProtocolCamera59296 = 59296,
            ProtocolCamera59297 = 59297,
            ProtocolCamera59298 = 59298,
            ProtocolCamera59299 = 59299,
            ProtocolCamera59300 = 59300,
            ProtocolCamera59301 = 59301,
            ProtocolCamera59302 = 59302,
            ProtocolCamera59303 = 59303,
            ProtocolCamera59304 = 59304,
            ProtocolCamera59305 = 59305,
            ProtocolCamera59306 = 59306,
            ProtocolCamera59307 = 59307,
            ProtocolCamera59308 = 59308,
            ProtocolCamera59309 = 59309,
            ProtocolCamera59310 = 59310,
            ProtocolCamera59311 = 59311,
            ProtocolCamera59312 = 59312,
            ProtocolCamera59313 = 59313,
            ProtocolCamera59314 = 59314,
            ProtocolCamera59315 = 59315,
            ProtocolCamera59316 = 59316,
            ProtocolCamera59317 = 59317,
            ProtocolCamera59318 = 59318,
            ProtocolCamera59319 = 59319,
            ProtocolCamera59320 = 59320,
            ProtocolCamera59321 = 59321,
            ProtocolCamera59322 = 59322,
            ProtocolCamera59323 = 59323,
            ProtocolCamera59324 = 59324,
            ProtocolCamera59325 = 59325,
            ProtocolCamera59326 = 59326,
            ProtocolCamera59327 = 59327,
            ProtocolCamera59328 = 59328,
            ProtocolCamera59329 = 59329,
            ProtocolCamera59330 = 59330,
            ProtocolCamera59331 = 59331,
            ProtocolCamera59332 = 59332,
            ProtocolCamera59333 = 59333,
            ProtocolCamera59334 = 59334,
            ProtocolCamera59335 = 59335,
            ProtocolCamera59336 = 59336,
            ProtocolCamera59337 = 59337,
            ProtocolCamera59338 = 59338,
            ProtocolCamera59339 = 59339,
            ProtocolCamera59340 = 59340,
            ProtocolCamera59341 = 59341,
            ProtocolCamera59342 = 59342,
            ProtocolCamera59343 = 59343,
            ProtocolCamera59344 = 59344,
            ProtocolCamera59345 = 59345,
            ProtocolCamera59346 = 59346,
            ProtocolCamera59347 = 59347,
            ProtocolCamera59348 = 59348,
            ProtocolCamera59349 = 59349,
            ProtocolCamera59350 = 59350,
            ProtocolCamera59351 = 59351,
            ProtocolCamera59352 = 59352,
            ProtocolCamera59353 = 59353,
            ProtocolCamera59354 = 59354,
            ProtocolCamera59355 = 59355,
            ProtocolCamera59356 = 59356,
            ProtocolCamera59357 = 59357,
            ProtocolCamera59358 = 59358,
            ProtocolCamera59359 = 59359,
            ProtocolCamera59360 = 59360,
            ProtocolCamera59361 = 59361,
            ProtocolCamera59362 = 59362,
            ProtocolCamera59363 = 59363,
            ProtocolCamera59364 = 59364,
            ProtocolCamera59365 = 59365,
            ProtocolCamera59366 = 59366,
            ProtocolCamera59367 = 59367,
            ProtocolCamera59368 = 59368,
            ProtocolCamera59369 = 59369,
            ProtocolCamera59370 = 59370,
            ProtocolCamera59371 = 59371,
            ProtocolCamera59372 = 59372,
            ProtocolCamera59373 = 59373,
            ProtocolCamera59374 = 59374,
            ProtocolCamera59375 = 59375,
            ProtocolCamera59376 = 59376,
            ProtocolCamera59377 = 59377,
            ProtocolCamera59378 = 59378,
            ProtocolCamera59379 = 59379,
            ProtocolCamera59380 = 59380,
            ProtocolCamera59381 = 59381,
            ProtocolCamera59382 = 59382,
            ProtocolCamera59383 = 59383,
            ProtocolCamera59384 = 59384,
            ProtocolCamera59385 = 59385,
            ProtocolCamera59386 = 59386,
            ProtocolCamera59387 = 59387,
            ProtocolCamera59388 = 59388,
            ProtocolCamera59389 = 59389,
            ProtocolCamera59390 = 59390,
            ProtocolCamera59391 = 59391,
            ProtocolCamera59392 = 59392,
            ProtocolCamera59393 = 59393,
            ProtocolCamera59394 = 59394,
            ProtocolCamera59395 = 59395,
            ProtocolCamera59396 = 59396,
            ProtocolCamera59397 = 59397,
            ProtocolCamera59398 = 59398,
            ProtocolCamera59399 = 59399,
            ProtocolCamera59400 = 59400,
            ProtocolCamera59401 = 59401,
            ProtocolCamera59402 = 59402,
            ProtocolCamera59403 = 59403,
            ProtocolCamera59404 = 59404,
            ProtocolCamera59405 = 59405,
            ProtocolCamera59406 = 59406,
            ProtocolCamera59407 = 59407,
            ProtocolCamera59408 = 59408,
            ProtocolCamera59409 = 59409,
            ProtocolCamera59410 = 59410,
            ProtocolCamera59411 = 59411,
            ProtocolCamera59412 = 59412,
            ProtocolCamera59413 = 59413,
            ProtocolCamera59414 = 59414,
            ProtocolCamera59415 = 59415,
            ProtocolCamera59416 = 59416,
            ProtocolCamera59417 = 59417,
            ProtocolCamera59418 = 59418,
            ProtocolCamera59419 = 59419,
            ProtocolCamera59420 = 59420,
            ProtocolCamera59421 = 59421,
            ProtocolCamera59422 = 59422,
            ProtocolCamera59423 = 59423,
            ProtocolCamera59424 = 59424,
            ProtocolCamera59425 = 59425,
            ProtocolCamera59426 = 59426,
            ProtocolCamera59427 = 59427,
            ProtocolCamera59428 = 59428,
            ProtocolCamera59429 = 59429,
            ProtocolCamera59430 = 59430,
            ProtocolCamera59431 = 59431,
            ProtocolCamera59432 = 59432,
            ProtocolCamera59433 = 59433,
            ProtocolCamera59434 = 59434,
            ProtocolCamera59435 = 59435,
            ProtocolCamera59436 = 59436,
            ProtocolCamera59437 = 59437,
            ProtocolCamera59438 = 59438,
            ProtocolCamera59439 = 59439,
            ProtocolCamera59440 = 59440,
            ProtocolCamera59441 = 59441,
            ProtocolCamera59442 = 59442,
            ProtocolCamera59443 = 59443,
            ProtocolCamera59444 = 59444,
            ProtocolCamera59445 = 59445,
            ProtocolCamera59446 = 59446,
            ProtocolCamera59447 = 59447,
            ProtocolCamera59448 = 59448,
            ProtocolCamera59449 = 59449,
            ProtocolCamera59450 = 59450,
            ProtocolCamera59451 = 59451,
            ProtocolCamera59452 = 59452,
            ProtocolCamera59453 = 59453,
            ProtocolCamera59454 = 59454,
            ProtocolCamera59455 = 59455,
            ProtocolCamera59456 = 59456,
            ProtocolCamera59457 = 59457,
            ProtocolCamera59458 = 59458,
            ProtocolCamera59459 = 59459,
            ProtocolCamera59460 = 59460,
            ProtocolCamera59461 = 59461,
            ProtocolCamera59462 = 59462,
            ProtocolCamera59463 = 59463,
            ProtocolCamera59464 = 59464,
            ProtocolCamera59465 = 59465,
            ProtocolCamera59466 = 59466,
            ProtocolCamera59467 = 59467,
            ProtocolCamera59468 = 59468,
            ProtocolCamera59469 = 59469,
            ProtocolCamera59470 = 59470,
            ProtocolCamera59471 = 59471,
            ProtocolCamera59472 = 59472,
            ProtocolCamera59473 = 59473,
            ProtocolCamera59474 = 59474,
            ProtocolCamera59475 = 59475,
            ProtocolCamera59476 = 59476,
            ProtocolCamera59477 = 59477,
            ProtocolCamera59478 = 59478,
            ProtocolCamera59479 = 59479,
            ProtocolCamera59480 = 59480,
            ProtocolCamera59481 = 59481,
            ProtocolCamera59482 = 59482,
            ProtocolCamera59483 = 59483,
            ProtocolCamera59484 = 59484,
            ProtocolCamera59485 = 59485,
            ProtocolCamera59486 = 59486,
            ProtocolCamera59487 = 59487,
            ProtocolCamera59488 = 59488,
            ProtocolCamera59489 = 59489,
            ProtocolCamera59490 = 59490,
            ProtocolCamera59491 = 59491,
            ProtocolCamera59492 = 59492,
            ProtocolCamera59493 = 59493,
            ProtocolCamera59494 = 59494,
            ProtocolCamera59495 = 59495,
            ProtocolCamera59496 = 59496,
            ProtocolCamera59497 = 59497,
            ProtocolCamera59498 = 59498,
            ProtocolCamera59499 = 59499,
            ProtocolCamera59500 = 59500,
            ProtocolCamera59501 = 59501,
            ProtocolCamera59502 = 59502,
            ProtocolCamera59503 = 59503,
            ProtocolCamera59504 = 59504,
            ProtocolCamera59505 = 59505,
            ProtocolCamera59506 = 59506,
            ProtocolCamera59507 = 59507,
            ProtocolCamera59508 = 59508,
            ProtocolCamera59509 = 59509,
            ProtocolCamera59510 = 59510,
            ProtocolCamera59511 = 59511,
            ProtocolCamera59512 = 59512,
            ProtocolCamera59513 = 59513,
            ProtocolCamera59514 = 59514,
            ProtocolCamera59515 = 59515,
            ProtocolCamera59516 = 59516,
            ProtocolCamera59517 = 59517,
            ProtocolCamera59518 = 59518,
            ProtocolCamera59519 = 59519,
            ProtocolCamera59520 = 59520,
            ProtocolCamera59521 = 59521,
            ProtocolCamera59522 = 59522,
            ProtocolCamera59523 = 59523,
            ProtocolCamera59524 = 59524,
            ProtocolCamera59525 = 59525,
            ProtocolCamera59526 = 59526,
            ProtocolCamera59527 = 59527,
            ProtocolCamera59528 = 59528,
            ProtocolCamera59529 = 59529,
            ProtocolCamera59530 = 59530,
            ProtocolCamera59531 = 59531,
            ProtocolCamera59532 = 59532,
            ProtocolCamera59533 = 59533,
            ProtocolCamera59534 = 59534,
            ProtocolCamera59535 = 59535,
            ProtocolCamera59536 = 59536,
            ProtocolCamera59537 = 59537,
            ProtocolCamera59538 = 59538,
            ProtocolCamera59539 = 59539,
            ProtocolCamera59540 = 59540,
            ProtocolCamera59541 = 59541,
            ProtocolCamera59542 = 59542,
            ProtocolCamera59543 = 59543,
            ProtocolCamera59544 = 59544,
            ProtocolCamera59545 = 59545,
            ProtocolCamera59546 = 59546,
            ProtocolCamera59547 = 59547,
            ProtocolCamera59548 = 59548,
            ProtocolCamera59549 = 59549,
            ProtocolCamera59550 = 59550,
            ProtocolCamera59551 = 59551,
            ProtocolCamera59552 = 59552,
            ProtocolCamera59553 = 59553,
            ProtocolCamera59554 = 59554,
            ProtocolCamera59555 = 59555,
            ProtocolCamera59556 = 59556,
            ProtocolCamera59557 = 59557,
            ProtocolCamera59558 = 59558,
            ProtocolCamera59559 = 59559,
            ProtocolCamera59560 = 59560,
            ProtocolCamera59561 = 59561,
            ProtocolCamera59562 = 59562,
            ProtocolCamera59563 = 59563,
            ProtocolCamera59564 = 59564,
            ProtocolCamera59565 = 59565,
            ProtocolCamera59566 = 59566,
            ProtocolCamera59567 = 59567,
            ProtocolCamera59568 = 59568,
            ProtocolCamera59569 = 59569,
            ProtocolCamera59570 = 59570,
            ProtocolCamera59571 = 59571,
            ProtocolCamera59572 = 59572,
            ProtocolCamera59573 = 59573,
            ProtocolCamera59574 = 59574,
            ProtocolCamera59575 = 59575,
            ProtocolCamera59576 = 59576,
            ProtocolCamera59577 = 59577,
            ProtocolCamera59578 = 59578,
            ProtocolCamera59579 = 59579,
            ProtocolCamera59580 = 59580,
            ProtocolCamera59581 = 59581,
            ProtocolCamera59582 = 59582,
            ProtocolCamera59583 = 59583,
            ProtocolCamera59584 = 59584,
            ProtocolCamera59585 = 59585,
            ProtocolCamera59586 = 59586,
            ProtocolCamera59587 = 59587,
            ProtocolCamera59588 = 59588,
            ProtocolCamera59589 = 59589,
            ProtocolCamera59590 = 59590,
            ProtocolCamera59591 = 59591,
            ProtocolCamera59592 = 59592,
            ProtocolCamera59593 = 59593,
            ProtocolCamera59594 = 59594,
            ProtocolCamera59595 = 59595,
            ProtocolCamera59596 = 59596,
            ProtocolCamera59597 = 59597,
            ProtocolCamera59598 = 59598,
            ProtocolCamera59599 = 59599,
            ProtocolCamera59600 = 59600,
            ProtocolCamera59601 = 59601,
            ProtocolCamera59602 = 59602,
            ProtocolCamera59603 = 59603,
            ProtocolCamera59604 = 59604,
            ProtocolCamera59605 = 59605,
            ProtocolCamera59606 = 59606,
            ProtocolCamera59607 = 59607,
            ProtocolCamera59608 = 59608,
            ProtocolCamera59609 = 59609,
            ProtocolCamera59610 = 59610,
            ProtocolCamera59611 = 59611,
            ProtocolCamera59612 = 59612,
            ProtocolCamera59613 = 59613,
            ProtocolCamera59614 = 59614,
            ProtocolCamera59615 = 59615,
            ProtocolCamera59616 = 59616,
            ProtocolCamera59617 = 59617,
            ProtocolCamera59618 = 59618,
            ProtocolCamera59619 = 59619,
            ProtocolCamera59620 = 59620,
            ProtocolCamera59621 = 59621,
            ProtocolCamera59622 = 59622,
            ProtocolCamera59623 = 59623,
            ProtocolCamera59624 = 59624,
            ProtocolCamera59625 = 59625,
            ProtocolCamera59626 = 59626,
            ProtocolCamera59627 = 59627,
            ProtocolCamera59628 = 59628,
            ProtocolCamera59629 = 59629,
            ProtocolCamera59630 = 59630,
            ProtocolCamera59631 = 59631,
            ProtocolCamera59632 = 59632,
            ProtocolCamera59633 = 59633,
            ProtocolCamera59634 = 59634,
            ProtocolCamera59635 = 59635,
            ProtocolCamera59636 = 59636,
            ProtocolCamera59637 = 59637,
            ProtocolCamera59638 = 59638,
            ProtocolCamera59639 = 59639,
            ProtocolCamera59640 = 59640,
            ProtocolCamera59641 = 59641,
            ProtocolCamera59642 = 59642,
            ProtocolCamera59643 = 59643,
            ProtocolCamera59644 = 59644,
            ProtocolCamera59645 = 59645,
            ProtocolCamera59646 = 59646,
            ProtocolCamera59647 = 59647,
            ProtocolCamera59648 = 59648,
            ProtocolCamera59649 = 59649,
            ProtocolCamera59650 = 59650,
            ProtocolCamera59651 = 59651,
            ProtocolCamera59652 = 59652,
            ProtocolCamera59653 = 59653,
            ProtocolCamera59654 = 59654,
            ProtocolCamera59655 = 59655,
            ProtocolCamera59656 = 59656,
            ProtocolCamera59657 = 59657,
            ProtocolCamera59658 = 59658,
            ProtocolCamera59659 = 59659,
            ProtocolCamera59660 = 59660,
            ProtocolCamera59661 = 59661,
            ProtocolCamera59662 = 59662,
            ProtocolCamera59663 = 59663,
            ProtocolCamera59664 = 59664,
            ProtocolCamera59665 = 59665,
            ProtocolCamera59666 = 59666,
            ProtocolCamera59667 = 59667,
            ProtocolCamera59668 = 59668,
            ProtocolCamera59669 = 59669,
            ProtocolCamera59670 = 59670,
            ProtocolCamera59671 = 59671,
            ProtocolCamera59672 = 59672,
            ProtocolCamera59673 = 59673,
            ProtocolCamera59674 = 59674,
            ProtocolCamera59675 = 59675,
            ProtocolCamera59676 = 59676,
            ProtocolCamera59677 = 59677,
            ProtocolCamera59678 = 59678,
            ProtocolCamera59679 = 59679,
            ProtocolCamera59680 = 59680,
            ProtocolCamera59681 = 59681,
            ProtocolCamera59682 = 59682,
            ProtocolCamera59683 = 59683,
            ProtocolCamera59684 = 59684,
            ProtocolCamera59685 = 59685,
            ProtocolCamera59686 = 59686,
            ProtocolCamera59687 = 59687,
            ProtocolCamera59688 = 59688,
            ProtocolCamera59689 = 59689,
            ProtocolCamera59690 = 59690,
            ProtocolCamera59691 = 59691,
            ProtocolCamera59692 = 59692,
            ProtocolCamera59693 = 59693,
            ProtocolCamera59694 = 59694,
            ProtocolCamera59695 = 59695,
            ProtocolCamera59696 = 59696,
            ProtocolCamera59697 = 59697,
            ProtocolCamera59698 = 59698,
            ProtocolCamera59699 = 59699,
            ProtocolCamera59700 = 59700,
            ProtocolCamera59701 = 59701,
            ProtocolCamera59702 = 59702,
            ProtocolCamera59703 = 59703,
            ProtocolCamera59704 = 59704,
            ProtocolCamera59705 = 59705,
            ProtocolCamera59706 = 59706,
            ProtocolCamera59707 = 59707,
            ProtocolCamera59708 = 59708,
            ProtocolCamera59709 = 59709,
            ProtocolCamera59710 = 59710,
            ProtocolCamera59711 = 59711,
            ProtocolCamera59712 = 59712,
            ProtocolCamera59713 = 59713,
            ProtocolCamera59714 = 59714,
            ProtocolCamera59715 = 59715,
            ProtocolCamera59716 = 59716,
            ProtocolCamera59717 = 59717,
            ProtocolCamera59718 = 59718,
            ProtocolCamera59719 = 59719,
            ProtocolCamera59720 = 59720,
            ProtocolCamera59721 = 59721,
            ProtocolCamera59722 = 59722,
            ProtocolCamera59723 = 59723,
            ProtocolCamera59724 = 59724,
            ProtocolCamera59725 = 59725,
            ProtocolCamera59726 = 59726,
            ProtocolCamera59727 = 59727,
            ProtocolCamera59728 = 59728,
            ProtocolCamera59729 = 59729,
            ProtocolCamera59730 = 59730,
            ProtocolCamera59731 = 59731,
            ProtocolCamera59732 = 59732,
            ProtocolCamera59733 = 59733,
            ProtocolCamera59734 = 59734,
            ProtocolCamera59735 = 59735,
            ProtocolCamera59736 = 59736,
            ProtocolCamera59737 = 59737,
            ProtocolCamera59738 = 59738,
            ProtocolCamera59739 = 59739,
            ProtocolCamera59740 = 59740,
            ProtocolCamera59741 = 59741,
            ProtocolCamera59742 = 59742,
            ProtocolCamera59743 = 59743,
            ProtocolCamera59744 = 59744,
            ProtocolCamera59745 = 59745,
            ProtocolCamera59746 = 59746,
            ProtocolCamera59747 = 59747,
            ProtocolCamera59748 = 59748,
            ProtocolCamera59749 = 59749,
            ProtocolCamera59750 = 59750,
            ProtocolCamera59751 = 59751,
            ProtocolCamera59752 = 59752,
            ProtocolCamera59753 = 59753,
            ProtocolCamera59754 = 59754,
            ProtocolCamera59755 = 59755,
            ProtocolCamera59756 = 59756,
            ProtocolCamera59757 = 59757,
            ProtocolCamera59758 = 59758,
            ProtocolCamera59759 = 59759,
            ProtocolCamera59760 = 59760,
            ProtocolCamera59761 = 59761,
            ProtocolCamera59762 = 59762,
            ProtocolCamera59763 = 59763,
            ProtocolCamera59764 = 59764,
            ProtocolCamera59765 = 59765,
            ProtocolCamera59766 = 59766,
            ProtocolCamera59767 = 59767,
            ProtocolCamera59768 = 59768,
            ProtocolCamera59769 = 59769,
            ProtocolCamera59770 = 59770,
            ProtocolCamera59771 = 59771,
            ProtocolCamera59772 = 59772,
            ProtocolCamera59773 = 59773,
            ProtocolCamera59774 = 59774,
            ProtocolCamera59775 = 59775,
            ProtocolCamera59776 = 59776,
            ProtocolCamera59777 = 59777,
            ProtocolCamera59778 = 59778,
            ProtocolCamera59779 = 59779,
            ProtocolCamera59780 = 59780,
            ProtocolCamera59781 = 59781,
            ProtocolCamera59782 = 59782,
            ProtocolCamera59783 = 59783,
            ProtocolCamera59784 = 59784,
            ProtocolCamera59785 = 59785,
            ProtocolCamera59786 = 59786,
            ProtocolCamera59787 = 59787,
            ProtocolCamera59788 = 59788,
            ProtocolCamera59789 = 59789,
            ProtocolCamera59790 = 59790,
            ProtocolCamera59791 = 59791,
            ProtocolCamera59792 = 59792,
            ProtocolCamera59793 = 59793,
            ProtocolCamera59794 = 59794,
            ProtocolCamera59795 = 59795,
            ProtocolCamera59796 = 59796,
            ProtocolCamera59797 = 59797,
            ProtocolCamera59798 = 59798,
            ProtocolCamera59799 = 59799,
            ProtocolCamera59800 = 59800,
            ProtocolCamera59801 = 59801,
            ProtocolCamera59802 = 59802,
            ProtocolCamera59803 = 59803,
            ProtocolCamera59804 = 59804,
            ProtocolCamera59805 = 59805,
            ProtocolCamera59806 = 59806,
            ProtocolCamera59807 = 59807,
            ProtocolCamera59808 = 59808,
            ProtocolCamera59809 = 59809,
            ProtocolCamera59810 = 59810,
            ProtocolCamera59811 = 59811,
            ProtocolCamera59812 = 59812,
            ProtocolCamera59813 = 59813,
            ProtocolCamera59814 = 59814,
            ProtocolCamera59815 = 59815,
            ProtocolCamera59816 = 59816,
            ProtocolCamera59817 = 59817,
            ProtocolCamera59818 = 59818,
            ProtocolCamera59819 = 59819,
            ProtocolCamera59820 = 59820,
            ProtocolCamera59821 = 59821,
            ProtocolCamera59822 = 59822,
            ProtocolCamera59823 = 59823,
            ProtocolCamera59824 = 59824,
            ProtocolCamera59825 = 59825,
            ProtocolCamera59826 = 59826,
            ProtocolCamera59827 = 59827,
            ProtocolCamera59828 = 59828,
            ProtocolCamera59829 = 59829,
            ProtocolCamera59830 = 59830,
            ProtocolCamera59831 = 59831,
            ProtocolCamera59832 = 59832,
            ProtocolCamera59833 = 59833,
            ProtocolCamera59834 = 59834,
            ProtocolCamera59835 = 59835,
            ProtocolCamera59836 = 59836,
            ProtocolCamera59837 = 59837,
            ProtocolCamera59838 = 59838,
            ProtocolCamera59839 = 59839,
            ProtocolCamera59840 = 59840,
            ProtocolCamera59841 = 59841,
            ProtocolCamera59842 = 59842,
            ProtocolCamera59843 = 59843,
            ProtocolCamera59844 = 59844,
            ProtocolCamera59845 = 59845,
            ProtocolCamera59846 = 59846,
            ProtocolCamera59847 = 59847,
            ProtocolCamera59848 = 59848,
            ProtocolCamera59849 = 59849,
            ProtocolCamera59850 = 59850,
            ProtocolCamera59851 = 59851,
            ProtocolCamera59852 = 59852,
            ProtocolCamera59853 = 59853,
            ProtocolCamera59854 = 59854,
            ProtocolCamera59855 = 59855,
            ProtocolCamera59856 = 59856,
            ProtocolCamera59857 = 59857,
            ProtocolCamera59858 = 59858,
            ProtocolCamera59859 = 59859,
            ProtocolCamera59860 = 59860,
            ProtocolCamera59861 = 59861,
            ProtocolCamera59862 = 59862,
            ProtocolCamera59863 = 59863,
            ProtocolCamera59864 = 59864,
            ProtocolCamera59865 = 59865,
            ProtocolCamera59866 = 59866,
            ProtocolCamera59867 = 59867,
            ProtocolCamera59868 = 59868,
            ProtocolCamera59869 = 59869,
            ProtocolCamera59870 = 59870,
            ProtocolCamera59871 = 59871,
            ProtocolCamera59872 = 59872,
            ProtocolCamera59873 = 59873,
            ProtocolCamera59874 = 59874,
            ProtocolCamera59875 = 59875,
            ProtocolCamera59876 = 59876,
            ProtocolCamera59877 = 59877,
            ProtocolCamera59878 = 59878,
            ProtocolCamera59879 = 59879,
            ProtocolCamera59880 = 59880,
            ProtocolCamera59881 = 59881,
            ProtocolCamera59882 = 59882,
            ProtocolCamera59883 = 59883,
            ProtocolCamera59884 = 59884,
            ProtocolCamera59885 = 59885,
            ProtocolCamera59886 = 59886,
            ProtocolCamera59887 = 59887,
            ProtocolCamera59888 = 59888,
            ProtocolCamera59889 = 59889,
            ProtocolCamera59890 = 59890,
            ProtocolCamera59891 = 59891,
            ProtocolCamera59892 = 59892,
            ProtocolCamera59893 = 59893,
            ProtocolCamera59894 = 59894,
            ProtocolCamera59895 = 59895,
            ProtocolCamera59896 = 59896,
            ProtocolCamera59897 = 59897,
            ProtocolCamera59898 = 59898,
            ProtocolCamera59899 = 59899,
            ProtocolCamera59900 = 59900,
            ProtocolCamera59901 = 59901,
            ProtocolCamera59902 = 59902,
            ProtocolCamera59903 = 59903,
            ProtocolCamera59904 = 59904,
            ProtocolCamera59905 = 59905,
            ProtocolCamera59906 = 59906,
            ProtocolCamera59907 = 59907,
            ProtocolCamera59908 = 59908,
            ProtocolCamera59909 = 59909,
            ProtocolCamera59910 = 59910,
            ProtocolCamera59911 = 59911,
            ProtocolCamera59912 = 59912,
            ProtocolCamera59913 = 59913,
            ProtocolCamera59914 = 59914,
            ProtocolCamera59915 = 59915,
            ProtocolCamera59916 = 59916,
            ProtocolCamera59917 = 59917,
            ProtocolCamera59918 = 59918,
            ProtocolCamera59919 = 59919,
            ProtocolCamera59920 = 59920,
            ProtocolCamera59921 = 59921,
            ProtocolCamera59922 = 59922,
            ProtocolCamera59923 = 59923,
            ProtocolCamera59924 = 59924,
            ProtocolCamera59925 = 59925,
            ProtocolCamera59926 = 59926,
            ProtocolCamera59927 = 59927,
            ProtocolCamera59928 = 59928,
            ProtocolCamera59929 = 59929,
            ProtocolCamera59930 = 59930,
            ProtocolCamera59931 = 59931,
            ProtocolCamera59932 = 59932,
            ProtocolCamera59933 = 59933,
            ProtocolCamera59934 = 59934,
            ProtocolCamera59935 = 59935,
            ProtocolCamera59936 = 59936,
            ProtocolCamera59937 = 59937,
            ProtocolCamera59938 = 59938,
            ProtocolCamera59939 = 59939,
            ProtocolCamera59940 = 59940,
            ProtocolCamera59941 = 59941,
            ProtocolCamera59942 = 59942,
            ProtocolCamera59943 = 59943,
            ProtocolCamera59944 = 59944,
            ProtocolCamera59945 = 59945,
            ProtocolCamera59946 = 59946,
            ProtocolCamera59947 = 59947,
            ProtocolCamera59948 = 59948,
            ProtocolCamera59949 = 59949,
            ProtocolCamera59950 = 59950,
            ProtocolCamera59951 = 59951,
            ProtocolCamera59952 = 59952,
            ProtocolCamera59953 = 59953,
            ProtocolCamera59954 = 59954,
            ProtocolCamera59955 = 59955,
            ProtocolCamera59956 = 59956,
            ProtocolCamera59957 = 59957,
            ProtocolCamera59958 = 59958,
            ProtocolCamera59959 = 59959,
            ProtocolCamera59960 = 59960,
            ProtocolCamera59961 = 59961,
            ProtocolCamera59962 = 59962,
            ProtocolCamera59963 = 59963,
            ProtocolCamera59964 = 59964,
            ProtocolCamera59965 = 59965,
            ProtocolCamera59966 = 59966,
            ProtocolCamera59967 = 59967,
            ProtocolCamera59968 = 59968,
            ProtocolCamera59969 = 59969,
            ProtocolCamera59970 = 59970,
            ProtocolCamera59971 = 59971,
            ProtocolCamera59972 = 59972,
            ProtocolCamera59973 = 59973,
            ProtocolCamera59974 = 59974,
            ProtocolCamera59975 = 59975,
            ProtocolCamera59976 = 59976,
            ProtocolCamera59977 = 59977,
            ProtocolCamera59978 = 59978,
            ProtocolCamera59979 = 59979,
            ProtocolCamera59980 = 59980,
            ProtocolCamera59981 = 59981,
            ProtocolCamera59982 = 59982,
            ProtocolCamera59983 = 59983,
            ProtocolCamera59984 = 59984,
            ProtocolCamera59985 = 59985,
            ProtocolCamera59986 = 59986,
            ProtocolCamera59987 = 59987,
            ProtocolCamera59988 = 59988,
            ProtocolCamera59989 = 59989,
            ProtocolCamera59990 = 59990,
            ProtocolCamera59991 = 59991,
            ProtocolCamera59992 = 59992,
            ProtocolCamera59993 = 59993,
            ProtocolCamera59994 = 59994,
            ProtocolCamera59995 = 59995,
            ProtocolCamera59996 = 59996,
            ProtocolCamera59997 = 59997,
            ProtocolCamera59998 = 59998,
            ProtocolCamera59999 = 59999,
            ProtocolCamera60000 = 60000,
            ProtocolCamera60001 = 60001,
            ProtocolCamera60002 = 60002,
            ProtocolCamera60003 = 60003,
            ProtocolCamera60004 = 60004,
            ProtocolCamera60005 = 60005,
            ProtocolCamera60006 = 60006,
            ProtocolCamera60007 = 60007,
            ProtocolCamera60008 = 60008,
            ProtocolCamera60009 = 60009,
            ProtocolCamera60010 = 60010,
            ProtocolCamera60011 = 60011,
            ProtocolCamera60012 = 60012,
            ProtocolCamera60013 = 60013,
            ProtocolCamera60014 = 60014,
            ProtocolCamera60015 = 60015,
            ProtocolCamera60016 = 60016,
            ProtocolCamera60017 = 60017,
            ProtocolCamera60018 = 60018,
            ProtocolCamera60019 = 60019,
            ProtocolCamera60020 = 60020,
            ProtocolCamera60021 = 60021,
            ProtocolCamera60022 = 60022,
            ProtocolCamera60023 = 60023,
            ProtocolCamera60024 = 60024,
            ProtocolCamera60025 = 60025,
            ProtocolCamera60026 = 60026,
            ProtocolCamera60027 = 60027,
            ProtocolCamera60028 = 60028,
            ProtocolCamera60029 = 60029,
            ProtocolCamera60030 = 60030,
            ProtocolCamera60031 = 60031,
            ProtocolCamera60032 = 60032,
            ProtocolCamera60033 = 60033,
            ProtocolCamera60034 = 60034,
            ProtocolCamera60035 = 60035,
            ProtocolCamera60036 = 60036,
            ProtocolCamera60037 = 60037,
            ProtocolCamera60038 = 60038,
            ProtocolCamera60039 = 60039,
            ProtocolCamera60040 = 60040,
            ProtocolCamera60041 = 60041,
            ProtocolCamera60042 = 60042,
            ProtocolCamera60043 = 60043,
            ProtocolCamera60044 = 60044,
            ProtocolCamera60045 = 60045,
            ProtocolCamera60046 = 60046,
            ProtocolCamera60047 = 60047,
            ProtocolCamera60048 = 60048,
            ProtocolCamera60049 = 60049,
            ProtocolCamera60050 = 60050,
            ProtocolCamera60051 = 60051,
            ProtocolCamera60052 = 60052,
            ProtocolCamera60053 = 60053,
            ProtocolCamera60054 = 60054,
            ProtocolCamera60055 = 60055,
            ProtocolCamera60056 = 60056,
            ProtocolCamera60057 = 60057,
            ProtocolCamera60058 = 60058,
            ProtocolCamera60059 = 60059,
            ProtocolCamera60060 = 60060,
            ProtocolCamera60061 = 60061,
            ProtocolCamera60062 = 60062,
            ProtocolCamera60063 = 60063,
            ProtocolCamera60064 = 60064,
            ProtocolCamera60065 = 60065,
            ProtocolCamera60066 = 60066,
            ProtocolCamera60067 = 60067,
            ProtocolCamera60068 = 60068,
            ProtocolCamera60069 = 60069,
            ProtocolCamera60070 = 60070,
            ProtocolCamera60071 = 60071,
            ProtocolCamera60072 = 60072,
            ProtocolCamera60073 = 60073,
            ProtocolCamera60074 = 60074,
            ProtocolCamera60075 = 60075,
            ProtocolCamera60076 = 60076,
            ProtocolCamera60077 = 60077,
            ProtocolCamera60078 = 60078,
            ProtocolCamera60079 = 60079,
            ProtocolCamera60080 = 60080,
            ProtocolCamera60081 = 60081,
            ProtocolCamera60082 = 60082,
            ProtocolCamera60083 = 60083,
            ProtocolCamera60084 = 60084,
            ProtocolCamera60085 = 60085,
            ProtocolCamera60086 = 60086,
            ProtocolCamera60087 = 60087,
            ProtocolCamera60088 = 60088,
            ProtocolCamera60089 = 60089,
            ProtocolCamera60090 = 60090,
            ProtocolCamera60091 = 60091,
            ProtocolCamera60092 = 60092,
            ProtocolCamera60093 = 60093,
            ProtocolCamera60094 = 60094,
            ProtocolCamera60095 = 60095,
            ProtocolCamera60096 = 60096,
            ProtocolCamera60097 = 60097,
            ProtocolCamera60098 = 60098,
            ProtocolCamera60099 = 60099,
            ProtocolCamera60100 = 60100,
            ProtocolCamera60101 = 60101,
            ProtocolCamera60102 = 60102,
            ProtocolCamera60103 = 60103,
            ProtocolCamera60104 = 60104,
            ProtocolCamera60105 = 60105,
            ProtocolCamera60106 = 60106,
            ProtocolCamera60107 = 60107,
            ProtocolCamera60108 = 60108,
            ProtocolCamera60109 = 60109,
            ProtocolCamera60110 = 60110,
            ProtocolCamera60111 = 60111,
            ProtocolCamera60112 = 60112,
            ProtocolCamera60113 = 60113,
            ProtocolCamera60114 = 60114,
            ProtocolCamera60115 = 60115,
            ProtocolCamera60116 = 60116,
            ProtocolCamera60117 = 60117,
            ProtocolCamera60118 = 60118,
            ProtocolCamera60119 = 60119,
            ProtocolCamera60120 = 60120,
            ProtocolCamera60121 = 60121,
            ProtocolCamera60122 = 60122,
            ProtocolCamera60123 = 60123,
            ProtocolCamera60124 = 60124,
            ProtocolCamera60125 = 60125,
            ProtocolCamera60126 = 60126,
            ProtocolCamera60127 = 60127,
            ProtocolCamera60128 = 60128,
            ProtocolCamera60129 = 60129,
            ProtocolCamera60130 = 60130,
            ProtocolCamera60131 = 60131,
            ProtocolCamera60132 = 60132,
            ProtocolCamera60133 = 60133,
            ProtocolCamera60134 = 60134,
            ProtocolCamera60135 = 60135,
            ProtocolCamera60136 = 60136,
            ProtocolCamera60137 = 60137,
            ProtocolCamera60138 = 60138,
            ProtocolCamera60139 = 60139,
            ProtocolCamera60140 = 60140,
            ProtocolCamera60141 = 60141,
            ProtocolCamera60142 = 60142,
            ProtocolCamera60143 = 60143,
            ProtocolCamera60144 = 60144,
            ProtocolCamera60145 = 60145,
            ProtocolCamera60146 = 60146,
            ProtocolCamera60147 = 60147,
            ProtocolCamera60148 = 60148,
            ProtocolCamera60149 = 60149,
            ProtocolCamera60150 = 60150,
            ProtocolCamera60151 = 60151,
            ProtocolCamera60152 = 60152,
            ProtocolCamera60153 = 60153,
            ProtocolCamera60154 = 60154,
            ProtocolCamera60155 = 60155,
            ProtocolCamera60156 = 60156,
            ProtocolCamera60157 = 60157,
            ProtocolCamera60158 = 60158,
            ProtocolCamera60159 = 60159,
            ProtocolCamera60160 = 60160,
            ProtocolCamera60161 = 60161,
            ProtocolCamera60162 = 60162,
            ProtocolCamera60163 = 60163,
            ProtocolCamera60164 = 60164,
            ProtocolCamera60165 = 60165,
            ProtocolCamera60166 = 60166,
            ProtocolCamera60167 = 60167,
            ProtocolCamera60168 = 60168,
            ProtocolCamera60169 = 60169,
            ProtocolCamera60170 = 60170,
            ProtocolCamera60171 = 60171,
            ProtocolCamera60172 = 60172,
            ProtocolCamera60173 = 60173,
            ProtocolCamera60174 = 60174,
            ProtocolCamera60175 = 60175,
            ProtocolCamera60176 = 60176,
            ProtocolCamera60177 = 60177,
            ProtocolCamera60178 = 60178,
            ProtocolCamera60179 = 60179,
            ProtocolCamera60180 = 60180,
            ProtocolCamera60181 = 60181,
            ProtocolCamera60182 = 60182,
            ProtocolCamera60183 = 60183,
            ProtocolCamera60184 = 60184,
            ProtocolCamera60185 = 60185,
            ProtocolCamera60186 = 60186,
            ProtocolCamera60187 = 60187,
            ProtocolCamera60188 = 60188,
            ProtocolCamera60189 = 60189,
            ProtocolCamera60190 = 60190,
            ProtocolCamera60191 = 60191,
            ProtocolCamera60192 = 60192,
            ProtocolCamera60193 = 60193,
            ProtocolCamera60194 = 60194,
            ProtocolCamera60195 = 60195,
            ProtocolCamera60196 = 60196,
            ProtocolCamera60197 = 60197,
            ProtocolCamera60198 = 60198,
            ProtocolCamera60199 = 60199,
            ProtocolCamera60200 = 60200,
            ProtocolCamera60201 = 60201,
            ProtocolCamera60202 = 60202,
            ProtocolCamera60203 = 60203,
            ProtocolCamera60204 = 60204,
            ProtocolCamera60205 = 60205,
            ProtocolCamera60206 = 60206,
            ProtocolCamera60207 = 60207,
            ProtocolCamera60208 = 60208,
            ProtocolCamera60209 = 60209,
            ProtocolCamera60210 = 60210,
            ProtocolCamera60211 = 60211,
            ProtocolCamera60212 = 60212,
            ProtocolCamera60213 = 60213,
            ProtocolCamera60214 = 60214,
            ProtocolCamera60215 = 60215,
            ProtocolCamera60216 = 60216,
            ProtocolCamera60217 = 60217,
            ProtocolCamera60218 = 60218,
            ProtocolCamera60219 = 60219,
            ProtocolCamera60220 = 60220,
            ProtocolCamera60221 = 60221,
            ProtocolCamera60222 = 60222,
            ProtocolCamera60223 = 60223,
            ProtocolCamera60224 = 60224,
            ProtocolCamera60225 = 60225,
            ProtocolCamera60226 = 60226,
            ProtocolCamera60227 = 60227,
            ProtocolCamera60228 = 60228,
            ProtocolCamera60229 = 60229,
            ProtocolCamera60230 = 60230,
            ProtocolCamera60231 = 60231,
            ProtocolCamera60232 = 60232,
            ProtocolCamera60233 = 60233,
            ProtocolCamera60234 = 60234,
            ProtocolCamera60235 = 60235,
            ProtocolCamera60236 = 60236,
            ProtocolCamera60237 = 60237,
            ProtocolCamera60238 = 60238,
            ProtocolCamera60239 = 60239,
            ProtocolCamera60240 = 60240,
            ProtocolCamera60241 = 60241,
            ProtocolCamera60242 = 60242,
            ProtocolCamera60243 = 60243,
            ProtocolCamera60244 = 60244,
            ProtocolCamera60245 = 60245,
            ProtocolCamera60246 = 60246,
            ProtocolCamera60247 = 60247,
            ProtocolCamera60248 = 60248,
            ProtocolCamera60249 = 60249,
            ProtocolCamera60250 = 60250,
            ProtocolCamera60251 = 60251,
            ProtocolCamera60252 = 60252,
            ProtocolCamera60253 = 60253,
            ProtocolCamera60254 = 60254,
            ProtocolCamera60255 = 60255,
            ProtocolCamera60256 = 60256,
            ProtocolCamera60257 = 60257,
            ProtocolCamera60258 = 60258,
            ProtocolCamera60259 = 60259,
            ProtocolCamera60260 = 60260,
            ProtocolCamera60261 = 60261,
            ProtocolCamera60262 = 60262,
            ProtocolCamera60263 = 60263,
            ProtocolCamera60264 = 60264,
            ProtocolCamera60265 = 60265,
            ProtocolCamera60266 = 60266,
            ProtocolCamera60267 = 60267,
            ProtocolCamera60268 = 60268,
            ProtocolCamera60269 = 60269,
            ProtocolCamera60270 = 60270,
            ProtocolCamera60271 = 60271,
            ProtocolCamera60272 = 60272,
            ProtocolCamera60273 = 60273,
            ProtocolCamera60274 = 60274,
            ProtocolCamera60275 = 60275,
            ProtocolCamera60276 = 60276,
            ProtocolCamera60277 = 60277,
            ProtocolCamera60278 = 60278,
            ProtocolCamera60279 = 60279,
            ProtocolCamera60280 = 60280,
            ProtocolCamera60281 = 60281,
            ProtocolCamera60282 = 60282,
            ProtocolCamera60283 = 60283,
            ProtocolCamera60284 = 60284,
            ProtocolCamera60285 = 60285,
            ProtocolCamera60286 = 60286,
            ProtocolCamera60287 = 60287,
            ProtocolCamera60288 = 60288,
            ProtocolCamera60289 = 60289,
            ProtocolCamera60290 = 60290,
            ProtocolCamera60291 = 60291,
            ProtocolCamera60292 = 60292,
            ProtocolCamera60293 = 60293,
            ProtocolCamera60294 = 60294,
            ProtocolCamera60295 = 60295,
            ProtocolCamera60296 = 60296,
            ProtocolCamera60297 = 60297,
            ProtocolCamera60298 = 60298,
            ProtocolCamera60299 = 60299,
            ProtocolCamera60300 = 60300,
            ProtocolCamera60301 = 60301,
            ProtocolCamera60302 = 60302,
            ProtocolCamera60303 = 60303,
            ProtocolCamera60304 = 60304,
            ProtocolCamera60305 = 60305,
            ProtocolCamera60306 = 60306,
            ProtocolCamera60307 = 60307,
            ProtocolCamera60308 = 60308,
            ProtocolCamera60309 = 60309,
            ProtocolCamera60310 = 60310,
            ProtocolCamera60311 = 60311,
            ProtocolCamera60312 = 60312,
            ProtocolCamera60313 = 60313,
            ProtocolCamera60314 = 60314,
            ProtocolCamera60315 = 60315,
            ProtocolCamera60316 = 60316,
            ProtocolCamera60317 = 60317,
            ProtocolCamera60318 = 60318,
            ProtocolCamera60319 = 60319,
            ProtocolCamera60320 = 60320,
            ProtocolCamera60321 = 60321,
            ProtocolCamera60322 = 60322,
            ProtocolCamera60323 = 60323,
            ProtocolCamera60324 = 60324,
            ProtocolCamera60325 = 60325,
            ProtocolCamera60326 = 60326,
            ProtocolCamera60327 = 60327,
            ProtocolCamera60328 = 60328,
            ProtocolCamera60329 = 60329,
            ProtocolCamera60330 = 60330,
            ProtocolCamera60331 = 60331,
            ProtocolCamera60332 = 60332,
            ProtocolCamera60333 = 60333,
            ProtocolCamera60334 = 60334,
            ProtocolCamera60335 = 60335,
            ProtocolCamera60336 = 60336,
            ProtocolCamera60337 = 60337,
            ProtocolCamera60338 = 60338,
            ProtocolCamera60339 = 60339,
            ProtocolCamera60340 = 60340,
            ProtocolCamera60341 = 60341,
            ProtocolCamera60342 = 60342,
            ProtocolCamera60343 = 60343,
            ProtocolCamera60344 = 60344,
            ProtocolCamera60345 = 60345,
            ProtocolCamera60346 = 60346,
            ProtocolCamera60347 = 60347,
            ProtocolCamera60348 = 60348,
            ProtocolCamera60349 = 60349,
            ProtocolCamera60350 = 60350,
            ProtocolCamera60351 = 60351,
            ProtocolCamera60352 = 60352,
            ProtocolCamera60353 = 60353,
            ProtocolCamera60354 = 60354,
            ProtocolCamera60355 = 60355,
            ProtocolCamera60356 = 60356,
            ProtocolCamera60357 = 60357,
            ProtocolCamera60358 = 60358,
            ProtocolCamera60359 = 60359,
            ProtocolCamera60360 = 60360,
            ProtocolCamera60361 = 60361,
            ProtocolCamera60362 = 60362,
            ProtocolCamera60363 = 60363,
            ProtocolCamera60364 = 60364,
            ProtocolCamera60365 = 60365,
            ProtocolCamera60366 = 60366,
            ProtocolCamera60367 = 60367,
            ProtocolCamera60368 = 60368,
            ProtocolCamera60369 = 60369,
            ProtocolCamera60370 = 60370,
            ProtocolCamera60371 = 60371,
            ProtocolCamera60372 = 60372,
            ProtocolCamera60373 = 60373,
            ProtocolCamera60374 = 60374,
            ProtocolCamera60375 = 60375,
            ProtocolCamera60376 = 60376,
            ProtocolCamera60377 = 60377,
            ProtocolCamera60378 = 60378,
            ProtocolCamera60379 = 60379,
            ProtocolCamera60380 = 60380,
            ProtocolCamera60381 = 60381,
            ProtocolCamera60382 = 60382,
            ProtocolCamera60383 = 60383,
            ProtocolCamera60384 = 60384,
            ProtocolCamera60385 = 60385,
            ProtocolCamera60386 = 60386,
            ProtocolCamera60387 = 60387,
            ProtocolCamera60388 = 60388,
            ProtocolCamera60389 = 60389,
            ProtocolCamera60390 = 60390,
            ProtocolCamera60391 = 60391,
            ProtocolCamera60392 = 60392,
            ProtocolCamera60393 = 60393,
            ProtocolCamera60394 = 60394,
            ProtocolCamera60395 = 60395,
            ProtocolCamera60396 = 60396,
            ProtocolCamera60397 = 60397,
            ProtocolCamera60398 = 60398,
            ProtocolCamera60399 = 60399,
            ProtocolCamera60400 = 60400,
            ProtocolCamera60401 = 60401,
            ProtocolCamera60402 = 60402,
            ProtocolCamera60403 = 60403,
            ProtocolCamera60404 = 60404,
            ProtocolCamera60405 = 60405,
            ProtocolCamera60406 = 60406,
            ProtocolCamera60407 = 60407,
            ProtocolCamera60408 = 60408,
            ProtocolCamera60409 = 60409,
            ProtocolCamera60410 = 60410,
            ProtocolCamera60411 = 60411,
            ProtocolCamera60412 = 60412,
            ProtocolCamera60413 = 60413,
            ProtocolCamera60414 = 60414,
            ProtocolCamera60415 = 60415,
            ProtocolCamera60416 = 60416,
            ProtocolCamera60417 = 60417,
            ProtocolCamera60418 = 60418,
            ProtocolCamera60419 = 60419,
            ProtocolCamera60420 = 60420,
            ProtocolCamera60421 = 60421,
            ProtocolCamera60422 = 60422,
            ProtocolCamera60423 = 60423,
            ProtocolCamera60424 = 60424,
            ProtocolCamera60425 = 60425,
            ProtocolCamera60426 = 60426,
            ProtocolCamera60427 = 60427,
            ProtocolCamera60428 = 60428,
            ProtocolCamera60429 = 60429,
            ProtocolCamera60430 = 60430,
            ProtocolCamera60431 = 60431,
            ProtocolCamera60432 = 60432,
            ProtocolCamera60433 = 60433,
            ProtocolCamera60434 = 60434,
            ProtocolCamera60435 = 60435,
            ProtocolCamera60436 = 60436,
            ProtocolCamera60437 = 60437,
            ProtocolCamera60438 = 60438,
            ProtocolCamera60439 = 60439,
            ProtocolCamera60440 = 60440,
            ProtocolCamera60441 = 60441,
            ProtocolCamera60442 = 60442,
            ProtocolCamera60443 = 60443,
            ProtocolCamera60444 = 60444,
            ProtocolCamera60445 = 60445,
            ProtocolCamera60446 = 60446,
            ProtocolCamera60447 = 60447,
            ProtocolCamera60448 = 60448,
            ProtocolCamera60449 = 60449,
            ProtocolCamera60450 = 60450,
            ProtocolCamera60451 = 60451,
            ProtocolCamera60452 = 60452,
            ProtocolCamera60453 = 60453,
            ProtocolCamera60454 = 60454,
            ProtocolCamera60455 = 60455,
            ProtocolCamera60456 = 60456,
            ProtocolCamera60457 = 60457,
            ProtocolCamera60458 = 60458,
            ProtocolCamera60459 = 60459,
            ProtocolCamera60460 = 60460,
            ProtocolCamera60461 = 60461,
            ProtocolCamera60462 = 60462,
            ProtocolCamera60463 = 60463,
            ProtocolCamera60464 = 60464,
            ProtocolCamera60465 = 60465,
            ProtocolCamera60466 = 60466,
            ProtocolCamera60467 = 60467,
            ProtocolCamera60468 = 60468,
            ProtocolCamera60469 = 60469,
            ProtocolCamera60470 = 60470,
            ProtocolCamera60471 = 60471,
            ProtocolCamera60472 = 60472,
            ProtocolCamera60473 = 60473,
            ProtocolCamera60474 = 60474,
            ProtocolCamera60475 = 60475,
            ProtocolCamera60476 = 60476,
            ProtocolCamera60477 = 60477,
            ProtocolCamera60478 = 60478,
            ProtocolCamera60479 = 60479,
            ProtocolCamera60480 = 60480,
            ProtocolCamera60481 = 60481,
            ProtocolCamera60482 = 60482,
            ProtocolCamera60483 = 60483,
            ProtocolCamera60484 = 60484,
            ProtocolCamera60485 = 60485,
            ProtocolCamera60486 = 60486,
            ProtocolCamera60487 = 60487,
            ProtocolCamera60488 = 60488,
            ProtocolCamera60489 = 60489,
            ProtocolCamera60490 = 60490,
            ProtocolCamera60491 = 60491,
            ProtocolCamera60492 = 60492,
            ProtocolCamera60493 = 60493,
            ProtocolCamera60494 = 60494,
            ProtocolCamera60495 = 60495,
            ProtocolCamera60496 = 60496,
            ProtocolCamera60497 = 60497,
            ProtocolCamera60498 = 60498,
            ProtocolCamera60499 = 60499,
            ProtocolCamera60500 = 60500,
            ProtocolCamera60501 = 60501,
            ProtocolCamera60502 = 60502,
            ProtocolCamera60503 = 60503,
            ProtocolCamera60504 = 60504,
            ProtocolCamera60505 = 60505,
            ProtocolCamera60506 = 60506,
            ProtocolCamera60507 = 60507,
            ProtocolCamera60508 = 60508,
            ProtocolCamera60509 = 60509,
            ProtocolCamera60510 = 60510,
            ProtocolCamera60511 = 60511,
            ProtocolCamera60512 = 60512,
            ProtocolCamera60513 = 60513,
            ProtocolCamera60514 = 60514,
            ProtocolCamera60515 = 60515,
            ProtocolCamera60516 = 60516,
            ProtocolCamera60517 = 60517,
            ProtocolCamera60518 = 60518,
            ProtocolCamera60519 = 60519,
            ProtocolCamera60520 = 60520,
            ProtocolCamera60521 = 60521,
            ProtocolCamera60522 = 60522,
            ProtocolCamera60523 = 60523,
            ProtocolCamera60524 = 60524,
            ProtocolCamera60525 = 60525,
            ProtocolCamera60526 = 60526,
            ProtocolCamera60527 = 60527,
            ProtocolCamera60528 = 60528,
            ProtocolCamera60529 = 60529,
            ProtocolCamera60530 = 60530,
            ProtocolCamera60531 = 60531,
            ProtocolCamera60532 = 60532,
            ProtocolCamera60533 = 60533,
            ProtocolCamera60534 = 60534,
            ProtocolCamera60535 = 60535,
            ProtocolCamera60536 = 60536,
            ProtocolCamera60537 = 60537,
            ProtocolCamera60538 = 60538,
            ProtocolCamera60539 = 60539,
            ProtocolCamera60540 = 60540,
            ProtocolCamera60541 = 60541,
            ProtocolCamera60542 = 60542,
            ProtocolCamera60543 = 60543,
            ProtocolCamera60544 = 60544,
            ProtocolCamera60545 = 60545,
            ProtocolCamera60546 = 60546,
            ProtocolCamera60547 = 60547,
            ProtocolCamera60548 = 60548,
            ProtocolCamera60549 = 60549,
            ProtocolCamera60550 = 60550,
            ProtocolCamera60551 = 60551,
            ProtocolCamera60552 = 60552,
            ProtocolCamera60553 = 60553,
            ProtocolCamera60554 = 60554,
            ProtocolCamera60555 = 60555,
            ProtocolCamera60556 = 60556,
            ProtocolCamera60557 = 60557,
            ProtocolCamera60558 = 60558,
            ProtocolCamera60559 = 60559,
            ProtocolCamera60560 = 60560,
            ProtocolCamera60561 = 60561,
            ProtocolCamera60562 = 60562,
            ProtocolCamera60563 = 60563,
            ProtocolCamera60564 = 60564,
            ProtocolCamera60565 = 60565,
            ProtocolCamera60566 = 60566,
            ProtocolCamera60567 = 60567,
            ProtocolCamera60568 = 60568,
            ProtocolCamera60569 = 60569,
            ProtocolCamera60570 = 60570,
            ProtocolCamera60571 = 60571,
            ProtocolCamera60572 = 60572,
            ProtocolCamera60573 = 60573,
            ProtocolCamera60574 = 60574,
            ProtocolCamera60575 = 60575,
            ProtocolCamera60576 = 60576,
            ProtocolCamera60577 = 60577,
            ProtocolCamera60578 = 60578,
            ProtocolCamera60579 = 60579,
            ProtocolCamera60580 = 60580,
            ProtocolCamera60581 = 60581,
            ProtocolCamera60582 = 60582,
            ProtocolCamera60583 = 60583,
            ProtocolCamera60584 = 60584,
            ProtocolCamera60585 = 60585,
            ProtocolCamera60586 = 60586,
            ProtocolCamera60587 = 60587,
            ProtocolCamera60588 = 60588,
            ProtocolCamera60589 = 60589,
            ProtocolCamera60590 = 60590,
            ProtocolCamera60591 = 60591,
            ProtocolCamera60592 = 60592,
            ProtocolCamera60593 = 60593,
            ProtocolCamera60594 = 60594,
            ProtocolCamera60595 = 60595,
            ProtocolCamera60596 = 60596,
            ProtocolCamera60597 = 60597,
            ProtocolCamera60598 = 60598,
            ProtocolCamera60599 = 60599,
            ProtocolCamera60600 = 60600,
            ProtocolCamera60601 = 60601,
            ProtocolCamera60602 = 60602,
            ProtocolCamera60603 = 60603,
            ProtocolCamera60604 = 60604,
            ProtocolCamera60605 = 60605,
            ProtocolCamera60606 = 60606,
            ProtocolCamera60607 = 60607,
            ProtocolCamera60608 = 60608,
            ProtocolCamera60609 = 60609,
            ProtocolCamera60610 = 60610,
            ProtocolCamera60611 = 60611,
            ProtocolCamera60612 = 60612,
            ProtocolCamera60613 = 60613,
            ProtocolCamera60614 = 60614,
            ProtocolCamera60615 = 60615,
            ProtocolCamera60616 = 60616,
            ProtocolCamera60617 = 60617,
            ProtocolCamera60618 = 60618,
            ProtocolCamera60619 = 60619,
            ProtocolCamera60620 = 60620,
            ProtocolCamera60621 = 60621,
            ProtocolCamera60622 = 60622,
            ProtocolCamera60623 = 60623,
            ProtocolCamera60624 = 60624,
            ProtocolCamera60625 = 60625,
            ProtocolCamera60626 = 60626,
            ProtocolCamera60627 = 60627,
            ProtocolCamera60628 = 60628,
            ProtocolCamera60629 = 60629,
            ProtocolCamera60630 = 60630,
            ProtocolCamera60631 = 60631,
            ProtocolCamera60632 = 60632,
            ProtocolCamera60633 = 60633,
            ProtocolCamera60634 = 60634,
            ProtocolCamera60635 = 60635,
            ProtocolCamera60636 = 60636,
            ProtocolCamera60637 = 60637,
            ProtocolCamera60638 = 60638,
            ProtocolCamera60639 = 60639,
            ProtocolCamera60640 = 60640,
            ProtocolCamera60641 = 60641,
            ProtocolCamera60642 = 60642,
            ProtocolCamera60643 = 60643,
            ProtocolCamera60644 = 60644,
            ProtocolCamera60645 = 60645,
            ProtocolCamera60646 = 60646,
            ProtocolCamera60647 = 60647,
            ProtocolCamera60648 = 60648,
            ProtocolCamera60649 = 60649,
            ProtocolCamera60650 = 60650,
            ProtocolCamera60651 = 60651,
            ProtocolCamera60652 = 60652,
            ProtocolCamera60653 = 60653,
            ProtocolCamera60654 = 60654,
            ProtocolCamera60655 = 60655,
            ProtocolCamera60656 = 60656,
            ProtocolCamera60657 = 60657,
            ProtocolCamera60658 = 60658,
            ProtocolCamera60659 = 60659,
            ProtocolCamera60660 = 60660,
            ProtocolCamera60661 = 60661,
            ProtocolCamera60662 = 60662,
            ProtocolCamera60663 = 60663,
            ProtocolCamera60664 = 60664,
            ProtocolCamera60665 = 60665,
            ProtocolCamera60666 = 60666,
            ProtocolCamera60667 = 60667,
            ProtocolCamera60668 = 60668,
            ProtocolCamera60669 = 60669,
            ProtocolCamera60670 = 60670,
            ProtocolCamera60671 = 60671,
            ProtocolCamera60672 = 60672,
            ProtocolCamera60673 = 60673,
            ProtocolCamera60674 = 60674,
            ProtocolCamera60675 = 60675,
            ProtocolCamera60676 = 60676,
            ProtocolCamera60677 = 60677,
            ProtocolCamera60678 = 60678,
            ProtocolCamera60679 = 60679,
            ProtocolCamera60680 = 60680,
            ProtocolCamera60681 = 60681,
            ProtocolCamera60682 = 60682,
            ProtocolCamera60683 = 60683,
            ProtocolCamera60684 = 60684,
            ProtocolCamera60685 = 60685,
            ProtocolCamera60686 = 60686,
            ProtocolCamera60687 = 60687,
            ProtocolCamera60688 = 60688,
            ProtocolCamera60689 = 60689,
            ProtocolCamera60690 = 60690,
            ProtocolCamera60691 = 60691,
            ProtocolCamera60692 = 60692,
            ProtocolCamera60693 = 60693,
            ProtocolCamera60694 = 60694,
            ProtocolCamera60695 = 60695,
            ProtocolCamera60696 = 60696,
            ProtocolCamera60697 = 60697,
            ProtocolCamera60698 = 60698,
            ProtocolCamera60699 = 60699,
            ProtocolCamera60700 = 60700,
            ProtocolCamera60701 = 60701,
            ProtocolCamera60702 = 60702,
            ProtocolCamera60703 = 60703,
            ProtocolCamera60704 = 60704,
            ProtocolCamera60705 = 60705,
            ProtocolCamera60706 = 60706,
            ProtocolCamera60707 = 60707,
            ProtocolCamera60708 = 60708,
            ProtocolCamera60709 = 60709,
            ProtocolCamera60710 = 60710,
            ProtocolCamera60711 = 60711,
            ProtocolCamera60712 = 60712,
            ProtocolCamera60713 = 60713,
            ProtocolCamera60714 = 60714,
            ProtocolCamera60715 = 60715,
            ProtocolCamera60716 = 60716,
            ProtocolCamera60717 = 60717,
            ProtocolCamera60718 = 60718,
            ProtocolCamera60719 = 60719,
            ProtocolCamera60720 = 60720,
            ProtocolCamera60721 = 60721,
            ProtocolCamera60722 = 60722,
            ProtocolCamera60723 = 60723,
            ProtocolCamera60724 = 60724,
            ProtocolCamera60725 = 60725,
            ProtocolCamera60726 = 60726,
            ProtocolCamera60727 = 60727,
            ProtocolCamera60728 = 60728,
            ProtocolCamera60729 = 60729,
            ProtocolCamera60730 = 60730,
            ProtocolCamera60731 = 60731,
            ProtocolCamera60732 = 60732,
            ProtocolCamera60733 = 60733,
            ProtocolCamera60734 = 60734,
            ProtocolCamera60735 = 60735,
            ProtocolCamera60736 = 60736,
            ProtocolCamera60737 = 60737,
            ProtocolCamera60738 = 60738,
            ProtocolCamera60739 = 60739,
            ProtocolCamera60740 = 60740,
            ProtocolCamera60741 = 60741,
            ProtocolCamera60742 = 60742,
            ProtocolCamera60743 = 60743,
            ProtocolCamera60744 = 60744,
            ProtocolCamera60745 = 60745,
            ProtocolCamera60746 = 60746,
            ProtocolCamera60747 = 60747,
            ProtocolCamera60748 = 60748,
            ProtocolCamera60749 = 60749,
            ProtocolCamera60750 = 60750,
            ProtocolCamera60751 = 60751,
            ProtocolCamera60752 = 60752,
            ProtocolCamera60753 = 60753,
            ProtocolCamera60754 = 60754,
            ProtocolCamera60755 = 60755,
            ProtocolCamera60756 = 60756,
            ProtocolCamera60757 = 60757,
            ProtocolCamera60758 = 60758,
            ProtocolCamera60759 = 60759,
            ProtocolCamera60760 = 60760,
            ProtocolCamera60761 = 60761,
            ProtocolCamera60762 = 60762,
            ProtocolCamera60763 = 60763,
            ProtocolCamera60764 = 60764,
            ProtocolCamera60765 = 60765,
            ProtocolCamera60766 = 60766,
            ProtocolCamera60767 = 60767,
            ProtocolCamera60768 = 60768,
            ProtocolCamera60769 = 60769,
            ProtocolCamera60770 = 60770,
            ProtocolCamera60771 = 60771,
            ProtocolCamera60772 = 60772,
            ProtocolCamera60773 = 60773,
            ProtocolCamera60774 = 60774,
            ProtocolCamera60775 = 60775,
            ProtocolCamera60776 = 60776,
            ProtocolCamera60777 = 60777,
            ProtocolCamera60778 = 60778,
            ProtocolCamera60779 = 60779,
            ProtocolCamera60780 = 60780,
            ProtocolCamera60781 = 60781,
            ProtocolCamera60782 = 60782,
            ProtocolCamera60783 = 60783,
            ProtocolCamera60784 = 60784,
            ProtocolCamera60785 = 60785,
            ProtocolCamera60786 = 60786,
            ProtocolCamera60787 = 60787,
            ProtocolCamera60788 = 60788,
            ProtocolCamera60789 = 60789,
            ProtocolCamera60790 = 60790,
            ProtocolCamera60791 = 60791,
            ProtocolCamera60792 = 60792,
            ProtocolCamera60793 = 60793,
            ProtocolCamera60794 = 60794,
            ProtocolCamera60795 = 60795,
            ProtocolCamera60796 = 60796,
            ProtocolCamera60797 = 60797,
            ProtocolCamera60798 = 60798,
            ProtocolCamera60799 = 60799,
            ProtocolCamera60800 = 60800,
            ProtocolCamera60801 = 60801,
            ProtocolCamera60802 = 60802,
            ProtocolCamera60803 = 60803,
            ProtocolCamera60804 = 60804,
            ProtocolCamera60805 = 60805,
            ProtocolCamera60806 = 60806,
            ProtocolCamera60807 = 60807,
            ProtocolCamera60808 = 60808,
            ProtocolCamera60809 = 60809,
            ProtocolCamera60810 = 60810,
            ProtocolCamera60811 = 60811,
            ProtocolCamera60812 = 60812,
            ProtocolCamera60813 = 60813,
            ProtocolCamera60814 = 60814,
            ProtocolCamera60815 = 60815,
            ProtocolCamera60816 = 60816,
            ProtocolCamera60817 = 60817,
            ProtocolCamera60818 = 60818,
            ProtocolCamera60819 = 60819,
            ProtocolCamera60820 = 60820,
            ProtocolCamera60821 = 60821,
            ProtocolCamera60822 = 60822,
            ProtocolCamera60823 = 60823,
            ProtocolCamera60824 = 60824,
            ProtocolCamera60825 = 60825,
            ProtocolCamera60826 = 60826,
            ProtocolCamera60827 = 60827,
            ProtocolCamera60828 = 60828,
            ProtocolCamera60829 = 60829,
            ProtocolCamera60830 = 60830,
            ProtocolCamera60831 = 60831,
            ProtocolCamera60832 = 60832,
            ProtocolCamera60833 = 60833,
            ProtocolCamera60834 = 60834,
            ProtocolCamera60835 = 60835,
            ProtocolCamera60836 = 60836,
            ProtocolCamera60837 = 60837,
            ProtocolCamera60838 = 60838,
            ProtocolCamera60839 = 60839,
            ProtocolCamera60840 = 60840,
            ProtocolCamera60841 = 60841,
            ProtocolCamera60842 = 60842,
            ProtocolCamera60843 = 60843,
            ProtocolCamera60844 = 60844,
            ProtocolCamera60845 = 60845,
            ProtocolCamera60846 = 60846,
            ProtocolCamera60847 = 60847,
            ProtocolCamera60848 = 60848,
            ProtocolCamera60849 = 60849,
            ProtocolCamera60850 = 60850,
            ProtocolCamera60851 = 60851,
            ProtocolCamera60852 = 60852,
            ProtocolCamera60853 = 60853,
            ProtocolCamera60854 = 60854,
            ProtocolCamera60855 = 60855,
            ProtocolCamera60856 = 60856,
            ProtocolCamera60857 = 60857,
            ProtocolCamera60858 = 60858,
            ProtocolCamera60859 = 60859,
            ProtocolCamera60860 = 60860,
            ProtocolCamera60861 = 60861,
            ProtocolCamera60862 = 60862,
            ProtocolCamera60863 = 60863,
            ProtocolCamera60864 = 60864,
            ProtocolCamera60865 = 60865,
            ProtocolCamera60866 = 60866,
            ProtocolCamera60867 = 60867,
            ProtocolCamera60868 = 60868,
            ProtocolCamera60869 = 60869,
            ProtocolCamera60870 = 60870,
            ProtocolCamera60871 = 60871,
            ProtocolCamera60872 = 60872,
            ProtocolCamera60873 = 60873,
            ProtocolCamera60874 = 60874,
            ProtocolCamera60875 = 60875,
            ProtocolCamera60876 = 60876,
            ProtocolCamera60877 = 60877,
            ProtocolCamera60878 = 60878,
            ProtocolCamera60879 = 60879,
            ProtocolCamera60880 = 60880,
            ProtocolCamera60881 = 60881,
            ProtocolCamera60882 = 60882,
            ProtocolCamera60883 = 60883,
            ProtocolCamera60884 = 60884,
            ProtocolCamera60885 = 60885,
            ProtocolCamera60886 = 60886,
            ProtocolCamera60887 = 60887,
            ProtocolCamera60888 = 60888,
            ProtocolCamera60889 = 60889,
            ProtocolCamera60890 = 60890,
            ProtocolCamera60891 = 60891,
            ProtocolCamera60892 = 60892,
            ProtocolCamera60893 = 60893,
            ProtocolCamera60894 = 60894,
            ProtocolCamera60895 = 60895,
            ProtocolCamera60896 = 60896,
            ProtocolCamera60897 = 60897,
            ProtocolCamera60898 = 60898,
            ProtocolCamera60899 = 60899,
            ProtocolCamera60900 = 60900,
            ProtocolCamera60901 = 60901,
            ProtocolCamera60902 = 60902,
            ProtocolCamera60903 = 60903,
            ProtocolCamera60904 = 60904,
            ProtocolCamera60905 = 60905,
            ProtocolCamera60906 = 60906,
            ProtocolCamera60907 = 60907,
            ProtocolCamera60908 = 60908,
            ProtocolCamera60909 = 60909,
            ProtocolCamera60910 = 60910,
            ProtocolCamera60911 = 60911,
            ProtocolCamera60912 = 60912,
            ProtocolCamera60913 = 60913,
            ProtocolCamera60914 = 60914,
            ProtocolCamera60915 = 60915,
            ProtocolCamera60916 = 60916,
            ProtocolCamera60917 = 60917,
            ProtocolCamera60918 = 60918,
            ProtocolCamera60919 = 60919,
            ProtocolCamera60920 = 60920,
            ProtocolCamera60921 = 60921,
            ProtocolCamera60922 = 60922,
            ProtocolCamera60923 = 60923,
            ProtocolCamera60924 = 60924,
            ProtocolCamera60925 = 60925,
            ProtocolCamera60926 = 60926,
            ProtocolCamera60927 = 60927,
            ProtocolCamera60928 = 60928,
            ProtocolCamera60929 = 60929,
            ProtocolCamera60930 = 60930,
            ProtocolCamera60931 = 60931,
            ProtocolCamera60932 = 60932,
            ProtocolCamera60933 = 60933,
            ProtocolCamera60934 = 60934,
            ProtocolCamera60935 = 60935,
            ProtocolCamera60936 = 60936,
            ProtocolCamera60937 = 60937,
            ProtocolCamera60938 = 60938,
            ProtocolCamera60939 = 60939,
            ProtocolCamera60940 = 60940,
            ProtocolCamera60941 = 60941,
            ProtocolCamera60942 = 60942,
            ProtocolCamera60943 = 60943,
            ProtocolCamera60944 = 60944,
            ProtocolCamera60945 = 60945,
            ProtocolCamera60946 = 60946,
            ProtocolCamera60947 = 60947,
            ProtocolCamera60948 = 60948,
            ProtocolCamera60949 = 60949,
            ProtocolCamera60950 = 60950,
            ProtocolCamera60951 = 60951,
            ProtocolCamera60952 = 60952,
            ProtocolCamera60953 = 60953,
            ProtocolCamera60954 = 60954,
            ProtocolCamera60955 = 60955,
            ProtocolCamera60956 = 60956,
            ProtocolCamera60957 = 60957,
            ProtocolCamera60958 = 60958,
            ProtocolCamera60959 = 60959,
            ProtocolCamera60960 = 60960,
            ProtocolCamera60961 = 60961,
            ProtocolCamera60962 = 60962,
            ProtocolCamera60963 = 60963,
            ProtocolCamera60964 = 60964,
            ProtocolCamera60965 = 60965,
            ProtocolCamera60966 = 60966,
            ProtocolCamera60967 = 60967,
            ProtocolCamera60968 = 60968,
            ProtocolCamera60969 = 60969,
            ProtocolCamera60970 = 60970,
            ProtocolCamera60971 = 60971,
            ProtocolCamera60972 = 60972,
            ProtocolCamera60973 = 60973,
            ProtocolCamera60974 = 60974,
            ProtocolCamera60975 = 60975,
            ProtocolCamera60976 = 60976,
            ProtocolCamera60977 = 60977,
            ProtocolCamera60978 = 60978,
            ProtocolCamera60979 = 60979,
            ProtocolCamera60980 = 60980,
            ProtocolCamera60981 = 60981,
            ProtocolCamera60982 = 60982,
            ProtocolCamera60983 = 60983,
            ProtocolCamera60984 = 60984,
            ProtocolCamera60985 = 60985,
            ProtocolCamera60986 = 60986,
            ProtocolCamera60987 = 60987,
            ProtocolCamera60988 = 60988,
            ProtocolCamera60989 = 60989,
            ProtocolCamera60990 = 60990,
            ProtocolCamera60991 = 60991,
            ProtocolCamera60992 = 60992,
            ProtocolCamera60993 = 60993,
            ProtocolCamera60994 = 60994,
            ProtocolCamera60995 = 60995,
            ProtocolCamera60996 = 60996,
            ProtocolCamera60997 = 60997,
            ProtocolCamera60998 = 60998,
            ProtocolCamera60999 = 60999,
            /// <summary>
            /// The last member. 61000 is the highest value in the enum and lies within the 1 to
            /// 65535 range that ProtocolPortNum also enforces.
            /// </summary>
            ProtocolCamera61000 = 61000,
        }
        //アドレスデータサイズ
        public enum MaximumLen
        {
            /// <summary>
            /// Address sizes in bytes: 4 for IPv4 and 16 for IPv6.
            /// </summary>
            Dummy = 0,
            LenIpv4Addr = 0x00000004, /* IPv4アドレスデータサイズ      */
            LenIpv6Addr = 0x00000010 /* IPv6アドレスデータサイズ      */
        }
        //チェック用フラグ
        public enum ChkIpFlags	// サポートするチェック対象を指定するためのフラグ定義
        {
            /// <summary>
            /// Single bits, combined with OR to form the chkFlag argument of IpValid, which reads
            /// only Ip, Mask, Gw, IpMask, GwMask and IpGw. Dummy (0) selects no group, and IpValid
            /// then returns 0 whatever the addresses are.
            /// </summary>
            Dummy = 0x0000,
            Ip = 0x0001,  // IPアドレスのチェックを行う
            Mask = 0x0002,  // サブネットマスクのチェックを行う
            Gw = 0x0004,  // ゲートウェイのチェックを行う
            /// <summary>
            /// IpMask and GwMask check the host and network parts against the mask, and IpGw
            /// compares the network parts of the address and the gateway. None of the three checks
            /// the mask itself; only the Mask bit rejects a non-contiguous mask.
            /// </summary>
            IpMask = 0x0008,  // ネットワークビットとホストビットの相関チェック
            GwMask = 0x0010,  // ネットワークビットとホストビットの相関チェック
            IpGw = 0x0020,  // IPアドレスとゲートウェイの相関チェック
            /// <summary>
            /// AllZero through ClassEOct4AllOne name the same conditions as the standalone helpers,
            /// such as IpAllZero and IpClassDOct4Zero. IpValid does not read these bits; it applies
            /// its own fixed set of those conditions under the Ip and Gw bits.
            /// </summary>
            AllZero = 0x0100,  // 全ビットが0でないことをチェック
            AllOne = 0x0200,  // 全ビットが1でないことをチェック
            Oct1Zero = 0x0400,  // 1オクテット目が0かチェック
            Oct4Zero = 0x0800,  // 4オクテット目が0かチェック
            Oct4AllOne = 0x1000,  // 4オクテット目が255かチェック
            ClassD = 0x2000,  // クラスDアドレスかチェック
            ClassE = 0x4000,  // クラスEアドレスかチェック
            Loopback = 0x8000,  // ループバックアドレスのチェック
            LinkLocal = 0x10000,  // リンクローカルアドレスのチェック
            Oct1ZeroOct4AllOne = 0x00020000,  // 1オクテット目が0かつ4オクテット目が255かチェック
            ClassDOct4Zero = 0x00040000,  // クラスDで、4オクテット目が0かチェック
            ClassDOct4AllOne = 0x00080000,  // クラスDで、4オクテット目が255かチェック
            ClassEOct4Zero = 0x00100000,  // クラスEで、4オクテット目が0かチェック
            ClassEOct4AllOne = 0x00200000   // クラスEで、4オクテット目が255かチェック
        }
        //IP値定義
        public enum IpDefine : uint
        {
            IpAddrZero = 0x00000000, // 全ビット0
            IpAddrOne = 0xFFFFFFFF, // 全ビット1
            /// <summary>
            /// The low byte is the first octet. Tests compare the masked value with 0 for a zero
            /// first octet and with IpLoopBack for 127.
            /// </summary>
            IpOctet1Mask = 0x000000FF, // 1オクテット目
            /// <summary>
            /// IpClassMask keeps the top nibble of the first octet. IpClassD (0xE0) covers 224 to
            /// 239, and IpClassE (0xF0) covers 240 to 255.
            /// </summary>
            IpClassMask = 0x000000F0, // クラス判定用
            IpClassD = 0x000000E0, // クラスD(224)
            IpClassE = 0x000000F0, // クラスE(240)
            IpLoopBack = 0x0000007F, // 127
            IpOctet2Mask = 0x0000FF00, // ２オクテット目
            /// <summary>
            /// The low 16 bits for 169.254 in this layout: 0xA9 is 169 in the low byte, and 0xFE is
            /// 254 in the next byte.
            /// </summary>
            IpLinkLocal = 0x0000FEA9, //169.254.x.x
            /// <summary>
            /// The high byte holds the fourth octet. Tests compare the masked value with 0 for a
            /// zero octet and with this mask itself for 255.
            /// </summary>
            IpOctet4Mask = 0xFF000000               // ４オクテット目
        }
        // チェック結果詳細フラグ
        public enum ChkIpRet	// 戻り値情報フラグ
        {
            RetOk = 0x00,
            /// <summary>
            /// Detail bits use the low 21 bits, up to RetIPv6MultiCast. Target bits sit at
            /// 0x01000000, 0x04000000 and 0x08000000, so IpValid can OR one or two targets with one
            /// detail without overlap. Masking a result with 0x00FFFFFF recovers the detail.
            /// </summary>
            RetAll0 = 0x0001,  // 全ビット0
            RetAll1 = 0x0002,  // 全ビット1
            RetOctet1Zero = 0x0004,  // 1オクテット目が0
            RetOctet1ZeroOctet4AllOne = 0x0008,  // 1オクテット目が0 4オクテット目が全ビット1
            RetClassD = 0x0010,  // クラスD
            RetClassDOctet4Zero = 0x0020,  // クラスDで4オクテット目が0
            RetClassDOctet4AllOne = 0x0040,  // クラスDで4オクテット目が全ビット1
            RetClassE = 0x0080,  // クラスE
            RetClassEOctet4Zero = 0x0100,  // クラスEで4オクテット目が0
            RetClassEOctet4AllOne = 0x0200,  // クラスEで4オクテット目が全ビット1
            RetLoopBack = 0x0400,  // ループバックアドレス
            RetLinkLocal = 0x0800,  // リンクローカルアドレス
            RetHostAddrZero = 0x1000,  // ホストアドレスが全ビット0
            RetHostAddrOne = 0x2000,  // ホストアドレスが全ビット1
            RetNwAddrZero = 0x4000,  // ネットワークアドレスが全ビット0
            RetNwAddrOne = 0x8000,  // ネットワークアドレスが全ビット1
            /// <summary>
            /// RetMaskBits is the only detail IpMaskBits returns, and IpValid ORs it with
            /// SubnetMask.
            /// </summary>
            RetMaskBits = 0x00010000,  // マスク値の1表記が2進数で連続していない値
            RetDiffNet = 0x00020000,  // IPアドレスを持つホストとゲートウェイが同一ネットワークではない
            RetOctet4Zero = 0x00040000,  // 4オクテット目が0
            RetOctet4One = 0x00080000,   // 4オクテット目が全ビット1
            RetIPv6MultiCast = 0x00100000,
            /// <summary>
            /// Target bits say which value failed. IpValid sets one target for single-value checks
            /// and two for the cross-checks, as in IpAddress | SubnetMask.
            /// </summary>
            IpAddress = 0x01000000,  // IPアドレス
            /// <summary>
            /// Shares the value 0x01000000 with IpAddress, so a result cannot tell the two apart.
            /// </summary>
            IPv6Address = 0x01000000,  // IPv6アドレス
            SubnetMask = 0x04000000,  // サブネットマスク
            Gateway = 0x08000000,  // ゲートウェイ
        }
    }
}
