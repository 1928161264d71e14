/*
 * Builds the schedule settings page. Once the designer controls exist, it colors the page, the
 * seven weekday panels and the twelve time-range controls from the application settings. It then
 * groups each time-range control with its four combo boxes into one row record, stored under keys
 * 0 to 11: rows 0 to 5 hold the T1 controls and rows 6 to 11 the T2 controls, both in S1 to S6
 * order. Every row's EventEnable combo box is wired to one shared selection-changed handler. When
 * the base class applies standard fonts and colors, the override adds combo box properties and
 * shrinks one label font for two languages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.PropEditorNV;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcSettingCtrl;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
	public partial class ScheduleCtrl : PageBaseView
    {
        /// <summary>
        /// ビュー情報クラス
        /// </summary>
        private Dictionary<int, ViewItemData> m_dicViewItem;

        /// <summary>
        /// Designer-held control fields follow. InitializeView reads most of them, so none of them
        /// may be renamed or removed without updating the row table and color code below.
        /// </summary>
        private IContainer components;
        private Label lbl_RecScheduleTitle;
        private Label lbl_DayOfWeek;
        private Label lbl_TimeTable1;
        private Label lbl_TimeTabel2;
        private Label lbl_Off;
        private Label lbl_Mon;
        private Label lbl_Tue;
        private Label lbl_Wed;
        private Label lbl_Thu;
        private Label lbl_Fri;
        private Label lbl_Sat;
        private Label lbl_Sun;
        /// <summary>
        /// Each weekday has its own panel holding a T1, T2 and OFF radio button. Only the panel's
        /// back color is set in this file; the radio buttons are left to the designer and the
        /// shared color pass.
        /// </summary>
        private Panel pnl_Mon;
        private RadioButton rb_T1_Mon;
        private RadioButton rb_OFF_Mon;
        private PictureBox pictureBox3;
        private RadioButton rb_T2_Mon;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private Label lbl_EvnetRecTitle;
        private Label lbl_EvnetRecTime;
        private Label lbl_PreRecTime;
        private Panel pnl_EvnetRecTime;
        private Panel pnl_PreRecTime;
        private Label lbl_T1_TimeTableTitle;
        private Label lbl_ScheduleRecTitle;
        private Label lbl_T1_S1;
        /// <summary>
        /// The twelve TimeRangeCtrl fields are the anchors of the row table: T1_S1 to T1_S6 become
        /// keys 0 to 5 and T2_S1 to T2_S6 become keys 6 to 11, regardless of the order they are
        /// declared here.
        /// </summary>
        private TimeRangeCtrl timeRange_T1_S1;
        private TimeRangeCtrl timeRange_T1_S2;
        private Label lbl_T1_S2;
        private TimeRangeCtrl timeRange_T1_S3;
        private Label lbl_T1_S3;
        private TimeRangeCtrl timeRange_T1_S6;
        private Label lbl_T1_E3;
        private TimeRangeCtrl timeRange_T1_S5;
        private Label lbl_T1_E2;
        private TimeRangeCtrl timeRange_T1_S4;
        private Label lbl_T1_E1;
        private Label lbl_EventRecTitle;
        private Label lbl_T1_MailTitle;
        private Label lbl_T1_AlarmTitle;
        private Panel pnl_T1_Mail1;
        private Panel pnl_Tue;
        private RadioButton rb_OFF_Tue;
        private PictureBox pictureBox4;
        private RadioButton rb_T2_Tue;
        private PictureBox pictureBox5;
        private RadioButton rb_T1_Tue;
        private PictureBox pictureBox6;
        private Panel pnl_Wed;
        private RadioButton rb_OFF_Wed;
        private PictureBox pictureBox100;
        private RadioButton rb_T2_Wed;
        private PictureBox pictureBox8;
        private RadioButton rb_T1_Wed;
        private PictureBox pictureBox9;
        private Panel pnl_Thu;
        private RadioButton rb_OFF_Thu;
        private PictureBox pictureBox10;
        private RadioButton rb_T2_Thu;
        private PictureBox pictureBox11;
        private RadioButton rb_T1_Thu;
        private PictureBox pictureBox12;
        private Panel pnl_Fri;
        private RadioButton rb_OFF_Fri;
        private PictureBox pictureBox13;
        private RadioButton rb_T2_Fri;
        private PictureBox pictureBox14;
        private RadioButton rb_T1_Fri;
        private PictureBox pictureBox15;
        private Panel pnl_Sat;
        private RadioButton rb_OFF_Sat;
        private PictureBox pictureBox16;
        private RadioButton rb_T2_Sat;
        private PictureBox pictureBox17;
        private RadioButton rb_T1_Sat;
        private PictureBox pictureBox18;
        private Panel pnl_Sun;
        private RadioButton rb_OFF_Sun;
        private PictureBox pictureBox19;
        private RadioButton rb_T2_Sun;
        private PictureBox pictureBox20;
        private RadioButton rb_T1_Sun;
        private PictureBox pictureBox21;
        private Panel pnl_T1_Mail2;
        private Panel pnl_T1_Mail3;
        private Panel pnl_T1_Alarm1;
        private Panel pnl_T1_Alarm2;
        private Panel pnl_T1_Alarm3;
        private ComboBoxExt cmb_EvnetRecTime;
        private ComboBoxExt cmb_PreRecTime;
        /// <summary>
        /// The combo boxes are grouped by column (Mail, Alarm, Event, Schedule) and by suffix 1 to
        /// 6. The suffix number, not the declaration order, decides which time-range row a combo
        /// box joins in InitializeView.
        /// </summary>
        private ComboBoxExt cmb_T1_Mail1;
        private ComboBoxExt cmb_T1_Mail2;
        private ComboBoxExt cmb_T1_Mail3;
        private ComboBoxExt cmb_T1_Alarm1;
        private ComboBoxExt cmb_T1_Alarm2;
        private ComboBoxExt cmb_T1_Alarm3;
        private Panel pnl_T1_Event3;
        private ComboBoxExt cmb_T1_Event3;
        private Panel pnl_T1_Event2;
        private ComboBoxExt cmb_T1_Event2;
        private Panel pnl_T1_Event1;
        private ComboBoxExt cmb_T1_Event1;
        private Panel pnl_T1_Schedule3;
        private ComboBoxExt cmb_T1_Schedule3;
        private Panel pnl_T1_Schedule2;
        private ComboBoxExt cmb_T1_Schedule2;
        private Panel pnl_T1_Schedule1;
        private ComboBoxExt cmb_T1_Schedule1;
        private Label lbl_T2_TimeTableTitle;
        private Label lbl_T2_ScheduleRecTitle;
        private Label lbl_T2_S1;
        private TimeRangeCtrl timeRange_T2_S1;
        private Label lbl_T2_S2;
        private TimeRangeCtrl timeRange_T2_S2;
        private Label lbl_T2_S3;
        private TimeRangeCtrl timeRange_T2_S3;
        private Label lbl_T2_EventRecTitle;
        private Label lbl_T2_E1;
        private TimeRangeCtrl timeRange_T2_S4;
        private Label lbl_T2_E2;
        private TimeRangeCtrl timeRange_T2_S5;
        private Label lbl_T2_E3;
        private TimeRangeCtrl timeRange_T2_S6;
        private Label lbl_T2_MailTitle;
        private Label lbl_T2_AlarmTitle;
        private ComboBoxExt cmb_T2_Mail1;
        private Panel pnl_T2_Mail1;
        private ComboBoxExt cmb_T2_Mail2;
        private Panel pnl_T2_Mail2;
        private ComboBoxExt cmb_T2_Mail3;
        private Panel pnl_T2_Mail3;
        private ComboBoxExt cmb_T2_Alarm1;
        private Panel pnl_T2_Alarm1;
        private ComboBoxExt cmb_T2_Alarm2;
        private Panel pnl_T2_Alarm2;
        private ComboBoxExt cmb_T2_Alarm3;
        private Panel pnl_T2_Alarm3;
        private Panel pnl_T1_Event6;
        private ComboBoxExt cmb_T1_Event6;
        private Panel pnl_T1_Event5;
        private ComboBoxExt cmb_T1_Event5;
        private Panel pnl_T1_Alarm6;
        private ComboBoxExt cmb_T1_Alarm6;
        private Panel pnl_T1_Event4;
        private ComboBoxExt cmb_T1_Event4;
        private Panel pnl_T1_Schedule6;
        private ComboBoxExt cmb_T1_Schedule6;
        private Panel pnl_T1_Alarm5;
        private ComboBoxExt cmb_T1_Alarm5;
        private Panel pnl_T1_Schedule5;
        private ComboBoxExt cmb_T1_Schedule5;
        private Panel pnl_T1_Schedule4;
        private ComboBoxExt cmb_T1_Schedule4;
        private Panel pnl_T1_Alarm4;
        private ComboBoxExt cmb_T1_Alarm4;
        private Panel pnl_T1_Mail6;
        private ComboBoxExt cmb_T1_Mail6;
        private Panel pnl_T1_Mail5;
        private ComboBoxExt cmb_T1_Mail5;
        private Panel pnl_T1_Mail4;
        private ComboBoxExt cmb_T1_Mail4;
        private Label lbl_T1_ScheduleRecTitle;
        private Label lbl_T2_ScheduleTitle;
        private Panel pnl_T2_Event6;
        private ComboBoxExt cmb_T2_Event6;
        private Panel pnl_T2_Event3;
        private ComboBoxExt cmb_T2_Event3;
        private Panel pnl_T2_Event5;
        private ComboBoxExt cmb_T2_Event5;
        private Panel pnl_T2_Event2;
        private ComboBoxExt cmb_T2_Event2;
        private Panel pnl_T2_Event4;
        private ComboBoxExt cmb_T2_Event4;
        private Panel pnl_T2_Schedule6;
        private ComboBoxExt cmb_T2_Schedule6;
        private Panel pnl_T2_Event1;
        private ComboBoxExt cmb_T2_Event1;
        private Panel pnl_T2_Schedule5;
        private ComboBoxExt cmb_T2_Schedule5;
        private Panel pnl_T2_Schedule3;
        private ComboBoxExt cmb_T2_Schedule3;
        private Panel pnl_T2_Schedule4;
        private ComboBoxExt cmb_T2_Schedule4;
        private Panel pnl_T2_Schedule2;
        private ComboBoxExt cmb_T2_Schedule2;
        private Panel pnl_T2_Schedule1;
        private ComboBoxExt cmb_T2_Schedule1;
        private Panel pnl_T2_Alarm6;
        private ComboBoxExt cmb_T2_Alarm6;
        private Panel pnl_T2_Alarm5;
        private ComboBoxExt cmb_T2_Alarm5;
        private Panel pnl_T2_Alarm4;
        private ComboBoxExt cmb_T2_Alarm4;
        private Panel pnl_T2_Mail6;
        private ComboBoxExt cmb_T2_Mail6;
        private Panel pnl_T2_Mail5;
        private ComboBoxExt cmb_T2_Mail5;
        private Panel pnl_T2_Mail4;
        private ComboBoxExt cmb_T2_Mail4;
        private Panel pnlSchTimeSet;
        private Label lblSchNo;
        /// <summary>
        /// Save and Cancel buttons are declared here but not referenced in this file's code.
        /// </summary>
        private ButtonExt btn_Save;
        private ButtonExt btn_Cancel;

		/// <summary>
		/// Runs setup in two steps. The designer call comes first because InitializeView
		/// dereferences nearly every control field, and any field still null at that point would
		/// throw a NullReferenceException.
		/// </summary>
		public ScheduleCtrl()
		{
			// Must stay first. The color assignments and row table that follow need the control
			// instances to exist.
			InitializeComponent();
			// Runs exactly once per instance. A second call would build a fresh dictionary but
			// attach the event handler to the same combo boxes again, so each selection change
			// would fire it twice.
			InitializeView();
		}

        /// <summary>
        /// ビューの初期化
        /// </summary>
        private void InitializeView()
        {
        #region 各コントロールの色指定

            // The page and all seven day panels share ConfigArea_BackColor, so the day panels
            // blend into the page background. The time-range controls use the separate
            // ConfigArea_Config pair instead.
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;

            // 日
            this.pnl_Sun.BackColor = Properties.Settings.Default.ConfigArea_BackColor;

            // 月
            this.pnl_Mon.BackColor = Properties.Settings.Default.ConfigArea_BackColor;

            // 火
            this.pnl_Tue.BackColor = Properties.Settings.Default.ConfigArea_BackColor;

            // 水
            this.pnl_Wed.BackColor = Properties.Settings.Default.ConfigArea_BackColor;

            // 木
            this.pnl_Thu.BackColor = Properties.Settings.Default.ConfigArea_BackColor;

            // 金
            this.pnl_Fri.BackColor = Properties.Settings.Default.ConfigArea_BackColor;

            // 土
            this.pnl_Sat.BackColor = Properties.Settings.Default.ConfigArea_BackColor;

            // 番組予約
            this.timeRange_T1_S1.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            // Each time-range control gets both a back and a fore color from the Config pair. This
            // keeps its text readable against its own background rather than the page's. The T1
            // controls are set in S1, S2, S3, S6, S5, S4 order; that order has no effect because
            // each assignment is independent.
            this.timeRange_T1_S1.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.timeRange_T1_S2.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.timeRange_T1_S2.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.timeRange_T1_S3.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.timeRange_T1_S3.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.timeRange_T1_S6.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.timeRange_T1_S6.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.timeRange_T1_S5.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.timeRange_T1_S5.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.timeRange_T1_S4.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.timeRange_T1_S4.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.timeRange_T2_S6.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.timeRange_T2_S6.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.timeRange_T2_S5.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.timeRange_T2_S5.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.timeRange_T2_S4.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.timeRange_T2_S4.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.timeRange_T2_S3.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.timeRange_T2_S3.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.timeRange_T2_S2.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.timeRange_T2_S2.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.timeRange_T2_S1.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.timeRange_T2_S1.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;

            // Runs after every explicit color above. For any control and property it also sets,
            // its value is the one that sticks; the day panel and time-range colors hold only
            // where it leaves them untouched.
            this.SetCtrlColors(this.Controls); 
        #endregion

            // ビュー情報を生成
            m_dicViewItem = new Dictionary<int, ViewItemData>();
            // Key 0 ties timeRange_T1_S1 to the S1 schedule, event, mail and alarm combo boxes. A
            // row index from any caller resolves to a full set of five controls through this
            // table.
            m_dicViewItem.Add(0, 
                              new ViewItemData
                                { TimeRange = timeRange_T1_S1,
                                  ScheduleEnable = cmb_T1_Schedule1,
                                  EventEnable = cmb_T1_Event1,
                                  Mail = cmb_T1_Mail1,
                                  Alarm = cmb_T1_Alarm1 });
            // Keys increase by one per row with no gaps. The loop below looks up m_dicViewItem[i]
            // for i from 0 to Count - 1, so a skipped or renumbered key would raise
            // KeyNotFoundException during construction.
            m_dicViewItem.Add(1, 
                              new ViewItemData
                                { TimeRange = timeRange_T1_S2,
                                  ScheduleEnable = cmb_T1_Schedule2,
                                  EventEnable = cmb_T1_Event2,
                                  Mail = cmb_T1_Mail2,
                                  Alarm = cmb_T1_Alarm2 });
            m_dicViewItem.Add(2, 
                              new ViewItemData
                                { TimeRange = timeRange_T1_S3,
                                  ScheduleEnable = cmb_T1_Schedule3,
                                  EventEnable = cmb_T1_Event3,
                                  Mail = cmb_T1_Mail3,
                                  Alarm = cmb_T1_Alarm3 });
            m_dicViewItem.Add(3, 
                              new ViewItemData
                                { TimeRange = timeRange_T1_S4,
                                  ScheduleEnable = cmb_T1_Schedule4,
                                  EventEnable = cmb_T1_Event4,
                                  Mail = cmb_T1_Mail4,
                                  Alarm = cmb_T1_Alarm4 });
            m_dicViewItem.Add(4, 
                              new ViewItemData
                                { TimeRange = timeRange_T1_S5,
                                  ScheduleEnable = cmb_T1_Schedule5,
                                  EventEnable = cmb_T1_Event5,
                                  Mail = cmb_T1_Mail5,
                                  Alarm = cmb_T1_Alarm5 });
            m_dicViewItem.Add(5, 
                              new ViewItemData
                                { TimeRange = timeRange_T1_S6,
                                  ScheduleEnable = cmb_T1_Schedule6,
                                  EventEnable = cmb_T1_Event6,
                                  Mail = cmb_T1_Mail6,
                                  Alarm = cmb_T1_Alarm6 });
            // The T2 block starts at key 6, the T1 row count. For example, T2 slot S3 is key 6 + 2
            // = 8, matching the Add call for timeRange_T2_S3 below.
            m_dicViewItem.Add(6, 
                              new ViewItemData
                                { TimeRange = timeRange_T2_S1,
                                  ScheduleEnable = cmb_T2_Schedule1,
                                  EventEnable = cmb_T2_Event1,
                                  Mail = cmb_T2_Mail1,
                                  Alarm = cmb_T2_Alarm1 });
            m_dicViewItem.Add(7, 
                              new ViewItemData
                                { TimeRange = timeRange_T2_S2,
                                  ScheduleEnable = cmb_T2_Schedule2,
                                  EventEnable = cmb_T2_Event2,
                                  Mail = cmb_T2_Mail2,
                                  Alarm = cmb_T2_Alarm2 });
            m_dicViewItem.Add(8, 
                              new ViewItemData
                                { TimeRange = timeRange_T2_S3,
                                  ScheduleEnable = cmb_T2_Schedule3,
                                  EventEnable = cmb_T2_Event3,
                                  Mail = cmb_T2_Mail3,
                                  Alarm = cmb_T2_Alarm3 });
            m_dicViewItem.Add(9, 
                              new ViewItemData
                                { TimeRange = timeRange_T2_S4,
                                  ScheduleEnable = cmb_T2_Schedule4,
                                  EventEnable = cmb_T2_Event4,
                                  Mail = cmb_T2_Mail4,
                                  Alarm = cmb_T2_Alarm4 });
            m_dicViewItem.Add(10, 
                              new ViewItemData
                                { TimeRange = timeRange_T2_S5,
                                  ScheduleEnable = cmb_T2_Schedule5,
                                  EventEnable = cmb_T2_Event5,
                                  Mail = cmb_T2_Mail5,
                                  Alarm = cmb_T2_Alarm5 });
            // Key 11, the last row, makes Count 12, so the wiring loop visits keys 0 through 11.
            // Adding a thirteenth row needs key 12 for the loop to reach it.
            m_dicViewItem.Add(11, 
                              new ViewItemData
                                { TimeRange = timeRange_T2_S6,
                                  ScheduleEnable = cmb_T2_Schedule6,
                                  EventEnable = cmb_T2_Event6,
                                  Mail = cmb_T2_Mail6,
                                  Alarm = cmb_T2_Alarm6 });

            // イベント記録が切り替わったらアラーム・メール設定を切り替える
            for (int i = 0; i < m_dicViewItem.Count; i++)
            {
                // All twelve EventEnable combo boxes share this one handler, so it receives the
                // changed combo box only as the sender. The TimeRange, ScheduleEnable, Mail and
                // Alarm controls get no handler here.
                m_dicViewItem[i].EventEnable.SelectedIndexChanged += new EventHandler(cmb_Event_SelectedIndexChanged);
            }
        }

        /// <summary>
        /// コントローラに登録された標準フォント情報、および標準カラー情報を元に、
        /// 各コントロールのフォントやカラーを整える(オーナードロー)
        /// </summary>
        protected override void ApplyStandardFormProperty()
        {
            // The base standard fonts and colors are applied first. The combo box settings and
            // language font tweaks below then override whatever the base set on the same controls.
            base.ApplyStandardFormProperty();
            // Applies the combo box properties to this page with the value 500. Because it runs
            // after the base call, it has the last word on any combo box property both touch.
            this.SetComboboxProperties(this, 500);

            // 注意語対策
            if (SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.Es_SP)
            {
                // For Es_SP only, the event record time label drops one point below the standard
                // size while keeping the standard face. For example, a standard size of 9 gives 8.
                // A new Font object is created on every call rather than being reused.
                lbl_EvnetRecTime.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize - 1f);
            }
            // This is a separate check, not an else branch. Since Language holds one value, at
            // most one of the two labels is shrunk per call, and every other language keeps both
            // labels at the base font.
            if (SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.Fr_CA)
            {
                // For Fr_CA only, the pre-record time label gets the same one-point reduction. The
                // event record time label is left at the size set by the base call.
                lbl_PreRecTime.Font = new System.Drawing.Font(SharedInstance.StdFontFaceName, SharedInstance.StdFontSize - 1f);
            }
        }
	}
}
