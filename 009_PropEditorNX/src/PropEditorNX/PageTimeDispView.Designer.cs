namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class PageTimeDispView
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.pnl_BulkAutoAdjustTime = new System.Windows.Forms.Panel();
            this.pnl_ActivationTime = new System.Windows.Forms.Panel();
            this.cmb_ActivationTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_ActivationTime = new System.Windows.Forms.Label();
            this.pnl_AutoTimeAdjustment = new System.Windows.Forms.Panel();
            this.cmb_AutoTimeAdjustment = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_AutoTimeAdjustment = new System.Windows.Forms.Label();
            this.pnl_BulkSetting = new System.Windows.Forms.Panel();
            this.lbl_DaysSelect = new System.Windows.Forms.Label();
            this.lbl_WeekSelect = new System.Windows.Forms.Label();
            this.pnl_DaysSet = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pnl_DaysSet_Out_Minute = new System.Windows.Forms.Panel();
            this.cmb_DaysSet_Out_Minute = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_DaysSet_Hour = new System.Windows.Forms.Label();
            this.lbl_DaysSet_Day = new System.Windows.Forms.Label();
            this.pnl_DaysSet_Out_Hour = new System.Windows.Forms.Panel();
            this.cmb_DaysSet_Out_Hour = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_DaysSet_Minute = new System.Windows.Forms.Label();
            this.lbl_DaysSet_Out = new System.Windows.Forms.Label();
            this.pnl_DaysSet_In_Day = new System.Windows.Forms.Panel();
            this.cmb_DaysSet_In_Day = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_DaysSet_In = new System.Windows.Forms.Label();
            this.pnl_DaysSet_In_Hour = new System.Windows.Forms.Panel();
            this.cmb_DaysSet_In_Hour = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_DaysSet_Out_Day = new System.Windows.Forms.Panel();
            this.cmb_DaysSet_Out_Day = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_DaysSet_Month = new System.Windows.Forms.Label();
            this.pnl_DaysSet_Out_Month = new System.Windows.Forms.Panel();
            this.cmb_DaysSet_Out_Month = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_DaysSet_In_Minute = new System.Windows.Forms.Panel();
            this.cmb_DaysSet_In_Minute = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_DaysSet_In_Month = new System.Windows.Forms.Panel();
            this.cmb_DaysSet_In_Month = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_WeekSet = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_WeekSet_In = new System.Windows.Forms.Label();
            this.pnl_WeekSet_In_Month = new System.Windows.Forms.Panel();
            this.cmb_WeekSet_In_Month = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_WeekSet_Month = new System.Windows.Forms.Label();
            this.lbl_WeekSet_Out = new System.Windows.Forms.Label();
            this.lbl_WeekSet_Hour = new System.Windows.Forms.Label();
            this.lbl_WeekSet_DayOfWeek = new System.Windows.Forms.Label();
            this.lbl_WeekSet_Minute = new System.Windows.Forms.Label();
            this.pnl_WeekSet_Out_Month = new System.Windows.Forms.Panel();
            this.cmb_WeekSet_Out_Month = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_WeekSet_In_Hour = new System.Windows.Forms.Panel();
            this.cmb_WeekSet_In_Hour = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_WeekSet_In_DayOfWeek = new System.Windows.Forms.Panel();
            this.cmb_WeekSet_In_DayOfWeek = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.cmb_WeekSet_In_Week = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_WeekSet_In_Minute = new System.Windows.Forms.Panel();
            this.cmb_WeekSet_In_Minute = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_WeekSet_Out_Hour = new System.Windows.Forms.Panel();
            this.cmb_WeekSet_Out_Hour = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_WeekSet_Out_DayOfWeek = new System.Windows.Forms.Panel();
            this.cmb_WeekSet_Out_DayOfWeek = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.cmb_WeekSet_Out_Week = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_WeekSet_Out_Minute = new System.Windows.Forms.Panel();
            this.cmb_WeekSet_Out_Minute = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_TimeZone = new System.Windows.Forms.Label();
            this.pnl_SummerTime = new System.Windows.Forms.Panel();
            this.cmb_SummerTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_SummerTime = new System.Windows.Forms.Label();
            this.lbl_DataFormat_Title = new System.Windows.Forms.Label();
            this.pnl_SetTimeZone = new System.Windows.Forms.Panel();
            this.cmb_SetTimeZone = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_SetTimeZone = new System.Windows.Forms.Label();
            this.pnl_TimeFormat = new System.Windows.Forms.Panel();
            this.cmb_TimeFormat = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_TimeFormat = new System.Windows.Forms.Label();
            this.pnl_DataFormat = new System.Windows.Forms.Panel();
            this.cmb_DataFormat = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_DataFormat = new System.Windows.Forms.Label();
            this.rbWeekSelect = new System.Windows.Forms.RadioButton();
            this.rbDaysSelect = new System.Windows.Forms.RadioButton();
            this.lbl_SumTimeStartDate = new System.Windows.Forms.Label();
            this.pnl_SumTimeStartDate = new System.Windows.Forms.Panel();
            this.pnl_BulkAutoAdjustTime.SuspendLayout();
            this.pnl_ActivationTime.SuspendLayout();
            this.pnl_AutoTimeAdjustment.SuspendLayout();
            this.pnl_BulkSetting.SuspendLayout();
            this.pnl_DaysSet.SuspendLayout();
            this.pnl_DaysSet_Out_Minute.SuspendLayout();
            this.pnl_DaysSet_Out_Hour.SuspendLayout();
            this.pnl_DaysSet_In_Day.SuspendLayout();
            this.pnl_DaysSet_In_Hour.SuspendLayout();
            this.pnl_DaysSet_Out_Day.SuspendLayout();
            this.pnl_DaysSet_Out_Month.SuspendLayout();
            this.pnl_DaysSet_In_Minute.SuspendLayout();
            this.pnl_DaysSet_In_Month.SuspendLayout();
            this.pnl_WeekSet.SuspendLayout();
            this.pnl_WeekSet_In_Month.SuspendLayout();
            this.pnl_WeekSet_Out_Month.SuspendLayout();
            this.pnl_WeekSet_In_Hour.SuspendLayout();
            this.pnl_WeekSet_In_DayOfWeek.SuspendLayout();
            this.pnl_WeekSet_In_Minute.SuspendLayout();
            this.pnl_WeekSet_Out_Hour.SuspendLayout();
            this.pnl_WeekSet_Out_DayOfWeek.SuspendLayout();
            this.pnl_WeekSet_Out_Minute.SuspendLayout();
            this.pnl_SummerTime.SuspendLayout();
            this.pnl_SetTimeZone.SuspendLayout();
            this.pnl_TimeFormat.SuspendLayout();
            this.pnl_DataFormat.SuspendLayout();
            this.pnl_SumTimeStartDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_BulkAutoAdjustTime
            // 
            this.pnl_BulkAutoAdjustTime.Controls.Add(this.pnl_ActivationTime);
            this.pnl_BulkAutoAdjustTime.Controls.Add(this.pnl_AutoTimeAdjustment);
            this.pnl_BulkAutoAdjustTime.Location = new System.Drawing.Point(10, 522);
            this.pnl_BulkAutoAdjustTime.Name = "pnl_BulkAutoAdjustTime";
            this.pnl_BulkAutoAdjustTime.Size = new System.Drawing.Size(669, 65);
            this.pnl_BulkAutoAdjustTime.TabIndex = 8;
            // 
            // pnl_ActivationTime
            // 
            this.pnl_ActivationTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_ActivationTime.Controls.Add(this.cmb_ActivationTime);
            this.pnl_ActivationTime.Controls.Add(this.lbl_ActivationTime);
            this.pnl_ActivationTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_ActivationTime.Location = new System.Drawing.Point(0, 33);
            this.pnl_ActivationTime.Name = "pnl_ActivationTime";
            this.pnl_ActivationTime.Size = new System.Drawing.Size(662, 31);
            this.pnl_ActivationTime.TabIndex = 1;
            this.pnl_ActivationTime.Tag = "PANEL";
            // 
            // cmb_ActivationTime
            // 
            this.cmb_ActivationTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ActivationTime.FormattingEnabled = true;
            this.cmb_ActivationTime.Location = new System.Drawing.Point(254, 5);
            this.cmb_ActivationTime.Name = "cmb_ActivationTime";
            this.cmb_ActivationTime.Size = new System.Drawing.Size(123, 23);
            this.cmb_ActivationTime.TabIndex = 39;
            // 
            // lbl_ActivationTime
            // 
            this.lbl_ActivationTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_ActivationTime.ForeColor = System.Drawing.Color.White;
            this.lbl_ActivationTime.Location = new System.Drawing.Point(0, 0);
            this.lbl_ActivationTime.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_ActivationTime.Name = "lbl_ActivationTime";
            this.lbl_ActivationTime.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_ActivationTime.Size = new System.Drawing.Size(250, 32);
            this.lbl_ActivationTime.TabIndex = 36;
            this.lbl_ActivationTime.Tag = "LABEL";
            this.lbl_ActivationTime.Text = "動作時刻";
            this.lbl_ActivationTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_AutoTimeAdjustment
            // 
            this.pnl_AutoTimeAdjustment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_AutoTimeAdjustment.Controls.Add(this.cmb_AutoTimeAdjustment);
            this.pnl_AutoTimeAdjustment.Controls.Add(this.lbl_AutoTimeAdjustment);
            this.pnl_AutoTimeAdjustment.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_AutoTimeAdjustment.Location = new System.Drawing.Point(0, 0);
            this.pnl_AutoTimeAdjustment.Name = "pnl_AutoTimeAdjustment";
            this.pnl_AutoTimeAdjustment.Size = new System.Drawing.Size(662, 31);
            this.pnl_AutoTimeAdjustment.TabIndex = 0;
            // 
            // cmb_AutoTimeAdjustment
            // 
            this.cmb_AutoTimeAdjustment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_AutoTimeAdjustment.FormattingEnabled = true;
            this.cmb_AutoTimeAdjustment.Location = new System.Drawing.Point(254, 5);
            this.cmb_AutoTimeAdjustment.Name = "cmb_AutoTimeAdjustment";
            this.cmb_AutoTimeAdjustment.Size = new System.Drawing.Size(245, 23);
            this.cmb_AutoTimeAdjustment.TabIndex = 39;
            this.cmb_AutoTimeAdjustment.SelectedIndexChanged += new System.EventHandler(this.cmb_AutoAdjustTime_SelectIndexChanged);
            // 
            // lbl_AutoTimeAdjustment
            // 
            this.lbl_AutoTimeAdjustment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_AutoTimeAdjustment.ForeColor = System.Drawing.Color.White;
            this.lbl_AutoTimeAdjustment.Location = new System.Drawing.Point(0, 0);
            this.lbl_AutoTimeAdjustment.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_AutoTimeAdjustment.Name = "lbl_AutoTimeAdjustment";
            this.lbl_AutoTimeAdjustment.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_AutoTimeAdjustment.Size = new System.Drawing.Size(250, 32);
            this.lbl_AutoTimeAdjustment.TabIndex = 36;
            this.lbl_AutoTimeAdjustment.Tag = "LABEL";
            this.lbl_AutoTimeAdjustment.Text = "自動時刻合わせ";
            this.lbl_AutoTimeAdjustment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_BulkSetting
            // 
            this.pnl_BulkSetting.Controls.Add(this.lbl_DaysSelect);
            this.pnl_BulkSetting.Controls.Add(this.lbl_WeekSelect);
            this.pnl_BulkSetting.Controls.Add(this.pnl_DaysSet);
            this.pnl_BulkSetting.Controls.Add(this.pnl_WeekSet);
            this.pnl_BulkSetting.Location = new System.Drawing.Point(10, 257);
            this.pnl_BulkSetting.Name = "pnl_BulkSetting";
            this.pnl_BulkSetting.Size = new System.Drawing.Size(681, 264);
            this.pnl_BulkSetting.TabIndex = 7;
            this.pnl_BulkSetting.Tag = "";
            // 
            // lbl_DaysSelect
            // 
            this.lbl_DaysSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_DaysSelect.ForeColor = System.Drawing.Color.White;
            this.lbl_DaysSelect.Location = new System.Drawing.Point(0, 132);
            this.lbl_DaysSelect.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_DaysSelect.Name = "lbl_DaysSelect";
            this.lbl_DaysSelect.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbl_DaysSelect.Size = new System.Drawing.Size(662, 31);
            this.lbl_DaysSelect.TabIndex = 10;
            this.lbl_DaysSelect.Tag = "LABEL";
            this.lbl_DaysSelect.Text = "日付指定";
            this.lbl_DaysSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_WeekSelect
            // 
            this.lbl_WeekSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_WeekSelect.ForeColor = System.Drawing.Color.White;
            this.lbl_WeekSelect.Location = new System.Drawing.Point(0, 0);
            this.lbl_WeekSelect.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_WeekSelect.Name = "lbl_WeekSelect";
            this.lbl_WeekSelect.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbl_WeekSelect.Size = new System.Drawing.Size(662, 31);
            this.lbl_WeekSelect.TabIndex = 9;
            this.lbl_WeekSelect.Tag = "LABEL";
            this.lbl_WeekSelect.Text = "曜日指定";
            this.lbl_WeekSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DaysSet
            // 
            this.pnl_DaysSet.Controls.Add(this.label2);
            this.pnl_DaysSet.Controls.Add(this.pnl_DaysSet_Out_Minute);
            this.pnl_DaysSet.Controls.Add(this.lbl_DaysSet_Hour);
            this.pnl_DaysSet.Controls.Add(this.lbl_DaysSet_Day);
            this.pnl_DaysSet.Controls.Add(this.pnl_DaysSet_Out_Hour);
            this.pnl_DaysSet.Controls.Add(this.lbl_DaysSet_Minute);
            this.pnl_DaysSet.Controls.Add(this.lbl_DaysSet_Out);
            this.pnl_DaysSet.Controls.Add(this.pnl_DaysSet_In_Day);
            this.pnl_DaysSet.Controls.Add(this.lbl_DaysSet_In);
            this.pnl_DaysSet.Controls.Add(this.pnl_DaysSet_In_Hour);
            this.pnl_DaysSet.Controls.Add(this.pnl_DaysSet_Out_Day);
            this.pnl_DaysSet.Controls.Add(this.lbl_DaysSet_Month);
            this.pnl_DaysSet.Controls.Add(this.pnl_DaysSet_Out_Month);
            this.pnl_DaysSet.Controls.Add(this.pnl_DaysSet_In_Minute);
            this.pnl_DaysSet.Controls.Add(this.pnl_DaysSet_In_Month);
            this.pnl_DaysSet.Location = new System.Drawing.Point(0, 165);
            this.pnl_DaysSet.Name = "pnl_DaysSet";
            this.pnl_DaysSet.Size = new System.Drawing.Size(669, 97);
            this.pnl_DaysSet.TabIndex = 8;
            this.pnl_DaysSet.Tag = "";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.label2.Size = new System.Drawing.Size(100, 31);
            this.label2.TabIndex = 0;
            this.label2.Tag = "LABEL";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DaysSet_Out_Minute
            // 
            this.pnl_DaysSet_Out_Minute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_DaysSet_Out_Minute.Controls.Add(this.cmb_DaysSet_Out_Minute);
            this.pnl_DaysSet_Out_Minute.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DaysSet_Out_Minute.Location = new System.Drawing.Point(440, 66);
            this.pnl_DaysSet_Out_Minute.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_DaysSet_Out_Minute.Name = "pnl_DaysSet_Out_Minute";
            this.pnl_DaysSet_Out_Minute.Size = new System.Drawing.Size(110, 31);
            this.pnl_DaysSet_Out_Minute.TabIndex = 17;
            this.pnl_DaysSet_Out_Minute.Tag = "PANEL";
            // 
            // cmb_DaysSet_Out_Minute
            // 
            this.cmb_DaysSet_Out_Minute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DaysSet_Out_Minute.FormattingEnabled = true;
            this.cmb_DaysSet_Out_Minute.Location = new System.Drawing.Point(15, 4);
            this.cmb_DaysSet_Out_Minute.Name = "cmb_DaysSet_Out_Minute";
            this.cmb_DaysSet_Out_Minute.Size = new System.Drawing.Size(80, 23);
            this.cmb_DaysSet_Out_Minute.TabIndex = 0;
            // 
            // lbl_DaysSet_Hour
            // 
            this.lbl_DaysSet_Hour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_DaysSet_Hour.ForeColor = System.Drawing.Color.White;
            this.lbl_DaysSet_Hour.Location = new System.Drawing.Point(327, 0);
            this.lbl_DaysSet_Hour.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_DaysSet_Hour.Name = "lbl_DaysSet_Hour";
            this.lbl_DaysSet_Hour.Size = new System.Drawing.Size(111, 31);
            this.lbl_DaysSet_Hour.TabIndex = 4;
            this.lbl_DaysSet_Hour.Tag = "LABEL";
            this.lbl_DaysSet_Hour.Text = "時";
            this.lbl_DaysSet_Hour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_DaysSet_Day
            // 
            this.lbl_DaysSet_Day.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_DaysSet_Day.ForeColor = System.Drawing.Color.White;
            this.lbl_DaysSet_Day.Location = new System.Drawing.Point(214, 0);
            this.lbl_DaysSet_Day.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_DaysSet_Day.Name = "lbl_DaysSet_Day";
            this.lbl_DaysSet_Day.Size = new System.Drawing.Size(111, 31);
            this.lbl_DaysSet_Day.TabIndex = 2;
            this.lbl_DaysSet_Day.Tag = "LABEL";
            this.lbl_DaysSet_Day.Text = "日";
            this.lbl_DaysSet_Day.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_DaysSet_Out_Hour
            // 
            this.pnl_DaysSet_Out_Hour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_DaysSet_Out_Hour.Controls.Add(this.cmb_DaysSet_Out_Hour);
            this.pnl_DaysSet_Out_Hour.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DaysSet_Out_Hour.Location = new System.Drawing.Point(327, 66);
            this.pnl_DaysSet_Out_Hour.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_DaysSet_Out_Hour.Name = "pnl_DaysSet_Out_Hour";
            this.pnl_DaysSet_Out_Hour.Size = new System.Drawing.Size(111, 31);
            this.pnl_DaysSet_Out_Hour.TabIndex = 16;
            this.pnl_DaysSet_Out_Hour.Tag = "PANEL";
            // 
            // cmb_DaysSet_Out_Hour
            // 
            this.cmb_DaysSet_Out_Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DaysSet_Out_Hour.FormattingEnabled = true;
            this.cmb_DaysSet_Out_Hour.Location = new System.Drawing.Point(15, 4);
            this.cmb_DaysSet_Out_Hour.Name = "cmb_DaysSet_Out_Hour";
            this.cmb_DaysSet_Out_Hour.Size = new System.Drawing.Size(80, 23);
            this.cmb_DaysSet_Out_Hour.TabIndex = 0;
            // 
            // lbl_DaysSet_Minute
            // 
            this.lbl_DaysSet_Minute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_DaysSet_Minute.ForeColor = System.Drawing.Color.White;
            this.lbl_DaysSet_Minute.Location = new System.Drawing.Point(440, 0);
            this.lbl_DaysSet_Minute.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_DaysSet_Minute.Name = "lbl_DaysSet_Minute";
            this.lbl_DaysSet_Minute.Size = new System.Drawing.Size(110, 31);
            this.lbl_DaysSet_Minute.TabIndex = 5;
            this.lbl_DaysSet_Minute.Tag = "LABEL";
            this.lbl_DaysSet_Minute.Text = "分";
            this.lbl_DaysSet_Minute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_DaysSet_Out
            // 
            this.lbl_DaysSet_Out.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_DaysSet_Out.ForeColor = System.Drawing.Color.White;
            this.lbl_DaysSet_Out.Location = new System.Drawing.Point(0, 66);
            this.lbl_DaysSet_Out.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_DaysSet_Out.Name = "lbl_DaysSet_Out";
            this.lbl_DaysSet_Out.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_DaysSet_Out.Size = new System.Drawing.Size(100, 31);
            this.lbl_DaysSet_Out.TabIndex = 12;
            this.lbl_DaysSet_Out.Tag = "LABEL";
            this.lbl_DaysSet_Out.Text = "OUT";
            this.lbl_DaysSet_Out.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DaysSet_In_Day
            // 
            this.pnl_DaysSet_In_Day.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_DaysSet_In_Day.Controls.Add(this.cmb_DaysSet_In_Day);
            this.pnl_DaysSet_In_Day.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DaysSet_In_Day.Location = new System.Drawing.Point(214, 33);
            this.pnl_DaysSet_In_Day.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_DaysSet_In_Day.Name = "pnl_DaysSet_In_Day";
            this.pnl_DaysSet_In_Day.Size = new System.Drawing.Size(111, 31);
            this.pnl_DaysSet_In_Day.TabIndex = 8;
            this.pnl_DaysSet_In_Day.Tag = "PANEL";
            // 
            // cmb_DaysSet_In_Day
            // 
            this.cmb_DaysSet_In_Day.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DaysSet_In_Day.FormattingEnabled = true;
            this.cmb_DaysSet_In_Day.Location = new System.Drawing.Point(15, 4);
            this.cmb_DaysSet_In_Day.Name = "cmb_DaysSet_In_Day";
            this.cmb_DaysSet_In_Day.Size = new System.Drawing.Size(80, 23);
            this.cmb_DaysSet_In_Day.TabIndex = 0;
            // 
            // lbl_DaysSet_In
            // 
            this.lbl_DaysSet_In.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_DaysSet_In.ForeColor = System.Drawing.Color.White;
            this.lbl_DaysSet_In.Location = new System.Drawing.Point(0, 33);
            this.lbl_DaysSet_In.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_DaysSet_In.Name = "lbl_DaysSet_In";
            this.lbl_DaysSet_In.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_DaysSet_In.Size = new System.Drawing.Size(100, 31);
            this.lbl_DaysSet_In.TabIndex = 6;
            this.lbl_DaysSet_In.Tag = "LABEL";
            this.lbl_DaysSet_In.Text = "IN";
            this.lbl_DaysSet_In.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DaysSet_In_Hour
            // 
            this.pnl_DaysSet_In_Hour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_DaysSet_In_Hour.Controls.Add(this.cmb_DaysSet_In_Hour);
            this.pnl_DaysSet_In_Hour.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DaysSet_In_Hour.Location = new System.Drawing.Point(327, 33);
            this.pnl_DaysSet_In_Hour.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_DaysSet_In_Hour.Name = "pnl_DaysSet_In_Hour";
            this.pnl_DaysSet_In_Hour.Size = new System.Drawing.Size(111, 31);
            this.pnl_DaysSet_In_Hour.TabIndex = 10;
            this.pnl_DaysSet_In_Hour.Tag = "PANEL";
            // 
            // cmb_DaysSet_In_Hour
            // 
            this.cmb_DaysSet_In_Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DaysSet_In_Hour.FormattingEnabled = true;
            this.cmb_DaysSet_In_Hour.Location = new System.Drawing.Point(15, 4);
            this.cmb_DaysSet_In_Hour.Name = "cmb_DaysSet_In_Hour";
            this.cmb_DaysSet_In_Hour.Size = new System.Drawing.Size(80, 23);
            this.cmb_DaysSet_In_Hour.TabIndex = 0;
            // 
            // pnl_DaysSet_Out_Day
            // 
            this.pnl_DaysSet_Out_Day.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_DaysSet_Out_Day.Controls.Add(this.cmb_DaysSet_Out_Day);
            this.pnl_DaysSet_Out_Day.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DaysSet_Out_Day.Location = new System.Drawing.Point(214, 66);
            this.pnl_DaysSet_Out_Day.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_DaysSet_Out_Day.Name = "pnl_DaysSet_Out_Day";
            this.pnl_DaysSet_Out_Day.Size = new System.Drawing.Size(111, 31);
            this.pnl_DaysSet_Out_Day.TabIndex = 14;
            this.pnl_DaysSet_Out_Day.Tag = "PANEL";
            // 
            // cmb_DaysSet_Out_Day
            // 
            this.cmb_DaysSet_Out_Day.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DaysSet_Out_Day.FormattingEnabled = true;
            this.cmb_DaysSet_Out_Day.Location = new System.Drawing.Point(15, 4);
            this.cmb_DaysSet_Out_Day.Name = "cmb_DaysSet_Out_Day";
            this.cmb_DaysSet_Out_Day.Size = new System.Drawing.Size(80, 23);
            this.cmb_DaysSet_Out_Day.TabIndex = 0;
            // 
            // lbl_DaysSet_Month
            // 
            this.lbl_DaysSet_Month.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_DaysSet_Month.ForeColor = System.Drawing.Color.White;
            this.lbl_DaysSet_Month.Location = new System.Drawing.Point(102, 0);
            this.lbl_DaysSet_Month.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_DaysSet_Month.Name = "lbl_DaysSet_Month";
            this.lbl_DaysSet_Month.Size = new System.Drawing.Size(110, 31);
            this.lbl_DaysSet_Month.TabIndex = 1;
            this.lbl_DaysSet_Month.Tag = "LABEL";
            this.lbl_DaysSet_Month.Text = "月";
            this.lbl_DaysSet_Month.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_DaysSet_Out_Month
            // 
            this.pnl_DaysSet_Out_Month.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_DaysSet_Out_Month.Controls.Add(this.cmb_DaysSet_Out_Month);
            this.pnl_DaysSet_Out_Month.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DaysSet_Out_Month.Location = new System.Drawing.Point(102, 66);
            this.pnl_DaysSet_Out_Month.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_DaysSet_Out_Month.Name = "pnl_DaysSet_Out_Month";
            this.pnl_DaysSet_Out_Month.Size = new System.Drawing.Size(110, 31);
            this.pnl_DaysSet_Out_Month.TabIndex = 13;
            this.pnl_DaysSet_Out_Month.Tag = "PANEL";
            // 
            // cmb_DaysSet_Out_Month
            // 
            this.cmb_DaysSet_Out_Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DaysSet_Out_Month.FormattingEnabled = true;
            this.cmb_DaysSet_Out_Month.Location = new System.Drawing.Point(15, 4);
            this.cmb_DaysSet_Out_Month.Name = "cmb_DaysSet_Out_Month";
            this.cmb_DaysSet_Out_Month.Size = new System.Drawing.Size(80, 23);
            this.cmb_DaysSet_Out_Month.TabIndex = 0;
            // 
            // pnl_DaysSet_In_Minute
            // 
            this.pnl_DaysSet_In_Minute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_DaysSet_In_Minute.Controls.Add(this.cmb_DaysSet_In_Minute);
            this.pnl_DaysSet_In_Minute.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DaysSet_In_Minute.Location = new System.Drawing.Point(440, 33);
            this.pnl_DaysSet_In_Minute.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_DaysSet_In_Minute.Name = "pnl_DaysSet_In_Minute";
            this.pnl_DaysSet_In_Minute.Size = new System.Drawing.Size(110, 31);
            this.pnl_DaysSet_In_Minute.TabIndex = 11;
            this.pnl_DaysSet_In_Minute.Tag = "PANEL";
            // 
            // cmb_DaysSet_In_Minute
            // 
            this.cmb_DaysSet_In_Minute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DaysSet_In_Minute.FormattingEnabled = true;
            this.cmb_DaysSet_In_Minute.Location = new System.Drawing.Point(15, 4);
            this.cmb_DaysSet_In_Minute.Name = "cmb_DaysSet_In_Minute";
            this.cmb_DaysSet_In_Minute.Size = new System.Drawing.Size(80, 23);
            this.cmb_DaysSet_In_Minute.TabIndex = 0;
            // 
            // pnl_DaysSet_In_Month
            // 
            this.pnl_DaysSet_In_Month.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_DaysSet_In_Month.Controls.Add(this.cmb_DaysSet_In_Month);
            this.pnl_DaysSet_In_Month.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DaysSet_In_Month.Location = new System.Drawing.Point(102, 33);
            this.pnl_DaysSet_In_Month.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_DaysSet_In_Month.Name = "pnl_DaysSet_In_Month";
            this.pnl_DaysSet_In_Month.Size = new System.Drawing.Size(110, 31);
            this.pnl_DaysSet_In_Month.TabIndex = 7;
            this.pnl_DaysSet_In_Month.Tag = "PANEL";
            // 
            // cmb_DaysSet_In_Month
            // 
            this.cmb_DaysSet_In_Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DaysSet_In_Month.FormattingEnabled = true;
            this.cmb_DaysSet_In_Month.Location = new System.Drawing.Point(15, 4);
            this.cmb_DaysSet_In_Month.Name = "cmb_DaysSet_In_Month";
            this.cmb_DaysSet_In_Month.Size = new System.Drawing.Size(80, 23);
            this.cmb_DaysSet_In_Month.TabIndex = 0;
            // 
            // pnl_WeekSet
            // 
            this.pnl_WeekSet.Controls.Add(this.label1);
            this.pnl_WeekSet.Controls.Add(this.lbl_WeekSet_In);
            this.pnl_WeekSet.Controls.Add(this.pnl_WeekSet_In_Month);
            this.pnl_WeekSet.Controls.Add(this.lbl_WeekSet_Month);
            this.pnl_WeekSet.Controls.Add(this.lbl_WeekSet_Out);
            this.pnl_WeekSet.Controls.Add(this.lbl_WeekSet_Hour);
            this.pnl_WeekSet.Controls.Add(this.lbl_WeekSet_DayOfWeek);
            this.pnl_WeekSet.Controls.Add(this.lbl_WeekSet_Minute);
            this.pnl_WeekSet.Controls.Add(this.pnl_WeekSet_Out_Month);
            this.pnl_WeekSet.Controls.Add(this.pnl_WeekSet_In_Hour);
            this.pnl_WeekSet.Controls.Add(this.pnl_WeekSet_In_DayOfWeek);
            this.pnl_WeekSet.Controls.Add(this.pnl_WeekSet_In_Minute);
            this.pnl_WeekSet.Controls.Add(this.pnl_WeekSet_Out_Hour);
            this.pnl_WeekSet.Controls.Add(this.pnl_WeekSet_Out_DayOfWeek);
            this.pnl_WeekSet.Controls.Add(this.pnl_WeekSet_Out_Minute);
            this.pnl_WeekSet.Location = new System.Drawing.Point(0, 33);
            this.pnl_WeekSet.Name = "pnl_WeekSet";
            this.pnl_WeekSet.Size = new System.Drawing.Size(669, 97);
            this.pnl_WeekSet.TabIndex = 7;
            this.pnl_WeekSet.Tag = "";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(1);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.label1.Size = new System.Drawing.Size(100, 31);
            this.label1.TabIndex = 0;
            this.label1.Tag = "LABEL";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_WeekSet_In
            // 
            this.lbl_WeekSet_In.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_WeekSet_In.ForeColor = System.Drawing.Color.White;
            this.lbl_WeekSet_In.Location = new System.Drawing.Point(0, 33);
            this.lbl_WeekSet_In.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_WeekSet_In.Name = "lbl_WeekSet_In";
            this.lbl_WeekSet_In.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_WeekSet_In.Size = new System.Drawing.Size(100, 31);
            this.lbl_WeekSet_In.TabIndex = 5;
            this.lbl_WeekSet_In.Tag = "LABEL";
            this.lbl_WeekSet_In.Text = "IN";
            this.lbl_WeekSet_In.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_WeekSet_In_Month
            // 
            this.pnl_WeekSet_In_Month.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_WeekSet_In_Month.Controls.Add(this.cmb_WeekSet_In_Month);
            this.pnl_WeekSet_In_Month.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_WeekSet_In_Month.Location = new System.Drawing.Point(102, 33);
            this.pnl_WeekSet_In_Month.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_WeekSet_In_Month.Name = "pnl_WeekSet_In_Month";
            this.pnl_WeekSet_In_Month.Size = new System.Drawing.Size(110, 31);
            this.pnl_WeekSet_In_Month.TabIndex = 6;
            this.pnl_WeekSet_In_Month.Tag = "PANEL";
            // 
            // cmb_WeekSet_In_Month
            // 
            this.cmb_WeekSet_In_Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WeekSet_In_Month.FormattingEnabled = true;
            this.cmb_WeekSet_In_Month.Location = new System.Drawing.Point(15, 4);
            this.cmb_WeekSet_In_Month.Name = "cmb_WeekSet_In_Month";
            this.cmb_WeekSet_In_Month.Size = new System.Drawing.Size(80, 23);
            this.cmb_WeekSet_In_Month.TabIndex = 0;
            // 
            // lbl_WeekSet_Month
            // 
            this.lbl_WeekSet_Month.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_WeekSet_Month.ForeColor = System.Drawing.Color.White;
            this.lbl_WeekSet_Month.Location = new System.Drawing.Point(102, 0);
            this.lbl_WeekSet_Month.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_WeekSet_Month.Name = "lbl_WeekSet_Month";
            this.lbl_WeekSet_Month.Size = new System.Drawing.Size(110, 31);
            this.lbl_WeekSet_Month.TabIndex = 1;
            this.lbl_WeekSet_Month.Tag = "LABEL";
            this.lbl_WeekSet_Month.Text = "月";
            this.lbl_WeekSet_Month.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_WeekSet_Out
            // 
            this.lbl_WeekSet_Out.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_WeekSet_Out.ForeColor = System.Drawing.Color.White;
            this.lbl_WeekSet_Out.Location = new System.Drawing.Point(0, 66);
            this.lbl_WeekSet_Out.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_WeekSet_Out.Name = "lbl_WeekSet_Out";
            this.lbl_WeekSet_Out.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_WeekSet_Out.Size = new System.Drawing.Size(100, 31);
            this.lbl_WeekSet_Out.TabIndex = 10;
            this.lbl_WeekSet_Out.Tag = "LABEL";
            this.lbl_WeekSet_Out.Text = "OUT";
            this.lbl_WeekSet_Out.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_WeekSet_Hour
            // 
            this.lbl_WeekSet_Hour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_WeekSet_Hour.ForeColor = System.Drawing.Color.White;
            this.lbl_WeekSet_Hour.Location = new System.Drawing.Point(440, 0);
            this.lbl_WeekSet_Hour.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_WeekSet_Hour.Name = "lbl_WeekSet_Hour";
            this.lbl_WeekSet_Hour.Size = new System.Drawing.Size(110, 31);
            this.lbl_WeekSet_Hour.TabIndex = 3;
            this.lbl_WeekSet_Hour.Tag = "LABEL";
            this.lbl_WeekSet_Hour.Text = "時";
            this.lbl_WeekSet_Hour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_WeekSet_DayOfWeek
            // 
            this.lbl_WeekSet_DayOfWeek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_WeekSet_DayOfWeek.ForeColor = System.Drawing.Color.White;
            this.lbl_WeekSet_DayOfWeek.Location = new System.Drawing.Point(214, 0);
            this.lbl_WeekSet_DayOfWeek.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_WeekSet_DayOfWeek.Name = "lbl_WeekSet_DayOfWeek";
            this.lbl_WeekSet_DayOfWeek.Size = new System.Drawing.Size(224, 31);
            this.lbl_WeekSet_DayOfWeek.TabIndex = 2;
            this.lbl_WeekSet_DayOfWeek.Tag = "LABEL";
            this.lbl_WeekSet_DayOfWeek.Text = "曜日";
            this.lbl_WeekSet_DayOfWeek.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_WeekSet_Minute
            // 
            this.lbl_WeekSet_Minute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_WeekSet_Minute.ForeColor = System.Drawing.Color.White;
            this.lbl_WeekSet_Minute.Location = new System.Drawing.Point(552, 0);
            this.lbl_WeekSet_Minute.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_WeekSet_Minute.Name = "lbl_WeekSet_Minute";
            this.lbl_WeekSet_Minute.Size = new System.Drawing.Size(110, 31);
            this.lbl_WeekSet_Minute.TabIndex = 4;
            this.lbl_WeekSet_Minute.Tag = "LABEL";
            this.lbl_WeekSet_Minute.Text = "分";
            this.lbl_WeekSet_Minute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_WeekSet_Out_Month
            // 
            this.pnl_WeekSet_Out_Month.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_WeekSet_Out_Month.Controls.Add(this.cmb_WeekSet_Out_Month);
            this.pnl_WeekSet_Out_Month.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_WeekSet_Out_Month.Location = new System.Drawing.Point(102, 66);
            this.pnl_WeekSet_Out_Month.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_WeekSet_Out_Month.Name = "pnl_WeekSet_Out_Month";
            this.pnl_WeekSet_Out_Month.Size = new System.Drawing.Size(110, 31);
            this.pnl_WeekSet_Out_Month.TabIndex = 11;
            this.pnl_WeekSet_Out_Month.Tag = "PANEL";
            // 
            // cmb_WeekSet_Out_Month
            // 
            this.cmb_WeekSet_Out_Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WeekSet_Out_Month.FormattingEnabled = true;
            this.cmb_WeekSet_Out_Month.Location = new System.Drawing.Point(15, 4);
            this.cmb_WeekSet_Out_Month.Name = "cmb_WeekSet_Out_Month";
            this.cmb_WeekSet_Out_Month.Size = new System.Drawing.Size(80, 23);
            this.cmb_WeekSet_Out_Month.TabIndex = 0;
            // 
            // pnl_WeekSet_In_Hour
            // 
            this.pnl_WeekSet_In_Hour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_WeekSet_In_Hour.Controls.Add(this.cmb_WeekSet_In_Hour);
            this.pnl_WeekSet_In_Hour.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_WeekSet_In_Hour.Location = new System.Drawing.Point(440, 33);
            this.pnl_WeekSet_In_Hour.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_WeekSet_In_Hour.Name = "pnl_WeekSet_In_Hour";
            this.pnl_WeekSet_In_Hour.Size = new System.Drawing.Size(110, 31);
            this.pnl_WeekSet_In_Hour.TabIndex = 8;
            this.pnl_WeekSet_In_Hour.Tag = "PANEL";
            // 
            // cmb_WeekSet_In_Hour
            // 
            this.cmb_WeekSet_In_Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WeekSet_In_Hour.FormattingEnabled = true;
            this.cmb_WeekSet_In_Hour.Location = new System.Drawing.Point(15, 4);
            this.cmb_WeekSet_In_Hour.Name = "cmb_WeekSet_In_Hour";
            this.cmb_WeekSet_In_Hour.Size = new System.Drawing.Size(80, 23);
            this.cmb_WeekSet_In_Hour.TabIndex = 0;
            // 
            // pnl_WeekSet_In_DayOfWeek
            // 
            this.pnl_WeekSet_In_DayOfWeek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_WeekSet_In_DayOfWeek.Controls.Add(this.cmb_WeekSet_In_DayOfWeek);
            this.pnl_WeekSet_In_DayOfWeek.Controls.Add(this.cmb_WeekSet_In_Week);
            this.pnl_WeekSet_In_DayOfWeek.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_WeekSet_In_DayOfWeek.Location = new System.Drawing.Point(214, 33);
            this.pnl_WeekSet_In_DayOfWeek.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_WeekSet_In_DayOfWeek.Name = "pnl_WeekSet_In_DayOfWeek";
            this.pnl_WeekSet_In_DayOfWeek.Size = new System.Drawing.Size(224, 31);
            this.pnl_WeekSet_In_DayOfWeek.TabIndex = 7;
            this.pnl_WeekSet_In_DayOfWeek.Tag = "PANEL";
            // 
            // cmb_WeekSet_In_DayOfWeek
            // 
            this.cmb_WeekSet_In_DayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WeekSet_In_DayOfWeek.FormattingEnabled = true;
            this.cmb_WeekSet_In_DayOfWeek.Location = new System.Drawing.Point(115, 5);
            this.cmb_WeekSet_In_DayOfWeek.Name = "cmb_WeekSet_In_DayOfWeek";
            this.cmb_WeekSet_In_DayOfWeek.Size = new System.Drawing.Size(80, 23);
            this.cmb_WeekSet_In_DayOfWeek.TabIndex = 1;
            // 
            // cmb_WeekSet_In_Week
            // 
            this.cmb_WeekSet_In_Week.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WeekSet_In_Week.FormattingEnabled = true;
            this.cmb_WeekSet_In_Week.Location = new System.Drawing.Point(29, 4);
            this.cmb_WeekSet_In_Week.Name = "cmb_WeekSet_In_Week";
            this.cmb_WeekSet_In_Week.Size = new System.Drawing.Size(80, 23);
            this.cmb_WeekSet_In_Week.TabIndex = 0;
            // 
            // pnl_WeekSet_In_Minute
            // 
            this.pnl_WeekSet_In_Minute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_WeekSet_In_Minute.Controls.Add(this.cmb_WeekSet_In_Minute);
            this.pnl_WeekSet_In_Minute.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_WeekSet_In_Minute.Location = new System.Drawing.Point(552, 33);
            this.pnl_WeekSet_In_Minute.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_WeekSet_In_Minute.Name = "pnl_WeekSet_In_Minute";
            this.pnl_WeekSet_In_Minute.Size = new System.Drawing.Size(110, 31);
            this.pnl_WeekSet_In_Minute.TabIndex = 9;
            this.pnl_WeekSet_In_Minute.Tag = "PANEL";
            // 
            // cmb_WeekSet_In_Minute
            // 
            this.cmb_WeekSet_In_Minute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WeekSet_In_Minute.FormattingEnabled = true;
            this.cmb_WeekSet_In_Minute.Location = new System.Drawing.Point(15, 4);
            this.cmb_WeekSet_In_Minute.Name = "cmb_WeekSet_In_Minute";
            this.cmb_WeekSet_In_Minute.Size = new System.Drawing.Size(80, 23);
            this.cmb_WeekSet_In_Minute.TabIndex = 0;
            // 
            // pnl_WeekSet_Out_Hour
            // 
            this.pnl_WeekSet_Out_Hour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_WeekSet_Out_Hour.Controls.Add(this.cmb_WeekSet_Out_Hour);
            this.pnl_WeekSet_Out_Hour.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_WeekSet_Out_Hour.Location = new System.Drawing.Point(440, 66);
            this.pnl_WeekSet_Out_Hour.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_WeekSet_Out_Hour.Name = "pnl_WeekSet_Out_Hour";
            this.pnl_WeekSet_Out_Hour.Size = new System.Drawing.Size(110, 31);
            this.pnl_WeekSet_Out_Hour.TabIndex = 13;
            this.pnl_WeekSet_Out_Hour.Tag = "PANEL";
            // 
            // cmb_WeekSet_Out_Hour
            // 
            this.cmb_WeekSet_Out_Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WeekSet_Out_Hour.FormattingEnabled = true;
            this.cmb_WeekSet_Out_Hour.Location = new System.Drawing.Point(15, 4);
            this.cmb_WeekSet_Out_Hour.Name = "cmb_WeekSet_Out_Hour";
            this.cmb_WeekSet_Out_Hour.Size = new System.Drawing.Size(80, 23);
            this.cmb_WeekSet_Out_Hour.TabIndex = 0;
            // 
            // pnl_WeekSet_Out_DayOfWeek
            // 
            this.pnl_WeekSet_Out_DayOfWeek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_WeekSet_Out_DayOfWeek.Controls.Add(this.cmb_WeekSet_Out_DayOfWeek);
            this.pnl_WeekSet_Out_DayOfWeek.Controls.Add(this.cmb_WeekSet_Out_Week);
            this.pnl_WeekSet_Out_DayOfWeek.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_WeekSet_Out_DayOfWeek.Location = new System.Drawing.Point(214, 66);
            this.pnl_WeekSet_Out_DayOfWeek.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_WeekSet_Out_DayOfWeek.Name = "pnl_WeekSet_Out_DayOfWeek";
            this.pnl_WeekSet_Out_DayOfWeek.Size = new System.Drawing.Size(224, 31);
            this.pnl_WeekSet_Out_DayOfWeek.TabIndex = 12;
            this.pnl_WeekSet_Out_DayOfWeek.Tag = "PANEL";
            // 
            // cmb_WeekSet_Out_DayOfWeek
            // 
            this.cmb_WeekSet_Out_DayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WeekSet_Out_DayOfWeek.FormattingEnabled = true;
            this.cmb_WeekSet_Out_DayOfWeek.Location = new System.Drawing.Point(115, 4);
            this.cmb_WeekSet_Out_DayOfWeek.Name = "cmb_WeekSet_Out_DayOfWeek";
            this.cmb_WeekSet_Out_DayOfWeek.Size = new System.Drawing.Size(80, 23);
            this.cmb_WeekSet_Out_DayOfWeek.TabIndex = 1;
            // 
            // cmb_WeekSet_Out_Week
            // 
            this.cmb_WeekSet_Out_Week.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WeekSet_Out_Week.FormattingEnabled = true;
            this.cmb_WeekSet_Out_Week.Location = new System.Drawing.Point(29, 4);
            this.cmb_WeekSet_Out_Week.Name = "cmb_WeekSet_Out_Week";
            this.cmb_WeekSet_Out_Week.Size = new System.Drawing.Size(80, 23);
            this.cmb_WeekSet_Out_Week.TabIndex = 0;
            // 
            // pnl_WeekSet_Out_Minute
            // 
            this.pnl_WeekSet_Out_Minute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_WeekSet_Out_Minute.Controls.Add(this.cmb_WeekSet_Out_Minute);
            this.pnl_WeekSet_Out_Minute.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_WeekSet_Out_Minute.Location = new System.Drawing.Point(552, 66);
            this.pnl_WeekSet_Out_Minute.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_WeekSet_Out_Minute.Name = "pnl_WeekSet_Out_Minute";
            this.pnl_WeekSet_Out_Minute.Size = new System.Drawing.Size(110, 31);
            this.pnl_WeekSet_Out_Minute.TabIndex = 14;
            this.pnl_WeekSet_Out_Minute.Tag = "PANEL";
            // 
            // cmb_WeekSet_Out_Minute
            // 
            this.cmb_WeekSet_Out_Minute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_WeekSet_Out_Minute.FormattingEnabled = true;
            this.cmb_WeekSet_Out_Minute.Location = new System.Drawing.Point(15, 4);
            this.cmb_WeekSet_Out_Minute.Name = "cmb_WeekSet_Out_Minute";
            this.cmb_WeekSet_Out_Minute.Size = new System.Drawing.Size(80, 23);
            this.cmb_WeekSet_Out_Minute.TabIndex = 0;
            // 
            // lbl_TimeZone
            // 
            this.lbl_TimeZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_TimeZone.ForeColor = System.Drawing.Color.White;
            this.lbl_TimeZone.Location = new System.Drawing.Point(10, 117);
            this.lbl_TimeZone.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_TimeZone.Name = "lbl_TimeZone";
            this.lbl_TimeZone.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_TimeZone.Size = new System.Drawing.Size(662, 31);
            this.lbl_TimeZone.TabIndex = 3;
            this.lbl_TimeZone.Tag = "LABEL";
            this.lbl_TimeZone.Text = "サマータイム切り替え";
            this.lbl_TimeZone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SummerTime
            // 
            this.pnl_SummerTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_SummerTime.Controls.Add(this.cmb_SummerTime);
            this.pnl_SummerTime.Controls.Add(this.lbl_SummerTime);
            this.pnl_SummerTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SummerTime.Location = new System.Drawing.Point(10, 183);
            this.pnl_SummerTime.Name = "pnl_SummerTime";
            this.pnl_SummerTime.Size = new System.Drawing.Size(662, 31);
            this.pnl_SummerTime.TabIndex = 5;
            this.pnl_SummerTime.Tag = "PANEL";
            // 
            // cmb_SummerTime
            // 
            this.cmb_SummerTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SummerTime.FormattingEnabled = true;
            this.cmb_SummerTime.Location = new System.Drawing.Point(254, 3);
            this.cmb_SummerTime.Name = "cmb_SummerTime";
            this.cmb_SummerTime.Size = new System.Drawing.Size(123, 23);
            this.cmb_SummerTime.TabIndex = 1;
            this.cmb_SummerTime.SelectedIndexChanged += new System.EventHandler(this.cmb_SummerTime_SelectIndexChanged);
            // 
            // lbl_SummerTime
            // 
            this.lbl_SummerTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_SummerTime.ForeColor = System.Drawing.Color.White;
            this.lbl_SummerTime.Location = new System.Drawing.Point(0, 0);
            this.lbl_SummerTime.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SummerTime.Name = "lbl_SummerTime";
            this.lbl_SummerTime.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_SummerTime.Size = new System.Drawing.Size(250, 31);
            this.lbl_SummerTime.TabIndex = 0;
            this.lbl_SummerTime.Tag = "LABEL";
            this.lbl_SummerTime.Text = "サマータイム";
            this.lbl_SummerTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_DataFormat_Title
            // 
            this.lbl_DataFormat_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_DataFormat_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_DataFormat_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_DataFormat_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_DataFormat_Title.Name = "lbl_DataFormat_Title";
            this.lbl_DataFormat_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_DataFormat_Title.Size = new System.Drawing.Size(662, 31);
            this.lbl_DataFormat_Title.TabIndex = 0;
            this.lbl_DataFormat_Title.Tag = "LABEL";
            this.lbl_DataFormat_Title.Text = "表示形式";
            this.lbl_DataFormat_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SetTimeZone
            // 
            this.pnl_SetTimeZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_SetTimeZone.Controls.Add(this.cmb_SetTimeZone);
            this.pnl_SetTimeZone.Controls.Add(this.lbl_SetTimeZone);
            this.pnl_SetTimeZone.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SetTimeZone.Location = new System.Drawing.Point(10, 150);
            this.pnl_SetTimeZone.Name = "pnl_SetTimeZone";
            this.pnl_SetTimeZone.Size = new System.Drawing.Size(662, 31);
            this.pnl_SetTimeZone.TabIndex = 4;
            this.pnl_SetTimeZone.Tag = "PANEL";
            // 
            // cmb_SetTimeZone
            // 
            this.cmb_SetTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SetTimeZone.FormattingEnabled = true;
            this.cmb_SetTimeZone.Location = new System.Drawing.Point(254, 5);
            this.cmb_SetTimeZone.Name = "cmb_SetTimeZone";
            this.cmb_SetTimeZone.Size = new System.Drawing.Size(245, 23);
            this.cmb_SetTimeZone.TabIndex = 38;
            // 
            // lbl_SetTimeZone
            // 
            this.lbl_SetTimeZone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_SetTimeZone.ForeColor = System.Drawing.Color.White;
            this.lbl_SetTimeZone.Location = new System.Drawing.Point(0, 0);
            this.lbl_SetTimeZone.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SetTimeZone.Name = "lbl_SetTimeZone";
            this.lbl_SetTimeZone.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_SetTimeZone.Size = new System.Drawing.Size(250, 32);
            this.lbl_SetTimeZone.TabIndex = 36;
            this.lbl_SetTimeZone.Tag = "LABEL";
            this.lbl_SetTimeZone.Text = "タイムゾーン選択";
            this.lbl_SetTimeZone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_TimeFormat
            // 
            this.pnl_TimeFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_TimeFormat.Controls.Add(this.cmb_TimeFormat);
            this.pnl_TimeFormat.Controls.Add(this.lbl_TimeFormat);
            this.pnl_TimeFormat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_TimeFormat.Location = new System.Drawing.Point(10, 76);
            this.pnl_TimeFormat.Name = "pnl_TimeFormat";
            this.pnl_TimeFormat.Size = new System.Drawing.Size(662, 31);
            this.pnl_TimeFormat.TabIndex = 2;
            this.pnl_TimeFormat.Tag = "PANEL";
            // 
            // cmb_TimeFormat
            // 
            this.cmb_TimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_TimeFormat.FormattingEnabled = true;
            this.cmb_TimeFormat.Location = new System.Drawing.Point(254, 5);
            this.cmb_TimeFormat.Name = "cmb_TimeFormat";
            this.cmb_TimeFormat.Size = new System.Drawing.Size(245, 23);
            this.cmb_TimeFormat.TabIndex = 38;
            this.cmb_TimeFormat.SelectionChangeCommitted += new System.EventHandler(this.cmb_TimeFormat_SelectionChangeCommitted);
            // 
            // lbl_TimeFormat
            // 
            this.lbl_TimeFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_TimeFormat.ForeColor = System.Drawing.Color.White;
            this.lbl_TimeFormat.Location = new System.Drawing.Point(0, 0);
            this.lbl_TimeFormat.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_TimeFormat.Name = "lbl_TimeFormat";
            this.lbl_TimeFormat.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_TimeFormat.Size = new System.Drawing.Size(250, 32);
            this.lbl_TimeFormat.TabIndex = 36;
            this.lbl_TimeFormat.Tag = "LABEL";
            this.lbl_TimeFormat.Text = "時刻";
            this.lbl_TimeFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DataFormat
            // 
            this.pnl_DataFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_DataFormat.Controls.Add(this.cmb_DataFormat);
            this.pnl_DataFormat.Controls.Add(this.lbl_DataFormat);
            this.pnl_DataFormat.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DataFormat.Location = new System.Drawing.Point(10, 43);
            this.pnl_DataFormat.Name = "pnl_DataFormat";
            this.pnl_DataFormat.Size = new System.Drawing.Size(662, 31);
            this.pnl_DataFormat.TabIndex = 1;
            this.pnl_DataFormat.Tag = "PANEL";
            // 
            // cmb_DataFormat
            // 
            this.cmb_DataFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DataFormat.FormattingEnabled = true;
            this.cmb_DataFormat.Location = new System.Drawing.Point(254, 4);
            this.cmb_DataFormat.Name = "cmb_DataFormat";
            this.cmb_DataFormat.Size = new System.Drawing.Size(245, 23);
            this.cmb_DataFormat.TabIndex = 37;
            // 
            // lbl_DataFormat
            // 
            this.lbl_DataFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_DataFormat.ForeColor = System.Drawing.Color.White;
            this.lbl_DataFormat.Location = new System.Drawing.Point(0, 0);
            this.lbl_DataFormat.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_DataFormat.Name = "lbl_DataFormat";
            this.lbl_DataFormat.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_DataFormat.Size = new System.Drawing.Size(250, 31);
            this.lbl_DataFormat.TabIndex = 0;
            this.lbl_DataFormat.Tag = "LABEL";
            this.lbl_DataFormat.Text = "日付";
            this.lbl_DataFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbWeekSelect
            // 
            this.rbWeekSelect.AutoSize = true;
            this.rbWeekSelect.Checked = true;
            this.rbWeekSelect.Font = new System.Drawing.Font("Arial", 9F);
            this.rbWeekSelect.Location = new System.Drawing.Point(254, 6);
            this.rbWeekSelect.Name = "rbWeekSelect";
            this.rbWeekSelect.Size = new System.Drawing.Size(73, 19);
            this.rbWeekSelect.TabIndex = 62;
            this.rbWeekSelect.TabStop = true;
            this.rbWeekSelect.Text = "曜日指定";
            this.rbWeekSelect.UseVisualStyleBackColor = true;
            // 
            // rbDaysSelect
            // 
            this.rbDaysSelect.AutoSize = true;
            this.rbDaysSelect.Location = new System.Drawing.Point(451, 6);
            this.rbDaysSelect.Name = "rbDaysSelect";
            this.rbDaysSelect.Size = new System.Drawing.Size(73, 19);
            this.rbDaysSelect.TabIndex = 63;
            this.rbDaysSelect.Text = "日付指定";
            this.rbDaysSelect.UseVisualStyleBackColor = true;
            // 
            // lbl_SumTimeStartDate
            // 
            this.lbl_SumTimeStartDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_SumTimeStartDate.ForeColor = System.Drawing.Color.White;
            this.lbl_SumTimeStartDate.Location = new System.Drawing.Point(0, 0);
            this.lbl_SumTimeStartDate.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SumTimeStartDate.Name = "lbl_SumTimeStartDate";
            this.lbl_SumTimeStartDate.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_SumTimeStartDate.Size = new System.Drawing.Size(250, 31);
            this.lbl_SumTimeStartDate.TabIndex = 64;
            this.lbl_SumTimeStartDate.Tag = "LABEL";
            this.lbl_SumTimeStartDate.Text = "開始/終了日時";
            this.lbl_SumTimeStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SumTimeStartDate
            // 
            this.pnl_SumTimeStartDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_SumTimeStartDate.Controls.Add(this.lbl_SumTimeStartDate);
            this.pnl_SumTimeStartDate.Controls.Add(this.rbDaysSelect);
            this.pnl_SumTimeStartDate.Controls.Add(this.rbWeekSelect);
            this.pnl_SumTimeStartDate.Location = new System.Drawing.Point(10, 224);
            this.pnl_SumTimeStartDate.Name = "pnl_SumTimeStartDate";
            this.pnl_SumTimeStartDate.Size = new System.Drawing.Size(662, 31);
            this.pnl_SumTimeStartDate.TabIndex = 6;
            this.pnl_SumTimeStartDate.Tag = "PANEL";
            // 
            // PageTimeDispView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnl_BulkAutoAdjustTime);
            this.Controls.Add(this.pnl_SumTimeStartDate);
            this.Controls.Add(this.pnl_BulkSetting);
            this.Controls.Add(this.lbl_TimeZone);
            this.Controls.Add(this.pnl_SummerTime);
            this.Controls.Add(this.lbl_DataFormat_Title);
            this.Controls.Add(this.pnl_SetTimeZone);
            this.Controls.Add(this.pnl_TimeFormat);
            this.Controls.Add(this.pnl_DataFormat);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PageTimeDispView";
            this.Size = new System.Drawing.Size(730, 601);
            this.pnl_BulkAutoAdjustTime.ResumeLayout(false);
            this.pnl_ActivationTime.ResumeLayout(false);
            this.pnl_AutoTimeAdjustment.ResumeLayout(false);
            this.pnl_BulkSetting.ResumeLayout(false);
            this.pnl_DaysSet.ResumeLayout(false);
            this.pnl_DaysSet_Out_Minute.ResumeLayout(false);
            this.pnl_DaysSet_Out_Hour.ResumeLayout(false);
            this.pnl_DaysSet_In_Day.ResumeLayout(false);
            this.pnl_DaysSet_In_Hour.ResumeLayout(false);
            this.pnl_DaysSet_Out_Day.ResumeLayout(false);
            this.pnl_DaysSet_Out_Month.ResumeLayout(false);
            this.pnl_DaysSet_In_Minute.ResumeLayout(false);
            this.pnl_DaysSet_In_Month.ResumeLayout(false);
            this.pnl_WeekSet.ResumeLayout(false);
            this.pnl_WeekSet_In_Month.ResumeLayout(false);
            this.pnl_WeekSet_Out_Month.ResumeLayout(false);
            this.pnl_WeekSet_In_Hour.ResumeLayout(false);
            this.pnl_WeekSet_In_DayOfWeek.ResumeLayout(false);
            this.pnl_WeekSet_In_Minute.ResumeLayout(false);
            this.pnl_WeekSet_Out_Hour.ResumeLayout(false);
            this.pnl_WeekSet_Out_DayOfWeek.ResumeLayout(false);
            this.pnl_WeekSet_Out_Minute.ResumeLayout(false);
            this.pnl_SummerTime.ResumeLayout(false);
            this.pnl_SetTimeZone.ResumeLayout(false);
            this.pnl_TimeFormat.ResumeLayout(false);
            this.pnl_DataFormat.ResumeLayout(false);
            this.pnl_SumTimeStartDate.ResumeLayout(false);
            this.pnl_SumTimeStartDate.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_DataFormat;
        private System.Windows.Forms.Label lbl_DataFormat;
        private System.Windows.Forms.Panel pnl_TimeFormat;
        private System.Windows.Forms.Label lbl_TimeFormat;
        private System.Windows.Forms.Panel pnl_SetTimeZone;
        private System.Windows.Forms.Label lbl_SetTimeZone;
        private System.Windows.Forms.Panel pnl_AutoTimeAdjustment;
        private System.Windows.Forms.Label lbl_AutoTimeAdjustment;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_DataFormat;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_SetTimeZone;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_AutoTimeAdjustment;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_TimeFormat;
        private System.Windows.Forms.Label lbl_DataFormat_Title;
        private System.Windows.Forms.Panel pnl_BulkSetting;
        private System.Windows.Forms.Panel pnl_WeekSet_Out_Minute;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_WeekSet_Out_Minute;
        private System.Windows.Forms.Panel pnl_WeekSet_Out_DayOfWeek;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_WeekSet_Out_DayOfWeek;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_WeekSet_Out_Week;
        private System.Windows.Forms.Panel pnl_WeekSet_Out_Hour;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_WeekSet_Out_Hour;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnl_WeekSet_In_Minute;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_WeekSet_In_Minute;
        private System.Windows.Forms.Panel pnl_WeekSet_In_DayOfWeek;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_WeekSet_In_DayOfWeek;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_WeekSet_In_Week;
        private System.Windows.Forms.Panel pnl_WeekSet_In_Hour;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_WeekSet_In_Hour;
        private System.Windows.Forms.Panel pnl_WeekSet_Out_Month;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_WeekSet_Out_Month;
        private System.Windows.Forms.Label lbl_WeekSet_Minute;
        private System.Windows.Forms.Label lbl_WeekSet_DayOfWeek;
        private System.Windows.Forms.Label lbl_WeekSet_Hour;
        private System.Windows.Forms.Label lbl_WeekSet_Out;
        private System.Windows.Forms.Label lbl_WeekSet_Month;
        private System.Windows.Forms.Panel pnl_WeekSet_In_Month;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_WeekSet_In_Month;
        private System.Windows.Forms.Label lbl_WeekSet_In;
        private System.Windows.Forms.Label lbl_TimeZone;
        private System.Windows.Forms.Panel pnl_SummerTime;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_SummerTime;
        private System.Windows.Forms.Label lbl_SummerTime;
        private System.Windows.Forms.Panel pnl_DaysSet_Out_Minute;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_DaysSet_Out_Minute;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnl_DaysSet_Out_Hour;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_DaysSet_Out_Hour;
        private System.Windows.Forms.Label lbl_DaysSet_Out;
        private System.Windows.Forms.Label lbl_DaysSet_In;
        private System.Windows.Forms.Panel pnl_DaysSet_Out_Day;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_DaysSet_Out_Day;
        private System.Windows.Forms.Panel pnl_DaysSet_Out_Month;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_DaysSet_Out_Month;
        private System.Windows.Forms.Panel pnl_DaysSet_In_Month;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_DaysSet_In_Month;
        private System.Windows.Forms.Panel pnl_DaysSet_In_Minute;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_DaysSet_In_Minute;
        private System.Windows.Forms.Label lbl_DaysSet_Month;
        private System.Windows.Forms.Panel pnl_DaysSet_In_Hour;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_DaysSet_In_Hour;
        private System.Windows.Forms.Panel pnl_DaysSet_In_Day;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_DaysSet_In_Day;
        private System.Windows.Forms.Label lbl_DaysSet_Minute;
        private System.Windows.Forms.Label lbl_DaysSet_Day;
        private System.Windows.Forms.Label lbl_DaysSet_Hour;
        private System.Windows.Forms.Panel pnl_DaysSet;
        private System.Windows.Forms.Panel pnl_WeekSet;
        private System.Windows.Forms.Panel pnl_ActivationTime;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_ActivationTime;
        private System.Windows.Forms.Label lbl_ActivationTime;
        private System.Windows.Forms.Panel pnl_BulkAutoAdjustTime;
        private System.Windows.Forms.RadioButton rbWeekSelect;
        private System.Windows.Forms.RadioButton rbDaysSelect;
        private System.Windows.Forms.Label lbl_SumTimeStartDate;
        private System.Windows.Forms.Panel pnl_SumTimeStartDate;
        private System.Windows.Forms.Label lbl_WeekSelect;
        private System.Windows.Forms.Label lbl_DaysSelect;
    }
}
