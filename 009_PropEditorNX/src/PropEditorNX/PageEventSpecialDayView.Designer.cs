namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class PageEventSpecialDayView
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_DayOfWeek_L = new System.Windows.Forms.Label();
            this.lbl_Day_L = new System.Windows.Forms.Label();
            this.lbl_Month_L = new System.Windows.Forms.Label();
            this.lbl_No_L = new System.Windows.Forms.Label();
            this.pnl_DayOfWeek_All_L = new System.Windows.Forms.Panel();
            this.cmb_DayOfWeek_All_L = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_Day_All_L = new System.Windows.Forms.Panel();
            this.cmb_Day_All_L = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_Index_L = new System.Windows.Forms.Label();
            this.pnl_Month_All_L = new System.Windows.Forms.Panel();
            this.cmb_Month_All_L = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_DayOfWeek_All_R = new System.Windows.Forms.Panel();
            this.cmb_DayOfWeek_All_R = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_Day_All_R = new System.Windows.Forms.Panel();
            this.cmb_Day_All_R = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_DayOfWeek_R = new System.Windows.Forms.Label();
            this.lbl_Day_R = new System.Windows.Forms.Label();
            this.pnl_Month_All_R = new System.Windows.Forms.Panel();
            this.cmb_Month_All_R = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_Month_R = new System.Windows.Forms.Label();
            this.lbl_No_R = new System.Windows.Forms.Label();
            this.pnl_DayOfWeek_R = new System.Windows.Forms.Panel();
            this.cmb_DayOfWeek_R = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_Day_R = new System.Windows.Forms.Panel();
            this.cmb_Day_R = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_Index_R = new System.Windows.Forms.Label();
            this.pnl_Month_R = new System.Windows.Forms.Panel();
            this.cmb_Month_R = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_DayOfWeek_L = new System.Windows.Forms.Panel();
            this.cmb_DayOfWeek_L = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_Day_L = new System.Windows.Forms.Panel();
            this.cmb_Day_L = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_Month_L = new System.Windows.Forms.Panel();
            this.cmb_Month_L = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_DayOfWeek_All_L.SuspendLayout();
            this.pnl_Day_All_L.SuspendLayout();
            this.pnl_Month_All_L.SuspendLayout();
            this.pnl_DayOfWeek_All_R.SuspendLayout();
            this.pnl_Day_All_R.SuspendLayout();
            this.pnl_Month_All_R.SuspendLayout();
            this.pnl_DayOfWeek_R.SuspendLayout();
            this.pnl_Day_R.SuspendLayout();
            this.pnl_Month_R.SuspendLayout();
            this.pnl_DayOfWeek_L.SuspendLayout();
            this.pnl_Day_L.SuspendLayout();
            this.pnl_Month_L.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_DayOfWeek_L
            // 
            this.lbl_DayOfWeek_L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_DayOfWeek_L.ForeColor = System.Drawing.Color.White;
            this.lbl_DayOfWeek_L.Location = new System.Drawing.Point(255, 10);
            this.lbl_DayOfWeek_L.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_DayOfWeek_L.Name = "lbl_DayOfWeek_L";
            this.lbl_DayOfWeek_L.Size = new System.Drawing.Size(100, 31);
            this.lbl_DayOfWeek_L.TabIndex = 3;
            this.lbl_DayOfWeek_L.Tag = "LABEL";
            this.lbl_DayOfWeek_L.Text = "曜日";
            this.lbl_DayOfWeek_L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Day_L
            // 
            this.lbl_Day_L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Day_L.ForeColor = System.Drawing.Color.White;
            this.lbl_Day_L.Location = new System.Drawing.Point(153, 10);
            this.lbl_Day_L.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Day_L.Name = "lbl_Day_L";
            this.lbl_Day_L.Size = new System.Drawing.Size(100, 31);
            this.lbl_Day_L.TabIndex = 2;
            this.lbl_Day_L.Tag = "LABEL";
            this.lbl_Day_L.Text = "日";
            this.lbl_Day_L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Month_L
            // 
            this.lbl_Month_L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Month_L.ForeColor = System.Drawing.Color.White;
            this.lbl_Month_L.Location = new System.Drawing.Point(51, 10);
            this.lbl_Month_L.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Month_L.Name = "lbl_Month_L";
            this.lbl_Month_L.Size = new System.Drawing.Size(100, 31);
            this.lbl_Month_L.TabIndex = 1;
            this.lbl_Month_L.Tag = "LABEL";
            this.lbl_Month_L.Text = "月";
            this.lbl_Month_L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_No_L
            // 
            this.lbl_No_L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_No_L.ForeColor = System.Drawing.Color.White;
            this.lbl_No_L.Location = new System.Drawing.Point(10, 10);
            this.lbl_No_L.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_No_L.Name = "lbl_No_L";
            this.lbl_No_L.Size = new System.Drawing.Size(39, 64);
            this.lbl_No_L.TabIndex = 0;
            this.lbl_No_L.Tag = "LABEL";
            this.lbl_No_L.Text = "No.";
            this.lbl_No_L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_DayOfWeek_All_L
            // 
            this.pnl_DayOfWeek_All_L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_DayOfWeek_All_L.Controls.Add(this.cmb_DayOfWeek_All_L);
            this.pnl_DayOfWeek_All_L.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DayOfWeek_All_L.Location = new System.Drawing.Point(255, 43);
            this.pnl_DayOfWeek_All_L.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_DayOfWeek_All_L.Name = "pnl_DayOfWeek_All_L";
            this.pnl_DayOfWeek_All_L.Size = new System.Drawing.Size(100, 31);
            this.pnl_DayOfWeek_All_L.TabIndex = 7;
            this.pnl_DayOfWeek_All_L.Tag = "LABEL";
            // 
            // cmb_DayOfWeek_All_L
            // 
            this.cmb_DayOfWeek_All_L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DayOfWeek_All_L.FormattingEnabled = true;
            this.cmb_DayOfWeek_All_L.Location = new System.Drawing.Point(15, 4);
            this.cmb_DayOfWeek_All_L.Name = "cmb_DayOfWeek_All_L";
            this.cmb_DayOfWeek_All_L.Size = new System.Drawing.Size(70, 23);
            this.cmb_DayOfWeek_All_L.TabIndex = 0;
            this.cmb_DayOfWeek_All_L.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            // 
            // pnl_Day_All_L
            // 
            this.pnl_Day_All_L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_Day_All_L.Controls.Add(this.cmb_Day_All_L);
            this.pnl_Day_All_L.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Day_All_L.Location = new System.Drawing.Point(153, 43);
            this.pnl_Day_All_L.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Day_All_L.Name = "pnl_Day_All_L";
            this.pnl_Day_All_L.Size = new System.Drawing.Size(100, 31);
            this.pnl_Day_All_L.TabIndex = 6;
            this.pnl_Day_All_L.Tag = "LABEL";
            // 
            // cmb_Day_All_L
            // 
            this.cmb_Day_All_L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Day_All_L.FormattingEnabled = true;
            this.cmb_Day_All_L.Location = new System.Drawing.Point(15, 4);
            this.cmb_Day_All_L.Name = "cmb_Day_All_L";
            this.cmb_Day_All_L.Size = new System.Drawing.Size(70, 23);
            this.cmb_Day_All_L.TabIndex = 0;
            this.cmb_Day_All_L.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            // 
            // lbl_Index_L
            // 
            this.lbl_Index_L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Index_L.ForeColor = System.Drawing.Color.White;
            this.lbl_Index_L.Location = new System.Drawing.Point(10, 76);
            this.lbl_Index_L.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Index_L.Name = "lbl_Index_L";
            this.lbl_Index_L.Size = new System.Drawing.Size(39, 31);
            this.lbl_Index_L.TabIndex = 4;
            this.lbl_Index_L.Tag = "LABEL";
            this.lbl_Index_L.Text = "1";
            this.lbl_Index_L.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Month_All_L
            // 
            this.pnl_Month_All_L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_Month_All_L.Controls.Add(this.cmb_Month_All_L);
            this.pnl_Month_All_L.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Month_All_L.Location = new System.Drawing.Point(51, 43);
            this.pnl_Month_All_L.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Month_All_L.Name = "pnl_Month_All_L";
            this.pnl_Month_All_L.Size = new System.Drawing.Size(100, 31);
            this.pnl_Month_All_L.TabIndex = 5;
            this.pnl_Month_All_L.Tag = "LABEL";
            // 
            // cmb_Month_All_L
            // 
            this.cmb_Month_All_L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Month_All_L.FormattingEnabled = true;
            this.cmb_Month_All_L.Location = new System.Drawing.Point(15, 4);
            this.cmb_Month_All_L.Name = "cmb_Month_All_L";
            this.cmb_Month_All_L.Size = new System.Drawing.Size(70, 23);
            this.cmb_Month_All_L.TabIndex = 0;
            this.cmb_Month_All_L.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            // 
            // pnl_DayOfWeek_All_R
            // 
            this.pnl_DayOfWeek_All_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_DayOfWeek_All_R.Controls.Add(this.cmb_DayOfWeek_All_R);
            this.pnl_DayOfWeek_All_R.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DayOfWeek_All_R.Location = new System.Drawing.Point(602, 43);
            this.pnl_DayOfWeek_All_R.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_DayOfWeek_All_R.Name = "pnl_DayOfWeek_All_R";
            this.pnl_DayOfWeek_All_R.Size = new System.Drawing.Size(100, 31);
            this.pnl_DayOfWeek_All_R.TabIndex = 15;
            this.pnl_DayOfWeek_All_R.Tag = "LABEL";
            // 
            // cmb_DayOfWeek_All_R
            // 
            this.cmb_DayOfWeek_All_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DayOfWeek_All_R.FormattingEnabled = true;
            this.cmb_DayOfWeek_All_R.Location = new System.Drawing.Point(15, 4);
            this.cmb_DayOfWeek_All_R.Name = "cmb_DayOfWeek_All_R";
            this.cmb_DayOfWeek_All_R.Size = new System.Drawing.Size(70, 23);
            this.cmb_DayOfWeek_All_R.TabIndex = 0;
            this.cmb_DayOfWeek_All_R.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            // 
            // pnl_Day_All_R
            // 
            this.pnl_Day_All_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_Day_All_R.Controls.Add(this.cmb_Day_All_R);
            this.pnl_Day_All_R.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Day_All_R.Location = new System.Drawing.Point(500, 43);
            this.pnl_Day_All_R.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Day_All_R.Name = "pnl_Day_All_R";
            this.pnl_Day_All_R.Size = new System.Drawing.Size(100, 31);
            this.pnl_Day_All_R.TabIndex = 14;
            this.pnl_Day_All_R.Tag = "LABEL";
            // 
            // cmb_Day_All_R
            // 
            this.cmb_Day_All_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Day_All_R.FormattingEnabled = true;
            this.cmb_Day_All_R.Location = new System.Drawing.Point(15, 4);
            this.cmb_Day_All_R.Name = "cmb_Day_All_R";
            this.cmb_Day_All_R.Size = new System.Drawing.Size(70, 23);
            this.cmb_Day_All_R.TabIndex = 0;
            this.cmb_Day_All_R.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            // 
            // lbl_DayOfWeek_R
            // 
            this.lbl_DayOfWeek_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_DayOfWeek_R.ForeColor = System.Drawing.Color.White;
            this.lbl_DayOfWeek_R.Location = new System.Drawing.Point(602, 10);
            this.lbl_DayOfWeek_R.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_DayOfWeek_R.Name = "lbl_DayOfWeek_R";
            this.lbl_DayOfWeek_R.Size = new System.Drawing.Size(100, 31);
            this.lbl_DayOfWeek_R.TabIndex = 11;
            this.lbl_DayOfWeek_R.Tag = "LABEL";
            this.lbl_DayOfWeek_R.Text = "曜日";
            this.lbl_DayOfWeek_R.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Day_R
            // 
            this.lbl_Day_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Day_R.ForeColor = System.Drawing.Color.White;
            this.lbl_Day_R.Location = new System.Drawing.Point(500, 10);
            this.lbl_Day_R.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Day_R.Name = "lbl_Day_R";
            this.lbl_Day_R.Size = new System.Drawing.Size(100, 31);
            this.lbl_Day_R.TabIndex = 10;
            this.lbl_Day_R.Tag = "LABEL";
            this.lbl_Day_R.Text = "日";
            this.lbl_Day_R.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Month_All_R
            // 
            this.pnl_Month_All_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_Month_All_R.Controls.Add(this.cmb_Month_All_R);
            this.pnl_Month_All_R.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Month_All_R.Location = new System.Drawing.Point(398, 43);
            this.pnl_Month_All_R.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Month_All_R.Name = "pnl_Month_All_R";
            this.pnl_Month_All_R.Size = new System.Drawing.Size(100, 31);
            this.pnl_Month_All_R.TabIndex = 13;
            this.pnl_Month_All_R.Tag = "LABEL";
            // 
            // cmb_Month_All_R
            // 
            this.cmb_Month_All_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Month_All_R.FormattingEnabled = true;
            this.cmb_Month_All_R.Location = new System.Drawing.Point(15, 4);
            this.cmb_Month_All_R.Name = "cmb_Month_All_R";
            this.cmb_Month_All_R.Size = new System.Drawing.Size(70, 23);
            this.cmb_Month_All_R.TabIndex = 0;
            this.cmb_Month_All_R.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            // 
            // lbl_Month_R
            // 
            this.lbl_Month_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Month_R.ForeColor = System.Drawing.Color.White;
            this.lbl_Month_R.Location = new System.Drawing.Point(398, 10);
            this.lbl_Month_R.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Month_R.Name = "lbl_Month_R";
            this.lbl_Month_R.Size = new System.Drawing.Size(100, 31);
            this.lbl_Month_R.TabIndex = 9;
            this.lbl_Month_R.Tag = "LABEL";
            this.lbl_Month_R.Text = "月";
            this.lbl_Month_R.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_No_R
            // 
            this.lbl_No_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_No_R.ForeColor = System.Drawing.Color.White;
            this.lbl_No_R.Location = new System.Drawing.Point(357, 10);
            this.lbl_No_R.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_No_R.Name = "lbl_No_R";
            this.lbl_No_R.Size = new System.Drawing.Size(39, 64);
            this.lbl_No_R.TabIndex = 8;
            this.lbl_No_R.Tag = "LABEL";
            this.lbl_No_R.Text = "No.";
            this.lbl_No_R.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_DayOfWeek_R
            // 
            this.pnl_DayOfWeek_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_DayOfWeek_R.Controls.Add(this.cmb_DayOfWeek_R);
            this.pnl_DayOfWeek_R.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DayOfWeek_R.Location = new System.Drawing.Point(602, 76);
            this.pnl_DayOfWeek_R.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_DayOfWeek_R.Name = "pnl_DayOfWeek_R";
            this.pnl_DayOfWeek_R.Size = new System.Drawing.Size(100, 31);
            this.pnl_DayOfWeek_R.TabIndex = 23;
            this.pnl_DayOfWeek_R.Tag = "PANEL";
            // 
            // cmb_DayOfWeek_R
            // 
            this.cmb_DayOfWeek_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DayOfWeek_R.FormattingEnabled = true;
            this.cmb_DayOfWeek_R.Location = new System.Drawing.Point(15, 4);
            this.cmb_DayOfWeek_R.Name = "cmb_DayOfWeek_R";
            this.cmb_DayOfWeek_R.Size = new System.Drawing.Size(70, 23);
            this.cmb_DayOfWeek_R.TabIndex = 0;
            // 
            // pnl_Day_R
            // 
            this.pnl_Day_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Day_R.Controls.Add(this.cmb_Day_R);
            this.pnl_Day_R.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Day_R.Location = new System.Drawing.Point(500, 76);
            this.pnl_Day_R.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Day_R.Name = "pnl_Day_R";
            this.pnl_Day_R.Size = new System.Drawing.Size(100, 31);
            this.pnl_Day_R.TabIndex = 22;
            this.pnl_Day_R.Tag = "PANEL";
            // 
            // cmb_Day_R
            // 
            this.cmb_Day_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Day_R.FormattingEnabled = true;
            this.cmb_Day_R.Location = new System.Drawing.Point(15, 4);
            this.cmb_Day_R.Name = "cmb_Day_R";
            this.cmb_Day_R.Size = new System.Drawing.Size(70, 23);
            this.cmb_Day_R.TabIndex = 0;
            // 
            // lbl_Index_R
            // 
            this.lbl_Index_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Index_R.ForeColor = System.Drawing.Color.White;
            this.lbl_Index_R.Location = new System.Drawing.Point(357, 76);
            this.lbl_Index_R.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Index_R.Name = "lbl_Index_R";
            this.lbl_Index_R.Size = new System.Drawing.Size(39, 31);
            this.lbl_Index_R.TabIndex = 20;
            this.lbl_Index_R.Tag = "LABEL";
            this.lbl_Index_R.Text = "1";
            this.lbl_Index_R.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Month_R
            // 
            this.pnl_Month_R.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Month_R.Controls.Add(this.cmb_Month_R);
            this.pnl_Month_R.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Month_R.Location = new System.Drawing.Point(398, 76);
            this.pnl_Month_R.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Month_R.Name = "pnl_Month_R";
            this.pnl_Month_R.Size = new System.Drawing.Size(100, 31);
            this.pnl_Month_R.TabIndex = 21;
            this.pnl_Month_R.Tag = "PANEL";
            // 
            // cmb_Month_R
            // 
            this.cmb_Month_R.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Month_R.FormattingEnabled = true;
            this.cmb_Month_R.Location = new System.Drawing.Point(15, 4);
            this.cmb_Month_R.Name = "cmb_Month_R";
            this.cmb_Month_R.Size = new System.Drawing.Size(70, 23);
            this.cmb_Month_R.TabIndex = 0;
            // 
            // pnl_DayOfWeek_L
            // 
            this.pnl_DayOfWeek_L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_DayOfWeek_L.Controls.Add(this.cmb_DayOfWeek_L);
            this.pnl_DayOfWeek_L.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DayOfWeek_L.Location = new System.Drawing.Point(255, 76);
            this.pnl_DayOfWeek_L.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_DayOfWeek_L.Name = "pnl_DayOfWeek_L";
            this.pnl_DayOfWeek_L.Size = new System.Drawing.Size(100, 31);
            this.pnl_DayOfWeek_L.TabIndex = 19;
            this.pnl_DayOfWeek_L.Tag = "PANEL";
            // 
            // cmb_DayOfWeek_L
            // 
            this.cmb_DayOfWeek_L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DayOfWeek_L.FormattingEnabled = true;
            this.cmb_DayOfWeek_L.Location = new System.Drawing.Point(15, 4);
            this.cmb_DayOfWeek_L.Name = "cmb_DayOfWeek_L";
            this.cmb_DayOfWeek_L.Size = new System.Drawing.Size(70, 23);
            this.cmb_DayOfWeek_L.TabIndex = 0;
            // 
            // pnl_Day_L
            // 
            this.pnl_Day_L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Day_L.Controls.Add(this.cmb_Day_L);
            this.pnl_Day_L.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Day_L.Location = new System.Drawing.Point(153, 76);
            this.pnl_Day_L.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Day_L.Name = "pnl_Day_L";
            this.pnl_Day_L.Size = new System.Drawing.Size(100, 31);
            this.pnl_Day_L.TabIndex = 18;
            this.pnl_Day_L.Tag = "PANEL";
            // 
            // cmb_Day_L
            // 
            this.cmb_Day_L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Day_L.FormattingEnabled = true;
            this.cmb_Day_L.Location = new System.Drawing.Point(15, 4);
            this.cmb_Day_L.Name = "cmb_Day_L";
            this.cmb_Day_L.Size = new System.Drawing.Size(70, 23);
            this.cmb_Day_L.TabIndex = 0;
            // 
            // pnl_Month_L
            // 
            this.pnl_Month_L.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Month_L.Controls.Add(this.cmb_Month_L);
            this.pnl_Month_L.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Month_L.Location = new System.Drawing.Point(51, 76);
            this.pnl_Month_L.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Month_L.Name = "pnl_Month_L";
            this.pnl_Month_L.Size = new System.Drawing.Size(100, 31);
            this.pnl_Month_L.TabIndex = 17;
            this.pnl_Month_L.Tag = "PANEL";
            // 
            // cmb_Month_L
            // 
            this.cmb_Month_L.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Month_L.FormattingEnabled = true;
            this.cmb_Month_L.Location = new System.Drawing.Point(15, 4);
            this.cmb_Month_L.Name = "cmb_Month_L";
            this.cmb_Month_L.Size = new System.Drawing.Size(70, 23);
            this.cmb_Month_L.TabIndex = 0;
            // 
            // PageEventSpecialDayView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.pnl_DayOfWeek_R);
            this.Controls.Add(this.pnl_DayOfWeek_All_R);
            this.Controls.Add(this.pnl_Day_R);
            this.Controls.Add(this.pnl_Day_All_R);
            this.Controls.Add(this.lbl_Index_R);
            this.Controls.Add(this.lbl_DayOfWeek_R);
            this.Controls.Add(this.pnl_Month_R);
            this.Controls.Add(this.pnl_DayOfWeek_L);
            this.Controls.Add(this.lbl_Day_R);
            this.Controls.Add(this.pnl_Day_L);
            this.Controls.Add(this.pnl_Month_All_R);
            this.Controls.Add(this.lbl_Month_R);
            this.Controls.Add(this.pnl_Month_L);
            this.Controls.Add(this.lbl_No_R);
            this.Controls.Add(this.pnl_DayOfWeek_All_L);
            this.Controls.Add(this.pnl_Day_All_L);
            this.Controls.Add(this.lbl_DayOfWeek_L);
            this.Controls.Add(this.lbl_Index_L);
            this.Controls.Add(this.lbl_Day_L);
            this.Controls.Add(this.pnl_Month_All_L);
            this.Controls.Add(this.lbl_Month_L);
            this.Controls.Add(this.lbl_No_L);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageEventSpecialDayView";
            this.Size = new System.Drawing.Size(716, 600);
            this.pnl_DayOfWeek_All_L.ResumeLayout(false);
            this.pnl_Day_All_L.ResumeLayout(false);
            this.pnl_Month_All_L.ResumeLayout(false);
            this.pnl_DayOfWeek_All_R.ResumeLayout(false);
            this.pnl_Day_All_R.ResumeLayout(false);
            this.pnl_Month_All_R.ResumeLayout(false);
            this.pnl_DayOfWeek_R.ResumeLayout(false);
            this.pnl_Day_R.ResumeLayout(false);
            this.pnl_Month_R.ResumeLayout(false);
            this.pnl_DayOfWeek_L.ResumeLayout(false);
            this.pnl_Day_L.ResumeLayout(false);
            this.pnl_Month_L.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnl_Month_All_L;
        private AcForms.ComboBoxExt cmb_Month_All_L;
        private System.Windows.Forms.Label lbl_Index_L;
        private System.Windows.Forms.Label lbl_No_L;
        private System.Windows.Forms.Label lbl_Month_L;
        private System.Windows.Forms.Label lbl_Day_L;
        private System.Windows.Forms.Label lbl_DayOfWeek_L;
        private System.Windows.Forms.Panel pnl_DayOfWeek_All_L;
        private AcForms.ComboBoxExt cmb_DayOfWeek_All_L;
        private System.Windows.Forms.Panel pnl_Day_All_L;
        private AcForms.ComboBoxExt cmb_Day_All_L;
        private System.Windows.Forms.Panel pnl_DayOfWeek_All_R;
        private AcForms.ComboBoxExt cmb_DayOfWeek_All_R;
        private System.Windows.Forms.Panel pnl_Day_All_R;
        private AcForms.ComboBoxExt cmb_Day_All_R;
        private System.Windows.Forms.Label lbl_DayOfWeek_R;
        private System.Windows.Forms.Label lbl_Day_R;
        private System.Windows.Forms.Panel pnl_Month_All_R;
        private AcForms.ComboBoxExt cmb_Month_All_R;
        private System.Windows.Forms.Label lbl_Month_R;
        private System.Windows.Forms.Label lbl_No_R;
        private System.Windows.Forms.Panel pnl_DayOfWeek_R;
        private AcForms.ComboBoxExt cmb_DayOfWeek_R;
        private System.Windows.Forms.Panel pnl_Day_R;
        private AcForms.ComboBoxExt cmb_Day_R;
        private System.Windows.Forms.Label lbl_Index_R;
        private System.Windows.Forms.Panel pnl_Month_R;
        private AcForms.ComboBoxExt cmb_Month_R;
        private System.Windows.Forms.Panel pnl_DayOfWeek_L;
        private AcForms.ComboBoxExt cmb_DayOfWeek_L;
        private System.Windows.Forms.Panel pnl_Day_L;
        private AcForms.ComboBoxExt cmb_Day_L;
        private System.Windows.Forms.Panel pnl_Month_L;
        private AcForms.ComboBoxExt cmb_Month_L;
    }
}
