/*
 * Builds SendCGIText entries in the shared m_CgiSendTable from settings the user has changed, with
 * one public method per settings category. Each method reads a property's change flag from
 * m_ValueChangeFlag and its value from m_PropertyValue, both indexed by PropIndex, and passes each
 * changed, non-empty value to CreateCGIParm to get one parameter string. Those strings are
 * gathered in a list and, only if the list is not empty, merged by CombainCGIParms into one
 * SendCGIText whose type and name come from an AcCgiCmdType value and GetCgiName. Int settings
 * treat -1 as "no input" and string settings treat null or empty as "no input", so untouched or
 * blank fields add nothing. Each method returns RetCode.Success, or stops at the first non-success
 * code from CreateCGIParm and returns it. CreateCgiTextAlarm differs from the others: it can
 * append up to three entries in a fixed order, chosen by the alarm type and the SNMPC type value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>
    /// CGIテキスト作成クラス
    /// </summary>
    public partial class CgiCreate
    {
        #region 通信種別：ユーザ認証設定

        /// <summary>
        /// CGIテキストを作成する（ユーザ認証設定）
        /// </summary>
        /// <returns>処理結果 0：成功、0以外：失敗</returns>
        public int CreateCgiTextUserAuth()
        {
            // Parameter strings are kept in the order they are built, and that order is carried
            // into the combined string passed to CombainCGIParms. Here the user name always comes
            // before the password.
            List<string> oParamList = new List<string>();
            // Receives each formatted parameter through the ref argument of CreateCGIParm. It is
            // set back to null before every later parameter so that text from the previous field
            // does not carry into the next call.
            string sParam = null;

            // SNMP

            // ユーザー名#CGI引数
            if (m_ValueChangeFlag[(int)PropIndex.SnmpUserName] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.SnmpUserName];
                // Only a changed value other than -1 is sent, because -1 marks an int field with
                // no user entry. The unboxing cast requires a boxed int: a value of any other type
                // throws InvalidCastException instead of producing an error code.
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_ADMIN_SNMPUSR, (int)oSetValue, ref sParam);
                    // A failure ends the method with CreateCGIParm's own code. The request is
                    // appended only at the end, so an early return leaves m_CgiSendTable exactly
                    // as it was before the call.
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    // The string is added only after CreateCGIParm succeeds, so the list holds
                    // only fully built parameters.
                    oParamList.Add(sParam);
                }
            }

            // パスワード#CGI引数
            sParam = null;
            // The password is checked apart from the user name, so either can be sent alone.
            // Example: only the password flag is set, so the list ends with a single
            // TOP_ADMIN_SNMPPWD entry.
            if (m_ValueChangeFlag[(int)PropIndex.SnmpPassword] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.SnmpPassword];
                // Same -1 rule as the user name: a changed password of -1 is treated as no input
                // and skipped without an error.
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_ADMIN_SNMPPWD, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // CGIテキスト作成
            if (0 < oParamList.Count)
            {
                // This point is reached only with at least one parameter, so a call in which
                // nothing changed never produces an empty request.
                SendCGIText oSendCGI = new SendCGIText();
                // CGIType and CGIName are both taken from the same command type, so the numeric
                // type and the name stay in step.
                oSendCGI.CGIType = (int)AcCgiCmdType.SETTOP;
                oSendCGI.CGIName = GetCgiName((int)AcCgiCmdType.SETTOP);
                // The combined parameter holds the list items in insertion order. Example: both
                // fields changed, so the request carries the user-name parameter first and the
                // password parameter second.
                oSendCGI.CGIParm = CombainCGIParms(oParamList);

                // Other methods in this class append to the same table, so the table's entry order
                // follows the order in which these methods are called.
                m_CgiSendTable.Add(oSendCGI);
            }

            // Success is also returned when no field changed and nothing was appended, so a caller
            // cannot tell the two apart from the return value.
            return (int)RetCode.Success;            // ここまできたら正常終了
        }

        #endregion
        #region 通信種別：アラーム設定

        /// <summary>
        /// CGIテキストを作成する（アラーム設定）
        /// </summary>
        /// <returns>処理結果 0：成功、0以外：失敗</returns>
        public int CreateCgiTextAlarm()
        {
            // Starts at -1 and is overwritten by every CreateCGIParm call. It is read only right
            // after such a call, so the initial value is never returned.
            int iRet = -1;
            string sParam = null;
            // This one list is reused for up to three requests. After each request is appended,
            // the variable is pointed at a new list, so parameters from one request do not leak
            // into the next.
            List<string> oParamList = new List<string>();
            // The alarm type taken from the detection-info field. It selects which SNMPC
            // parameters and literal values are built below.
            AlermTypeWeb iAlermTypeWeb;

            // アラーム種別(web)
            if ((m_PropertyValue[(int)PropIndex.DetectInfo] != null) && (-1 != (int)m_PropertyValue[(int)PropIndex.DetectInfo]))
            {
                // This point is reached only when DetectInfo holds something other than null or
                // -1. Otherwise the method appends nothing, not even a changed notify destination.
                // The enum cast accepts any int, including values with no named member, and such
                // values match none of the case labels below.
                iAlermTypeWeb = (AlermTypeWeb)(int)m_PropertyValue[(int)PropIndex.DetectInfo];

                #region 機器側通知

                // 通知先(snmp)
                sParam = null;
                // The destination is a string field. It is sent only when changed and not null or
                // empty, and a non-string value throws on the cast.
                if (m_ValueChangeFlag[(int)PropIndex.NotifyDestinationSnmp] == true)
                {
                    // 設定値を取得する
                    object oSetValue = m_PropertyValue[(int)PropIndex.NotifyDestinationSnmp];
                    if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                    {
                        // ユーザ入力がある場合、CGIテキスト作成
                        iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPDEST, oSetValue.ToString(), ref sParam);
                        if (iRet != (int)RetCode.Success)
                        {
                            // Returning here leaves the table unchanged. Failures further down,
                            // however, return after earlier requests from this call have already
                            // been appended, so a caller can see only part of the set on error.
                            return iRet;
                        }
                        oParamList.Add(sParam);
                    }
                }
                // ここの区切りでCGIテキストを作成する
                if (0 < oParamList.Count)
                {
                    // CGIテキスト作成
                    SendCGIText oSendCGISnmpc = new SendCGIText();
                    // The destination goes out as its own SETEVENT_SNMPDEST request, separate from
                    // the type request built below, which uses the same CGI type.
                    oSendCGISnmpc.CGIType = (int)AcCgiCmdType.SETEVENT_SNMPDEST;
                    oSendCGISnmpc.CGIName = GetCgiName((int)AcCgiCmdType.SETEVENT_SNMPDEST);
                    oSendCGISnmpc.CGIParm = CombainCGIParms(oParamList);
                    // The destination request is always appended before any type or error-code
                    // request from this call.
                    m_CgiSendTable.Add(oSendCGISnmpc);

                    // 初期化しておく
                    oParamList = new List<string>();
                }

                // 種別(snmpc)
                sParam = null;
                // The SNMPC type value drives everything that follows. A value of 0 or 1 builds a
                // different parameter set; any other value, including a missing one mapped to -1,
                // adds no type request and no error-code request.
                if (m_ValueChangeFlag[(int)PropIndex.SnmpcType] == true)
                {
                    // 設定値を取得する
                    object oSetValue = m_PropertyValue[(int)PropIndex.SnmpcType];
                    // No.23858対応ここから
                    // 値が取得できない場合はデフォルト値−1
                    if (oSetValue == null)
                    {
                        // A missing value becomes -1 because unboxing null to int would throw
                        // NullReferenceException. A value of -1 matches neither the 0 branch nor
                        // the 1 branch, so nothing further is sent.
                        oSetValue = -1;
                    }
                    // No.23858対応ここまで
                    if (0 == (int)oSetValue)
                    {
                        // With type 0, the six alarm types listed here share one path.
                        // SetResourceDetect and every other value go to the default label.
                        switch (iAlermTypeWeb)
                        {
                            case AlermTypeWeb.Occupied:
                            case AlermTypeWeb.SystemState:
                            case AlermTypeWeb.CallState:
                            case AlermTypeWeb.Charge:
                            case AlermTypeWeb.ResourceWarn:
                            case AlermTypeWeb.SetResourceClear:
                                    // SNMPC送信あり
                                    iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCTYPE, 0, ref sParam);
                                    if (iRet != (int)RetCode.Success)
                                    {
                                        return iRet;
                                    }
                                    oParamList.Add(sParam);

                                    // ここの区切りでCGIテキストを作成する
                                    if (0 < oParamList.Count)
                                    {
                                        // CGIテキスト作成
                                        SendCGIText oSendCGISnmpcType = new SendCGIText();
                                        // This is the first request on this path: a
                                        // SETEVENT_SNMPDEST that carries only the type parameter.
                                        oSendCGISnmpcType.CGIType = (int)AcCgiCmdType.SETEVENT_SNMPDEST;
                                        oSendCGISnmpcType.CGIName = GetCgiName((int)AcCgiCmdType.SETEVENT_SNMPDEST);
                                        oSendCGISnmpcType.CGIParm = CombainCGIParms(oParamList);
                                        m_CgiSendTable.Add(oSendCGISnmpcType);

                                        // 初期化しておく
                                        oParamList = new List<string>();
                                    }

                                    // ドア番号
                                    sParam = null;
                                    // On this path the door number is always the string "0".
                                    iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCDOORNO, "0", ref sParam);
                                    if (iRet != (int)RetCode.Success)
                                    {
                                        return iRet;
                                    }
                                    oParamList.Add(sParam);

                                    // エラーコード
                                    sParam = null;
                                    // oSetValue is 0 on this path, so the error code sent equals
                                    // the selected type value.
                                    iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCERRCODE, (int)oSetValue, ref sParam);
                                    if (iRet != (int)RetCode.Success)
                                    {
                                        return iRet;
                                    }
                                    oParamList.Add(sParam);

                                    // ここの区切りでCGIテキストを作成する
                                    if (0 < oParamList.Count)
                                    {
                                        // CGIテキスト作成
                                        SendCGIText oSendCGISnmpcSubCode = new SendCGIText();
                                        // This is the second request: SETEVENT_SNMPCERRCODE with
                                        // the door number, then the error code. Example: SnmpcType
                                        // 0 with alarm type Charge gives two requests, {TYPE=0}
                                        // and then {DOORNO="0", ERRCODE=0}.
                                        oSendCGISnmpcSubCode.CGIType = (int)AcCgiCmdType.SETEVENT_SNMPCERRCODE;
                                        oSendCGISnmpcSubCode.CGIName = GetCgiName((int)AcCgiCmdType.SETEVENT_SNMPCERRCODE);
                                        oSendCGISnmpcSubCode.CGIParm = CombainCGIParms(oParamList);
                                        m_CgiSendTable.Add(oSendCGISnmpcSubCode);

                                        // 初期化しておく
                                        oParamList = new List<string>();
                                    }
                                    break;

                                default:
                                // Only SetResourceDetect builds parameters under the default
                                // label. Any other alarm type that lands here adds nothing and
                                // falls through to the success return, with no type request and no
                                // error-code request.
                                if (AlermTypeWeb.SetResourceDetect == iAlermTypeWeb)
                                {
                                    // SNMPC送信あり
                                    sParam = null;
                                    // Unlike the shared path above, this request also carries the
                                    // UMSN type and both trap IDs, each as 0, in the same request
                                    // as the type.
                                    iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCTYPE, 0, ref sParam);
                                    if (iRet != (int)RetCode.Success)
                                    {
                                        return iRet;
                                    }
                                    oParamList.Add(sParam);

                                    // UMSN送信種別
                                    // UMSN送信あり
                                    sParam = null;
                                    // The UMSN type is the second item in the list, so it follows
                                    // the type in the combined parameter.
                                    iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCUSNCTYPE, 0, ref sParam);
                                    if (iRet != (int)RetCode.Success)
                                    {
                                        return iRet;
                                    }
                                    oParamList.Add(sParam);

                                    // トラップID
                                    // WEBとの対応関係マニュアルP317参照
                                    sParam = null;
                                    // The trap ID is fixed at 0 for this alarm type. The resulting
                                    // order TYPE, USNCTYPE, TRAPID, USNTRAPID is what
                                    // CombainCGIParms receives.
                                    iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCTRAPID, 0, ref sParam);
                                    if (iRet != (int)RetCode.Success)
                                    {
                                        return iRet;
                                    }
                                    oParamList.Add(sParam);

                                    // UMSNトラップID
                                    // WEBとの対応関係マニュアルP318参照
                                    sParam = null;
                                    // The UMSN trap ID is the last of the four parameters and is
                                    // also fixed at 0.
                                    iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCUSNTRAPID, 0, ref sParam);
                                    if (iRet != (int)RetCode.Success)
                                    {
                                        return iRet;
                                    }
                                    oParamList.Add(sParam);

                                    // ここの区切りでCGIテキストを作成する
                                    if (0 < oParamList.Count)
                                    {
                                        // CGIテキスト作成
                                        SendCGIText oSendCGISnmpcSetType = new SendCGIText();
                                        // This four-parameter SETEVENT_SNMPDEST request is
                                        // appended before the error-code request that follows.
                                        oSendCGISnmpcSetType.CGIType = (int)AcCgiCmdType.SETEVENT_SNMPDEST;
                                        oSendCGISnmpcSetType.CGIName = GetCgiName((int)AcCgiCmdType.SETEVENT_SNMPDEST);
                                        oSendCGISnmpcSetType.CGIParm = CombainCGIParms(oParamList);
                                        m_CgiSendTable.Add(oSendCGISnmpcSetType);

                                        // 初期化しておく
                                        oParamList = new List<string>();
                                    }

                                    // エラーコード
                                    iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCERRCODE, (int)oSetValue, ref sParam);
                                    // The error-code request on this path has no door-number
                                    // parameter, unlike the shared path. It carries ERRCODE=0
                                    // alone.
                                    if (iRet != (int)RetCode.Success)
                                    {
                                        return iRet;
                                    }
                                    oParamList.Add(sParam);

                                    // ここの区切りでCGIテキストを作成する
                                    if (0 < oParamList.Count)
                                    {
                                        // CGIテキスト作成
                                        SendCGIText oSendCGISnmpcSubCode = new SendCGIText();
                                        // Example: SnmpcType 0 with SetResourceDetect appends
                                        // {TYPE=0, USNCTYPE=0, TRAPID=0, USNTRAPID=0} and then
                                        // {ERRCODE=0}, after any destination request.
                                        oSendCGISnmpcSubCode.CGIType = (int)AcCgiCmdType.SETEVENT_SNMPCERRCODE;
                                        oSendCGISnmpcSubCode.CGIName = GetCgiName((int)AcCgiCmdType.SETEVENT_SNMPCERRCODE);
                                        oSendCGISnmpcSubCode.CGIParm = CombainCGIParms(oParamList);
                                        m_CgiSendTable.Add(oSendCGISnmpcSubCode);

                                        // 初期化しておく
                                        oParamList = new List<string>();
                                    }
                                }
                                break;
                        }
                    }
                    else if (1 == (int)oSetValue)
                    {
                        // With type 1, this first switch builds only the type request. Alarm types
                        // not named in it add no parameter, so no type request is appended for
                        // them.
                        switch (iAlermTypeWeb)
                        {
                            case AlermTypeWeb.Occupied:
                            case AlermTypeWeb.SystemState:
                            case AlermTypeWeb.CallState:
                            case AlermTypeWeb.Charge:
                            case AlermTypeWeb.ResourceWarn:
                                // SNMPC送信なし
                                // 除外させる意味も込めて0はやめ、SNMP仕様定義書P18-11-4:9の1を採用
                                sParam = null;
                                // Occupied and the four types grouped with it send the literal 1
                                // as the type.
                                iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCTYPE, 1, ref sParam);
                                if (iRet != (int)RetCode.Success)
                                {
                                    return iRet;
                                }
                                oParamList.Add(sParam);
                                break;

                            // SetResourceDetect still sends type 1, but it also adds the UMSN type
                            // and both trap IDs as 0. This is the same four-parameter set used by
                            // the type 0 default path, except for the type value.
                            case AlermTypeWeb.SetResourceDetect:
                                // SNMPC送信なし
                                // 除外させる意味も込めて0はやめ、SNMP仕様定義書P18-11-4:9の1を採用
                                sParam = null;
                                iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCTYPE, 1, ref sParam);
                                if (iRet != (int)RetCode.Success)
                                {
                                    return iRet;
                                }
                                oParamList.Add(sParam);

                                // UMSN送信あり
                                sParam = null;
                                // The UMSN type is sent as 0 even though the main type on this
                                // branch is 1.
                                iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCUSNCTYPE, 0, ref sParam);
                                if (iRet != (int)RetCode.Success)
                                {
                                    return iRet;
                                }
                                oParamList.Add(sParam);

                                // トラップID
                                // WEBとの対応関係マニュアルP317参照
                                sParam = null;
                                // The trap ID is fixed at 0, in the same position as in the type 0
                                // path.
                                iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCTRAPID, 0, ref sParam);
                                if (iRet != (int)RetCode.Success)
                                {
                                    return iRet;
                                }
                                oParamList.Add(sParam);

                                // UMSNトラップID
                                // WEBとの対応関係マニュアルP318参照
                                sParam = null;
                                // The UMSN trap ID is the fourth parameter of this request.
                                iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCUSNTRAPID, 0, ref sParam);
                                if (iRet != (int)RetCode.Success)
                                {
                                    return iRet;
                                }
                                oParamList.Add(sParam);
                                break;

                            // SetResourceClear is the only alarm type that sends type 0 while the
                            // selected value is 1.
                            case AlermTypeWeb.SetResourceClear:
                                // SNMPC送信あり
                                sParam = null;
                                // The literal 0 here is independent of oSetValue, which is 1 on
                                // this branch.
                                iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCTYPE, 0, ref sParam);
                                if (iRet != (int)RetCode.Success)
                                {
                                    return iRet;
                                }
                                oParamList.Add(sParam);
                                break;
                        }

                        // ここの区切りでCGIテキストを作成する
                        if (0 < oParamList.Count)
                        {
                            // CGIテキスト作成
                            SendCGIText oSendCGISnmpcType = new SendCGIText();
                            // This is the type request for the value 1 path. It is skipped when
                            // the alarm type added no parameter in the switch above.
                            oSendCGISnmpcType.CGIType = (int)AcCgiCmdType.SETEVENT_SNMPDEST;
                            oSendCGISnmpcType.CGIName = GetCgiName((int)AcCgiCmdType.SETEVENT_SNMPDEST);
                            oSendCGISnmpcType.CGIParm = CombainCGIParms(oParamList);
                            m_CgiSendTable.Add(oSendCGISnmpcType);

                            // 初期化しておく
                            oParamList = new List<string>();
                        }

                        // 占有以外のアラーム種別
                        bool bSnmpcTarget = false;
                        // The flag is set for every listed type except Occupied. It later adds the
                        // subcode, port, object ID and device-number parameters. Occupied and
                        // unnamed types leave it false.
                        switch (iAlermTypeWeb)
                        {
                            case AlermTypeWeb.SystemState:
                            case AlermTypeWeb.CallState:
                            case AlermTypeWeb.Charge:
                            case AlermTypeWeb.SetResourceDetect:
                            case AlermTypeWeb.ResourceWarn:
                            case AlermTypeWeb.SetResourceClear:
                                bSnmpcTarget = true;
                                break;
                        }

                        if (bSnmpcTarget)
                        {
                            // サブコード
                            sParam = null;
                            // The subcode and port are both sent as the fixed string "0" for every
                            // flagged alarm type.
                            iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCSUBCODE, "0", ref sParam);
                            if (iRet != (int)RetCode.Success)
                            {
                                return iRet;
                            }
                            oParamList.Add(sParam);

                            // ポート
                            sParam = null;
                            // The port comes after the subcode. The combined parameter keeps this
                            // order.
                            iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCPORT, "0", ref sParam);
                            if (iRet != (int)RetCode.Success)
                            {
                                return iRet;
                            }
                            oParamList.Add(sParam);

                            // オブジェクトＩＤ
                            sParam = null;
                            // The object ID literal is sent unchanged for every flagged alarm
                            // type. It comes before the base ID.
                            iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCOBJID, "639", ref sParam);
                            if (iRet != (int)RetCode.Success)
                            {
                                return iRet;
                            }
                            oParamList.Add(sParam);
                        }

                        // ベースＩＤ
                        if ((AlermTypeWeb.Charge == iAlermTypeWeb) || (AlermTypeWeb.ResourceWarn == iAlermTypeWeb))
                        {
                            sParam = null;
                            // Charge and ResourceWarn get this base ID literal. The four types in
                            // the else-if below get a different one. Occupied and unnamed types
                            // send no base ID.
                            iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCBASEID, "639", ref sParam);
                            if (iRet != (int)RetCode.Success)
                            {
                                return iRet;
                            }
                            oParamList.Add(sParam);
                        }
                        else if ((AlermTypeWeb.SystemState == iAlermTypeWeb) ||
                            (AlermTypeWeb.CallState == iAlermTypeWeb) ||
                            (AlermTypeWeb.SetResourceDetect == iAlermTypeWeb) ||
                            (AlermTypeWeb.SetResourceClear == iAlermTypeWeb))
                        {
                            // APPLIの場合
                            sParam = null;
                            // This is the base ID for SystemState, CallState, SetResourceDetect
                            // and SetResourceClear.
                            iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCBASEID, "479", ref sParam);
                            if (iRet != (int)RetCode.Success)
                            {
                                return iRet;
                            }
                            oParamList.Add(sParam);
                        }

                        // エラーコード
                        iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCERRCODE, (int)oSetValue, ref sParam);
                        // The error code, 1 on this branch, is added for every alarm type.
                        // Together with the unconditional door number below, this means the value
                        // 1 path always appends the error-code request, even for an alarm type
                        // that matched no case.
                        if (iRet != (int)RetCode.Success)
                        {
                            return iRet;
                        }
                        oParamList.Add(sParam);

                        // 端末情報
                        if (AlermTypeWeb.SetResourceDetect == iAlermTypeWeb)
                        {
                            // SetResourceDetect always sends the level "1" here, whatever the
                            // device code.
                            sParam = null;
                            iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCLEVEL, "1", ref sParam);
                            if (iRet != (int)RetCode.Success)
                            {
                                return iRet;
                            }
                            oParamList.Add(sParam);
                        }
                        else if ((AlermTypeWeb.CallState == iAlermTypeWeb) ||
                            (AlermTypeWeb.Charge == iAlermTypeWeb) ||
                            (AlermTypeWeb.ResourceWarn == iAlermTypeWeb) ||
                            (AlermTypeWeb.SetResourceClear == iAlermTypeWeb))
                        {
                            // リソース閉塞＞ポート番号
                            object oPortNoTmp = m_PropertyValue[(int)PropIndex.EventDeviceCode];
                            // A missing device code becomes -1 so that the unboxing cast does not
                            // throw on null. A value of -1 matches neither listed code, so no
                            // level is sent.
                            if (oPortNoTmp == null)
                            {
                                oPortNoTmp = -1;
                            }
                            // For CallState, Charge, ResourceWarn and SetResourceClear, only
                            // device codes 70 and 88 add the level "1". SystemState and Occupied
                            // never send a level.
                            if ((int)oPortNoTmp == 70 || (int)oPortNoTmp == 88)
                            {
                                sParam = null;
                                iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCLEVEL, "1", ref sParam);
                                if (iRet != (int)RetCode.Success)
                                {
                                    return iRet;
                                }
                                oParamList.Add(sParam);
                            }
                        }

                        // ドア番号
                        sParam = null;
                        // On this path the door number "0" is added for every alarm type. It comes
                        // after the level and before the device number.
                        iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCDOORNO, "0", ref sParam);
                        if (iRet != (int)RetCode.Success)
                        {
                            return iRet;
                        }
                        oParamList.Add(sParam);

                        // AN-200-AI追加装置番号=8でハード固定
                        if (bSnmpcTarget)
                        {
                            sParam = null;
                            // The device number is added only for flagged alarm types, and always
                            // last.
                            iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EVENT_SNMPCDNO, "8", ref sParam);
                            if (iRet != (int)RetCode.Success)
                            {
                                return iRet;
                            }
                            oParamList.Add(sParam);
                        }

                        // ここの区切りでCGIテキストを作成する
                        if (0 < oParamList.Count)
                        {
                            // CGIテキスト作成
                            SendCGIText oSendCGISnmpcErr = new SendCGIText();
                            // Example: type 1, Charge, device code 70 gives SUBCODE, PORT, OBJID,
                            // BASEID, ERRCODE=1, LEVEL, DOORNO and DNO, in that order. With
                            // Occupied, the request carries only ERRCODE=1 and DOORNO.
                            oSendCGISnmpcErr.CGIType = (int)AcCgiCmdType.SETEVENT_SNMPCERRCODE;
                            oSendCGISnmpcErr.CGIName = GetCgiName((int)AcCgiCmdType.SETEVENT_SNMPCERRCODE);
                            oSendCGISnmpcErr.CGIParm = CombainCGIParms(oParamList);
                            m_CgiSendTable.Add(oSendCGISnmpcErr);

                            // 初期化しておく
                            oParamList = new List<string>();
                        }
                    }
                }
                #endregion
            }

            // Success is returned whether this call appended zero, one, two or three requests.
            return (int)RetCode.Success;            // ここまできたら正常終了
        }

        #endregion
        #region 通信種別：ユーザ登録アラーム設定

        /// <summary>
        /// CGIテキストを作成する（ユーザ登録アラーム設定）
        /// </summary>
        /// <returns>処理結果 0：成功、0以外：失敗</returns>
        public int CreateCgiTextRegAlarm()
        {
            // Up to three parameters, in the fixed order type, OID, condition count.
            List<string> oParamList = new List<string>();
            string sParam = null;

            // SNMPTYPE#CGI引数
            if (m_ValueChangeFlag[(int)PropIndex.SnmpTypeRegSend] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.SnmpTypeRegSend];
                // The type is an int field. It is sent only when changed and not -1, and a non-int
                // value throws on the unboxing cast.
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_SNMPCTYPE, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // SNMPCOID#CGI引数
            sParam = null;
            // The OID is a string field. It is skipped when null or empty, and a non-string value
            // throws on the cast.
            if (m_ValueChangeFlag[(int)PropIndex.SnmpcOid] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.SnmpcOid];
                if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_SNMPCOID, oSetValue.ToString(), ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 条件式数#CGI引数
            sParam = null;
            // The condition count is sent on its own, separately from the per-condition name,
            // item-count and threshold fields built by CreateCgiTextNoticeAlarm, which go out in a
            // different request.
            if (m_ValueChangeFlag[(int)PropIndex.DefItems] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefItems];
                // A changed count of -1 counts as no input, so -1 can never be sent as a count.
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_INEQUITYNO, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // CGIテキスト作成
            if (0 < oParamList.Count)
            {
                // Any changed fields share one SETUSERDEF request. Example: only the OID changed,
                // so the request has a single TOP_USERDEF_SNMPCOID parameter.
                SendCGIText oSendCGI = new SendCGIText();
                oSendCGI.CGIType = (int)AcCgiCmdType.SETUSERDEF;
                oSendCGI.CGIName = GetCgiName((int)AcCgiCmdType.SETUSERDEF);
                oSendCGI.CGIParm = CombainCGIParms(oParamList);

                // Nothing is appended when none of the three fields qualified.
                m_CgiSendTable.Add(oSendCGI);
            }

            return (int)RetCode.Success;            // ここまできたら正常終了
        }

        #endregion
        #region 通信種別：オプションアラーム設定

        /// <summary>
        /// CGIテキストを作成する（オプションアラーム設定）
        /// </summary>
        /// <returns>処理結果 0：成功、0以外：失敗</returns>
        public int CreateCgiTextNoticeAlarm()
        {
            // Holds up to 24 parameters: for each of the eight slots, a name, an item count and a
            // threshold, in that order.
            List<string> oParamList = new List<string>();
            string sParam = null;

            // 条件式名１#CGI引数
            if (m_ValueChangeFlag[(int)PropIndex.ConditionsName1] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.ConditionsName1];
                // Names are string fields, skipped when null or empty. Item counts and thresholds
                // are int fields, skipped at -1.
                if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_EQUITYNAME1, oSetValue.ToString(), ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果項目数１#CGI引数
            sParam = null;
            // Each field is checked on its own. A slot can therefore send a count or threshold
            // without its name, and skipped fields leave no placeholder in the list.
            if (m_ValueChangeFlag[(int)PropIndex.DefValueItems1] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueItems1];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_ITEM_NUM1, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果閾値１#CGI引数
            sParam = null;
            // A threshold of -1 can never be sent, because -1 is read as no input.
            if (m_ValueChangeFlag[(int)PropIndex.DefValueLimit1] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueLimit1];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_VAL1, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 条件式名２#CGI引数
            sParam = null;
            // Slot 2 repeats slot 1's pattern with its own PropIndex members and CGI constants.
            // Keep the name, count, threshold order when changing any slot.
            if (m_ValueChangeFlag[(int)PropIndex.ConditionsName2] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.ConditionsName2];
                if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_EQUITYNAME2, oSetValue.ToString(), ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果項目数２#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.DefValueItems2] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueItems2];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_ITEM_NUM2, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果閾値２#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.DefValueLimit2] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueLimit2];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_VAL2, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 条件式名３#CGI引数
            sParam = null;
            // Slot 3 follows the same string-then-int rules as the earlier slots.
            if (m_ValueChangeFlag[(int)PropIndex.ConditionsName3] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.ConditionsName3];
                if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_EQUITYNAME3, oSetValue.ToString(), ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果項目数３#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.DefValueItems3] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueItems3];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_ITEM_NUM3, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果閾値３#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.DefValueLimit3] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueLimit3];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_VAL3, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 条件式名４#CGI引数
            sParam = null;
            // Slot 4: a name whose value is not a string throws on the cast instead of being
            // skipped.
            if (m_ValueChangeFlag[(int)PropIndex.ConditionsName4] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.ConditionsName4];
                if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_EQUITYNAME4, oSetValue.ToString(), ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果項目数４#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.DefValueItems4] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueItems4];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_ITEM_NUM4, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果閾値４#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.DefValueLimit4] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueLimit4];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_VAL4, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 条件式名５#CGI引数
            sParam = null;
            // A failure in this or any later slot throws away the parameters gathered for earlier
            // slots. The single request is built only at the end, so nothing from this call is
            // appended.
            if (m_ValueChangeFlag[(int)PropIndex.ConditionsName5] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.ConditionsName5];
                if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_EQUITYNAME5, oSetValue.ToString(), ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果項目数５#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.DefValueItems5] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueItems5];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_ITEM_NUM5, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果閾値５#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.DefValueLimit5] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueLimit5];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_VAL5, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 条件式名６#CGI引数
            sParam = null;
            // Slot 6 follows the same pattern as the earlier slots.
            if (m_ValueChangeFlag[(int)PropIndex.ConditionsName6] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.ConditionsName6];
                if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_EQUITYNAME6, oSetValue.ToString(), ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果項目数６#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.DefValueItems6] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueItems6];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_ITEM_NUM6, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果閾値６#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.DefValueLimit6] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueLimit6];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_VAL6, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 条件式名７#CGI引数
            sParam = null;
            // Slot 7 follows the same pattern as the earlier slots.
            if (m_ValueChangeFlag[(int)PropIndex.ConditionsName7] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.ConditionsName7];
                if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_EQUITYNAME7, oSetValue.ToString(), ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果項目数７#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.DefValueItems7] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueItems7];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_ITEM_NUM7, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果閾値７#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.DefValueLimit7] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueLimit7];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_VAL7, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 条件式名８#CGI引数
            sParam = null;
            // Slot 8 is the last. Its fields follow slot 7's, so the parameter order always rises
            // by slot number.
            if (m_ValueChangeFlag[(int)PropIndex.ConditionsName8] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.ConditionsName8];
                if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_EQUITYNAME8, oSetValue.ToString(), ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果項目数８#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.DefValueItems8] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueItems8];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_ITEM_NUM8, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 結果閾値８#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.DefValueLimit8] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.DefValueLimit8];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_USERDEF_RESULT_VAL8, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // CGIテキスト作成
            if (0 < oParamList.Count)
            {
                // Example: the slot 3 name and the slot 5 threshold changed, giving one
                // SETOPTIONALEVENT request with two parameters, EQUITYNAME3 then RESULT_VAL5.
                SendCGIText oSendCGI = new SendCGIText();
                oSendCGI.CGIType = (int)AcCgiCmdType.SETOPTIONALEVENT;
                oSendCGI.CGIName = GetCgiName((int)AcCgiCmdType.SETOPTIONALEVENT);
                oSendCGI.CGIParm = CombainCGIParms(oParamList);

                // When no slot field qualified, the table is left untouched.
                m_CgiSendTable.Add(oSendCGI);
            }

            return (int)RetCode.Success;            // ここまできたら正常終了
        }

        #endregion
        #region 通信種別：FTPサーバ設定

        /// <summary>
        /// CGIテキストを作成する（FTPサーバ設定）
        /// </summary>
        /// <returns>処理結果 0：成功、0以外：失敗</returns>
        public int CreateCgiTextFTPServer()
        {
            List<string> oParamList = new List<string>();
            string sParam = null;

            // ログ転送#CGI引数
            if (m_ValueChangeFlag[(int)PropIndex.LogSend] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.LogSend];
                // This is the only setting in the category. An unset change flag or a value of -1
                // means no SETFTP request at all.
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_FTP_LOG, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // CGIテキスト作成
            if (0 < oParamList.Count)
            {
                // When this point is reached, the request always holds exactly one parameter.
                SendCGIText oSendCGI = new SendCGIText();
                oSendCGI.CGIType = (int)AcCgiCmdType.SETFTP;
                oSendCGI.CGIName = GetCgiName((int)AcCgiCmdType.SETFTP);
                oSendCGI.CGIParm = CombainCGIParms(oParamList);

                m_CgiSendTable.Add(oSendCGI);
            }

            return (int)RetCode.Success;            // ここまできたら正常終了
        }

        #endregion
        #region 通信種別：簡易セットアップ設定

        /// <summary>
        /// CGIテキストを作成する（簡易セットアップ設定）
        /// </summary>
        /// <returns>処理結果 0：成功、0以外：失敗</returns>
        public int CreateCgiTextEasyipset()
        {
            List<string> oParamList = new List<string>();
            string sParam = null;

            // 状態展開#CGI引数
            if (m_ValueChangeFlag[(int)PropIndex.EasyipsetWait] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.EasyipsetWait];
                // This is the only setting in the category. It is an int field skipped at -1, so
                // the SETEASYIPSET request is built only for a real changed value.
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_EASYIPSET_WAIT, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // CGIテキスト作成
            if (0 < oParamList.Count)
            {
                // When present, the request holds the single TOP_EASYIPSET_WAIT parameter.
                SendCGIText oSendCGI = new SendCGIText();
                oSendCGI.CGIType = (int)AcCgiCmdType.SETEASYIPSET;
                oSendCGI.CGIName = GetCgiName((int)AcCgiCmdType.SETEASYIPSET);
                oSendCGI.CGIParm = CombainCGIParms(oParamList);

                m_CgiSendTable.Add(oSendCGI);
            }

            return (int)RetCode.Success;            // ここまできたら正常終了
        }

        #endregion
        #region 通信種別：優先制御「QOS」設定

        /// <summary>
        /// CGIテキストを作成する（優先制御「QOS」設定）
        /// </summary>
        /// <returns>処理結果 0：成功、0以外：失敗</returns>
        public int CreateCgiTextQos()
        {
            List<string> oParamList = new List<string>();
            string sParam = null;

            // 制御#CGI引数
            if (m_ValueChangeFlag[(int)PropIndex.QOSControl] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.QOSControl];
                // Control, SIP and Audio are string fields checked for null or empty. Other is an
                // int field checked against -1. Each cast must match the stored type or it throws.
                if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_QOS_CONTROL, oSetValue.ToString(), ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // SIP#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.QOSSip] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.QOSSip];
                // SIP is sent apart from Control, so changing only SIP still produces a request.
                if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_QOS_SIP, oSetValue.ToString(), ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // Audio#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.QOSAudio] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.QOSAudio];
                if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_QOS_AUDIO, oSetValue.ToString(), ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // その他#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.QOSOther] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.QOSOther];
                // Other is the only int in this category, and -1 means no entry.
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_QOS_OTHER, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // CGIテキスト作成
            if (0 < oParamList.Count)
            {
                // Example: SIP and Other changed, giving a SETQOS request with TOP_QOS_SIP then
                // TOP_QOS_OTHER.
                SendCGIText oSendCGI = new SendCGIText();
                oSendCGI.CGIType = (int)AcCgiCmdType.SETQOS;
                oSendCGI.CGIName = GetCgiName((int)AcCgiCmdType.SETQOS);
                oSendCGI.CGIParm = CombainCGIParms(oParamList);

                m_CgiSendTable.Add(oSendCGI);
            }

            return (int)RetCode.Success;            // ここまできたら正常終了
        }

        #endregion
        #region 通信種別：NTP設定

        /// <summary>
        /// CGIテキストを作成する（NTP設定）
        /// </summary>
        /// <returns>処理結果 0：成功、0以外：失敗</returns>
        public int CreateCgiTextNTP()
        {
            List<string> oParamList = new List<string>();
            string sParam = null;

            // NTP#CGI引数
            if (m_ValueChangeFlag[(int)PropIndex.SystemNtpUse] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.SystemNtpUse];
                // Use and time are int fields skipped at -1. Host and address are string fields
                // skipped when null or empty.
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_NTP_USE, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 指定時刻#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.SystemNtptime] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.SystemNtptime];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_NTP_TIME, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // HOST_True#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.SystemNtpMethod] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.SystemNtpMethod];
                // The host and address fields are handled apart, so both go into the same request
                // if both changed. Nothing here picks one over the other.
                if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_NTP_HOST, oSetValue.ToString(), ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // HOST_False#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.SystemNtpAddress] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.SystemNtpAddress];
                if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_NTP_ADDRESS, oSetValue.ToString(), ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // AREA_ID#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.SystemNtpAreaId] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.SystemNtpAreaId];
                // The area ID is an int field and follows the host and address in the parameter
                // order.
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_NTP_AREA_ID, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // 同期間隔#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.SystemNtpInterval] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.SystemNtpInterval];
                // The interval is the last NTP parameter. A value of -1 means no input.
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_NTP_INTERVAL, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // CGIテキスト作成
            if (0 < oParamList.Count)
            {
                // Example: use and interval changed, giving one SETNTP request with TOP_NTP_USE
                // then TOP_NTP_INTERVAL.
                SendCGIText oSendCGI = new SendCGIText();
                oSendCGI.CGIType = (int)AcCgiCmdType.SETNTP;
                oSendCGI.CGIName = GetCgiName((int)AcCgiCmdType.SETNTP);
                oSendCGI.CGIParm = CombainCGIParms(oParamList);

                m_CgiSendTable.Add(oSendCGI);
            }

            return (int)RetCode.Success;            // ここまできたら正常終了
        }

        #endregion
        #region 通信種別：プラグイン設定

        /// <summary>
        /// CGIテキストを作成する（プラグイン設定）
        /// </summary>
        /// <returns>処理結果 0：成功、0以外：失敗</returns>
        public int CreateCgiTextPlugIn()
        {
            List<string> oParamList = new List<string>();
            string sParam = null;

            // プラグイン使用設定#CGI引数
            if (m_ValueChangeFlag[(int)PropIndex.Plugin] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.Plugin];
                // The plugin setting is a single int field. -1 or an unset change flag means no
                // SETPLUGIN request.
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_PLUGIN, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // CGIテキスト作成
            if (0 < oParamList.Count)
            {
                // When present, the request carries only the TOP_PLUGIN parameter.
                SendCGIText oSendCGI = new SendCGIText();
                oSendCGI.CGIType = (int)AcCgiCmdType.SETPLUGIN;
                oSendCGI.CGIName = GetCgiName((int)AcCgiCmdType.SETPLUGIN);
                oSendCGI.CGIParm = CombainCGIParms(oParamList);

                m_CgiSendTable.Add(oSendCGI);
            }

            return (int)RetCode.Success;            // ここまできたら正常終了
        }

        #endregion
        #region 通信種別：AN-200-AI追加

        /// <summary>
        /// CGIテキストを作成する（AN-200-AI追加設定）
        /// </summary>
        /// <returns>処理結果 0：成功、0以外：失敗</returns>
        public int CreateCgiTextAudio()
        {
            List<string> oParamList = new List<string>();
            string sParam = null;

            // シリアル１（VISTAディスパッチャ）状態表示ランプ#CGI引数
            if (m_ValueChangeFlag[(int)PropIndex.AudioAdsSerial1] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.AudioAdsSerial1];
                // Serial fields 1 to 8, then 03 and 04, are int fields skipped at -1. The packet
                // ID is a string field. The parameter order follows this listing.
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_OPT_SER1, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // シリアル２（VISTAディスパッチャ）#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.AudioAdsSerial2] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.AudioAdsSerial2];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_OPT_SER2, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // シリアル３（VISTAディスパッチャ）#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.AudioAdsSerial3] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.AudioAdsSerial3];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_OPT_SER3, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // シリアル４（VISTAディスパッチャ）#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.AudioAdsSerial4] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.AudioAdsSerial4];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_OPT_SER4, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // シリアル５（VISTAディスパッチャ）#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.AudioAdsSerial5] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.AudioAdsSerial5];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_OPT_SER5, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // シリアル６#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.AudioAdsSerial6] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.AudioAdsSerial6];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_OPT_SER6, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // シリアル７#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.AudioAdsSerial7] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.AudioAdsSerial7];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_OPT_SER7, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // シリアル８#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.AudioAdsSerial8] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.AudioAdsSerial8];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_OPT_SER8, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // シリアル０３#CGI引数
            sParam = null;
            // Serial 03 and serial 04 are added after serial 8, not after serial 2, so they come
            // late in the combined parameter.
            if (m_ValueChangeFlag[(int)PropIndex.AudioAdsSerial03] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.AudioAdsSerial03];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_OPT_SER03, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // シリアル０４#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.AudioAdsSerial04] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.AudioAdsSerial04];
                if ((oSetValue != null) && (-1 != (int)oSetValue))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_OPT_SER04, (int)oSetValue, ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // パケットＩＤ#CGI引数
            sParam = null;
            if (m_ValueChangeFlag[(int)PropIndex.AudioAdsPacket] == true)
            {
                // 設定値を取得する
                object oSetValue = m_PropertyValue[(int)PropIndex.AudioAdsPacket];
                // The packet ID is the only string field here. It is skipped when null or empty,
                // and a non-string value throws on the cast.
                if ((oSetValue != null) && (!String.IsNullOrEmpty((string)oSetValue)))
                {
                    // ユーザ入力がある場合、CGIテキスト作成
                    int iRet = CreateCGIParm((int)AcCgiCmdconst.TOP_OPT_PACKET, oSetValue.ToString(), ref sParam);
                    if (iRet != (int)RetCode.Success)
                    {
                        return iRet;
                    }
                    oParamList.Add(sParam);
                }
            }

            // CGIテキスト作成
            if (0 < oParamList.Count)
            {
                // One SETOP request carries up to eleven parameters: eight serial fields, the 03
                // and 04 fields, and the packet ID.
                SendCGIText oSendCGI = new SendCGIText();
                oSendCGI.CGIType = (int)AcCgiCmdType.SETOP;
                oSendCGI.CGIName = GetCgiName((int)AcCgiCmdType.SETOP);
                oSendCGI.CGIParm = CombainCGIParms(oParamList);

                m_CgiSendTable.Add(oSendCGI);
            }

            // Success is returned whether or not a SETOP request was appended.
            return (int)RetCode.Success;            // ここまできたら正常終了
        }
        #endregion
    }

}
