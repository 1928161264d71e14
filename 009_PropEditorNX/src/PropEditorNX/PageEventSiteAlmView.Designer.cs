namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class PageEventSiteAlmView
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を生成し、その他の場合は false を生成します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_NoSite_Title = new System.Windows.Forms.Label();
            this.pnl_NoCamRec = new System.Windows.Forms.Panel();
            this.cmb_NoCamRec = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_NoCamPreset = new System.Windows.Forms.Panel();
            this.txt_NoCamPreset = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.pnl_NoAlmOut = new System.Windows.Forms.Panel();
            this.cmb_NoAlmOut = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_NoAlmOut_All = new System.Windows.Forms.Panel();
            this.cmb_NoAlmOut_All = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_NoCamRec_All = new System.Windows.Forms.Panel();
            this.cmb_NoCamRec_All = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_NoAlmOut_Title = new System.Windows.Forms.Label();
            this.lbl_NoCamPreset_Title = new System.Windows.Forms.Label();
            this.lbl_NoCamRec_Title = new System.Windows.Forms.Label();
            this.lbl_Cam_Title = new System.Windows.Forms.Label();
            this.lbl_SiteAlmSetup_Title = new System.Windows.Forms.Label();
            this.pnl_SiteAlmLogWrite = new System.Windows.Forms.Panel();
            this.cmb_SiteAlmLogWrite = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_SiteAlmLogWrite = new System.Windows.Forms.Label();
            this.pnl_SiteAlmAlmMode = new System.Windows.Forms.Panel();
            this.cmb_SiteAlmAlmMode = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_SiteAlmAlmMode = new System.Windows.Forms.Label();
            this.lbl_SiteAlm_Title = new System.Windows.Forms.Label();
            this.pnl_NoCamRec.SuspendLayout();
            this.pnl_NoCamPreset.SuspendLayout();
            this.pnl_NoAlmOut.SuspendLayout();
            this.pnl_NoAlmOut_All.SuspendLayout();
            this.pnl_NoCamRec_All.SuspendLayout();
            this.pnl_SiteAlmLogWrite.SuspendLayout();
            this.pnl_SiteAlmAlmMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_NoSite_Title
            // 
            this.lbl_NoSite_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NoSite_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NoSite_Title.Location = new System.Drawing.Point(10, 216);
            this.lbl_NoSite_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NoSite_Title.Name = "lbl_NoSite_Title";
            this.lbl_NoSite_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NoSite_Title.Size = new System.Drawing.Size(80, 31);
            this.lbl_NoSite_Title.TabIndex = 73;
            this.lbl_NoSite_Title.Tag = "LABEL";
            this.lbl_NoSite_Title.Text = "1";
            this.lbl_NoSite_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_NoCamRec
            // 
            this.pnl_NoCamRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_NoCamRec.Controls.Add(this.cmb_NoCamRec);
            this.pnl_NoCamRec.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoCamRec.Location = new System.Drawing.Point(92, 216);
            this.pnl_NoCamRec.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NoCamRec.Name = "pnl_NoCamRec";
            this.pnl_NoCamRec.Size = new System.Drawing.Size(203, 31);
            this.pnl_NoCamRec.TabIndex = 4;
            this.pnl_NoCamRec.Tag = "PANEL";
            // 
            // cmb_NoCamRec
            // 
            this.cmb_NoCamRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_NoCamRec.FormattingEnabled = true;
            this.cmb_NoCamRec.Location = new System.Drawing.Point(26, 4);
            this.cmb_NoCamRec.Name = "cmb_NoCamRec";
            this.cmb_NoCamRec.Size = new System.Drawing.Size(150, 23);
            this.cmb_NoCamRec.TabIndex = 0;
            this.cmb_NoCamRec.SelectedIndexChanged += new System.EventHandler(this.cmb_NoCamRec_SelectedIndexChanged);
            // 
            // pnl_NoCamPreset
            // 
            this.pnl_NoCamPreset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_NoCamPreset.Controls.Add(this.txt_NoCamPreset);
            this.pnl_NoCamPreset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoCamPreset.Location = new System.Drawing.Point(297, 216);
            this.pnl_NoCamPreset.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NoCamPreset.Name = "pnl_NoCamPreset";
            this.pnl_NoCamPreset.Size = new System.Drawing.Size(128, 31);
            this.pnl_NoCamPreset.TabIndex = 5;
            this.pnl_NoCamPreset.Tag = "PANEL";
            // 
            // txt_NoCamPreset
            // 
            this.txt_NoCamPreset.EnableCopyPaste = true;
            this.txt_NoCamPreset.LimitedMode = true;
            this.txt_NoCamPreset.Location = new System.Drawing.Point(16, 5);
            this.txt_NoCamPreset.Name = "txt_NoCamPreset";
            this.txt_NoCamPreset.Size = new System.Drawing.Size(96, 21);
            this.txt_NoCamPreset.TabIndex = 0;
            this.txt_NoCamPreset.ValidCharcters = "";
            // 
            // pnl_NoAlmOut
            // 
            this.pnl_NoAlmOut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_NoAlmOut.Controls.Add(this.cmb_NoAlmOut);
            this.pnl_NoAlmOut.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoAlmOut.Location = new System.Drawing.Point(427, 216);
            this.pnl_NoAlmOut.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NoAlmOut.Name = "pnl_NoAlmOut";
            this.pnl_NoAlmOut.Size = new System.Drawing.Size(128, 31);
            this.pnl_NoAlmOut.TabIndex = 6;
            this.pnl_NoAlmOut.Tag = "PANEL";
            // 
            // cmb_NoAlmOut
            // 
            this.cmb_NoAlmOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_NoAlmOut.FormattingEnabled = true;
            this.cmb_NoAlmOut.Location = new System.Drawing.Point(16, 4);
            this.cmb_NoAlmOut.Name = "cmb_NoAlmOut";
            this.cmb_NoAlmOut.Size = new System.Drawing.Size(91, 23);
            this.cmb_NoAlmOut.TabIndex = 0;
            // 
            // pnl_NoAlmOut_All
            // 
            this.pnl_NoAlmOut_All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_NoAlmOut_All.Controls.Add(this.cmb_NoAlmOut_All);
            this.pnl_NoAlmOut_All.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoAlmOut_All.Location = new System.Drawing.Point(427, 183);
            this.pnl_NoAlmOut_All.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NoAlmOut_All.Name = "pnl_NoAlmOut_All";
            this.pnl_NoAlmOut_All.Size = new System.Drawing.Size(128, 31);
            this.pnl_NoAlmOut_All.TabIndex = 3;
            this.pnl_NoAlmOut_All.Tag = "LABEL";
            // 
            // cmb_NoAlmOut_All
            // 
            this.cmb_NoAlmOut_All.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_NoAlmOut_All.FormattingEnabled = true;
            this.cmb_NoAlmOut_All.Location = new System.Drawing.Point(16, 4);
            this.cmb_NoAlmOut_All.Name = "cmb_NoAlmOut_All";
            this.cmb_NoAlmOut_All.Size = new System.Drawing.Size(91, 23);
            this.cmb_NoAlmOut_All.TabIndex = 0;
            this.cmb_NoAlmOut_All.SelectedIndexChanged += new System.EventHandler(this.cmb_NoAlmOut_All_SelectedIndexChanged);
            // 
            // pnl_NoCamRec_All
            // 
            this.pnl_NoCamRec_All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_NoCamRec_All.Controls.Add(this.cmb_NoCamRec_All);
            this.pnl_NoCamRec_All.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoCamRec_All.Location = new System.Drawing.Point(92, 183);
            this.pnl_NoCamRec_All.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NoCamRec_All.Name = "pnl_NoCamRec_All";
            this.pnl_NoCamRec_All.Size = new System.Drawing.Size(203, 31);
            this.pnl_NoCamRec_All.TabIndex = 2;
            this.pnl_NoCamRec_All.Tag = "LABEL";
            // 
            // cmb_NoCamRec_All
            // 
            this.cmb_NoCamRec_All.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_NoCamRec_All.FormattingEnabled = true;
            this.cmb_NoCamRec_All.Location = new System.Drawing.Point(26, 4);
            this.cmb_NoCamRec_All.Name = "cmb_NoCamRec_All";
            this.cmb_NoCamRec_All.Size = new System.Drawing.Size(150, 23);
            this.cmb_NoCamRec_All.TabIndex = 0;
            this.cmb_NoCamRec_All.SelectedIndexChanged += new System.EventHandler(this.cmb_NoCamRec_All_SelectedIndexChanged);
            // 
            // lbl_NoAlmOut_Title
            // 
            this.lbl_NoAlmOut_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NoAlmOut_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NoAlmOut_Title.Location = new System.Drawing.Point(427, 150);
            this.lbl_NoAlmOut_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NoAlmOut_Title.Name = "lbl_NoAlmOut_Title";
            this.lbl_NoAlmOut_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NoAlmOut_Title.Size = new System.Drawing.Size(128, 31);
            this.lbl_NoAlmOut_Title.TabIndex = 67;
            this.lbl_NoAlmOut_Title.Tag = "LABEL";
            this.lbl_NoAlmOut_Title.Text = "端子出力";
            this.lbl_NoAlmOut_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NoCamPreset_Title
            // 
            this.lbl_NoCamPreset_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NoCamPreset_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NoCamPreset_Title.Location = new System.Drawing.Point(297, 150);
            this.lbl_NoCamPreset_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NoCamPreset_Title.Name = "lbl_NoCamPreset_Title";
            this.lbl_NoCamPreset_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NoCamPreset_Title.Size = new System.Drawing.Size(128, 64);
            this.lbl_NoCamPreset_Title.TabIndex = 66;
            this.lbl_NoCamPreset_Title.Tag = "LABEL";
            this.lbl_NoCamPreset_Title.Text = "プリセット";
            this.lbl_NoCamPreset_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NoCamRec_Title
            // 
            this.lbl_NoCamRec_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NoCamRec_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NoCamRec_Title.Location = new System.Drawing.Point(92, 150);
            this.lbl_NoCamRec_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NoCamRec_Title.Name = "lbl_NoCamRec_Title";
            this.lbl_NoCamRec_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NoCamRec_Title.Size = new System.Drawing.Size(203, 31);
            this.lbl_NoCamRec_Title.TabIndex = 64;
            this.lbl_NoCamRec_Title.Tag = "LABEL";
            this.lbl_NoCamRec_Title.Text = "録画カメラ";
            this.lbl_NoCamRec_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Cam_Title
            // 
            this.lbl_Cam_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Cam_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Cam_Title.Location = new System.Drawing.Point(10, 150);
            this.lbl_Cam_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Cam_Title.Name = "lbl_Cam_Title";
            this.lbl_Cam_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Cam_Title.Size = new System.Drawing.Size(80, 64);
            this.lbl_Cam_Title.TabIndex = 62;
            this.lbl_Cam_Title.Tag = "LABEL";
            this.lbl_Cam_Title.Text = "カメラ";
            this.lbl_Cam_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_SiteAlmSetup_Title
            // 
            this.lbl_SiteAlmSetup_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_SiteAlmSetup_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_SiteAlmSetup_Title.Location = new System.Drawing.Point(10, 117);
            this.lbl_SiteAlmSetup_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SiteAlmSetup_Title.Name = "lbl_SiteAlmSetup_Title";
            this.lbl_SiteAlmSetup_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_SiteAlmSetup_Title.Size = new System.Drawing.Size(545, 31);
            this.lbl_SiteAlmSetup_Title.TabIndex = 60;
            this.lbl_SiteAlmSetup_Title.Tag = "LABEL";
            this.lbl_SiteAlmSetup_Title.Text = "カメラ別設定";
            this.lbl_SiteAlmSetup_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SiteAlmLogWrite
            // 
            this.pnl_SiteAlmLogWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_SiteAlmLogWrite.Controls.Add(this.cmb_SiteAlmLogWrite);
            this.pnl_SiteAlmLogWrite.Controls.Add(this.lbl_SiteAlmLogWrite);
            this.pnl_SiteAlmLogWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SiteAlmLogWrite.Location = new System.Drawing.Point(10, 76);
            this.pnl_SiteAlmLogWrite.Name = "pnl_SiteAlmLogWrite";
            this.pnl_SiteAlmLogWrite.Size = new System.Drawing.Size(675, 31);
            this.pnl_SiteAlmLogWrite.TabIndex = 1;
            this.pnl_SiteAlmLogWrite.Tag = "PANEL";
            // 
            // cmb_SiteAlmLogWrite
            // 
            this.cmb_SiteAlmLogWrite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SiteAlmLogWrite.FormattingEnabled = true;
            this.cmb_SiteAlmLogWrite.Location = new System.Drawing.Point(254, 4);
            this.cmb_SiteAlmLogWrite.Name = "cmb_SiteAlmLogWrite";
            this.cmb_SiteAlmLogWrite.Size = new System.Drawing.Size(245, 23);
            this.cmb_SiteAlmLogWrite.TabIndex = 0;
            // 
            // lbl_SiteAlmLogWrite
            // 
            this.lbl_SiteAlmLogWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_SiteAlmLogWrite.ForeColor = System.Drawing.Color.White;
            this.lbl_SiteAlmLogWrite.Location = new System.Drawing.Point(0, 0);
            this.lbl_SiteAlmLogWrite.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SiteAlmLogWrite.Name = "lbl_SiteAlmLogWrite";
            this.lbl_SiteAlmLogWrite.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_SiteAlmLogWrite.Size = new System.Drawing.Size(250, 31);
            this.lbl_SiteAlmLogWrite.TabIndex = 36;
            this.lbl_SiteAlmLogWrite.Tag = "LABEL";
            this.lbl_SiteAlmLogWrite.Text = "アラーム履歴";
            this.lbl_SiteAlmLogWrite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SiteAlmAlmMode
            // 
            this.pnl_SiteAlmAlmMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_SiteAlmAlmMode.Controls.Add(this.cmb_SiteAlmAlmMode);
            this.pnl_SiteAlmAlmMode.Controls.Add(this.lbl_SiteAlmAlmMode);
            this.pnl_SiteAlmAlmMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SiteAlmAlmMode.Location = new System.Drawing.Point(10, 43);
            this.pnl_SiteAlmAlmMode.Name = "pnl_SiteAlmAlmMode";
            this.pnl_SiteAlmAlmMode.Size = new System.Drawing.Size(675, 31);
            this.pnl_SiteAlmAlmMode.TabIndex = 0;
            this.pnl_SiteAlmAlmMode.Tag = "PANEL";
            // 
            // cmb_SiteAlmAlmMode
            // 
            this.cmb_SiteAlmAlmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SiteAlmAlmMode.FormattingEnabled = true;
            this.cmb_SiteAlmAlmMode.Location = new System.Drawing.Point(254, 4);
            this.cmb_SiteAlmAlmMode.Name = "cmb_SiteAlmAlmMode";
            this.cmb_SiteAlmAlmMode.Size = new System.Drawing.Size(245, 23);
            this.cmb_SiteAlmAlmMode.TabIndex = 0;
            // 
            // lbl_SiteAlmAlmMode
            // 
            this.lbl_SiteAlmAlmMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_SiteAlmAlmMode.ForeColor = System.Drawing.Color.White;
            this.lbl_SiteAlmAlmMode.Location = new System.Drawing.Point(0, 0);
            this.lbl_SiteAlmAlmMode.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SiteAlmAlmMode.Name = "lbl_SiteAlmAlmMode";
            this.lbl_SiteAlmAlmMode.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_SiteAlmAlmMode.Size = new System.Drawing.Size(250, 31);
            this.lbl_SiteAlmAlmMode.TabIndex = 36;
            this.lbl_SiteAlmAlmMode.Tag = "LABEL";
            this.lbl_SiteAlmAlmMode.Text = "動作モード";
            this.lbl_SiteAlmAlmMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SiteAlm_Title
            // 
            this.lbl_SiteAlm_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_SiteAlm_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_SiteAlm_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_SiteAlm_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SiteAlm_Title.Name = "lbl_SiteAlm_Title";
            this.lbl_SiteAlm_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_SiteAlm_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_SiteAlm_Title.TabIndex = 57;
            this.lbl_SiteAlm_Title.Tag = "LABEL";
            this.lbl_SiteAlm_Title.Text = "カメラサイトアラーム詳細設定";
            this.lbl_SiteAlm_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageEventSiteAlmView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.lbl_NoSite_Title);
            this.Controls.Add(this.pnl_NoCamRec);
            this.Controls.Add(this.pnl_NoCamPreset);
            this.Controls.Add(this.pnl_NoAlmOut);
            this.Controls.Add(this.pnl_NoAlmOut_All);
            this.Controls.Add(this.pnl_NoCamRec_All);
            this.Controls.Add(this.lbl_NoAlmOut_Title);
            this.Controls.Add(this.lbl_NoCamPreset_Title);
            this.Controls.Add(this.lbl_NoCamRec_Title);
            this.Controls.Add(this.lbl_Cam_Title);
            this.Controls.Add(this.lbl_SiteAlmSetup_Title);
            this.Controls.Add(this.pnl_SiteAlmLogWrite);
            this.Controls.Add(this.pnl_SiteAlmAlmMode);
            this.Controls.Add(this.lbl_SiteAlm_Title);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PageEventSiteAlmView";
            this.Size = new System.Drawing.Size(700, 400);
            this.pnl_NoCamRec.ResumeLayout(false);
            this.pnl_NoCamPreset.ResumeLayout(false);
            this.pnl_NoCamPreset.PerformLayout();
            this.pnl_NoAlmOut.ResumeLayout(false);
            this.pnl_NoAlmOut_All.ResumeLayout(false);
            this.pnl_NoCamRec_All.ResumeLayout(false);
            this.pnl_SiteAlmLogWrite.ResumeLayout(false);
            this.pnl_SiteAlmAlmMode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_NoSite_Title;
        private System.Windows.Forms.Panel pnl_NoCamRec;
        private AcForms.ComboBoxExt cmb_NoCamRec;
        private System.Windows.Forms.Panel pnl_NoCamPreset;
        private AcForms.TextBoxExt txt_NoCamPreset;
        private System.Windows.Forms.Panel pnl_NoAlmOut;
        private AcForms.ComboBoxExt cmb_NoAlmOut;
        private System.Windows.Forms.Panel pnl_NoAlmOut_All;
        private AcForms.ComboBoxExt cmb_NoAlmOut_All;
        private System.Windows.Forms.Panel pnl_NoCamRec_All;
        private AcForms.ComboBoxExt cmb_NoCamRec_All;
        private System.Windows.Forms.Label lbl_NoAlmOut_Title;
        private System.Windows.Forms.Label lbl_NoCamPreset_Title;
        private System.Windows.Forms.Label lbl_NoCamRec_Title;
        private System.Windows.Forms.Label lbl_Cam_Title;
        private System.Windows.Forms.Label lbl_SiteAlmSetup_Title;
        private System.Windows.Forms.Panel pnl_SiteAlmLogWrite;
        private AcForms.ComboBoxExt cmb_SiteAlmLogWrite;
        private System.Windows.Forms.Label lbl_SiteAlmLogWrite;
        private System.Windows.Forms.Panel pnl_SiteAlmAlmMode;
        private AcForms.ComboBoxExt cmb_SiteAlmAlmMode;
        private System.Windows.Forms.Label lbl_SiteAlmAlmMode;
        private System.Windows.Forms.Label lbl_SiteAlm_Title;
    }
}
