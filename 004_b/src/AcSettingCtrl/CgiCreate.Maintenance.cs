/*
 * Builds the CGI send entries for the maintenance screen from the values in m_PropertyValue and
 * queues them in m_CgiSendTable. Six maintenance actions are checked in a fixed order, and each
 * one whose value equals INPUTVALUE_NO_CHANGE gets a parameter string from CreateCGIParm. The
 * collected strings are joined into a single maintenance SendCGIText. The same list is then
 * cleared and reused for the advertise flag, which produces its own separate entry. The method
 * returns the first nonzero CreateCGIParm code, or 0 when every step succeeds.
 */
#region using

using System;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;

#endregion

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    /// <summary>
    /// CGI生成
    /// </summary>
    public partial class CgiCreate
    {
        #region メンテナンス画面(アドバタイズパネル含)

        /// <summary>
        /// メンテナンス画面(アドバタイズパネル含)のCGIパラメータを作成する
        /// </summary>
        /// <returns>実行結果</returns>
        public Int32 CreateCgiTextMaintenance()
        {
            String tCgiName = null;  // CGI名
            Object tCheckResult;    // チェック結果

            // Parameter strings are collected here in the order the checks run: clock, term, stop,
            // restart, shutdown, then backup-recovery.
            List<String> tCgiParmList = new List<String>();

            // CreateCGIParm takes tCgiName by ref, so tCgiName is reset to empty before each call
            // so one action's value cannot carry into the next.
            tCgiName = String.Empty;

            // 時計合わせ実行
            tCheckResult = m_PropertyValue[(Int32)AcAdSettingProperty.TIMEADJUST];
            // The boxed property value is unboxed to Int32, so a null or non-Int32 entry throws
            // here instead of being skipped.
            if ((Int32)tCheckResult == (Int32)GMachineEventClass.INPUTVALUE_NO_CHANGE)
            {
                Int32 tRet = this.CreateCGIParm((Int32)CgiClassTable.CLKADJUST, (Int32)CgiNameIndex.PAGE_MAINTENANCE_CLOCK_FIX, ref tCgiName);

                // Any nonzero code ends the method at once, and the actions still waiting in the
                // list are dropped, not sent.
                if (0 != tRet)
                {
                    return tRet;
                }

                tCgiParmList.Add(tCgiName);
            }

            tCgiName = String.Empty;

            // term.cgi実行
            tCheckResult = m_PropertyValue[(Int32)AcAdSettingProperty.METER_GET_EXEC];
            if ((Int32)tCheckResult == (Int32)GMachineEventClass.INPUTVALUE_NO_CHANGE)
            {
                Int32 tRet = this.CreateCGIParm((Int32)CgiClassTable.METER, (Int32)CgiNameIndex.PAGE_MAINTENANCE_TERM, ref tCgiName);

                if (0 != tRet)
                {
                    return tRet;
                }

                tCgiParmList.Add(tCgiName);
            }

            tCgiName = String.Empty;

            // stop.cgi実行
            tCheckResult = m_PropertyValue[(Int32)AcAdSettingProperty.STOP_EXEC];
            if ((Int32)tCheckResult == (Int32)GMachineEventClass.INPUTVALUE_NO_CHANGE)
            {
                Int32 tRet = this.CreateCGIParm((Int32)CgiClassTable.STOP, (Int32)CgiNameIndex.PAGE_MAINTENANCE_STOP, ref tCgiName);
                if (0 != tRet)
                {
                    return tRet;
                }

                tCgiParmList.Add(tCgiName);
            }

            tCgiName = String.Empty;

            // restart.cgi実行
            tCheckResult = m_PropertyValue[(Int32)AcAdSettingProperty.RESTART_EXEC];
            if ((Int32)tCheckResult == (Int32)GMachineEventClass.INPUTVALUE_NO_CHANGE)
            {
                Int32 tRet = this.CreateCGIParm((Int32)CgiClassTable.RESTART, (Int32)CgiNameIndex.PAGE_MAINTENANCE_RESTART, ref tCgiName);
                if (0 != tRet)
                {
                    return tRet;
                }

                tCgiParmList.Add(tCgiName);
            }

            tCgiName = String.Empty;

            // shutdown.cgi実行
            tCheckResult = m_PropertyValue[(Int32)AcAdSettingProperty.SHUTDOWN_EXEC];
            if ((Int32)tCheckResult == (Int32)GMachineEventClass.INPUTVALUE_NO_CHANGE)
            {
                Int32 tRet = this.CreateCGIParm((Int32)CgiClassTable.SHUTDOWN, (Int32)CgiNameIndex.PAGE_MAINTENANCE_SHUTDOWN, ref tCgiName);
                if (0 != tRet)
                {
                    return tRet;
                }

                tCgiParmList.Add(tCgiName);
            }

            tCgiName = String.Empty;

            // backup-recovery.cgi実行
            tCheckResult = m_PropertyValue[(Int32)AcAdSettingProperty.MULTIMEDIADATA_BACKUP_EXEC];
            if ((Int32)tCheckResult == (Int32)GMachineEventClass.INPUTVALUE_NO_CHANGE)
            {
                Int32 tRet = this.CreateCGIParm((Int32)CgiClassTable.BACKUP_RECOVERY, (Int32)CgiNameIndex.PAGE_MAINTENANCE_BACKUP_RECOVERY, ref tCgiName);
                if (0 != tRet)
                {
                    return tRet;
                }

                tCgiParmList.Add(tCgiName);
            }

            // When none of the six actions was selected, the list is empty and no maintenance
            // entry is queued.
            if (0 < tCgiParmList.Count)
            {
                // 送信CGIテキスト作成

                SendCGIText tSendCGIText = new SendCGIText();
                tSendCGIText.CGIType = (Int32)GMachineEventClass.CGI_MAINTEMANCE;
                tSendCGIText.CGIName = this.GetCgiName((Int32)GMachineEventClass.CGI_MAINTEMANCE);
                // All selected actions are merged into one parameter text, so the maintenance CGI
                // is sent once and not once per action.
                tSendCGIText.CGIParm = this.CombainCGIParms(tCgiParmList);

                // This entry stays queued even if the advertise step below fails and returns a
                // nonzero code.
                m_CgiSendTable.Add(tSendCGIText);
            }

            // アドバタイズパネル関連

            tCgiParmList.Clear();

            // The list was cleared just above, so only the advertise parameter goes into the
            // second entry.
            tCgiName = String.Empty;

            // パネル登録するしない、不許可の場合アドバタイズパネル送信指示は送られてこないはず
            tCheckResult = m_PropertyValue[(Int32)AcAdSettingProperty.SEND_ADVERTISE];
            // This uses the same INPUTVALUE_NO_CHANGE test as the maintenance actions, but the
            // result is sent under CGI_ADVERTISE, not the maintenance CGI.
            if ((Int32)tCheckResult == (Int32)GMachineEventClass.INPUTVALUE_NO_CHANGE)
            {
                Int32 tRet = this.CreateCGIParm(
                    (Int32)CgiClassTable.SYS_P_MES, (Int32)CgiNameIndex.PAGE_MAINTENANCE_ADVERTISE, ref tCgiName);
                if (0 != tRet)
                {
                    return tRet;
                }

                tCgiParmList.Add(tCgiName);

                // This check always passes because one parameter was just added.
                if (0 < tCgiParmList.Count)
                {
                    // 送信CGIテキスト作成

                    SendCGIText tSendCGIText = new SendCGIText();
                    tSendCGIText.CGIType = (Int32)GMachineEventClass.CGI_ADVERTISE;
                    tSendCGIText.CGIName = this.GetCgiName((Int32)GMachineEventClass.CGI_ADVERTISE);
                    tSendCGIText.CGIParm = this.CombainCGIParms(tCgiParmList);

                    m_CgiSendTable.Add(tSendCGIText);
                }
            }

            // Zero is returned both when entries were queued and when nothing was selected.
            return 0;
        }
        #endregion
    }
}
