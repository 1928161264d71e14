namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class PageEventAdvancedView
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.pnl_RecAction = new System.Windows.Forms.Panel();
            this.cmb_RecAction = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_RecAction = new System.Windows.Forms.Label();
            this.pnl_Remark = new System.Windows.Forms.Panel();
            this.lbl_Remark = new System.Windows.Forms.Label();
            this.pnl_AlmMaskTime = new System.Windows.Forms.Panel();
            this.cmb_AlmMaskTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_AlmMaskTime = new System.Windows.Forms.Label();
            this.pnl_PortNo = new System.Windows.Forms.Panel();
            this.txt_PortNo = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_PortNo = new System.Windows.Forms.Label();
            this.pnl_EmgRecTime = new System.Windows.Forms.Panel();
            this.cmb_EmgRecTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_EmgRecTime = new System.Windows.Forms.Label();
            this.pnl_SubStreamRec = new System.Windows.Forms.Panel();
            this.cmb_SubStmRec = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_SubStreamRec = new System.Windows.Forms.Label();
            this.lbl_Remark2 = new System.Windows.Forms.Label();
            this.lbl_OtherSetup_Title = new System.Windows.Forms.Label();
            this.pnl_FixPreRate = new System.Windows.Forms.Panel();
            this.chk_FixPreRate = new System.Windows.Forms.CheckBox();
            this.pnl_FixBitRate = new System.Windows.Forms.Panel();
            this.chk_FixBitRate = new System.Windows.Forms.CheckBox();
            this.lbl_EmgRecTitle = new System.Windows.Forms.Label();
            this.pnl_EmgRecording = new System.Windows.Forms.Panel();
            this.cmb_EmgRecording = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_EmgRecording = new System.Windows.Forms.Label();
            this.pnl_EveRecExtend = new System.Windows.Forms.Panel();
            this.chk_EveRecExtend = new System.Windows.Forms.CheckBox();
            this.pnl_RecAction.SuspendLayout();
            this.pnl_Remark.SuspendLayout();
            this.pnl_AlmMaskTime.SuspendLayout();
            this.pnl_PortNo.SuspendLayout();
            this.pnl_EmgRecTime.SuspendLayout();
            this.pnl_SubStreamRec.SuspendLayout();
            this.pnl_FixPreRate.SuspendLayout();
            this.pnl_FixBitRate.SuspendLayout();
            this.pnl_EmgRecording.SuspendLayout();
            this.pnl_EveRecExtend.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_RecAction
            // 
            this.pnl_RecAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_RecAction.Controls.Add(this.cmb_RecAction);
            this.pnl_RecAction.Controls.Add(this.lbl_RecAction);
            this.pnl_RecAction.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_RecAction.Location = new System.Drawing.Point(10, 10);
            this.pnl_RecAction.Name = "pnl_RecAction";
            this.pnl_RecAction.Size = new System.Drawing.Size(675, 31);
            this.pnl_RecAction.TabIndex = 0;
            this.pnl_RecAction.Tag = "PANEL";
            // 
            // cmb_RecAction
            // 
            this.cmb_RecAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_RecAction.FormattingEnabled = true;
            this.cmb_RecAction.Location = new System.Drawing.Point(254, 4);
            this.cmb_RecAction.Name = "cmb_RecAction";
            this.cmb_RecAction.Size = new System.Drawing.Size(245, 23);
            this.cmb_RecAction.TabIndex = 0;
            // 
            // lbl_RecAction
            // 
            this.lbl_RecAction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_RecAction.ForeColor = System.Drawing.Color.White;
            this.lbl_RecAction.Location = new System.Drawing.Point(0, 0);
            this.lbl_RecAction.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_RecAction.Name = "lbl_RecAction";
            this.lbl_RecAction.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_RecAction.Size = new System.Drawing.Size(250, 31);
            this.lbl_RecAction.TabIndex = 36;
            this.lbl_RecAction.Tag = "LABEL";
            this.lbl_RecAction.Text = "録画動作";
            this.lbl_RecAction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Remark
            // 
            this.pnl_Remark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Remark.Controls.Add(this.lbl_Remark);
            this.pnl_Remark.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Remark.Location = new System.Drawing.Point(10, 43);
            this.pnl_Remark.Name = "pnl_Remark";
            this.pnl_Remark.Size = new System.Drawing.Size(675, 31);
            this.pnl_Remark.TabIndex = 1;
            this.pnl_Remark.Tag = "PANEL";
            // 
            // lbl_Remark
            // 
            this.lbl_Remark.AutoSize = true;
            this.lbl_Remark.Location = new System.Drawing.Point(10, 8);
            this.lbl_Remark.Name = "lbl_Remark";
            this.lbl_Remark.Size = new System.Drawing.Size(41, 15);
            this.lbl_Remark.TabIndex = 0;
            this.lbl_Remark.Text = "label1";
            // 
            // pnl_AlmMaskTime
            // 
            this.pnl_AlmMaskTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_AlmMaskTime.Controls.Add(this.cmb_AlmMaskTime);
            this.pnl_AlmMaskTime.Controls.Add(this.lbl_AlmMaskTime);
            this.pnl_AlmMaskTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_AlmMaskTime.Location = new System.Drawing.Point(10, 76);
            this.pnl_AlmMaskTime.Name = "pnl_AlmMaskTime";
            this.pnl_AlmMaskTime.Size = new System.Drawing.Size(675, 31);
            this.pnl_AlmMaskTime.TabIndex = 2;
            this.pnl_AlmMaskTime.Tag = "PANEL";
            // 
            // cmb_AlmMaskTime
            // 
            this.cmb_AlmMaskTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_AlmMaskTime.FormattingEnabled = true;
            this.cmb_AlmMaskTime.Location = new System.Drawing.Point(254, 4);
            this.cmb_AlmMaskTime.Name = "cmb_AlmMaskTime";
            this.cmb_AlmMaskTime.Size = new System.Drawing.Size(245, 23);
            this.cmb_AlmMaskTime.TabIndex = 0;
            // 
            // lbl_AlmMaskTime
            // 
            this.lbl_AlmMaskTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_AlmMaskTime.ForeColor = System.Drawing.Color.White;
            this.lbl_AlmMaskTime.Location = new System.Drawing.Point(0, 0);
            this.lbl_AlmMaskTime.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_AlmMaskTime.Name = "lbl_AlmMaskTime";
            this.lbl_AlmMaskTime.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_AlmMaskTime.Size = new System.Drawing.Size(250, 31);
            this.lbl_AlmMaskTime.TabIndex = 36;
            this.lbl_AlmMaskTime.Tag = "LABEL";
            this.lbl_AlmMaskTime.Text = "アラームマスク時間";
            this.lbl_AlmMaskTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_PortNo
            // 
            this.pnl_PortNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_PortNo.Controls.Add(this.txt_PortNo);
            this.pnl_PortNo.Controls.Add(this.lbl_PortNo);
            this.pnl_PortNo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_PortNo.Location = new System.Drawing.Point(10, 109);
            this.pnl_PortNo.Name = "pnl_PortNo";
            this.pnl_PortNo.Size = new System.Drawing.Size(675, 31);
            this.pnl_PortNo.TabIndex = 3;
            this.pnl_PortNo.Tag = "PANEL";
            // 
            // txt_PortNo
            // 
            this.txt_PortNo.EnableCopyPaste = true;
            this.txt_PortNo.LimitedMode = true;
            this.txt_PortNo.Location = new System.Drawing.Point(254, 5);
            this.txt_PortNo.Name = "txt_PortNo";
            this.txt_PortNo.Size = new System.Drawing.Size(245, 21);
            this.txt_PortNo.TabIndex = 0;
            this.txt_PortNo.ValidCharcters = "";
            // 
            // lbl_PortNo
            // 
            this.lbl_PortNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_PortNo.ForeColor = System.Drawing.Color.White;
            this.lbl_PortNo.Location = new System.Drawing.Point(0, 0);
            this.lbl_PortNo.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_PortNo.Name = "lbl_PortNo";
            this.lbl_PortNo.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_PortNo.Size = new System.Drawing.Size(250, 31);
            this.lbl_PortNo.TabIndex = 36;
            this.lbl_PortNo.Tag = "LABEL";
            this.lbl_PortNo.Text = "サイトアラーム受診ポート番号";
            this.lbl_PortNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_EmgRecTime
            // 
            this.pnl_EmgRecTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_EmgRecTime.Controls.Add(this.cmb_EmgRecTime);
            this.pnl_EmgRecTime.Controls.Add(this.lbl_EmgRecTime);
            this.pnl_EmgRecTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_EmgRecTime.Location = new System.Drawing.Point(10, 175);
            this.pnl_EmgRecTime.Name = "pnl_EmgRecTime";
            this.pnl_EmgRecTime.Size = new System.Drawing.Size(675, 31);
            this.pnl_EmgRecTime.TabIndex = 4;
            this.pnl_EmgRecTime.Tag = "PANEL";
            // 
            // cmb_EmgRecTime
            // 
            this.cmb_EmgRecTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_EmgRecTime.FormattingEnabled = true;
            this.cmb_EmgRecTime.Location = new System.Drawing.Point(254, 4);
            this.cmb_EmgRecTime.Name = "cmb_EmgRecTime";
            this.cmb_EmgRecTime.Size = new System.Drawing.Size(245, 23);
            this.cmb_EmgRecTime.TabIndex = 0;
            // 
            // lbl_EmgRecTime
            // 
            this.lbl_EmgRecTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_EmgRecTime.ForeColor = System.Drawing.Color.White;
            this.lbl_EmgRecTime.Location = new System.Drawing.Point(0, 0);
            this.lbl_EmgRecTime.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_EmgRecTime.Name = "lbl_EmgRecTime";
            this.lbl_EmgRecTime.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_EmgRecTime.Size = new System.Drawing.Size(250, 31);
            this.lbl_EmgRecTime.TabIndex = 36;
            this.lbl_EmgRecTime.Tag = "LABEL";
            this.lbl_EmgRecTime.Text = "緊急録画の録画時間";
            this.lbl_EmgRecTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SubStreamRec
            // 
            this.pnl_SubStreamRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_SubStreamRec.Controls.Add(this.cmb_SubStmRec);
            this.pnl_SubStreamRec.Controls.Add(this.lbl_SubStreamRec);
            this.pnl_SubStreamRec.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SubStreamRec.Location = new System.Drawing.Point(10, 241);
            this.pnl_SubStreamRec.Name = "pnl_SubStreamRec";
            this.pnl_SubStreamRec.Size = new System.Drawing.Size(675, 31);
            this.pnl_SubStreamRec.TabIndex = 5;
            this.pnl_SubStreamRec.Tag = "PANEL";
            // 
            // cmb_SubStmRec
            // 
            this.cmb_SubStmRec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SubStmRec.FormattingEnabled = true;
            this.cmb_SubStmRec.Location = new System.Drawing.Point(254, 4);
            this.cmb_SubStmRec.Name = "cmb_SubStmRec";
            this.cmb_SubStmRec.Size = new System.Drawing.Size(245, 23);
            this.cmb_SubStmRec.TabIndex = 0;
            // 
            // lbl_SubStreamRec
            // 
            this.lbl_SubStreamRec.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_SubStreamRec.ForeColor = System.Drawing.Color.White;
            this.lbl_SubStreamRec.Location = new System.Drawing.Point(0, 0);
            this.lbl_SubStreamRec.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SubStreamRec.Name = "lbl_SubStreamRec";
            this.lbl_SubStreamRec.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_SubStreamRec.Size = new System.Drawing.Size(250, 31);
            this.lbl_SubStreamRec.TabIndex = 36;
            this.lbl_SubStreamRec.Tag = "LABEL";
            this.lbl_SubStreamRec.Text = "サブストリーム録画";
            this.lbl_SubStreamRec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Remark2
            // 
            this.lbl_Remark2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.lbl_Remark2.Font = new System.Drawing.Font("Arial", 9F);
            this.lbl_Remark2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Remark2.Location = new System.Drawing.Point(10, 274);
            this.lbl_Remark2.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_Remark2.Name = "lbl_Remark2";
            this.lbl_Remark2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lbl_Remark2.Size = new System.Drawing.Size(675, 46);
            this.lbl_Remark2.TabIndex = 7;
            this.lbl_Remark2.Tag = "PANEL";
            this.lbl_Remark2.Text = "label2";
            this.lbl_Remark2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OtherSetup_Title
            // 
            this.lbl_OtherSetup_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_OtherSetup_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_OtherSetup_Title.Location = new System.Drawing.Point(10, 322);
            this.lbl_OtherSetup_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_OtherSetup_Title.Name = "lbl_OtherSetup_Title";
            this.lbl_OtherSetup_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_OtherSetup_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_OtherSetup_Title.TabIndex = 37;
            this.lbl_OtherSetup_Title.Tag = "LABEL";
            this.lbl_OtherSetup_Title.Text = "その他の設定";
            this.lbl_OtherSetup_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_FixPreRate
            // 
            this.pnl_FixPreRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_FixPreRate.Controls.Add(this.chk_FixPreRate);
            this.pnl_FixPreRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_FixPreRate.Location = new System.Drawing.Point(10, 355);
            this.pnl_FixPreRate.Name = "pnl_FixPreRate";
            this.pnl_FixPreRate.Size = new System.Drawing.Size(675, 51);
            this.pnl_FixPreRate.TabIndex = 2;
            this.pnl_FixPreRate.Tag = "PANEL";
            // 
            // chk_FixPreRate
            // 
            this.chk_FixPreRate.Location = new System.Drawing.Point(13, 6);
            this.chk_FixPreRate.Name = "chk_FixPreRate";
            this.chk_FixPreRate.Size = new System.Drawing.Size(655, 41);
            this.chk_FixPreRate.TabIndex = 0;
            this.chk_FixPreRate.Text = "プレ録画のフレームレートをイベント録画のフレームレートにする";
            this.chk_FixPreRate.UseVisualStyleBackColor = true;
            // 
            // pnl_FixBitRate
            // 
            this.pnl_FixBitRate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_FixBitRate.Controls.Add(this.chk_FixBitRate);
            this.pnl_FixBitRate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_FixBitRate.Location = new System.Drawing.Point(10, 408);
            this.pnl_FixBitRate.Name = "pnl_FixBitRate";
            this.pnl_FixBitRate.Size = new System.Drawing.Size(675, 51);
            this.pnl_FixBitRate.TabIndex = 3;
            this.pnl_FixBitRate.Tag = "PANEL";
            // 
            // chk_FixBitRate
            // 
            this.chk_FixBitRate.Location = new System.Drawing.Point(13, 6);
            this.chk_FixBitRate.Name = "chk_FixBitRate";
            this.chk_FixBitRate.Size = new System.Drawing.Size(655, 41);
            this.chk_FixBitRate.TabIndex = 1;
            this.chk_FixBitRate.Text = "基本設定、イベント録画、緊急録画のフレームレートが同じ設定のカメラに対してビットレート設定を送信しない";
            this.chk_FixBitRate.UseVisualStyleBackColor = true;
            // 
            // lbl_EmgRecTitle
            // 
            this.lbl_EmgRecTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_EmgRecTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_EmgRecTitle.Location = new System.Drawing.Point(10, 142);
            this.lbl_EmgRecTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_EmgRecTitle.Name = "lbl_EmgRecTitle";
            this.lbl_EmgRecTitle.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_EmgRecTitle.Size = new System.Drawing.Size(675, 31);
            this.lbl_EmgRecTitle.TabIndex = 38;
            this.lbl_EmgRecTitle.Tag = "LABEL";
            this.lbl_EmgRecTitle.Text = "緊急録画設定";
            this.lbl_EmgRecTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_EmgRecording
            // 
            this.pnl_EmgRecording.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_EmgRecording.Controls.Add(this.cmb_EmgRecording);
            this.pnl_EmgRecording.Controls.Add(this.lbl_EmgRecording);
            this.pnl_EmgRecording.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_EmgRecording.Location = new System.Drawing.Point(10, 208);
            this.pnl_EmgRecording.Name = "pnl_EmgRecording";
            this.pnl_EmgRecording.Size = new System.Drawing.Size(675, 31);
            this.pnl_EmgRecording.TabIndex = 40;
            this.pnl_EmgRecording.Tag = "PANEL";
            // 
            // cmb_EmgRecording
            // 
            this.cmb_EmgRecording.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_EmgRecording.FormattingEnabled = true;
            this.cmb_EmgRecording.Location = new System.Drawing.Point(254, 4);
            this.cmb_EmgRecording.Name = "cmb_EmgRecording";
            this.cmb_EmgRecording.Size = new System.Drawing.Size(245, 23);
            this.cmb_EmgRecording.TabIndex = 0;
            // 
            // lbl_EmgRecording
            // 
            this.lbl_EmgRecording.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_EmgRecording.ForeColor = System.Drawing.Color.White;
            this.lbl_EmgRecording.Location = new System.Drawing.Point(0, 0);
            this.lbl_EmgRecording.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_EmgRecording.Name = "lbl_EmgRecording";
            this.lbl_EmgRecording.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_EmgRecording.Size = new System.Drawing.Size(250, 31);
            this.lbl_EmgRecording.TabIndex = 36;
            this.lbl_EmgRecording.Tag = "LABEL";
            this.lbl_EmgRecording.Text = "緊急録音";
            this.lbl_EmgRecording.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_EveRecExtend
            // 
            this.pnl_EveRecExtend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_EveRecExtend.Controls.Add(this.chk_EveRecExtend);
            this.pnl_EveRecExtend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_EveRecExtend.Location = new System.Drawing.Point(10, 461);
            this.pnl_EveRecExtend.Name = "pnl_EveRecExtend";
            this.pnl_EveRecExtend.Size = new System.Drawing.Size(675, 51);
            this.pnl_EveRecExtend.TabIndex = 4;
            this.pnl_EveRecExtend.Tag = "PANEL";
            // 
            // chk_EveRecExtend
            // 
            this.chk_EveRecExtend.Location = new System.Drawing.Point(13, 6);
            this.chk_EveRecExtend.Name = "chk_EveRecExtend";
            this.chk_EveRecExtend.Size = new System.Drawing.Size(655, 41);
            this.chk_EveRecExtend.TabIndex = 1;
            this.chk_EveRecExtend.Text = "ONVIF eventの\"MotionAlarm\"中はイベント録画を延長する";
            this.chk_EveRecExtend.UseVisualStyleBackColor = true;
            // 
            // PageEventAdvancedView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.pnl_EveRecExtend);
            this.Controls.Add(this.pnl_EmgRecording);
            this.Controls.Add(this.lbl_EmgRecTitle);
            this.Controls.Add(this.pnl_FixBitRate);
            this.Controls.Add(this.pnl_FixPreRate);
            this.Controls.Add(this.lbl_OtherSetup_Title);
            this.Controls.Add(this.lbl_Remark2);
            this.Controls.Add(this.pnl_SubStreamRec);
            this.Controls.Add(this.pnl_EmgRecTime);
            this.Controls.Add(this.pnl_PortNo);
            this.Controls.Add(this.pnl_AlmMaskTime);
            this.Controls.Add(this.pnl_Remark);
            this.Controls.Add(this.pnl_RecAction);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageEventAdvancedView";
            this.Size = new System.Drawing.Size(700, 540);
            this.pnl_RecAction.ResumeLayout(false);
            this.pnl_Remark.ResumeLayout(false);
            this.pnl_Remark.PerformLayout();
            this.pnl_AlmMaskTime.ResumeLayout(false);
            this.pnl_PortNo.ResumeLayout(false);
            this.pnl_PortNo.PerformLayout();
            this.pnl_EmgRecTime.ResumeLayout(false);
            this.pnl_SubStreamRec.ResumeLayout(false);
            this.pnl_FixPreRate.ResumeLayout(false);
            this.pnl_FixBitRate.ResumeLayout(false);
            this.pnl_EmgRecording.ResumeLayout(false);
            this.pnl_EveRecExtend.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        #endregion

        private System.Windows.Forms.Panel pnl_RecAction;
        private AcForms.ComboBoxExt cmb_RecAction;
        private System.Windows.Forms.Label lbl_RecAction;
        private System.Windows.Forms.Panel pnl_Remark;
        private System.Windows.Forms.Label lbl_Remark;
        private System.Windows.Forms.Panel pnl_AlmMaskTime;
        private AcForms.ComboBoxExt cmb_AlmMaskTime;
        private System.Windows.Forms.Label lbl_AlmMaskTime;
        private System.Windows.Forms.Panel pnl_PortNo;
        private System.Windows.Forms.Label lbl_PortNo;
        private AcForms.TextBoxExt txt_PortNo;
        private System.Windows.Forms.Panel pnl_EmgRecTime;
        private AcForms.ComboBoxExt cmb_EmgRecTime;
        private System.Windows.Forms.Label lbl_EmgRecTime;
        private System.Windows.Forms.Panel pnl_SubStreamRec;
        private AcForms.ComboBoxExt cmb_SubStmRec;
        private System.Windows.Forms.Label lbl_SubStreamRec;
        private System.Windows.Forms.Label lbl_Remark2;
        private System.Windows.Forms.Label lbl_OtherSetup_Title;
        private System.Windows.Forms.Panel pnl_FixPreRate;
        private System.Windows.Forms.CheckBox chk_FixPreRate;
        private System.Windows.Forms.Panel pnl_FixBitRate;
        private System.Windows.Forms.CheckBox chk_FixBitRate;
        private System.Windows.Forms.Label lbl_EmgRecTitle;
        private System.Windows.Forms.Panel pnl_EmgRecording;
        private AcForms.ComboBoxExt cmb_EmgRecording;
        private System.Windows.Forms.Label lbl_EmgRecording;
        private System.Windows.Forms.Panel pnl_EveRecExtend;
        private System.Windows.Forms.CheckBox chk_EveRecExtend;
    }
}
