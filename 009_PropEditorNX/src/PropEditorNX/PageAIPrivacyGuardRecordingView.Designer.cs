namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class PageAIPrivacyGuardRecordingView
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnl_Remark;
        private System.Windows.Forms.Label lbl_Remark;
        private System.Windows.Forms.Label lbl_AIPrivacyGuard_Title;
        private System.Windows.Forms.Label lbl_CompTitle;
        private System.Windows.Forms.Label lbl_ModelTitle;
        private System.Windows.Forms.Label lbl_Ch_Title;
        private System.Windows.Forms.Label lbl_RecCamTitle;
        private System.Windows.Forms.Label lbl_CamTitleTitle;
        private System.Windows.Forms.Panel pnl_RecCam;
        private AcForms.ComboBoxExt cmb_RecCam;
        private System.Windows.Forms.Label lbl_CamTitle;
        private System.Windows.Forms.Label lbl_Comp;
        private System.Windows.Forms.Label lbl_Model;
        private System.Windows.Forms.Label lbl_Ch;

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

        #region Component Designer generated code

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Remark = new System.Windows.Forms.Panel();
            this.lbl_Remark = new System.Windows.Forms.Label();
            this.lbl_AIPrivacyGuard_Title = new System.Windows.Forms.Label();
            this.lbl_CompTitle = new System.Windows.Forms.Label();
            this.lbl_ModelTitle = new System.Windows.Forms.Label();
            this.lbl_Ch_Title = new System.Windows.Forms.Label();
            this.lbl_RecCamTitle = new System.Windows.Forms.Label();
            this.lbl_CamTitleTitle = new System.Windows.Forms.Label();
            this.pnl_RecCam = new System.Windows.Forms.Panel();
            this.cmb_RecCam = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_CamTitle = new System.Windows.Forms.Label();
            this.lbl_Comp = new System.Windows.Forms.Label();
            this.lbl_Model = new System.Windows.Forms.Label();
            this.lbl_Ch = new System.Windows.Forms.Label();
            this.pnl_Remark.SuspendLayout();
            this.pnl_RecCam.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Remark
            // 
            this.pnl_Remark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Remark.Controls.Add(this.lbl_Remark);
            this.pnl_Remark.Location = new System.Drawing.Point(10, 43);
            this.pnl_Remark.Name = "pnl_Remark";
            this.pnl_Remark.Size = new System.Drawing.Size(675, 66);
            this.pnl_Remark.TabIndex = 43;
            this.pnl_Remark.Tag = "PANEL";
            // 
            // lbl_Remark
            // 
            this.lbl_Remark.Location = new System.Drawing.Point(10, 10);
            this.lbl_Remark.Name = "lbl_Remark";
            this.lbl_Remark.Size = new System.Drawing.Size(655, 47);
            this.lbl_Remark.TabIndex = 42;
            this.lbl_Remark.Text = "※AIプライバシーガード録画に対応していて圧縮方式がH.265(1)またはH.264(1)のカメラに設定できます。";
            this.lbl_Remark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_AIPrivacyGuard_Title
            // 
            this.lbl_AIPrivacyGuard_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_AIPrivacyGuard_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_AIPrivacyGuard_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_AIPrivacyGuard_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_AIPrivacyGuard_Title.Name = "lbl_AIPrivacyGuard_Title";
            this.lbl_AIPrivacyGuard_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_AIPrivacyGuard_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_AIPrivacyGuard_Title.TabIndex = 42;
            this.lbl_AIPrivacyGuard_Title.Tag = "LABEL";
            this.lbl_AIPrivacyGuard_Title.Text = "AIプライバシーガード録画カメラ";
            this.lbl_AIPrivacyGuard_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CompTitle
            // 
            this.lbl_CompTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_CompTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_CompTitle.Location = new System.Drawing.Point(264, 113);
            this.lbl_CompTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_CompTitle.Name = "lbl_CompTitle";
            this.lbl_CompTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_CompTitle.Size = new System.Drawing.Size(100, 69);
            this.lbl_CompTitle.TabIndex = 46;
            this.lbl_CompTitle.Tag = "LABEL";
            this.lbl_CompTitle.Text = "圧縮方式";
            this.lbl_CompTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ModelTitle
            // 
            this.lbl_ModelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_ModelTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_ModelTitle.Location = new System.Drawing.Point(72, 113);
            this.lbl_ModelTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_ModelTitle.Name = "lbl_ModelTitle";
            this.lbl_ModelTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_ModelTitle.Size = new System.Drawing.Size(190, 69);
            this.lbl_ModelTitle.TabIndex = 45;
            this.lbl_ModelTitle.Tag = "LABEL";
            this.lbl_ModelTitle.Text = "品番";
            this.lbl_ModelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Ch_Title
            // 
            this.lbl_Ch_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Ch_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Ch_Title.Location = new System.Drawing.Point(10, 113);
            this.lbl_Ch_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Ch_Title.Name = "lbl_Ch_Title";
            this.lbl_Ch_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Ch_Title.Size = new System.Drawing.Size(60, 69);
            this.lbl_Ch_Title.TabIndex = 44;
            this.lbl_Ch_Title.Tag = "LABEL";
            this.lbl_Ch_Title.Text = "カメラ";
            this.lbl_Ch_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_RecCamTitle
            // 
            this.lbl_RecCamTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_RecCamTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_RecCamTitle.Location = new System.Drawing.Point(513, 113);
            this.lbl_RecCamTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_RecCamTitle.Name = "lbl_RecCamTitle";
            this.lbl_RecCamTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_RecCamTitle.Size = new System.Drawing.Size(172, 69);
            this.lbl_RecCamTitle.TabIndex = 49;
            this.lbl_RecCamTitle.Tag = "LABEL";
            this.lbl_RecCamTitle.Text = "録画カメラ";
            this.lbl_RecCamTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_CamTitleTitle
            // 
            this.lbl_CamTitleTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_CamTitleTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_CamTitleTitle.Location = new System.Drawing.Point(366, 113);
            this.lbl_CamTitleTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_CamTitleTitle.Name = "lbl_CamTitleTitle";
            this.lbl_CamTitleTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_CamTitleTitle.Size = new System.Drawing.Size(145, 69);
            this.lbl_CamTitleTitle.TabIndex = 50;
            this.lbl_CamTitleTitle.Tag = "LABEL";
            this.lbl_CamTitleTitle.Text = "カメラタイトル";
            this.lbl_CamTitleTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_RecCam
            // 
            this.pnl_RecCam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_RecCam.Controls.Add(this.cmb_RecCam);
            this.pnl_RecCam.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_RecCam.Location = new System.Drawing.Point(513, 184);
            this.pnl_RecCam.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_RecCam.Name = "pnl_RecCam";
            this.pnl_RecCam.Size = new System.Drawing.Size(172, 36);
            this.pnl_RecCam.TabIndex = 58;
            this.pnl_RecCam.Tag = "PANEL";
            // 
            // cmb_RecCam
            // 
            this.cmb_RecCam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_RecCam.FormattingEnabled = true;
            this.cmb_RecCam.Location = new System.Drawing.Point(7, 6);
            this.cmb_RecCam.Name = "cmb_RecCam";
            this.cmb_RecCam.Size = new System.Drawing.Size(155, 23);
            this.cmb_RecCam.TabIndex = 0;
            this.cmb_RecCam.SelectedIndexChanged += new System.EventHandler(this.cmbRecCam_SelectedIndexChanged);
            // 
            // lbl_CamTitle
            // 
            this.lbl_CamTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.lbl_CamTitle.Location = new System.Drawing.Point(366, 184);
            this.lbl_CamTitle.Name = "lbl_CamTitle";
            this.lbl_CamTitle.Size = new System.Drawing.Size(145, 36);
            this.lbl_CamTitle.TabIndex = 57;
            this.lbl_CamTitle.Tag = "PANEL";
            this.lbl_CamTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Comp
            // 
            this.lbl_Comp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.lbl_Comp.Location = new System.Drawing.Point(264, 184);
            this.lbl_Comp.Name = "lbl_Comp";
            this.lbl_Comp.Size = new System.Drawing.Size(100, 36);
            this.lbl_Comp.TabIndex = 54;
            this.lbl_Comp.Tag = "PANEL";
            this.lbl_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Model
            // 
            this.lbl_Model.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.lbl_Model.Location = new System.Drawing.Point(72, 184);
            this.lbl_Model.Name = "lbl_Model";
            this.lbl_Model.Size = new System.Drawing.Size(190, 36);
            this.lbl_Model.TabIndex = 55;
            this.lbl_Model.Tag = "PANEL";
            this.lbl_Model.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Ch
            // 
            this.lbl_Ch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Ch.ForeColor = System.Drawing.Color.White;
            this.lbl_Ch.Location = new System.Drawing.Point(10, 184);
            this.lbl_Ch.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Ch.Name = "lbl_Ch";
            this.lbl_Ch.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Ch.Size = new System.Drawing.Size(60, 36);
            this.lbl_Ch.TabIndex = 56;
            this.lbl_Ch.Tag = "LABEL";
            this.lbl_Ch.Text = "1";
            this.lbl_Ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PageAIPrivacyGuardRecordingView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.pnl_RecCam);
            this.Controls.Add(this.lbl_CamTitle);
            this.Controls.Add(this.lbl_Comp);
            this.Controls.Add(this.lbl_Model);
            this.Controls.Add(this.lbl_Ch);
            this.Controls.Add(this.lbl_CamTitleTitle);
            this.Controls.Add(this.lbl_RecCamTitle);
            this.Controls.Add(this.lbl_CompTitle);
            this.Controls.Add(this.lbl_ModelTitle);
            this.Controls.Add(this.lbl_Ch_Title);
            this.Controls.Add(this.pnl_Remark);
            this.Controls.Add(this.lbl_AIPrivacyGuard_Title);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "PageAIPrivacyGuardRecordingView";
            this.Size = new System.Drawing.Size(716, 600);
            this.pnl_Remark.ResumeLayout(false);
            this.pnl_RecCam.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
