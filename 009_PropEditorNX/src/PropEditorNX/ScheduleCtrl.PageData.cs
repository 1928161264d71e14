/*
 * Fills the schedule settings page and moves one schedule record between a ScheduleDataClass and
 * the page's controls. SetPageData walks the PageDataDT rows and uses each row's ItemID to set
 * label and button captions, fill combo boxes, pick the 12H/24H time display, and load the
 * schedule record through SchDataSet. GetScheScheduleData reads the controls back into a record,
 * then rejects it if any time range fails validation or if ranges overlap within the first six or
 * the last six entries. m_dicViewItem, keyed 0 to 11, is the shared map from a row index to that
 * row's time range, enable, mail and alarm controls. The Save button raises a before-save event
 * first, and the save event follows only if a handler leaves ResultBool true.
 */
using Lorvolin.Bus.AdminConsole.AcForms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// スケジュールUIクラス
    /// </summary>
    public partial class ScheduleCtrl : PageBaseView
    {
        /// <summary>
        /// ページ作成
        /// </summary>
        protected override void SetPageData()
        {
            // The 12H default only matters inside the time-format case, which assigns this
            // variable before using it, so no other branch reads it.
            TimeRangeCtrl.DispFormat format = TimeRangeCtrl.DispFormat.Format12H;

            // Row order decides the order of updates to the controls, because each case writes
            // straight to them. For example, the time-format row re-initializes every time range
            // control whenever it appears in the table.
            foreach (PageDataDS.PageDataDTRow drw in this.PageDataDS.PageDataDT.Rows)
            {
                int itemNo = drw.ItemID;
                // Each ItemID selects one case. An ID that has no case reaches the default branch
                // and is ignored, so a row the page does not know about changes nothing.
                switch (itemNo)
                {
                    case (int)EnumScheDef.HexValue.IDX_レコ設定:
                        lbl_RecScheduleTitle.Text = drw.Title;
                        // 予約録画設定
                        break;
                    case (int)EnumScheDef.HexValue.IDX_曜日:
                        lbl_DayOfWeek.Text = drw.Title;
                        // 曜日
                        break;
                    case (int)EnumScheDef.HexValue.IDX_月:
                        lbl_Mon.Text = drw.Title;
                        break;
                    case (int)EnumScheDef.HexValue.IDX_火:
                        lbl_Tue.Text = drw.Title;
                        break;
                    case (int)EnumScheDef.HexValue.IDX_水:
                        lbl_Wed.Text = drw.Title;
                        break;
                    case (int)EnumScheDef.HexValue.IDX_木:
                        lbl_Thu.Text = drw.Title;
                        break;
                    case (int)EnumScheDef.HexValue.IDX_金:
                        lbl_Fri.Text = drw.Title;
                        break;
                    case (int)EnumScheDef.HexValue.IDX_土:
                        lbl_Sat.Text = drw.Title;
                        break;
                    case (int)EnumScheDef.HexValue.IDX_日:
                        lbl_Sun.Text = drw.Title;
                        break;
                    // One title row sets two labels: the day-of-week column header and the heading
                    // of that table's own section.
                    case (int)EnumScheDef.HexValue.IDX_タイムテーブル_1:
                        lbl_TimeTable1.Text = drw.Title;
                        lbl_T1_TimeTableTitle.Text = drw.Title;
                        break;
                    case (int)EnumScheDef.HexValue.IDX_タイムテーブル_2:
                        lbl_TimeTabel2.Text = drw.Title;
                        lbl_T2_TimeTableTitle.Text = drw.Title;
                        break;
                    case (int)EnumScheDef.HexValue.IDX_OFF:
                        lbl_Off.Text = drw.Title;
                        break;
                    // The event-recording title is shared, so one row sets the general heading and
                    // the T1 and T2 section headings together.
                    case (int)EnumScheDef.HexValue.IDX_イベント録画共通:
                        // イベント録画設定
                        lbl_EvnetRecTitle.Text = drw.Title;
                        lbl_EventRecTitle.Text = drw.Title;       //T1_T2共通
                        lbl_T2_EventRecTitle.Text = drw.Title;    //T1_T2共通
                        break;
                    // The label caption and the combo items come from the same row. The row's
                    // contents feed the combo through SetComboData.
                    case (int)EnumScheDef.HexValue.IDX_イベント録画時間:
                        lbl_EvnetRecTime.Text = drw.Title;
                        SetComboData(ref this.cmb_EvnetRecTime, drw);
                        break;
                    case (int)EnumScheDef.HexValue.IDX_事前録画時間:
                        lbl_PreRecTime.Text = drw.Title;
                        SetComboData(ref this.cmb_PreRecTime, drw);
                        break;
                    // This row sets the shared heading in both places and blanks the per-table T1
                    // and T2 schedule titles instead of giving them their own text.
                    case (int)EnumScheDef.HexValue.IDX_予約録画設定共通:
                        lbl_ScheduleRecTitle.Text = drw.Title;
                        lbl_T2_ScheduleTitle.Text = drw.Title;
                        lbl_T1_ScheduleRecTitle.Text = String.Empty;    //T1,T2共通
                        lbl_T2_ScheduleRecTitle.Text = String.Empty;    //T1,T2共通
                        break;
                    // A single row supplies the items for all twelve schedule-enable combos, six
                    // for T1 and six for T2, so they all offer the same choices.
                    case (int)EnumScheDef.HexValue.IDX_予約録画:
                        SetComboData(ref this.cmb_T1_Schedule1, drw);
                        SetComboData(ref this.cmb_T1_Schedule2, drw);
                        SetComboData(ref this.cmb_T1_Schedule3, drw);
                        SetComboData(ref this.cmb_T1_Schedule4, drw);
                        SetComboData(ref this.cmb_T1_Schedule5, drw);
                        SetComboData(ref this.cmb_T1_Schedule6, drw);
                        SetComboData(ref this.cmb_T2_Schedule1, drw);
                        SetComboData(ref this.cmb_T2_Schedule2, drw);
                        SetComboData(ref this.cmb_T2_Schedule3, drw);
                        SetComboData(ref this.cmb_T2_Schedule4, drw);
                        SetComboData(ref this.cmb_T2_Schedule5, drw);
                        SetComboData(ref this.cmb_T2_Schedule6, drw);
                        break;
                    // As with the schedule combos, all twelve event-enable combos are filled from
                    // this one row. These are the combos whose changes are handled by
                    // cmb_Event_SelectedIndexChanged.
                    case (int)EnumScheDef.HexValue.IDX_イベント録画:
                        SetComboData(ref this.cmb_T1_Event1, drw);
                        SetComboData(ref this.cmb_T1_Event2, drw);
                        SetComboData(ref this.cmb_T1_Event3, drw);
                        // T1_T2個別追加分
                        SetComboData(ref this.cmb_T1_Event4, drw);
                        SetComboData(ref this.cmb_T1_Event5, drw);
                        SetComboData(ref this.cmb_T1_Event6, drw);

                        SetComboData(ref this.cmb_T2_Event1, drw);
                        SetComboData(ref this.cmb_T2_Event2, drw);
                        SetComboData(ref this.cmb_T2_Event3, drw);
                        // T1_T2個別追加分
                        SetComboData(ref this.cmb_T2_Event4, drw);
                        SetComboData(ref this.cmb_T2_Event5, drw);
                        SetComboData(ref this.cmb_T2_Event6, drw);
                        break;
                    // The mail caption is shared by both tables, and the same row fills all twelve
                    // mail-type combos.
                    case (int)EnumScheDef.HexValue.IDX_録画種別Mail:
                        lbl_T1_MailTitle.Text = drw.Title;
                        lbl_T2_MailTitle.Text = drw.Title;  //T1_T2共通
                        // T1 Mail
                        SetComboData(ref this.cmb_T1_Mail1, drw);
                        SetComboData(ref this.cmb_T1_Mail2, drw);
                        SetComboData(ref this.cmb_T1_Mail3, drw);
                        SetComboData(ref this.cmb_T1_Mail4, drw);
                        SetComboData(ref this.cmb_T1_Mail5, drw);
                        SetComboData(ref this.cmb_T1_Mail6, drw);

                        // T2 Mail
                        SetComboData(ref this.cmb_T2_Mail1, drw);
                        SetComboData(ref this.cmb_T2_Mail2, drw);
                        SetComboData(ref this.cmb_T2_Mail3, drw);
                        SetComboData(ref this.cmb_T2_Mail4, drw);
                        SetComboData(ref this.cmb_T2_Mail5, drw);
                        SetComboData(ref this.cmb_T2_Mail6, drw);
                        break;
                    // This follows the mail case: one shared caption and one row of items for all
                    // twelve alarm combos.
                    case (int)EnumScheDef.HexValue.IDX_録画種別Alarm:
                        lbl_T1_AlarmTitle.Text = drw.Title;
                        lbl_T2_AlarmTitle.Text = drw.Title; //T1_T2共通
                        // T1 Alarm
                        SetComboData(ref this.cmb_T1_Alarm1, drw);
                        SetComboData(ref this.cmb_T1_Alarm2, drw);
                        SetComboData(ref this.cmb_T1_Alarm3, drw);
                        SetComboData(ref this.cmb_T1_Alarm4, drw);
                        SetComboData(ref this.cmb_T1_Alarm5, drw);
                        SetComboData(ref this.cmb_T1_Alarm6, drw);

                        // T2 Alarm
                        SetComboData(ref this.cmb_T2_Alarm1, drw);
                        SetComboData(ref this.cmb_T2_Alarm2, drw);
                        SetComboData(ref this.cmb_T2_Alarm3, drw);
                        SetComboData(ref this.cmb_T2_Alarm4, drw);
                        SetComboData(ref this.cmb_T2_Alarm5, drw);
                        SetComboData(ref this.cmb_T2_Alarm6, drw);
                        break;

                    // The row's Value must hold a ScheduleDataClass, because the cast throws
                    // otherwise. SchDataSet then copies that record into the radio buttons, combos
                    // and time ranges.
                    case (int)EnumScheDef.HexValue.IDX_スケ番号:
                        lblSchNo.Text = drw.Title;
                        SchDataSet((ScheduleDataClass)drw.Value);
                        break;

                    case (int)EnumScheDef.HexValue.IDX_保存:
                        btn_Save.Text = drw.Title;
                        break;
                    case (int)EnumScheDef.HexValue.IDX_キャンセル:
                        btn_Cancel.Text = drw.Title;
                        break;

                    case (int)EnumScheDef.HexValue.IDX_SEI_996_時刻12H_24H表示設定:
                        // The unboxing cast needs Value to hold a boxed int. Only the exact value
                        // 12 selects the 12-hour display, so 24, 0 or any other number gives
                        // 24-hour.
                        int timeFormat = (int)drw.Value;
                        if (timeFormat == 12)
                        {
                            format = TimeRangeCtrl.DispFormat.Format12H;
                        }
                        else
                        {
                            format = TimeRangeCtrl.DispFormat.Format24H;
                        }

                        // Each of the twelve rows' time range controls is re-initialized with the
                        // chosen format.
                        foreach (ViewItemData item in m_dicViewItem.Values)
                        {
                            item.TimeRange.InitializeControl(format);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// スケジュールデータ取得
        /// </summary>
        /// <param name="scheData">スケジュールデータ</param>
        /// <returns></returns>
        public bool GetScheScheduleData(ref ScheduleDataClass scheData)
        {
            // The fields of scheData are overwritten in place before any check runs. When false is
            // returned, the caller's record still holds the values read from the screen.
            bool retSts = true;
            // Index 1 is Monday and index 7 is Sunday, so RecordingDay needs at least eight
            // entries. Index 0 is neither read nor written here.
            scheData.RecordingDay[1] = GetRecDayOfWeek(rb_T1_Mon, rb_T2_Mon, rb_OFF_Mon);
            scheData.RecordingDay[2] = GetRecDayOfWeek(rb_T1_Tue, rb_T2_Tue, rb_OFF_Tue);
            scheData.RecordingDay[3] = GetRecDayOfWeek(rb_T1_Wed, rb_T2_Wed, rb_OFF_Wed);
            scheData.RecordingDay[4] = GetRecDayOfWeek(rb_T1_Thu, rb_T2_Thu, rb_OFF_Thu);
            scheData.RecordingDay[5] = GetRecDayOfWeek(rb_T1_Fri, rb_T2_Fri, rb_OFF_Fri);
            scheData.RecordingDay[6] = GetRecDayOfWeek(rb_T1_Sat, rb_T2_Sat, rb_OFF_Sat);
            scheData.RecordingDay[7] = GetRecDayOfWeek(rb_T1_Sun, rb_T2_Sun, rb_OFF_Sun);

            scheData.EventRecordingTime = cmb_EvnetRecTime.GetInternalVal();
            scheData.PreRecordingTime = cmb_PreRecTime.GetInternalVal();
            // The fixed count of 12 needs m_dicViewItem to hold keys 0 to 11 and each list in
            // scheData to already have at least 12 entries, because the indexer assigns into
            // existing slots and does not append.
            for (int cnt = 0; cnt < 12; cnt++)
            {
                scheData.ScheduleRecordRange[cnt] = m_dicViewItem[cnt].TimeRange.GetTimeRange();
                scheData.ScheduleEnable[cnt] = m_dicViewItem[cnt].ScheduleEnable.GetInternalVal();
                scheData.EventEnable[cnt] = m_dicViewItem[cnt].EventEnable.GetInternalVal();
                scheData.EventRecordMail[cnt] = m_dicViewItem[cnt].Mail.GetInternalVal();
                scheData.EventRecordAlarm[cnt] = m_dicViewItem[cnt].Alarm.GetInternalVal();
            }

            // 時刻の値が正しいか確認
            for (int idxCnt = 0; idxCnt < scheData.ScheduleRecordRange.Count; idxCnt++)
            {
                // The first range whose own Validate fails stops the method with false, and the
                // overlap checks below are then skipped.
                if (scheData.ScheduleRecordRange[idxCnt].Validate() == false)
                {
                    return false;
                }
            }

            // 重複の確認
            List<TimeRangeData> setList = new List<TimeRangeData>()
            {
                scheData.ScheduleRecordRange[0],
                scheData.ScheduleRecordRange[1],
                scheData.ScheduleRecordRange[2],
                scheData.ScheduleRecordRange[3],
                scheData.ScheduleRecordRange[4],
                scheData.ScheduleRecordRange[5],
            };
            // Entries 0 to 5 are checked against each other as one group. A range is never
            // compared with a range in the other group.
            if (CheckOverlap(setList) == false)
            {
                return false;
            }
            // Entries 6 to 11 form the second group and are checked separately, so the same time
            // may appear once in each group.
            setList = new List<TimeRangeData>()
            {
                scheData.ScheduleRecordRange[6],
                scheData.ScheduleRecordRange[7],
                scheData.ScheduleRecordRange[8],
                scheData.ScheduleRecordRange[9],
                scheData.ScheduleRecordRange[10],
                scheData.ScheduleRecordRange[11],
            };
            if (CheckOverlap(setList) == false)
            {
                return false;
            }

            // retSts is never changed, so reaching this line always returns true.
            return retSts;
        }

        /// <summary>
        /// 録画曜日設定
        /// </summary>
        /// <param name="data"></param>
        /// <param name="rd_t1"></param>
        /// <param name="rd_t2"></param>
        /// <param name="rd_off"></param>
        private void SetRecDayOfWeek(
            int data,
            RadioButton rd_t1,
            RadioButton rd_t2,
            RadioButton rd_off)
        {
            // The stored day value 1 selects table T1 and 2 selects table T2. Any other value,
            // including 0 or a negative number, selects OFF.
            if (data == 1)
            {
                rd_t1.Checked = true;
            }
            else if (data == 2)
            {
                rd_t2.Checked = true;
            }
            else
            {
                // Checking one button leaves the other two unchecked only if the three share a
                // radio group. Those group settings live outside this method.
                rd_off.Checked = true;
            }
        }

        /// <summary>
        /// 録画曜日取得
        /// </summary>
        /// <param name="rd_t1"></param>
        /// <param name="rd_t2"></param>
        /// <param name="rd_off"></param>
        /// <returns></returns>
        private int GetRecDayOfWeek
        (
            RadioButton rd_t1,
            RadioButton rd_t2,
            RadioButton rd_off
        )
        {
            // Buttons are tested in the order T1, T2, OFF. If none is checked, the result is the
            // OFF value, so OFF is the fallback.
            int recDay = 0;
            if (rd_t1.Checked)
            {
                recDay = (int)EnumScheDef.Value.REC_DAY_T1;
            }
            else if (rd_t2.Checked)
            {
                recDay = (int)EnumScheDef.Value.REC_DAY_T2;
            }
            else
            {
                recDay = (int)EnumScheDef.Value.REC_DAY_OFF;
            }
            return recDay;
        }

        /// <summary>
        /// 時刻値の確認
        /// </summary>
        /// <param name="timeRangeList"></param>
        /// <returns></returns>
        private bool CheckOverlap(List<TimeRangeData> timeRangeList)
        {
            bool retResult = true;
            // Every non-empty range is compared with every other range in the list in both
            // directions. For example, with A from 9:00 to 12:00 and B from 8:00 to 13:00, the
            // A-against-B pass finds nothing, but the B-against-A pass sees A's start 9:00 falling
            // inside B and returns false. This is how a range fully inside another is caught.
            for (int itemCheck = 0; itemCheck < timeRangeList.Count; itemCheck++)
            {
                // stTime and edTime belong to the outer range. The inner loop tests the other
                // ranges' endpoints against them.
                TimeData stTime = timeRangeList[itemCheck].StTime;
                TimeData edTime = timeRangeList[itemCheck].EdTime;

                // (0,0)の場合
                // 開始、終了時刻がともに0時00分の場合は、未設定として扱う
                if (timeRangeList[itemCheck].IsEqual(TimeRangeData.GetClearRange()) == true)
                {
                    // 確認なし
                    continue;
                }

                // An empty outer range is skipped above, but an empty range can still appear here
                // as the compared item, through the equal-start and equal-end tests.
                for (int itemLoopCheck = 0; itemLoopCheck < timeRangeList.Count; itemLoopCheck++)
                {
                    // Comparing a range with itself would always trip the equal-start test below,
                    // so the range's own index is skipped.
                    if (itemCheck == itemLoopCheck)
                    {
                        continue;
                    }

                    // 開始時刻が被っているか確認
                    if (stTime < timeRangeList[itemLoopCheck].StTime &&
                        timeRangeList[itemLoopCheck].StTime < edTime)
                    {
                        // The test uses strict inequalities, so touching ranges pass. For example,
                        // 9:00 to 10:00 and 10:00 to 11:00 are accepted, because 10:00 is not
                        // strictly between 9:00 and 10:00.
                        return false;
                    }

                    // 終了時刻が被っているか確認
                    if (stTime < timeRangeList[itemLoopCheck].EdTime &&
                        timeRangeList[itemLoopCheck].EdTime < edTime)
                    {
                        // An end time strictly inside the outer range counts as an overlap. For
                        // example, outer 9:00 to 12:00 and other 8:00 to 10:00 fails here on
                        // 10:00.
                        return false;
                    }

                    // 開始時刻または終了時刻が同じ場合はNG
                    if (stTime == timeRangeList[itemLoopCheck].StTime ||
                        edTime == timeRangeList[itemLoopCheck].EdTime)
                    {
                        // A shared start or shared end time is rejected even when neither range
                        // lies strictly inside the other, so two identical ranges are caught here.
                        return false;
                    }
                }
            }
            // This point is reached only when no pair failed, so the method returns true.
            return retResult;
        }

        /// <summary>
        /// スケジュールデータ設定
        /// </summary>
        private void SchDataSet(ScheduleDataClass scheData)
        {
            // RecordingDay indices 1 to 7 map in order to the Monday through Sunday button
            // triples, which matches the order GetScheScheduleData reads them back.
            SetRecDayOfWeek(
                scheData.RecordingDay[1],
                rb_T1_Mon,
                rb_T2_Mon,
                rb_OFF_Mon);
            SetRecDayOfWeek(
                scheData.RecordingDay[2],
                rb_T1_Tue,
                rb_T2_Tue,
                rb_OFF_Tue);
            SetRecDayOfWeek(
                scheData.RecordingDay[3],
                rb_T1_Wed,
                rb_T2_Wed,
                rb_OFF_Wed);
            SetRecDayOfWeek(
                scheData.RecordingDay[4],
                rb_T1_Thu,
                rb_T2_Thu,
                rb_OFF_Thu);
            SetRecDayOfWeek(
                scheData.RecordingDay[5],
                rb_T1_Fri,
                rb_T2_Fri,
                rb_OFF_Fri);
            SetRecDayOfWeek(
                scheData.RecordingDay[6],
                rb_T1_Sat,
                rb_T2_Sat,
                rb_OFF_Sat);
            SetRecDayOfWeek(
                scheData.RecordingDay[7],
                rb_T1_Sun,
                rb_T2_Sun,
                rb_OFF_Sun);

            // Pre-selecting the combos by internal value takes effect only if their items were
            // already filled by SetComboData. Which comes first depends on the row order in
            // SetPageData.
            cmb_EvnetRecTime.SetInternalVal(scheData.EventRecordingTime);
            cmb_PreRecTime.SetInternalVal(scheData.PreRecordingTime);

            // Row indices 0 to 11 line up with the list positions that GetScheScheduleData reads
            // back, so a load followed by a read keeps each value in the same slot.
            for (int cnt = 0; cnt < 12; cnt++)
            {
                this.m_dicViewItem[cnt].TimeRange.SetTimeRange(scheData.ScheduleRecordRange[cnt]);
                this.m_dicViewItem[cnt].ScheduleEnable.SetInternalVal(scheData.ScheduleEnable[cnt]);
                this.m_dicViewItem[cnt].EventEnable.SetInternalVal(scheData.EventEnable[cnt]);
                this.m_dicViewItem[cnt].Mail.SetInternalVal(scheData.EventRecordMail[cnt]);
                this.m_dicViewItem[cnt].Alarm.SetInternalVal(scheData.EventRecordAlarm[cnt]);
            }
        }

        /// <summary>
        /// 保存ボタンからのデータ返し
        /// </summary>
        /// <returns></returns>
        public List<ScheduleDataClass> GetInputSchePageData()
        {
            // The list always holds exactly one record.
            List<ScheduleDataClass> schList = new List<ScheduleDataClass>();

            ScheduleDataClass scheduleItem = new ScheduleDataClass();
            // The boolean result is not used here. The record is added with whatever the controls
            // held, whether or not validation passed.
            GetScheScheduleData(ref scheduleItem);
            schList.Add(scheduleItem);

            return schList;
        }

        /// <summary>
        /// フォームが最初に表示されるときに発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScheduleCtrl_Load(object sender, EventArgs e)
        {
            // Scrolls the time-setting panel so that the schedule-number label is visible when the
            // control is first loaded.
            this.pnlSchTimeSet.ScrollControlIntoView(lblSchNo);
        }

        /// <summary>
        /// 保存ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // OK時に設定値の検証確認など行う為に、OKの1つ前の処理としてイベント投げる
            PropEditorNXEventArgs args = new PropEditorNXEventArgs();
            // The before-save event lets a handler check the settings first. The handler reports
            // the outcome by setting ResultBool on this same args object.
            args.EventID = (int)EnumPropEdit.ExEflagUse.EXF_BEFORE_SAVE;
            OnPageBaseViewEvent(args);
            // A false result leaves the page open, and no save event is raised.
            if (args.ResultBool == false)
            {
                // 検証NGの場合、終了させない
                return;
            }

            // OK押下通知
            OnPageBaseViewEvent(new PropEditorNXEventArgs((int)EnumPropEdit.ExEflagUse.EXF_SAVE));
        }

        /// <summary>
        /// キャンセルボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // キャンセル通知
            OnPageBaseViewEvent(new PropEditorNXEventArgs((int)EnumPropEdit.ExEflagUse.EXF_CANCEL));
        }

        /// <summary>
        /// イベント有効COMBOBOXの値変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_Event_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same handler serves every event-enable combo. The sender tells which of the
            // twelve rows changed.
            ComboBoxExt combo = sender as ComboBoxExt;
            int index = -1;
            // The value is read before the row lookup, because it decides the branch taken below.
            int val = combo.GetInternalVal();

            // 該当のIndexを取得する
            for (int idxCnt = 0; idxCnt < m_dicViewItem.Count; idxCnt++)
            {
                // Every entry is scanned without stopping early, so if one combo were mapped
                // twice, the last index would win. When no entry matches, index stays at -1.
                if (m_dicViewItem[idxCnt].EventEnable == combo)
                {
                    index = idxCnt;
                }
            }
            // If the sender is not one of the mapped event-enable combos, nothing changes.
            if (index < 0)
            {
                return;
            }

            // 該当のコントロールの活性状態を制御する
            if (val == (int)EnumScheRec.Value.EVT_OFF)
            {
                // Mail種別
                m_dicViewItem[index].Mail.SetInternalVal((int)EnumScheRec.Value.MAIL_NA);
                // Turning event recording off resets the row's mail and alarm to their "not
                // applicable" values and then disables them, so no leftover choice stays selected.
                m_dicViewItem[index].Mail.Enabled = false;
                // Alarm種別
                m_dicViewItem[index].Alarm.SetInternalVal((int)EnumScheRec.Value.ALARM_NA);
                m_dicViewItem[index].Alarm.Enabled = false;
            }
            else if (val == (int)EnumScheRec.Value.EVT_ON)
            {
                // Mail種別
                m_dicViewItem[index].Mail.Enabled = true;
                // Alarm種別
                m_dicViewItem[index].Alarm.Enabled = true;
            }
        }

        /// <summary>
        /// 次バージョンモード設定
        /// </summary>
        public override void SetFutureVerMode(Control.ControlCollection _objCtrls)
        {
            // The base version handles the shared controls first. The lines after it disable the
            // Save button and all twelve time range controls, which the base call does not cover
            // on this page.
            base.SetFutureVerMode(_objCtrls);

            // この画面では進むボタンが存在しないため、
            // ここで設定できないコントロールを個別に実施する。
            btn_Save.Enabled = false;
            // Both tables' six time ranges are disabled by name, for T1 first and then T2, so the
            // schedule times cannot be edited in this mode.
            this.timeRange_T1_S1.Enabled = false;
            this.timeRange_T1_S2.Enabled = false;
            this.timeRange_T1_S3.Enabled = false;
            this.timeRange_T1_S4.Enabled = false;
            this.timeRange_T1_S5.Enabled = false;
            this.timeRange_T1_S6.Enabled = false;

            this.timeRange_T2_S1.Enabled = false;
            this.timeRange_T2_S2.Enabled = false;
            this.timeRange_T2_S3.Enabled = false;
            this.timeRange_T2_S4.Enabled = false;
            this.timeRange_T2_S5.Enabled = false;
            this.timeRange_T2_S6.Enabled = false;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose. The base Dispose always
            // runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
