/*!
 *	@file
 *	@brief　cgi生成モジュールのエクスポートするメソッド・プロパティ定義ファイルです。
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcProtocol;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    public partial class CgiCreate
    {
        /// <summary>
        /// Turns pending image-adjust edits into CGI requests appended to m_CgiSendTable. It
        /// returns 0 on success, 8 when chNum is below 1, or the first nonzero code from
        /// CreateCGIParm. Work is split into slots: slot 0 covers the common settings in
        /// m_PropertyValue and m_ValueChangeFlag, and slot i (1 to chNum-1) covers row i-1 of
        /// m_PropertyValue_Ch and m_ValueChangeFlag_Ch. An error returns at once, but requests
        /// already added to m_CgiSendTable stay there, so a caller that fails partway may hold a
        /// partly filled table.
        /// </summary>
        public int CreateCgiTextImageAdjust(int chNum)
        {
            // FLAG_TRUE only names true for the comparisons below, so "flag == FLAG_TRUE" behaves
            // exactly like testing the flag itself.
            const bool FLAG_TRUE = true;

            // Receives each parameter string built by CreateCGIParm through its ref argument. It
            // is cleared before each group and appended to the list only after a call returns 0.
            String WkCgiText = null;
            // Collects the parameter strings for the request being built. After each flush it is
            // replaced by a new list, which is sometimes reseeded with the channel parameter kept
            // in str_Ch.
            List<String> WkCgiParmList = new List<string>();
            // Holds one entry per slot, true when that slot has at least one changed setting. Both
            // the single type-21 request and the per-slot loop read it.
            Boolean[] ret = null;
            // Holds the last CreateCGIParm status. Any nonzero value is returned unchanged to the
            // caller.
            int result = 0;

            // A zero or negative channel count returns 8 before any array is built or anything is
            // queued, so m_CgiSendTable is left as it was.
            if (chNum < 1)
            {
                return 8;
            }

            // Array elements start false, so a slot is only marked once a set flag is found for it
            // below.
            ret = new Boolean[chNum];

            for (int i = 0; i < chNum; i++ )
            {
                if (0 == i)
                {
                    // Slot 0 scans common flags 150 through 171 inclusive, 22 entries. These are
                    // the same indices the i == 0 branch later reads property values from.
                    for (int j = 150; j <= 171; j++)
                    {
                        if (m_ValueChangeFlag[j] == FLAG_TRUE)
                        {
                            ret[0] = true;
                            // One set flag is enough to mark the slot, so the scan stops at the
                            // first one.
                            break;
                        }
                    }

                    // Flags 302, 303 and 304 also mark slot 0 as changed, even though the scan
                    // above stops at 171.
                    if ((m_ValueChangeFlag[302] == FLAG_TRUE)
                     || (m_ValueChangeFlag[303] == FLAG_TRUE)
                     || (m_ValueChangeFlag[304] == FLAG_TRUE))
                    {
                        ret[0] = true;
                    }
                }
                else
                {
                    //チャンネル毎の設定値
                    for (int j = 16; j <= 37; j++)
                    {
                        // Channel slot i reads row i-1 at columns 16 through 37, so the channel
                        // tables need at least chNum-1 rows. Example: chNum 3 checks rows 0 and 1
                        // for slots 1 and 2.
                        if (m_ValueChangeFlag_Ch[i - 1, j] == FLAG_TRUE)
                        {
                            ret[i] = true;
                            break;
                        }
                    }
                }
            }

            WkCgiText = null;
            // If any slot is marked, one entry from CreateCGIParm(311, 0) is added. The break
            // keeps it to exactly one entry however many slots are true, and the slot index is not
            // passed.
            for (int i = 0; i < ret.Length; i++)
            {
                if (ret[i] == FLAG_TRUE)
                {
                    result = CreateCGIParm(311, 0, ref WkCgiText);
                    // Every CreateCGIParm call follows this pattern: a nonzero result is returned
                    // at once and the partly built list is abandoned.
                    if (0 != result)
                    {
                        return result;
                    }
                    WkCgiParmList.Add(WkCgiText);
                    break;
                }
            }

            //引数が1つ以上ある場合、CGIを作成する
            if (0 < WkCgiParmList.Count)
            {
                // The 311 entry becomes a type-21 request named by GetCgiName(21). It is queued
                // before any type-20 request this method adds, so it always comes first among them
                // in m_CgiSendTable.
                SendCGIText wkSendCgiText1 = new SendCGIText();
                wkSendCgiText1.CGIType = 21;
                wkSendCgiText1.CGIName = GetCgiName(21);
                // CombainCGIParms merges the collected strings into the single parameter text
                // stored on the request.
                wkSendCgiText1.CGIParm = CombainCGIParms(WkCgiParmList);

                m_CgiSendTable.Add(wkSendCgiText1);
                // A new list lets the per-slot requests below start empty, so the 311 entry is not
                // carried into them.
                WkCgiParmList = new List<string>();

            }

            //チャンネル数分まわす
            for (int i = 0; i < ret.Length; i++)
            {
                // Slots with no set flag are skipped entirely and produce no request.
                if (ret[i] == true)
                {
                    WkCgiText = null;

                    // str_Ch keeps this slot's channel parameter so it can be put back at the head
                    // of the list after each mid-slot flush. It stays empty when chNum is 1.
                    String str_Ch = String.Empty;

                    // Only targets with more than one slot get a channel parameter. The index
                    // passed is i itself, so slot 0 (common settings) sends 0 and slot 1 sends 1,
                    // while the property row used below for slot 1 is 0.
                    if (chNum > 1)
                    {
                        result = CreateCGIParm(32, (int)i, ref WkCgiText);
                        if (0 != result)
                        {
                            return result;
                        }
                        WkCgiParmList.Add(WkCgiText);
                        str_Ch = WkCgiText;
                    }

                    if (i == 0)
                    {
                        WkCgiText = String.Empty;
                        Object TmpValue = null;

                        // Integer properties follow one rule: they are sent only when the change
                        // flag is set, the value is not null and it is not -1. The stored object
                        // must be a boxed Int32, or the unboxing cast throws InvalidCastException.
                        // Example: flag 150 set with value 7 adds CreateCGIParm(280, 7); with -1
                        // or null nothing is added.
                        TmpValue = m_PropertyValue[150];
                        if (m_ValueChangeFlag[150] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            result = CreateCGIParm(280, (Int32)TmpValue, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[151];
                        // Property 151 goes out as parameter 282 under the same integer rule.
                        if (m_ValueChangeFlag[151] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            result = CreateCGIParm(282, (Int32)TmpValue, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[152];
                        // String properties are sent only when the flag is set and the value is
                        // neither null nor empty. The (String) cast throws if the slot holds a
                        // non-string object. Property 152 goes out as 284.
                        if (m_ValueChangeFlag[152] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(284, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);

                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[153];
                        // A null 153 is replaced with -1 so the unboxing casts below never see
                        // null, and "unset" is treated the same as -1.
                        if (TmpValue == null)
                        {
                            TmpValue = (Int32)(-1);
                        }
                        Object work_Nochange = m_PropertyValue[170];
                        // The same null-to-minus-one replacement applies to property 170, which is
                        // paired with 153.
                        if (work_Nochange == null)
                        {
                            work_Nochange = (Int32)(-1);
                        }

                        //テキスト/イメージ種別（アラーム種別）が変更された場合
                        if ((m_ValueChangeFlag[153] == FLAG_TRUE) || (m_ValueChangeFlag[170] == FLAG_TRUE))
                        {
                            // Properties 153 (sent as 285) and 170 (sent as 306) are handled
                            // together. If either flag is set and both values are valid, both are
                            // sent, even if only one of them changed. Example: flag 170 set with
                            // value 1 and property 153 holding 4 sends 285=4 and 306=1.
                            if ((-1 != (Int32)TmpValue) && (-1 != (Int32)work_Nochange))
                            {
                                result = CreateCGIParm(285, (Int32)TmpValue, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                WkCgiText = String.Empty;
                                result = CreateCGIParm(306, (Int32)work_Nochange, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);
                            }
                            else
                            {
                                // In this branch at least one of the two values is -1, so at most
                                // one parameter is added, and only when its own flag is set.
                                // Example: flag 153 set with value 2 and property 170 null sends
                                // only 285=2.
                                if ((m_ValueChangeFlag[153] == FLAG_TRUE) && (-1 != (Int32)TmpValue))
                                {
                                    result = CreateCGIParm(285, (Int32)TmpValue, ref WkCgiText);
                                    if (0 != result)
                                    {
                                        return result;
                                    }
                                    WkCgiParmList.Add(WkCgiText);
                                }
                                WkCgiText = String.Empty;
                                if ((m_ValueChangeFlag[170] == FLAG_TRUE) && (-1 != (Int32)work_Nochange))
                                {
                                    result = CreateCGIParm(306, (Int32)work_Nochange, ref WkCgiText);
                                    if (0 != result)
                                    {
                                        return result;
                                    }
                                    WkCgiParmList.Add(WkCgiText);
                                }
                            }
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[154];
                        // Property 154 chooses how parameters 288, 289 and 290 are filled. Values
                        // 0 to 3 send the same number as both 288 and 289 and send no 290. Values
                        // 4 and up go through the table in the final else.
                        if (m_ValueChangeFlag[154] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            // Example: value 2 adds CreateCGIParm(288, 2) and then
                            // CreateCGIParm(289, 2), in that order.
                            if (0 == (Int32)TmpValue)
                            {
                                result = CreateCGIParm(288, 0, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                WkCgiText = String.Empty;
                                result = CreateCGIParm(289, 0, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);
                            }
                            else if (1 == (Int32)TmpValue)
                            {
                                result = CreateCGIParm(288, 1, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                WkCgiText = String.Empty;
                                result = CreateCGIParm(289, 1, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);
                            }
                            else if (2 == (Int32)TmpValue)
                            {
                                result = CreateCGIParm(288, 2, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                WkCgiText = String.Empty;
                                result = CreateCGIParm(289, 2, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);
                            }
                            else if (3 == (Int32)TmpValue)
                            {
                                result = CreateCGIParm(288, 3, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                WkCgiText = String.Empty;
                                result = CreateCGIParm(289, 3, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);
                            }
                            else
                            {
                                // The three results start at -1. Any value the switch does not
                                // list keeps all three at -1 (34 and above, or a negative number
                                // other than -1, which passed the check above). They are still
                                // passed to CreateCGIParm as 288, 289 and 290.
                                int WkEachArea = -1;
                                int WkArea = -1;
                                int WkPosition = -1;
                                // Values 4 through 19 give 4 for 288, and values 20 through 33
                                // give 3. In every listed case the 290 value is one less than the
                                // 289 value. Example: 5 gives 288=4, 289=7, 290=6; 20 gives 3, 6,
                                // 5; 33 gives 3, 20, 19.
                                switch ((Int32)TmpValue)
                                {
                                    case 4:
                                        WkEachArea = 4;
                                        WkArea = 5;
                                        WkPosition = 4;
                                        break;
                                    case 5:
                                        WkEachArea = 4;
                                        WkArea = 7;
                                        WkPosition = 6;
                                        break;
                                    case 6:
                                        WkEachArea = 4;
                                        WkArea = 4;
                                        WkPosition = 3;
                                        break;
                                    case 7:
                                        WkEachArea = 4;
                                        WkArea = 6;
                                        WkPosition = 5;
                                        break;
                                    case 8:
                                        WkEachArea = 4;
                                        WkArea = 8;
                                        WkPosition = 7;
                                        break;
                                    case 9:
                                        WkEachArea = 4;
                                        WkArea = 9;
                                        WkPosition = 8;
                                        break;
                                    case 10:
                                        WkEachArea = 4;
                                        WkArea = 10;
                                        WkPosition = 9;
                                        break;
                                    case 11:
                                        WkEachArea = 4;
                                        WkArea = 11;
                                        WkPosition = 10;
                                        break;
                                    case 12:
                                        WkEachArea = 4;
                                        WkArea = 12;
                                        WkPosition = 11;
                                        break;
                                    case 13:
                                        WkEachArea = 4;
                                        WkArea = 13;
                                        WkPosition = 12;
                                        break;
                                    case 14:
                                        WkEachArea = 4;
                                        WkArea = 14;
                                        WkPosition = 13;
                                        break;
                                    case 15:
                                        WkEachArea = 4;
                                        WkArea = 15;
                                        WkPosition = 14;
                                        break;
                                    case 16:
                                        WkEachArea = 4;
                                        WkArea = 16;
                                        WkPosition = 15;
                                        break;
                                    case 17:
                                        WkEachArea = 4;
                                        WkArea = 17;
                                        WkPosition = 16;
                                        break;
                                    case 18:
                                        WkEachArea = 4;
                                        WkArea = 18;
                                        WkPosition = 17;
                                        break;
                                    case 19:
                                        WkEachArea = 4;
                                        WkArea = 20;
                                        WkPosition = 19;
                                        break;
                                    case 20:
                                        WkEachArea = 3;
                                        WkArea = 6;
                                        WkPosition = 5;
                                        break;
                                    case 21:
                                        WkEachArea = 3;
                                        WkArea = 8;
                                        WkPosition = 7;
                                        break;
                                    case 22:
                                        WkEachArea = 3;
                                        WkArea = 9;
                                        WkPosition = 8;
                                        break;
                                    case 23:
                                        WkEachArea = 3;
                                        WkArea = 10;
                                        WkPosition = 9;
                                        break;
                                    case 24:
                                        WkEachArea = 3;
                                        WkArea = 11;
                                        WkPosition = 10;
                                        break;
                                    case 25:
                                        WkEachArea = 3;
                                        WkArea = 12;
                                        WkPosition = 11;
                                        break;
                                    case 26:
                                        WkEachArea = 3;
                                        WkArea = 13;
                                        WkPosition = 12;
                                        break;
                                    case 27:
                                        WkEachArea = 3;
                                        WkArea = 14;
                                        WkPosition = 13;
                                        break;
                                    case 28:
                                        WkEachArea = 3;
                                        WkArea = 15;
                                        WkPosition = 14;
                                        break;
                                    case 29:
                                        WkEachArea = 3;
                                        WkArea = 16;
                                        WkPosition = 15;
                                        break;
                                    case 30:
                                        WkEachArea = 3;
                                        WkArea = 17;
                                        WkPosition = 16;
                                        break;
                                    case 31:
                                        WkEachArea = 3;
                                        WkArea = 18;
                                        WkPosition = 17;
                                        break;
                                    case 32:
                                        WkEachArea = 3;
                                        WkArea = 19;
                                        WkPosition = 18;
                                        break;
                                    case 33:
                                        WkEachArea = 3;
                                        WkArea = 20;
                                        WkPosition = 19;
                                        break;
                                    default:
                                        break;
                                }
                                // The three table results are appended in the order 288, 289, 290.
                                // Any nonzero status aborts after the earlier ones were already
                                // added.
                                result = CreateCGIParm(288, WkEachArea, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                WkCgiText = String.Empty;
                                result = CreateCGIParm(289, WkArea, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                WkCgiText = String.Empty;
                                result = CreateCGIParm(290, WkPosition, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);
                            }
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[155];
                        // Property 155 goes out as string parameter 291.
                        if (m_ValueChangeFlag[155] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(291, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[156];
                        // Property 156 goes out as integer parameter 292.
                        if (m_ValueChangeFlag[156] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            result = CreateCGIParm(292, (Int32)TmpValue, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = null;
                        TmpValue = m_PropertyValue[157];
                        // Property 157 goes out as 293. In this common branch it does not gate any
                        // other parameter, unlike column 23 in the channel branch.
                        if (m_ValueChangeFlag[157] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            result = CreateCGIParm(293, (Int32)TmpValue, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = null;
                        TmpValue = m_PropertyValue[158];
                        // Property 158 is sent as 294 without looking at property 157. The channel
                        // branch gates its 294 value (column 24) on column 23.
                        if (m_ValueChangeFlag[158] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            result = CreateCGIParm(294, (Int32)TmpValue, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[159];
                        // Property 159 goes out as string parameter 295. The channel branch never
                        // builds 295.
                        if (m_ValueChangeFlag[159] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(295, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = null;
                        TmpValue = m_PropertyValue[160];
                        // Property 160 goes out as 296, again with no check on 157.
                        if (m_ValueChangeFlag[160] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            result = CreateCGIParm(296, (Int32)TmpValue, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[161];
                        // Property 161 goes out as integer parameter 297.
                        if (m_ValueChangeFlag[161] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            result = CreateCGIParm(297, (Int32)TmpValue, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[162];
                        // Property 162 goes out as integer parameter 309.
                        if (m_ValueChangeFlag[162] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            result = CreateCGIParm(309, (Int32)TmpValue, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = null;
                        // The ?? -1 replacement means a null 163 is treated as -1, which makes the
                        // casts below safe. With the flag set and a value other than -1, the 298
                        // parameter closes the current batch: everything gathered so far for slot
                        // 0, including 298, is queued as one type-20 request. Properties after 163
                        // then go into a later request.
                        TmpValue = m_PropertyValue[163] ?? (Int32)(-1);
                        if (m_ValueChangeFlag[163] == FLAG_TRUE)
                        {
                            if ((TmpValue != null) && (-1 != (Int32)TmpValue))
                            {
                                result = CreateCGIParm(298, (Int32)TmpValue, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                // The count is at least 1 here because the 298 entry was just
                                // appended, so the flush always happens when this point is
                                // reached.
                                if( 0 < WkCgiParmList.Count)
                                {
                                    SendCGIText wkSendCgiText1 = new SendCGIText();
                                    wkSendCgiText1.CGIType = 20;
                                    wkSendCgiText1.CGIName = GetCgiName(20);
                                    wkSendCgiText1.CGIParm = CombainCGIParms(WkCgiParmList);

                                    m_CgiSendTable.Add(wkSendCgiText1);
                                    WkCgiParmList = new List<string>();
                                    // The new list is reseeded with str_Ch so the next batch
                                    // addresses the same channel. With chNum 1, str_Ch is empty
                                    // and the next batch starts empty.
                                    if (!String.IsNullOrEmpty(str_Ch))
                                    {
                                        WkCgiParmList.Add(str_Ch);
                                    }
                                }
                            }

                            //値が2の場合は２つめの画像調整パラメータ送信を行う
                            if (2 == (Int32)TmpValue)
                            {
                                // Value 2 adds a second type-20 request holding CreateCGIParm(299,
                                // 0), preceded by the channel parameter when there is one. A value
                                // of 2 has already passed the test above, so the 298 request is
                                // always queued before this one. Example: 163 set to 2 on a
                                // single-slot target queues a request with 298, then one with only
                                // 299.
                                WkCgiText = null;
                                result = CreateCGIParm(299, 0, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                if (0 < WkCgiParmList.Count)
                                {
                                    SendCGIText wkSendCgiText1 = new SendCGIText();
                                    wkSendCgiText1.CGIType = 20;
                                    wkSendCgiText1.CGIName = GetCgiName(20);
                                    wkSendCgiText1.CGIParm = CombainCGIParms(WkCgiParmList);

                                    m_CgiSendTable.Add(wkSendCgiText1);
                                    WkCgiParmList = new List<string>();
                                    if (!String.IsNullOrEmpty(str_Ch))
                                    {
                                        WkCgiParmList.Add(str_Ch);
                                    }
                                }
                            }

                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[164];
                        // Properties 164 to 167 go out as string parameters 302 to 305 in that
                        // order. Each is skipped on null or empty text.
                        if (m_ValueChangeFlag[164] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(302, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[165];
                        if (m_ValueChangeFlag[165] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(303, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[166];
                        if (m_ValueChangeFlag[166] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(304, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[167];
                        if (m_ValueChangeFlag[167] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(305, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[168];
                        // Property 168 goes out as integer parameter 286.
                        if (m_ValueChangeFlag[168] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            result = CreateCGIParm(286, (Int32)TmpValue, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[169];
                        // Property 169 goes out as string parameter 287.
                        if (m_ValueChangeFlag[169] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(287, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue[171];
                        // Property 171 goes out as string parameter 307. Property 170 is not read
                        // here because it was already handled with 153.
                        if (m_ValueChangeFlag[171] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(307, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                    }
                    else if (i >= 1)
                    {
                        // Tmpi turns the slot number into the row of the channel tables. Columns
                        // 16 to 37 are the common indices 150 to 171 minus 134, and they map to
                        // the same parameter ids, with the differences noted below.
                        int Tmpi = i - 1;

                        WkCgiText = String.Empty;
                        Object TmpValue = null;

                        TmpValue = m_PropertyValue_Ch[Tmpi, 16];
                        // Column 16 goes out as 280 under the integer rule, like common property
                        // 150.
                        if (m_ValueChangeFlag_Ch[Tmpi, 16] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            result = CreateCGIParm(280, (Int32)TmpValue, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue_Ch[Tmpi, 17];
                        // Column 17 goes out as 282, mirroring common property 151.
                        if (m_ValueChangeFlag_Ch[Tmpi, 17] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            result = CreateCGIParm(282, (Int32)TmpValue, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue_Ch[Tmpi, 18];
                        // Column 18 goes out as string parameter 284. The (String) cast needs the
                        // cell to hold a string or null.
                        if (m_ValueChangeFlag_Ch[Tmpi, 18] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(284, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);

                        }

                        WkCgiText = String.Empty;
                        // Columns 19 and 36 are replaced with -1 when null, so the pair check
                        // below can cast them safely.
                        Object work_Alarm = m_PropertyValue_Ch[Tmpi, 19];
                        if (work_Alarm == null)
                        {
                            work_Alarm = (Int32)(-1);
                        }
                        Object work_Nochange = m_PropertyValue_Ch[Tmpi, 36];
                        if (work_Nochange == null)
                        {
                            work_Nochange = (Int32)(-1);
                        }

                        //テキスト/イメージ種別（アラーム種別）が変更された場合
                        if ((m_ValueChangeFlag_Ch[Tmpi, 19] == FLAG_TRUE) || (m_ValueChangeFlag_Ch[Tmpi, 36] == FLAG_TRUE))
                        {
                            // Unlike slot 0, the channel branch has no fallback. Columns 19 (as
                            // 285) and 36 (as 306) are sent only together and only when both are
                            // valid. Example: flag 19 set with value 3 and column 36 null sends
                            // neither, even though column 19 changed.
                            if ((-1 != (Int32)work_Alarm) && (-1 != (Int32)work_Nochange))
                            {
                                result = CreateCGIParm(285, (Int32)work_Alarm, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                WkCgiText = String.Empty;

                                result = CreateCGIParm(306, (Int32)work_Nochange, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);
                            }
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue_Ch[Tmpi, 20];
                        // Column 20 uses the same layout mapping as common property 154. Values 0
                        // to 3 are copied into 288 and 289, and higher values go through the table
                        // below.
                        if (m_ValueChangeFlag_Ch[Tmpi, 20] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            // Example: column 20 holding 0 adds 288=0 and then 289=0, with no 290.
                            if (0 == (Int32)TmpValue)
                            {
                                result = CreateCGIParm(288, 0, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                WkCgiText = String.Empty;
                                result = CreateCGIParm(289, 0, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);
                            }
                            else if (1 == (Int32)TmpValue)
                            {
                                result = CreateCGIParm(288, 1, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                WkCgiText = String.Empty;
                                result = CreateCGIParm(289, 1, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);
                            }
                            else if (2 == (Int32)TmpValue)
                            {
                                result = CreateCGIParm(288, 2, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                WkCgiText = String.Empty;
                                result = CreateCGIParm(289, 2, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);
                            }
                            else if (3 == (Int32)TmpValue)
                            {
                                result = CreateCGIParm(288, 3, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                WkCgiText = String.Empty;
                                result = CreateCGIParm(289, 3, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);
                            }
                            else
                            {
                                // The locals have different names, but the table matches the
                                // slot-0 table entry for entry. Changing only one table makes
                                // channel and common settings map differently. Unlisted values
                                // leave all three at -1, and those -1 values are still sent.
                                int WkDispTime = -1;
                                int WkOffTime = -1;
                                int WkTime_unit = -1;
                                // Example: value 9 gives 288=4, 289=9, 290=8; value 25 gives 3,
                                // 12, 11.
                                switch ((Int32)TmpValue)
                                {
                                    case 4:
                                        WkDispTime = 4;
                                        WkOffTime = 5;
                                        WkTime_unit = 4;
                                        break;
                                    case 5:
                                        WkDispTime = 4;
                                        WkOffTime = 7;
                                        WkTime_unit = 6;
                                        break;
                                    case 6:
                                        WkDispTime = 4;
                                        WkOffTime = 4;
                                        WkTime_unit = 3;
                                        break;
                                    case 7:
                                        WkDispTime = 4;
                                        WkOffTime = 6;
                                        WkTime_unit = 5;
                                        break;
                                    case 8:
                                        WkDispTime = 4;
                                        WkOffTime = 8;
                                        WkTime_unit = 7;
                                        break;
                                    case 9:
                                        WkDispTime = 4;
                                        WkOffTime = 9;
                                        WkTime_unit = 8;
                                        break;
                                    case 10:
                                        WkDispTime = 4;
                                        WkOffTime = 10;
                                        WkTime_unit = 9;
                                        break;
                                    case 11:
                                        WkDispTime = 4;
                                        WkOffTime = 11;
                                        WkTime_unit = 10;
                                        break;
                                    case 12:
                                        WkDispTime = 4;
                                        WkOffTime = 12;
                                        WkTime_unit = 11;
                                        break;
                                    case 13:
                                        WkDispTime = 4;
                                        WkOffTime = 13;
                                        WkTime_unit = 12;
                                        break;
                                    case 14:
                                        WkDispTime = 4;
                                        WkOffTime = 14;
                                        WkTime_unit = 13;
                                        break;
                                    case 15:
                                        WkDispTime = 4;
                                        WkOffTime = 15;
                                        WkTime_unit = 14;
                                        break;
                                    case 16:
                                        WkDispTime = 4;
                                        WkOffTime = 16;
                                        WkTime_unit = 15;
                                        break;
                                    case 17:
                                        WkDispTime = 4;
                                        WkOffTime = 17;
                                        WkTime_unit = 16;
                                        break;
                                    case 18:
                                        WkDispTime = 4;
                                        WkOffTime = 18;
                                        WkTime_unit = 17;
                                        break;
                                    case 19:
                                        WkDispTime = 4;
                                        WkOffTime = 20;
                                        WkTime_unit = 19;
                                        break;
                                    case 20:
                                        WkDispTime = 3;
                                        WkOffTime = 6;
                                        WkTime_unit = 5;
                                        break;
                                    case 21:
                                        WkDispTime = 3;
                                        WkOffTime = 8;
                                        WkTime_unit = 7;
                                        break;
                                    case 22:
                                        WkDispTime = 3;
                                        WkOffTime = 9;
                                        WkTime_unit = 8;
                                        break;
                                    case 23:
                                        WkDispTime = 3;
                                        WkOffTime = 10;
                                        WkTime_unit = 9;
                                        break;
                                    case 24:
                                        WkDispTime = 3;
                                        WkOffTime = 11;
                                        WkTime_unit = 10;
                                        break;
                                    case 25:
                                        WkDispTime = 3;
                                        WkOffTime = 12;
                                        WkTime_unit = 11;
                                        break;
                                    case 26:
                                        WkDispTime = 3;
                                        WkOffTime = 13;
                                        WkTime_unit = 12;
                                        break;
                                    case 27:
                                        WkDispTime = 3;
                                        WkOffTime = 14;
                                        WkTime_unit = 13;
                                        break;
                                    case 28:
                                        WkDispTime = 3;
                                        WkOffTime = 15;
                                        WkTime_unit = 14;
                                        break;
                                    case 29:
                                        WkDispTime = 3;
                                        WkOffTime = 16;
                                        WkTime_unit = 15;
                                        break;
                                    case 30:
                                        WkDispTime = 3;
                                        WkOffTime = 17;
                                        WkTime_unit = 16;
                                        break;
                                    case 31:
                                        WkDispTime = 3;
                                        WkOffTime = 18;
                                        WkTime_unit = 17;
                                        break;
                                    case 32:
                                        WkDispTime = 3;
                                        WkOffTime = 19;
                                        WkTime_unit = 18;
                                        break;
                                    case 33:
                                        WkDispTime = 3;
                                        WkOffTime = 20;
                                        WkTime_unit = 19;
                                        break;
                                    default:
                                        break;
                                }
                                // The results are appended in the order 288, 289, 290, the same as
                                // in slot 0.
                                result = CreateCGIParm(288, WkDispTime, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                WkCgiText = String.Empty;
                                result = CreateCGIParm(289, WkOffTime, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                WkCgiText = String.Empty;
                                result = CreateCGIParm(290, WkTime_unit, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);
                            }
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue_Ch[Tmpi, 21];
                        // Column 21 goes out as string parameter 291.
                        if (m_ValueChangeFlag_Ch[Tmpi, 21] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(291, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue_Ch[Tmpi, 22];
                        // Column 22 goes out as integer parameter 292.
                        if (m_ValueChangeFlag_Ch[Tmpi, 22] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            result = CreateCGIParm(292, (Int32)TmpValue, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = null;
                        // work_Kind is read whether or not column 23 changed, and null becomes -1.
                        // The width and height checks below therefore see the current stored kind
                        // even when only they were edited. Column 23 itself goes out as 293 when
                        // its flag is set and its value is not -1.
                        Object work_Kind = m_PropertyValue_Ch[Tmpi, 23] ?? (Int32)(-1);
                        if (m_ValueChangeFlag_Ch[Tmpi, 23] == FLAG_TRUE && (work_Kind != null) && (-1 != (Int32)work_Kind))
                        {
                            result = CreateCGIParm(293, (Int32)work_Kind, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = null;
                        Object work_GraphWidth = m_PropertyValue_Ch[Tmpi, 24];
                        if (m_ValueChangeFlag_Ch[Tmpi, 24] == FLAG_TRUE)
                        {
                            // Column 24 goes out as 294 only when the kind is 4, 5, 6 or -1
                            // (nothing stored). Any other kind silently drops it despite the set
                            // flag. Example: kind 2 with a changed column 24 of 100 adds nothing.
                            if ((4 == (Int32)work_Kind) || (5 == (Int32)work_Kind) || (6 == (Int32)work_Kind) || (-1 == (Int32)work_Kind))
                            {
                                // Within an allowed kind, column 24 must still be non-null and not
                                // -1 before it is sent.
                                if ((work_GraphWidth != null) && (-1 != (Int32)work_GraphWidth))
                                {
                                    result = CreateCGIParm(294, (Int32)work_GraphWidth, ref WkCgiText);
                                    if (0 != result)
                                    {
                                        return result;
                                    }
                                    WkCgiParmList.Add(WkCgiText);
                                }
                            }
                        }

                        WkCgiText = null;
                        Object work_GraphHeight = m_PropertyValue_Ch[Tmpi, 26];
                        if (m_ValueChangeFlag_Ch[Tmpi, 26] == FLAG_TRUE)
                        {
                            // Column 26 goes out as 296 under the same kind gate and the same
                            // non-null, non-minus-one check. Column 25 is not read in this method.
                            if ((4 == (Int32)work_Kind) || (5 == (Int32)work_Kind) || (6 == (Int32)work_Kind) || (-1 == (Int32)work_Kind))
                            {
                                if ((work_GraphHeight != null) && (-1 != (Int32)work_GraphHeight))
                                {
                                    result = CreateCGIParm(296, (Int32)work_GraphHeight, ref WkCgiText);
                                    if (0 != result)
                                    {
                                        return result;
                                    }
                                    WkCgiParmList.Add(WkCgiText);
                                }
                            }
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue_Ch[Tmpi, 27];
                        // Column 27 goes out as integer parameter 297.
                        if (m_ValueChangeFlag_Ch[Tmpi, 27] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            result = CreateCGIParm(297, (Int32)TmpValue, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue_Ch[Tmpi, 28];
                        // Column 28 goes out as integer parameter 309.
                        if (m_ValueChangeFlag_Ch[Tmpi, 28] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            result = CreateCGIParm(309, (Int32)TmpValue, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = null;
                        // Column 29 follows the same batch rule as common property 163. A valid
                        // value adds 298 and flushes everything gathered so far for this channel
                        // as one type-20 request. The list is then reseeded with the channel
                        // parameter, so later parameters still target this channel.
                        TmpValue = m_PropertyValue_Ch[Tmpi, 29] ?? (Int32)(-1);
                        if (m_ValueChangeFlag_Ch[Tmpi, 29] == FLAG_TRUE)
                        {
                            if ((TmpValue != null) && (-1 != (Int32)TmpValue))
                            {
                                result = CreateCGIParm(298, (Int32)TmpValue, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                // The count is always at least 1 here because the 298 entry was
                                // just added.
                                if (0 < WkCgiParmList.Count)
                                {
                                    SendCGIText wkSendCgiText1 = new SendCGIText();
                                    wkSendCgiText1.CGIType = 20;
                                    wkSendCgiText1.CGIName = GetCgiName(20);
                                    wkSendCgiText1.CGIParm = CombainCGIParms(WkCgiParmList);

                                    m_CgiSendTable.Add(wkSendCgiText1);
                                    WkCgiParmList = new List<string>();
                                    if (!String.IsNullOrEmpty(str_Ch))
                                    {
                                        WkCgiParmList.Add(str_Ch);
                                    }
                                }
                            }

                            //値が2の場合は２つめの画像調整パラメータ送信を行う
                            if (2 == (Int32)TmpValue)
                            {
                                // Value 2 queues a further type-20 request with CreateCGIParm(299,
                                // 0) after the channel parameter. Its order after the 298 request
                                // is fixed by the statement order.
                                WkCgiText = null;
                                result = CreateCGIParm(299, 0, ref WkCgiText);
                                if (0 != result)
                                {
                                    return result;
                                }
                                WkCgiParmList.Add(WkCgiText);

                                if (0 < WkCgiParmList.Count)
                                {
                                    SendCGIText wkSendCgiText1 = new SendCGIText();
                                    wkSendCgiText1.CGIType = 20;
                                    wkSendCgiText1.CGIName = GetCgiName(20);
                                    wkSendCgiText1.CGIParm = CombainCGIParms(WkCgiParmList);

                                    m_CgiSendTable.Add(wkSendCgiText1);
                                    WkCgiParmList = new List<string>();
                                    if (!String.IsNullOrEmpty(str_Ch))
                                    {
                                        WkCgiParmList.Add(str_Ch);
                                    }
                                }
                            }
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue_Ch[Tmpi, 30];
                        // Columns 30 to 33 go out as string parameters 302 to 305, mirroring
                        // common properties 164 to 167.
                        if (m_ValueChangeFlag_Ch[Tmpi, 30] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(302, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue_Ch[Tmpi, 31];
                        if (m_ValueChangeFlag_Ch[Tmpi, 31] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(303, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue_Ch[Tmpi, 32];
                        if (m_ValueChangeFlag_Ch[Tmpi, 32] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(304, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue_Ch[Tmpi, 33];
                        if (m_ValueChangeFlag_Ch[Tmpi, 33] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(305, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue_Ch[Tmpi, 34];
                        // Column 34 goes out as integer parameter 286.
                        if (m_ValueChangeFlag_Ch[Tmpi, 34] == FLAG_TRUE && (TmpValue != null) && (-1 != (Int32)TmpValue))
                        {
                            result = CreateCGIParm(286, (Int32)TmpValue, ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue_Ch[Tmpi, 35];
                        // Column 35 goes out as string parameter 287.
                        if (m_ValueChangeFlag_Ch[Tmpi, 35] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(287, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }

                        WkCgiText = String.Empty;
                        TmpValue = m_PropertyValue_Ch[Tmpi, 37];
                        // Column 37 goes out as string parameter 307, mirroring common property
                        // 171.
                        if (m_ValueChangeFlag_Ch[Tmpi, 37] == FLAG_TRUE && !String.IsNullOrEmpty((String)TmpValue))
                        {
                            result = CreateCGIParm(307, TmpValue.ToString(), ref WkCgiText);
                            if (0 != result)
                            {
                                return result;
                            }
                            WkCgiParmList.Add(WkCgiText);
                        }
                    }

                    // A list whose single entry starts with "ch=" is thrown away, so no request is
                    // queued carrying only that entry. This can happen when flags were set but
                    // every value was null, -1 or empty. It can also happen when a 298 flush left
                    // only the reseeded str_Ch and that text begins with "ch=".
                    if ((WkCgiParmList.Count == 1) && (WkCgiParmList[0].IndexOf("ch=", 0) == 0))
                    {
                        WkCgiParmList = new List<string>();
                    }

                    // Whatever remains becomes this slot's last type-20 request. If the list is
                    // empty, for example a single-slot target whose values all failed their
                    // checks, nothing is queued for the slot.
                    if (0 < WkCgiParmList.Count)
                    {
                        SendCGIText wkSendCgiText = new SendCGIText();
                        wkSendCgiText.CGIType = 20;
                        wkSendCgiText.CGIName = GetCgiName(20);
                        wkSendCgiText.CGIParm = CombainCGIParms(WkCgiParmList);

                        m_CgiSendTable.Add(wkSendCgiText);
                        // A new list lets the next slot start empty. str_Ch is rebuilt for each
                        // slot rather than carried over.
                        WkCgiParmList = new List<string>();

                    }
                }
            }

            // Zero means every parameter was built. The requests this method added are at most one
            // type-21 request followed by type-20 requests in slot order, with up to two mid-slot
            // flushes per slot.
            return 0;

        }
    }
}
