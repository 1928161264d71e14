/*
 * Decides which editor panels and device settings to offer, based on the connected recorder's
 * model (RecType), its firmware version level (RecVersion) and, for a few checks, the destination
 * region in SharedInstance.CountryDestinationType or the current ActMode. Each method is a
 * read-only predicate: it writes no state and reads those members on every call, so results follow
 * whatever values they hold at that moment. A version threshold compared with >= means "this level
 * or any later enum value". Most predicates return false for a RecType outside
 * NX100/NX200/NX300/NX400. The checks written as exclusions (panels 24/32, web browser view, video
 * format, power-off detection, PC port, port forwarding) return true for such types.
 */
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemSetting;
using Lorvolin.Bus.AdminConsole.PropEditorNV;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class PropEditorNXMainModel
    {

        // --------------------------------------------------
        #region プロパティ エディタ情報

        /// <summary>
        /// [プロパティ エディタ情報]非常時サポートの有無
        /// </summary>
        /// <returns></returns>
        private bool IsSupportedEmergencyRec()
        {
            // Minimum version per model: NX200 V6, NX300 V5, NX400 V7, NX100 V2. For example, an
            // NX300 at V4 fails the inner test, skips the other branches and returns false.
            // IsSupportedMntOthMaintainAspect uses the same four thresholds.
            if (RecType == Define.NvRecType.NX200)
            {
                if (RecVersion >= Define.NvRecVersion.V6) { return true; }
            }
            else if (RecType == Define.NvRecType.NX300)
            {
                if (RecVersion >= Define.NvRecVersion.V5) { return true; }
            }
            else if (RecType == Define.NvRecType.NX400)
            {
                if (RecVersion >= Define.NvRecVersion.V7) { return true; }
            }
            else if (RecType == Define.NvRecType.NX100)
            {
                if (RecVersion >= Define.NvRecVersion.V2) { return true; }
            }
            // Reached by any model below its threshold and by any RecType other than the four
            // listed.
            return false;
        }

        /// <summary>
        /// [プロパティ エディタ情報]EVE録画拡張の有無
        /// </summary>
        /// <returns></returns>
        private bool IsSupportedEveRecExtend()
        {
            // Thresholds NX200 V14, NX300 V13, NX400 V15, NX100 V9. Each is one version step above
            // the matching threshold in IsSupportedNwSnmpSubNetOnly, so a device with EVE
            // extension also passes that check when both enums step the same way.
            if (RecType == Define.NvRecType.NX200)
            {
                if (RecVersion >= Define.NvRecVersion.V14) { return true; }
            }
            else if (RecType == Define.NvRecType.NX300)
            {
                if (RecVersion >= Define.NvRecVersion.V13) { return true; }
            }
            else if (RecType == Define.NvRecType.NX400)
            {
                if (RecVersion >= Define.NvRecVersion.V15) { return true; }
            }
            else if (RecType == Define.NvRecType.NX100)
            {
                if (RecVersion >= Define.NvRecVersion.V9) { return true; }
            }
            // Any other recorder type, or a version under its threshold, yields false.
            return false;
        }
        #endregion

        // --------------------------------------------------
        #region プロパティ

        /// <summary>
        /// 機能：短時間祈願カメラパネルの対応
        /// </summary>
        public bool Is_SupportShortTimePray()
        {
            // Starts false and is only raised, so unknown recorder types stay unsupported.
            bool ret = false;

            // NX200 needs V2 and NX400 needs V3, while NX300 and NX100 qualify at any version.
            // Is_SupportCorridorPanel and IsDisp_SubStreamRecView use this same table.
            if (RecType == Define.NvRecType.NX200)
            {
                if (RecVersion >= Define.NvRecVersion.V2)
                {
                    ret = true;
                }
            }
            else if (RecType == Define.NvRecType.NX300) { ret = true; }
            else if (RecType == Define.NvRecType.NX400)
            {
                if (RecVersion >= Define.NvRecVersion.V3)
                {
                    ret = true;
                }
            }
            else if (RecType == Define.NvRecType.NX100) { ret = true; }

            // For example, an NX400 at V2 leaves ret false, and an NX100 at any version returns
            // true.
            return ret;
        }

        /// <summary>
        /// NX100のカメラその他情報パネルの存在
        /// </summary>
        public bool Is_MntOthPanel_NX100()
        {
            // Depends on the model alone. Any NX100 firmware level has this panel, and every other
            // type does not.
            if (RecType == Define.NvRecType.NX100)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 機能：共用通路カメラパネルの対応
        /// </summary>
        public bool Is_SupportCorridorPanel()
        {
            // Same decision table as Is_SupportShortTimePray: NX200 from V2, NX400 from V3, NX300
            // and NX100 always.
            bool ret = false;

            if (RecType == Define.NvRecType.NX200)
            {
                if (RecVersion >= Define.NvRecVersion.V2)
                {
                    ret = true;
                }
            }
            else if (RecType == Define.NvRecType.NX300) { ret = true; }
            else if (RecType == Define.NvRecType.NX400)
            {
                if (RecVersion >= Define.NvRecVersion.V3)
                {
                    ret = true;
                }
            }
            else if (RecType == Define.NvRecType.NX100) { ret = true; }

            // An NX200 at its lowest version (below V2) ends here as false.
            return ret;
        }

        /// <summary>
        /// 機能：サブストリーム(T端子)録画パネルの対応
        /// </summary>
        public bool Is_SupportTPanel()
        {
            // Only a matching threshold sets ret, so untested types keep the initial false.
            bool ret = false;

            // Thresholds NX200 V5, NX300 V4, NX400 V6, NX100 V2. IsDisp_CamPartition has the same
            // NX200/NX300/NX400 thresholds but accepts NX100 at any version.
            if (RecType == Define.NvRecType.NX200)
            {
                if (RecVersion >= Define.NvRecVersion.V5)
                {
                    ret = true;
                }
            }
            else if (RecType == Define.NvRecType.NX300)
            {
                if (RecVersion >= Define.NvRecVersion.V4)
                {
                    ret = true;
                }
            }
            else if (RecType == Define.NvRecType.NX400)
            {
                if (RecVersion >= Define.NvRecVersion.V6)
                {
                    ret = true;
                }
            }
            else if (RecType == Define.NvRecType.NX100)
            {
                if (RecVersion >= Define.NvRecVersion.V2)
                {
                    ret = true;
                }
            }

            // For example, an NX100 at V1 is rejected here, although IsDisp_CamPartition would
            // accept it.
            return ret;
        }

        /// <summary>
        /// 機能：モニタ他選択結果情報（カメラパネル24マス）の利用条件
        /// </summary>
        public bool IsMntOthSelPanel24_Visible()
        {
            // Defaults to visible. Only the two cases below hide the 24-cell panel, so NX300,
            // NX400 and unknown types always see it.
            bool ret = true;
            if (RecType == Define.NvRecType.NX200)
            {
                // NX200 is hidden only for the Domestic destination. An NX200 bound for Asia or
                // any other region keeps the panel.
                if (SharedInstance.CountryDestinationType == SystemAdmin.CountryDestinationTypes.Domestic)
                {
                    ret = false;
                }
            }
            else if (RecType == Define.NvRecType.NX100)
            {
                // NX100 never shows the 24-cell panel, whatever the region.
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// 機能：モニタ他選択結果情報（カメラパネル32マス）の利用条件
        /// </summary>
        public bool IsMntOthSelPanel32_Visible()
        {
            // Same pattern as the 24-cell check but stricter for NX200, so the 32-cell panel is
            // shown in no case where the 24-cell one is hidden.
            bool ret = true;
            if (RecType == Define.NvRecType.NX200)
            {
                // An NX200 for Asia sees the 24-cell panel but not the 32-cell one. Only NX200
                // destinations other than Domestic and Asia get both.
                if (SharedInstance.CountryDestinationType == SystemAdmin.CountryDestinationTypes.Domestic ||
                    SharedInstance.CountryDestinationType == SystemAdmin.CountryDestinationTypes.Asia)
                {
                    ret = false;
                }
            }
            else if (RecType == Define.NvRecType.NX100)
            {
                // NX100 is excluded unconditionally, as in the 24-cell check.
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// 機能：モニタ他選択結果情報（カメラパネル64マス）の利用条件
        /// </summary>
        public bool IsMntOthSelPanel64_Visible()
        {
            // The initial true survives only for NX400. Every other value, unknown types included,
            // is turned to false below.
            bool ret = true;
            if (RecType != Define.NvRecType.NX400)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// 機能：モニタ表示のWEBブラウザ対応
        /// </summary>
        public bool IsSupportedMonitorWebBrowserView()
        {
            // Exclusion check: only NX100 is refused, so unlisted recorder types are treated as
            // supporting the web browser view.
            if (RecType == Define.NvRecType.NX100)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// 機能：ビデオ映像設定の利用条件
        /// </summary>
        public bool IsSupportedVideoFormat()
        {
            // Uses <=, unlike most checks here. An NX100 at V8 or lower is refused, an NX100 at V9
            // passes, and every other model passes at any version.
            if (RecType == Define.NvRecType.NX100 && RecVersion <= Define.NvRecVersion.V8)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 機能：PW OFF 機能
        /// </summary>
        public bool IsSupportedDetectPowerOff()
        {
            // Refuses only NX100, regardless of version. Other and unknown types return true.
            if (RecType == Define.NvRecType.NX100)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// スポット第2区間
        /// </summary>
        /// <returns></returns>
        public bool Is_Spot2nd()
        {
            // NX400 has no branch, so it always falls to false. IsAlarmEventFaceAlarm and
            // IsDisp_BusinessView give the same results per model.
            bool ret = false;

            if (RecType == Define.NvRecType.NX200)
            {
                // NX200 qualifies from V2, while NX300 and NX100 qualify at any version.
                if (RecVersion >= Define.NvRecVersion.V2) { ret = true; }
            }
            else if (RecType == Define.NvRecType.NX300) { ret = true; }
            else if (RecType == Define.NvRecType.NX100) { ret = true; }

            return ret;
        }


        /// <summary>
        /// SystemParameter.info 機能：機能：ネットワーク設定内「モニターポート(PC)」の利用条件
        /// </summary>
        public bool IsSupportedNetSetPCPort()
        {
            // Model-only exclusion, matching IsSupportedPortForwarding: NX100 lacks the PC monitor
            // port setting, and all other types have it.
            if (RecType == Define.NvRecType.NX100)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// SystemParameter.info 機能：ネットワーク設定内「ポートフォワーディング」の利用条件
        /// </summary>
        public bool IsSupportedPortForwarding()
        {
            // Same rule as the PC port check, so the two network settings are always offered or
            // hidden together.
            if (RecType == Define.NvRecType.NX100)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// SNMP設定機能 の利用条件
        /// </summary>
        public bool IsSupportedSNMPSetting()
        {
            // Starts false, and only a matched model at or above its version sets it.
            bool ret = false;
            // Thresholds NX400 V11, NX300 V9, NX200 V10, NX100 V5. For example, an NX200 at V9
            // returns false.
            if (RecType == Define.NvRecType.NX400)
            {
                if(RecVersion >= Define.NvRecVersion.V11){ ret = true; }
            }
            else if(RecType == Define.NvRecType.NX300)
            {
                if(RecVersion >= Define.NvRecVersion.V9){ ret = true; }
            }
            else if (RecType == Define.NvRecType.NX200)
            {
                if(RecVersion >= Define.NvRecVersion.V10){ ret = true; }
            }
            else if (RecType == Define.NvRecType.NX100)
            {
                if (RecVersion >= Define.NvRecVersion.V5) { ret = true; }
            }
            return ret;
        }


        /// <summary>
        /// [SNMPv3]機能：SNMPv3設定 の利用条件
        /// </summary>
        public bool IsSupportedSNMPv3()
        {
            // No version check at all here. The result depends on the model and, for three models,
            // the destination region.
            bool ret = false;
            // NX400, NX300 and NX200 each require the destination to be Asia, Domestic or
            // Overseas. Any other CountryDestinationTypes value, such as AgencyOS used in
            // IsDisp_AIPrivacyGuard, leaves ret false.
            if (RecType == Define.NvRecType.NX400)
            {
                if (SharedInstance.CountryDestinationType == SystemAdmin.CountryDestinationTypes.Asia ||
                    SharedInstance.CountryDestinationType == SystemAdmin.CountryDestinationTypes.Domestic ||
                    SharedInstance.CountryDestinationType == SystemAdmin.CountryDestinationTypes.Overseas)
                { ret = true; }
            }
            else if (RecType == Define.NvRecType.NX300)
            {
                if (SharedInstance.CountryDestinationType == SystemAdmin.CountryDestinationTypes.Asia ||
                    SharedInstance.CountryDestinationType == SystemAdmin.CountryDestinationTypes.Domestic ||
                    SharedInstance.CountryDestinationType == SystemAdmin.CountryDestinationTypes.Overseas)
                { ret = true; }
            }
            else if (RecType == Define.NvRecType.NX200)
            {
                if (SharedInstance.CountryDestinationType == SystemAdmin.CountryDestinationTypes.Asia ||
                    SharedInstance.CountryDestinationType == SystemAdmin.CountryDestinationTypes.Domestic ||
                    SharedInstance.CountryDestinationType == SystemAdmin.CountryDestinationTypes.Overseas)
                { ret = true; }
            }
            else if (RecType == Define.NvRecType.NX100)
            {
                // NX100 is accepted for every destination, unlike the other three models.
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// 保守サービス向け機能：アスペクト比自動保持機能 の利用条件
        /// </summary>
        public bool IsSupportedMntOthMaintainAspect()
        {
            // Returns directly from the matching branch. Thresholds NX400 V7, NX300 V5, NX200 V6,
            // NX100 V2, identical to IsSupportedEmergencyRec.
            if (RecType == Define.NvRecType.NX400)
            {
                if (RecVersion >= Define.NvRecVersion.V7) { return true; }
            }
            else if (RecType == Define.NvRecType.NX300)
            {
                if (RecVersion >= Define.NvRecVersion.V5) { return true; }
            }
            else if (RecType == Define.NvRecType.NX200)
            {
                if (RecVersion >= Define.NvRecVersion.V6) { return true; }
            }
            else if (RecType == Define.NvRecType.NX100)
            {
                if (RecVersion >= Define.NvRecVersion.V2) { return true; }
            }

            // Reached for versions below the threshold and for unlisted types.
            return false;
        }

        /// <summary>
        /// 機能：スタティックルーティングに対応する規則
        /// </summary>
        public bool IsSupportedStaticRoute()
        {
            // Thresholds NX400 V5, NX300 V3, NX200 V4. An NX300 at V2 drops through to the final
            // false.
            if (RecType == Define.NvRecType.NX400)
            {
                if (RecVersion >= Define.NvRecVersion.V5)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX300)
            {
                if (RecVersion >= Define.NvRecVersion.V3)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX200)
            {
                if (RecVersion >= Define.NvRecVersion.V4)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX100)
            {
                // NX100 is refused explicitly at every version. This gives the same result as
                // falling through to the end.
                return false;
            }
            return false;
        }

        /// <summary>
        /// 機能：HDD節電モード
        /// </summary>
        public bool IsSupportedHddPowerSavingMode()
        {
            // Only NX400 (from V3) and NX300 (any version) can return true. NX200, NX100 and
            // unknown types always get false.
            if (RecType == Define.NvRecType.NX400)
            {
                if (RecVersion >= Define.NvRecVersion.V3)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX300)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 機能：QvidでのNxデバイス設定「システム管理 - 警告出力 - 強制シャットダウン時間」利用の有無
        /// </summary>
        public bool IsSysMngSafeShutdownTime()
        {
            // Model-only: any NX400 version enables the forced-shutdown time setting, and every
            // other type does not.
            if (RecType == Define.NvRecType.NX400)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 機能：顔検知の利用条件
        /// </summary>
        public bool IsAlarmEventFaceAlarm()
        {
            // Starts false. NX400 has no branch and so never qualifies for face detection.
            bool ret = false;

            // NX200 needs V2, and NX300 and NX100 qualify at any version. This is the same table
            // as Is_Spot2nd.
            if (RecType == Define.NvRecType.NX200)
            {
                if (RecVersion >= Define.NvRecVersion.V2)
                {
                    ret = true;
                }
            }
            else if (RecType == Define.NvRecType.NX300) { ret = true; }
            else if (RecType == Define.NvRecType.NX100) { ret = true; }

            // For example, an NX200 at V1 or an NX400 at any version returns false.
            return ret;
        }

        /// <summary>
        /// 機能：高画質モードの利用条件
        /// </summary>
        public bool IsSupportedHighImageMode()
        {
            // Thresholds NX300 V5, NX200 V6, NX100 V2. NX400 has no branch and is never offered
            // high image mode, unlike the otherwise identical IsSupportedEmergencyRec table.
            if (RecType == Define.NvRecType.NX300)
            {
                if (RecVersion >= Define.NvRecVersion.V5)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX200)
            {
                if (RecVersion >= Define.NvRecVersion.V6)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX100)
            {
                if (RecVersion >= Define.NvRecVersion.V2)
                {
                    return true;
                }
            }
            // Covers NX400, unknown types and every model below its threshold.
            return false;
        }

        /// <summary>
        /// [NX/画像認識カメラ] 画像認識カメラ設定・SD録画設定
        /// </summary>
        /// <returns></returns>
        public bool IsSupportedAICamera()
        {
            // Thresholds NX400 V12, NX300 V10, NX200 V11, NX100 V6. IsDisp_AIPrivacyGuard repeats
            // these exactly, adding a region exclusion in front.
            if (RecType == Define.NvRecType.NX400)
            {
                if (RecVersion >= Define.NvRecVersion.V12)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX300)
            {
                if (RecVersion >= Define.NvRecVersion.V10)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX200)
            {
                if (RecVersion >= Define.NvRecVersion.V11)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX100)
            {
                if (RecVersion >= Define.NvRecVersion.V6)
                {
                    return true;
                }
            }
            // An NX100 at V5, for example, falls through to here and returns false.
            return false;
        }


        /// <summary>
        /// 機能：カメラアラーム：PoE-供給異常検知
        /// </summary>
        public bool IsSupportedPoeSupErrDetect()
        {
            // Both conditions must hold: only NX100 at V7 or later qualifies, and every other
            // model is refused regardless of version.
            if (RecType == Define.NvRecType.NX100 && RecVersion >= Define.NvRecVersion.V7)
            {
                return true;
            }

            // Includes NX100 below V7.
            return false;
        }

        /// <summary>
        /// [リニューアル]機能：拡張用セキュリティTSL
        /// </summary>
        /// <returns></returns>
        public bool IsSupportedExtSecTSL()
        {
            // Thresholds NX400 V13, NX300 V11, NX200 V12, NX100 V7. For example, an NX100 at V7
            // qualifies here and also for IsSupportedPoeSupErrDetect.
            if (RecType == Define.NvRecType.NX400)
            {
                if (RecVersion >= Define.NvRecVersion.V13)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX300)
            {
                if (RecVersion >= Define.NvRecVersion.V11)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX200)
            {
                if (RecVersion >= Define.NvRecVersion.V12)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX100)
            {
                if (RecVersion >= Define.NvRecVersion.V7)
                {
                    return true;
                }
            }

            // Any model below its threshold, or any unlisted type, gets false.
            return false;
        }
        /// <summary>
        /// [リニューアル]機能：拡張用セキュリティTSL 1.3
        /// </summary>
        /// <returns></returns>
        public bool IsSupportedExtSecTSL13()
        {
            //NR機向けの機能のため対象デバイスはなし
            return false;
        }

        /// <summary>
        /// NW-SNMP サブネット指定のみ受信機能の利用条件
        /// </summary>
        /// <returns></returns>
        public bool IsSupportedNwSnmpSubNetOnly()
        {
            // Thresholds NX400 V14, NX300 V12, NX200 V13, NX100 V8. An NX300 at V11 therefore has
            // TSL extension but not subnet-only SNMP reception.
            if (RecType == Define.NvRecType.NX400)
            {
                if (RecVersion >= Define.NvRecVersion.V14)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX300)
            {
                if (RecVersion >= Define.NvRecVersion.V12)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX200)
            {
                if (RecVersion >= Define.NvRecVersion.V13)
                {
                    return true;
                }
            }
            else if (RecType == Define.NvRecType.NX100)
            {
                if (RecVersion >= Define.NvRecVersion.V8)
                {
                    return true;
                }
            }
            // Reached for unlisted types and for versions under the threshold.
            return false;
        }

        /// <summary>
        /// 機能：共通・カメラ詳細設定(AF調整)の利用条件
        /// </summary>
        /// <returns></returns>
        public bool IsDisp_CamAdvancedSettingView()
        {
            // Starts false, and the default case leaves it unchanged, so unlisted recorder types
            // never show the advanced camera view.
            bool ret = false;
            // Per-model minimums: NX400 V9, NX300 V7, NX200 V8, NX100 V3. For example, an NX200 at
            // V7 gets false.
            switch (RecType)
            {
                case Define.NvRecType.NX400:
                    if (RecVersion >= Define.NvRecVersion.V9) { ret = true; }
                    break;
                case Define.NvRecType.NX300:
                    if (RecVersion >= Define.NvRecVersion.V7) { ret = true; }
                    break;
                case Define.NvRecType.NX200:
                    if (RecVersion >= Define.NvRecVersion.V8) { ret = true; }
                    break;
                case Define.NvRecType.NX100:
                    if (RecVersion >= Define.NvRecVersion.V3) { ret = true; }
                    break;
                default:
                    break;
            }
            // Each case that fails its version test breaks out with ret still false.
            return ret;
        }

        /// <summary>
        /// 機能：共通・スマートコーデックの利用条件
        /// </summary>
        /// <returns></returns>
        public bool IsDisp_SmartCodingView()
        {
            // The ASM action mode overrides the model table: smart coding is hidden for every
            // recorder type and version in that mode.
            if (ActMode == Define.ActionMode.ASM) { return false; }

            // Only evaluated outside ASM mode. From here the outcome depends on the model alone,
            // except for NX400.
            bool ret = false;

            // NX200, NX300 and NX100 qualify at any version, and NX400 needs V3. For example, an
            // NX400 at V3 outside ASM mode returns true.
            switch (RecType)
            {
                case Define.NvRecType.NX200:
                    ret = true;
                    break;
                case Define.NvRecType.NX300:
                    ret = true;
                    break;
                case Define.NvRecType.NX400:
                    if (RecVersion >= Define.NvRecVersion.V3) { ret = true; }
                    break;
                case Define.NvRecType.NX100:
                    ret = true;
                    break;
                default:
                    break;
            }

            // Unlisted types reach here through the default case still set to false.
            return ret;
        }

        /// <summary>
        /// 機能：共通・サブストリーム録画の利用条件判定
        /// </summary>
        /// <returns></returns>
        public bool IsDisp_SubStreamRecView()
        {
            // Starts false. Only the cases below can set it true.
            bool ret = false;

            // Same per-model rule as Is_SupportShortTimePray and Is_SupportCorridorPanel: NX200
            // from V2, NX400 from V3, NX300 and NX100 always.
            switch (RecType)
            {
                case Define.NvRecType.NX200:
                    if (RecVersion >= Define.NvRecVersion.V2)
                    {
                        ret = true;
                    }
                    break;
                case Define.NvRecType.NX300:
                    ret = true;
                    break;
                case Define.NvRecType.NX400:
                    if (RecVersion >= Define.NvRecVersion.V3)
                    {
                        ret = true;
                    }
                    break;
                case Define.NvRecType.NX100:
                    ret = true;
                    break;
                default:
                    break;
            }

            // An NX400 at V2, for example, leaves ret false.
            return ret;
        }

        /// <summary>
        /// 機能：共通・SD録画(外部ストレージ向け録画)の利用条件判定
        /// </summary>
        /// <returns></returns>
        public bool IsDisp_OutsideRecView()
        {
            // Model-only check: any NX400 shows the SD (external storage) recording view, and all
            // other types do not.
            if (RecType == Define.NvRecType.NX400)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 機能：共通・事業者設定の利用条件判定
        /// </summary>
        /// <returns></returns>
        public bool IsDisp_BusinessView()
        {
            // Starts false, and the default case keeps unknown types unsupported.
            bool ret = false;

            // NX400 is set false explicitly, and NX200 needs V2. This matches Is_Spot2nd and
            // IsAlarmEventFaceAlarm model by model.
            switch (RecType)
            {
                case Define.NvRecType.NX200:
                    if (RecVersion >= Define.NvRecVersion.V2)
                    {
                        ret = true;
                    }
                    break;
                case Define.NvRecType.NX300:
                    ret = true;
                    break;
                case Define.NvRecType.NX400:
                    ret = false;
                    break;
                case Define.NvRecType.NX100:
                    ret = true;
                    break;
                default:
                    break;
            }

            // For example, an NX200 at V2 returns true and an NX400 at any version returns false.
            return ret;
        }

        /// <summary>
        /// 機能：共通・カメラ詳細設定(パーティション設定)の利用条件判定
        /// </summary>
        /// <returns></returns>
        public bool IsDisp_CamPartition()
        {
            // Starts false. Only a matching case with a satisfied version sets it.
            bool ret = false;

            // Thresholds NX400 V6, NX300 V4, NX200 V5, while NX100 is accepted at every version.
            // For example, an NX300 at V3 returns false.
            switch (RecType)
            {
                case Define.NvRecType.NX400:
                    if (RecVersion >= Define.NvRecVersion.V6)
                    {
                        ret = true;
                    }
                    break;
                case Define.NvRecType.NX300:
                    if (RecVersion >= Define.NvRecVersion.V4)
                    {
                        ret = true;
                    }
                    break;
                case Define.NvRecType.NX200:
                    if (RecVersion >= Define.NvRecVersion.V5)
                    {
                        ret = true;
                    }
                    break;
                case Define.NvRecType.NX100:
                    ret = true;
                    break;
                default:
                    break;
            }

            // Unlisted types pass through the default case and return false.
            return ret;
        }

        /// <summary>
        /// 機能：[NX400 Ver.1.2.x] AIプライバシーガードの利用条件判定
        /// </summary>
        /// <returns></returns>
        public bool IsDisp_AIPrivacyGuard()
        {
            // Starts false and is only changed inside the switch.
            bool ret = false;

            // The AgencyOS destination is rejected before the model is examined, so no recorder
            // type or version enables the AI privacy guard for it.
            if (SharedInstance.CountryDestinationType == SystemAdmin.CountryDestinationTypes.AgencyOS)
            {
                return false;
            }

            // For every other destination, the thresholds equal IsSupportedAICamera's: NX400 V12,
            // NX300 V10, NX200 V11, NX100 V6. So this result matches that method except under
            // AgencyOS.
            switch (RecType)
            {
                case Define.NvRecType.NX400:
                    if (RecVersion >= Define.NvRecVersion.V12)
                    {
                        ret = true;
                    }
                    break;
                case Define.NvRecType.NX300:
                    if (RecVersion >= Define.NvRecVersion.V10)
                    {
                        ret = true;
                    }
                    break;
                case Define.NvRecType.NX200:
                    if (RecVersion >= Define.NvRecVersion.V11)
                    {
                        ret = true;
                    }
                    break;
                case Define.NvRecType.NX100:
                    if (RecVersion >= Define.NvRecVersion.V6)
                    {
                        ret = true;
                    }
                    break;
                default:
                    break;
            }

            // For example, an NX300 at V10 with a Domestic destination returns true, while the
            // same device under AgencyOS returned false earlier.
            return ret;
        }

        #endregion
    }
}
