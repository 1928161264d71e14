using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class ScheduleCtrl
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary>列の位置 (行タイトル、時間帯、予約録画、イベント録画、メール、アラーム)</summary>
        private static readonly int[] COL_X = { 10, 52, 324, 456, 588, 720 };
        /// <summary>行の高さ</summary>
        private const int ROW_H = 31;
        /// <summary>行の間隔</summary>
        private const int ROW_PITCH = 33;

        /// <summary>
        /// コントロールを生成して配置する
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlSchTimeSet = new Panel();
            this.SuspendLayout();
            this.pnlSchTimeSet.SuspendLayout();
            this.pnlSchTimeSet.AutoScroll = true;
            this.pnlSchTimeSet.Location = new Point(0, 0);
            this.pnlSchTimeSet.Name = "pnlSchTimeSet";
            this.pnlSchTimeSet.Size = new Size(880, 600);

            // スケジュール番号
            this.lblSchNo = NewLabel("lblSchNo", "スケジュール", 10, 10, 840);

            // 予約録画設定 (曜日ごとのタイムテーブル選択)
            this.lbl_RecScheduleTitle = NewLabel("lbl_RecScheduleTitle", "予約録画設定", 10, 43, 840);
            this.lbl_DayOfWeek = NewLabel("lbl_DayOfWeek", "曜日", 10, 76, 150);
            this.lbl_TimeTable1 = NewLabel("lbl_TimeTable1", "タイムテーブル1", 162, 76, 120);
            this.lbl_TimeTabel2 = NewLabel("lbl_TimeTabel2", "タイムテーブル2", 284, 76, 120);
            this.lbl_Off = NewLabel("lbl_Off", "OFF", 406, 76, 120);
            this.lbl_Mon = NewDayRow("Mon", "月", 0, out this.pnl_Mon, out this.rb_T1_Mon, out this.pictureBox1, out this.rb_T2_Mon, out this.pictureBox2, out this.rb_OFF_Mon, out this.pictureBox3);
            this.lbl_Tue = NewDayRow("Tue", "火", 1, out this.pnl_Tue, out this.rb_T1_Tue, out this.pictureBox6, out this.rb_T2_Tue, out this.pictureBox5, out this.rb_OFF_Tue, out this.pictureBox4);
            this.lbl_Wed = NewDayRow("Wed", "水", 2, out this.pnl_Wed, out this.rb_T1_Wed, out this.pictureBox9, out this.rb_T2_Wed, out this.pictureBox8, out this.rb_OFF_Wed, out this.pictureBox100);
            this.lbl_Thu = NewDayRow("Thu", "木", 3, out this.pnl_Thu, out this.rb_T1_Thu, out this.pictureBox12, out this.rb_T2_Thu, out this.pictureBox11, out this.rb_OFF_Thu, out this.pictureBox10);
            this.lbl_Fri = NewDayRow("Fri", "金", 4, out this.pnl_Fri, out this.rb_T1_Fri, out this.pictureBox15, out this.rb_T2_Fri, out this.pictureBox14, out this.rb_OFF_Fri, out this.pictureBox13);
            this.lbl_Sat = NewDayRow("Sat", "土", 5, out this.pnl_Sat, out this.rb_T1_Sat, out this.pictureBox18, out this.rb_T2_Sat, out this.pictureBox17, out this.rb_OFF_Sat, out this.pictureBox16);
            this.lbl_Sun = NewDayRow("Sun", "日", 6, out this.pnl_Sun, out this.rb_T1_Sun, out this.pictureBox21, out this.rb_T2_Sun, out this.pictureBox20, out this.rb_OFF_Sun, out this.pictureBox19);

            // イベント録画設定
            this.lbl_EvnetRecTitle = NewLabel("lbl_EvnetRecTitle", "イベント録画設定", 10, 340, 840);
            this.lbl_EvnetRecTime = NewLabel("lbl_EvnetRecTime", "イベント録画時間", 10, 373, 250);
            this.cmb_EvnetRecTime = NewCombo("EvnetRecTime", 262, 373, 200, out this.pnl_EvnetRecTime);
            this.lbl_PreRecTime = NewLabel("lbl_PreRecTime", "プレ録画時間", 10, 406, 250);
            this.cmb_PreRecTime = NewCombo("PreRecTime", 262, 406, 200, out this.pnl_PreRecTime);

            // タイムテーブル1
            int y = 449;
            this.lbl_T1_TimeTableTitle = NewLabel("lbl_T1_TimeTableTitle", "タイムテーブル1", 10, y, 840);
            this.lbl_T1_ScheduleRecTitle = NewLabel("lbl_T1_ScheduleRecTitle", "", COL_X[0], y + ROW_PITCH, 312);
            this.lbl_ScheduleRecTitle = NewLabel("lbl_ScheduleRecTitle", "予約録画", COL_X[2], y + ROW_PITCH, 130);
            this.lbl_EventRecTitle = NewLabel("lbl_EventRecTitle", "イベント録画", COL_X[3], y + ROW_PITCH, 130);
            this.lbl_T1_MailTitle = NewLabel("lbl_T1_MailTitle", "メール", COL_X[4], y + ROW_PITCH, 130);
            this.lbl_T1_AlarmTitle = NewLabel("lbl_T1_AlarmTitle", "アラーム", COL_X[5], y + ROW_PITCH, 130);
            y += ROW_PITCH * 2;
            this.lbl_T1_S1 = NewTimeRow("T1", 1, y + ROW_PITCH * 0, out this.timeRange_T1_S1, out this.cmb_T1_Schedule1, out this.pnl_T1_Schedule1, out this.cmb_T1_Event1, out this.pnl_T1_Event1, out this.cmb_T1_Mail1, out this.pnl_T1_Mail1, out this.cmb_T1_Alarm1, out this.pnl_T1_Alarm1);
            this.lbl_T1_S2 = NewTimeRow("T1", 2, y + ROW_PITCH * 1, out this.timeRange_T1_S2, out this.cmb_T1_Schedule2, out this.pnl_T1_Schedule2, out this.cmb_T1_Event2, out this.pnl_T1_Event2, out this.cmb_T1_Mail2, out this.pnl_T1_Mail2, out this.cmb_T1_Alarm2, out this.pnl_T1_Alarm2);
            this.lbl_T1_S3 = NewTimeRow("T1", 3, y + ROW_PITCH * 2, out this.timeRange_T1_S3, out this.cmb_T1_Schedule3, out this.pnl_T1_Schedule3, out this.cmb_T1_Event3, out this.pnl_T1_Event3, out this.cmb_T1_Mail3, out this.pnl_T1_Mail3, out this.cmb_T1_Alarm3, out this.pnl_T1_Alarm3);
            this.lbl_T1_E1 = NewTimeRow("T1", 4, y + ROW_PITCH * 3, out this.timeRange_T1_S4, out this.cmb_T1_Schedule4, out this.pnl_T1_Schedule4, out this.cmb_T1_Event4, out this.pnl_T1_Event4, out this.cmb_T1_Mail4, out this.pnl_T1_Mail4, out this.cmb_T1_Alarm4, out this.pnl_T1_Alarm4);
            this.lbl_T1_E2 = NewTimeRow("T1", 5, y + ROW_PITCH * 4, out this.timeRange_T1_S5, out this.cmb_T1_Schedule5, out this.pnl_T1_Schedule5, out this.cmb_T1_Event5, out this.pnl_T1_Event5, out this.cmb_T1_Mail5, out this.pnl_T1_Mail5, out this.cmb_T1_Alarm5, out this.pnl_T1_Alarm5);
            this.lbl_T1_E3 = NewTimeRow("T1", 6, y + ROW_PITCH * 5, out this.timeRange_T1_S6, out this.cmb_T1_Schedule6, out this.pnl_T1_Schedule6, out this.cmb_T1_Event6, out this.pnl_T1_Event6, out this.cmb_T1_Mail6, out this.pnl_T1_Mail6, out this.cmb_T1_Alarm6, out this.pnl_T1_Alarm6);

            // タイムテーブル2
            y += ROW_PITCH * 6 + 10;
            this.lbl_T2_TimeTableTitle = NewLabel("lbl_T2_TimeTableTitle", "タイムテーブル2", 10, y, 840);
            this.lbl_T2_ScheduleRecTitle = NewLabel("lbl_T2_ScheduleRecTitle", "", COL_X[0], y + ROW_PITCH, 312);
            this.lbl_T2_ScheduleTitle = NewLabel("lbl_T2_ScheduleTitle", "予約録画", COL_X[2], y + ROW_PITCH, 130);
            this.lbl_T2_EventRecTitle = NewLabel("lbl_T2_EventRecTitle", "イベント録画", COL_X[3], y + ROW_PITCH, 130);
            this.lbl_T2_MailTitle = NewLabel("lbl_T2_MailTitle", "メール", COL_X[4], y + ROW_PITCH, 130);
            this.lbl_T2_AlarmTitle = NewLabel("lbl_T2_AlarmTitle", "アラーム", COL_X[5], y + ROW_PITCH, 130);
            y += ROW_PITCH * 2;
            this.lbl_T2_S1 = NewTimeRow("T2", 1, y + ROW_PITCH * 0, out this.timeRange_T2_S1, out this.cmb_T2_Schedule1, out this.pnl_T2_Schedule1, out this.cmb_T2_Event1, out this.pnl_T2_Event1, out this.cmb_T2_Mail1, out this.pnl_T2_Mail1, out this.cmb_T2_Alarm1, out this.pnl_T2_Alarm1);
            this.lbl_T2_S2 = NewTimeRow("T2", 2, y + ROW_PITCH * 1, out this.timeRange_T2_S2, out this.cmb_T2_Schedule2, out this.pnl_T2_Schedule2, out this.cmb_T2_Event2, out this.pnl_T2_Event2, out this.cmb_T2_Mail2, out this.pnl_T2_Mail2, out this.cmb_T2_Alarm2, out this.pnl_T2_Alarm2);
            this.lbl_T2_S3 = NewTimeRow("T2", 3, y + ROW_PITCH * 2, out this.timeRange_T2_S3, out this.cmb_T2_Schedule3, out this.pnl_T2_Schedule3, out this.cmb_T2_Event3, out this.pnl_T2_Event3, out this.cmb_T2_Mail3, out this.pnl_T2_Mail3, out this.cmb_T2_Alarm3, out this.pnl_T2_Alarm3);
            this.lbl_T2_E1 = NewTimeRow("T2", 4, y + ROW_PITCH * 3, out this.timeRange_T2_S4, out this.cmb_T2_Schedule4, out this.pnl_T2_Schedule4, out this.cmb_T2_Event4, out this.pnl_T2_Event4, out this.cmb_T2_Mail4, out this.pnl_T2_Mail4, out this.cmb_T2_Alarm4, out this.pnl_T2_Alarm4);
            this.lbl_T2_E2 = NewTimeRow("T2", 5, y + ROW_PITCH * 4, out this.timeRange_T2_S5, out this.cmb_T2_Schedule5, out this.pnl_T2_Schedule5, out this.cmb_T2_Event5, out this.pnl_T2_Event5, out this.cmb_T2_Mail5, out this.pnl_T2_Mail5, out this.cmb_T2_Alarm5, out this.pnl_T2_Alarm5);
            this.lbl_T2_E3 = NewTimeRow("T2", 6, y + ROW_PITCH * 5, out this.timeRange_T2_S6, out this.cmb_T2_Schedule6, out this.pnl_T2_Schedule6, out this.cmb_T2_Event6, out this.pnl_T2_Event6, out this.cmb_T2_Mail6, out this.pnl_T2_Mail6, out this.cmb_T2_Alarm6, out this.pnl_T2_Alarm6);

            // 保存・キャンセル
            this.btn_Save = new ButtonExt();
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Tag = "BTN";
            this.btn_Save.Text = "保存";
            this.btn_Save.Location = new Point(640, 610);
            this.btn_Save.Size = new Size(100, 25);
            this.btn_Save.BackColor = SystemColors.Control;
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            this.btn_Cancel = new ButtonExt();
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Tag = "BTN";
            this.btn_Cancel.Text = "キャンセル";
            this.btn_Cancel.Location = new Point(750, 610);
            this.btn_Cancel.Size = new Size(100, 25);
            this.btn_Cancel.BackColor = SystemColors.Control;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);

            // ScheduleCtrl
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.pnlSchTimeSet);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Cancel);
            this.Font = new Font("Arial", 9F);
            this.Name = "ScheduleCtrl";
            this.Size = new Size(880, 645);
            this.Load += new System.EventHandler(this.ScheduleCtrl_Load);
            this.pnlSchTimeSet.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// タイトルラベルを生成して配置する
        /// </summary>
        private Label NewLabel(string name, string text, int x, int y, int width)
        {
            Label lbl = new Label();
            lbl.Name = name;
            lbl.Tag = "LABEL";
            lbl.Text = text;
            lbl.Location = new Point(x, y);
            lbl.Size = new Size(width, ROW_H);
            lbl.Margin = new Padding(1);
            lbl.Padding = new Padding(5, 0, 5, 0);
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            this.pnlSchTimeSet.Controls.Add(lbl);
            return lbl;
        }

        /// <summary>
        /// パネルに載せたコンボボックスを生成して配置する
        /// </summary>
        private ComboBoxExt NewCombo(string name, int x, int y, int width, out Panel pnl)
        {
            pnl = new Panel();
            pnl.Name = "pnl_" + name;
            pnl.Tag = "PANEL";
            pnl.Location = new Point(x, y);
            pnl.Size = new Size(width, ROW_H);
            pnl.Margin = new Padding(1);
            ComboBoxExt cmb = new ComboBoxExt();
            cmb.Name = "cmb_" + name;
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb.FormattingEnabled = true;
            cmb.Location = new Point(5, 4);
            cmb.Size = new Size(width - 10, 23);
            pnl.Controls.Add(cmb);
            this.pnlSchTimeSet.Controls.Add(pnl);
            return cmb;
        }

        /// <summary>
        /// 曜日の行 (曜日ラベルと T1/T2/OFF の選択) を生成して配置する
        /// </summary>
        private Label NewDayRow(string day, string text, int row, out Panel pnl,
            out RadioButton rbT1, out PictureBox picT1, out RadioButton rbT2, out PictureBox picT2, out RadioButton rbOff, out PictureBox picOff)
        {
            int y = 109 + ROW_PITCH * row;
            Label lbl = NewLabel("lbl_" + day, text, 10, y, 150);
            pnl = new Panel();
            pnl.Name = "pnl_" + day;
            pnl.Location = new Point(162, y);
            pnl.Size = new Size(364, ROW_H);
            rbT1 = NewDayCell(pnl, "rb_T1_" + day, 0, out picT1);
            rbT2 = NewDayCell(pnl, "rb_T2_" + day, 1, out picT2);
            rbOff = NewDayCell(pnl, "rb_OFF_" + day, 2, out picOff);
            this.pnlSchTimeSet.Controls.Add(pnl);
            return lbl;
        }

        /// <summary>
        /// 曜日の行の1マス (背景と中央のラジオボタン) を生成する
        /// </summary>
        private RadioButton NewDayCell(Panel pnl, string name, int col, out PictureBox pic)
        {
            RadioButton rb = new RadioButton();
            rb.Name = name;
            rb.Tag = "PANEL";
            rb.Location = new Point(122 * col + 52, 7);
            rb.Size = new Size(17, 17);
            pnl.Controls.Add(rb);
            pic = new PictureBox();
            pic.Tag = "PANEL";
            pic.Location = new Point(122 * col, 0);
            pic.Size = new Size(120, ROW_H);
            pnl.Controls.Add(pic);
            return rb;
        }

        /// <summary>
        /// タイムテーブルの行 (番号、時間帯、予約録画、イベント録画、メール、アラーム) を生成して配置する
        /// </summary>
        private Label NewTimeRow(string table, int no, int y, out TimeRangeCtrl timeRange,
            out ComboBoxExt cmbSchedule, out Panel pnlSchedule, out ComboBoxExt cmbEvent, out Panel pnlEvent,
            out ComboBoxExt cmbMail, out Panel pnlMail, out ComboBoxExt cmbAlarm, out Panel pnlAlarm)
        {
            Label lbl = NewLabel(string.Format("lbl_{0}_{1}", table, no), no.ToString(), COL_X[0], y, 40);
            timeRange = new TimeRangeCtrl();
            timeRange.Name = string.Format("timeRange_{0}_S{1}", table, no);
            timeRange.Location = new Point(COL_X[1], y);
            this.pnlSchTimeSet.Controls.Add(timeRange);
            cmbSchedule = NewCombo(string.Format("{0}_Schedule{1}", table, no), COL_X[2], y, 130, out pnlSchedule);
            cmbEvent = NewCombo(string.Format("{0}_Event{1}", table, no), COL_X[3], y, 130, out pnlEvent);
            cmbMail = NewCombo(string.Format("{0}_Mail{1}", table, no), COL_X[4], y, 130, out pnlMail);
            cmbAlarm = NewCombo(string.Format("{0}_Alarm{1}", table, no), COL_X[5], y, 130, out pnlAlarm);
            return lbl;
        }

        #endregion
    }
}
