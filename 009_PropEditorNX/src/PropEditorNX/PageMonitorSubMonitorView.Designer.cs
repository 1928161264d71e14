namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class PageMonitorSubMonitorView
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_SecretView = new System.Windows.Forms.Panel();
            this.cmb_SecretView = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_SecretView = new System.Windows.Forms.Label();
            this.pnl_Duration = new System.Windows.Forms.Panel();
            this.cmb_Duration = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_Duration = new System.Windows.Forms.Label();
            this.lbl_Ch = new System.Windows.Forms.Label();
            this.pnl_Disp_All = new System.Windows.Forms.Panel();
            this.chk_Disp_All = new System.Windows.Forms.CheckBox();
            this.pnl_Disp = new System.Windows.Forms.Panel();
            this.chk_Disp = new System.Windows.Forms.CheckBox();
            this.lbl_Cam = new System.Windows.Forms.Label();
            this.lbl_SelectCam_Title = new System.Windows.Forms.Label();
            this.pnl_ActionMode = new System.Windows.Forms.Panel();
            this.chk_AspectRatio = new System.Windows.Forms.CheckBox();
            this.cmb_ActionMode = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_ActionMode = new System.Windows.Forms.Label();
            this.lbl_DispSetting_Title = new System.Windows.Forms.Label();
            this.pnl_TitleDisp = new System.Windows.Forms.Panel();
            this.cmb_TitleDisp = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_TitleDisp = new System.Windows.Forms.Label();
            this.lbl_CameraTitle_Title = new System.Windows.Forms.Label();
            this.pnl_SecretView.SuspendLayout();
            this.pnl_Duration.SuspendLayout();
            this.pnl_Disp_All.SuspendLayout();
            this.pnl_Disp.SuspendLayout();
            this.pnl_ActionMode.SuspendLayout();
            this.pnl_TitleDisp.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_SecretView
            // 
            this.pnl_SecretView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_SecretView.Controls.Add(this.cmb_SecretView);
            this.pnl_SecretView.Controls.Add(this.lbl_SecretView);
            this.pnl_SecretView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SecretView.Location = new System.Drawing.Point(10, 423);
            this.pnl_SecretView.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_SecretView.Name = "pnl_SecretView";
            this.pnl_SecretView.Size = new System.Drawing.Size(671, 31);
            this.pnl_SecretView.TabIndex = 95;
            this.pnl_SecretView.Tag = "PANEL";
            // 
            // cmb_SecretView
            // 
            this.cmb_SecretView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SecretView.FormattingEnabled = true;
            this.cmb_SecretView.Location = new System.Drawing.Point(257, 4);
            this.cmb_SecretView.Name = "cmb_SecretView";
            this.cmb_SecretView.Size = new System.Drawing.Size(245, 23);
            this.cmb_SecretView.TabIndex = 0;
            // 
            // lbl_SecretView
            // 
            this.lbl_SecretView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_SecretView.ForeColor = System.Drawing.Color.White;
            this.lbl_SecretView.Location = new System.Drawing.Point(0, 0);
            this.lbl_SecretView.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SecretView.Name = "lbl_SecretView";
            this.lbl_SecretView.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_SecretView.Size = new System.Drawing.Size(250, 31);
            this.lbl_SecretView.TabIndex = 36;
            this.lbl_SecretView.Tag = "LABEL";
            this.lbl_SecretView.Text = "シークレットビュー";
            this.lbl_SecretView.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Duration
            // 
            this.pnl_Duration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Duration.Controls.Add(this.cmb_Duration);
            this.pnl_Duration.Controls.Add(this.lbl_Duration);
            this.pnl_Duration.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Duration.Location = new System.Drawing.Point(10, 172);
            this.pnl_Duration.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Duration.Name = "pnl_Duration";
            this.pnl_Duration.Size = new System.Drawing.Size(671, 31);
            this.pnl_Duration.TabIndex = 94;
            this.pnl_Duration.Tag = "PANEL";
            // 
            // cmb_Duration
            // 
            this.cmb_Duration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Duration.FormattingEnabled = true;
            this.cmb_Duration.Location = new System.Drawing.Point(257, 4);
            this.cmb_Duration.Name = "cmb_Duration";
            this.cmb_Duration.Size = new System.Drawing.Size(245, 23);
            this.cmb_Duration.TabIndex = 0;
            // 
            // lbl_Duration
            // 
            this.lbl_Duration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Duration.ForeColor = System.Drawing.Color.White;
            this.lbl_Duration.Location = new System.Drawing.Point(0, 0);
            this.lbl_Duration.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Duration.Name = "lbl_Duration";
            this.lbl_Duration.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_Duration.Size = new System.Drawing.Size(250, 31);
            this.lbl_Duration.TabIndex = 36;
            this.lbl_Duration.Tag = "LABEL";
            this.lbl_Duration.Text = "表示間隔";
            this.lbl_Duration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Ch
            // 
            this.lbl_Ch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Ch.ForeColor = System.Drawing.Color.White;
            this.lbl_Ch.Location = new System.Drawing.Point(10, 281);
            this.lbl_Ch.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Ch.Name = "lbl_Ch";
            this.lbl_Ch.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Ch.Size = new System.Drawing.Size(82, 31);
            this.lbl_Ch.TabIndex = 87;
            this.lbl_Ch.Tag = "LABEL";
            this.lbl_Ch.Text = "1";
            this.lbl_Ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Disp_All
            // 
            this.pnl_Disp_All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_Disp_All.Controls.Add(this.chk_Disp_All);
            this.pnl_Disp_All.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Disp_All.ForeColor = System.Drawing.Color.White;
            this.pnl_Disp_All.Location = new System.Drawing.Point(94, 238);
            this.pnl_Disp_All.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Disp_All.Name = "pnl_Disp_All";
            this.pnl_Disp_All.Size = new System.Drawing.Size(82, 41);
            this.pnl_Disp_All.TabIndex = 79;
            this.pnl_Disp_All.Tag = "LABEL";
            // 
            // chk_Disp_All
            // 
            this.chk_Disp_All.Location = new System.Drawing.Point(5, 2);
            this.chk_Disp_All.Name = "chk_Disp_All";
            this.chk_Disp_All.Size = new System.Drawing.Size(72, 34);
            this.chk_Disp_All.TabIndex = 64;
            this.chk_Disp_All.Text = "表示";
            this.chk_Disp_All.UseVisualStyleBackColor = true;
            this.chk_Disp_All.CheckedChanged += new System.EventHandler(this.chkAll_CheckChanged);
            // 
            // pnl_Disp
            // 
            this.pnl_Disp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Disp.Controls.Add(this.chk_Disp);
            this.pnl_Disp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Disp.Location = new System.Drawing.Point(94, 281);
            this.pnl_Disp.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Disp.Name = "pnl_Disp";
            this.pnl_Disp.Size = new System.Drawing.Size(82, 31);
            this.pnl_Disp.TabIndex = 78;
            this.pnl_Disp.Tag = "PANEL";
            // 
            // chk_Disp
            // 
            this.chk_Disp.AutoSize = true;
            this.chk_Disp.Location = new System.Drawing.Point(33, 8);
            this.chk_Disp.Name = "chk_Disp";
            this.chk_Disp.Size = new System.Drawing.Size(15, 14);
            this.chk_Disp.TabIndex = 65;
            this.chk_Disp.UseVisualStyleBackColor = true;
            this.chk_Disp.CheckedChanged += new System.EventHandler(this.chk_CheckChanged);
            // 
            // lbl_Cam
            // 
            this.lbl_Cam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Cam.ForeColor = System.Drawing.Color.White;
            this.lbl_Cam.Location = new System.Drawing.Point(10, 238);
            this.lbl_Cam.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Cam.Name = "lbl_Cam";
            this.lbl_Cam.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Cam.Size = new System.Drawing.Size(82, 41);
            this.lbl_Cam.TabIndex = 80;
            this.lbl_Cam.Tag = "LABEL";
            this.lbl_Cam.Text = "カメラ";
            this.lbl_Cam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_SelectCam_Title
            // 
            this.lbl_SelectCam_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_SelectCam_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_SelectCam_Title.Location = new System.Drawing.Point(10, 205);
            this.lbl_SelectCam_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SelectCam_Title.Name = "lbl_SelectCam_Title";
            this.lbl_SelectCam_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_SelectCam_Title.Size = new System.Drawing.Size(671, 31);
            this.lbl_SelectCam_Title.TabIndex = 77;
            this.lbl_SelectCam_Title.Tag = "LABEL";
            this.lbl_SelectCam_Title.Text = "カメラ選択";
            this.lbl_SelectCam_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_ActionMode
            // 
            this.pnl_ActionMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_ActionMode.Controls.Add(this.chk_AspectRatio);
            this.pnl_ActionMode.Controls.Add(this.cmb_ActionMode);
            this.pnl_ActionMode.Controls.Add(this.lbl_ActionMode);
            this.pnl_ActionMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_ActionMode.Location = new System.Drawing.Point(10, 109);
            this.pnl_ActionMode.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_ActionMode.Name = "pnl_ActionMode";
            this.pnl_ActionMode.Size = new System.Drawing.Size(671, 61);
            this.pnl_ActionMode.TabIndex = 64;
            this.pnl_ActionMode.Tag = "PANEL";
            // 
            // chk_AspectRatio
            // 
            this.chk_AspectRatio.AutoSize = true;
            this.chk_AspectRatio.Location = new System.Drawing.Point(268, 33);
            this.chk_AspectRatio.Name = "chk_AspectRatio";
            this.chk_AspectRatio.Size = new System.Drawing.Size(134, 19);
            this.chk_AspectRatio.TabIndex = 37;
            this.chk_AspectRatio.Text = "アスペクト比を維持する";
            this.chk_AspectRatio.UseVisualStyleBackColor = true;
            // 
            // cmb_ActionMode
            // 
            this.cmb_ActionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ActionMode.FormattingEnabled = true;
            this.cmb_ActionMode.Location = new System.Drawing.Point(257, 4);
            this.cmb_ActionMode.Name = "cmb_ActionMode";
            this.cmb_ActionMode.Size = new System.Drawing.Size(300, 23);
            this.cmb_ActionMode.TabIndex = 0;
            this.cmb_ActionMode.SelectedIndexChanged += new System.EventHandler(this.cmb_ActionMode_SelectedIndexChanged);
            // 
            // lbl_ActionMode
            // 
            this.lbl_ActionMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_ActionMode.ForeColor = System.Drawing.Color.White;
            this.lbl_ActionMode.Location = new System.Drawing.Point(0, 0);
            this.lbl_ActionMode.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_ActionMode.Name = "lbl_ActionMode";
            this.lbl_ActionMode.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_ActionMode.Size = new System.Drawing.Size(250, 61);
            this.lbl_ActionMode.TabIndex = 36;
            this.lbl_ActionMode.Tag = "LABEL";
            this.lbl_ActionMode.Text = "動作モード";
            this.lbl_ActionMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_DispSetting_Title
            // 
            this.lbl_DispSetting_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_DispSetting_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_DispSetting_Title.Location = new System.Drawing.Point(10, 76);
            this.lbl_DispSetting_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_DispSetting_Title.Name = "lbl_DispSetting_Title";
            this.lbl_DispSetting_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_DispSetting_Title.Size = new System.Drawing.Size(671, 31);
            this.lbl_DispSetting_Title.TabIndex = 63;
            this.lbl_DispSetting_Title.Tag = "LABEL";
            this.lbl_DispSetting_Title.Text = "表示設定";
            this.lbl_DispSetting_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_TitleDisp
            // 
            this.pnl_TitleDisp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_TitleDisp.Controls.Add(this.cmb_TitleDisp);
            this.pnl_TitleDisp.Controls.Add(this.lbl_TitleDisp);
            this.pnl_TitleDisp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_TitleDisp.Location = new System.Drawing.Point(10, 43);
            this.pnl_TitleDisp.Name = "pnl_TitleDisp";
            this.pnl_TitleDisp.Size = new System.Drawing.Size(671, 31);
            this.pnl_TitleDisp.TabIndex = 62;
            this.pnl_TitleDisp.Tag = "PANEL";
            // 
            // cmb_TitleDisp
            // 
            this.cmb_TitleDisp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_TitleDisp.FormattingEnabled = true;
            this.cmb_TitleDisp.Location = new System.Drawing.Point(257, 4);
            this.cmb_TitleDisp.Name = "cmb_TitleDisp";
            this.cmb_TitleDisp.Size = new System.Drawing.Size(245, 23);
            this.cmb_TitleDisp.TabIndex = 0;
            // 
            // lbl_TitleDisp
            // 
            this.lbl_TitleDisp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_TitleDisp.ForeColor = System.Drawing.Color.White;
            this.lbl_TitleDisp.Location = new System.Drawing.Point(0, 0);
            this.lbl_TitleDisp.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_TitleDisp.Name = "lbl_TitleDisp";
            this.lbl_TitleDisp.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_TitleDisp.Size = new System.Drawing.Size(250, 31);
            this.lbl_TitleDisp.TabIndex = 36;
            this.lbl_TitleDisp.Tag = "LABEL";
            this.lbl_TitleDisp.Text = "表示";
            this.lbl_TitleDisp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CameraTitle_Title
            // 
            this.lbl_CameraTitle_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_CameraTitle_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_CameraTitle_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_CameraTitle_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_CameraTitle_Title.Name = "lbl_CameraTitle_Title";
            this.lbl_CameraTitle_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_CameraTitle_Title.Size = new System.Drawing.Size(671, 31);
            this.lbl_CameraTitle_Title.TabIndex = 60;
            this.lbl_CameraTitle_Title.Tag = "LABEL";
            this.lbl_CameraTitle_Title.Text = "カメラタイトル";
            this.lbl_CameraTitle_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageMonitorSubMonitorView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.pnl_SecretView);
            this.Controls.Add(this.pnl_Duration);
            this.Controls.Add(this.lbl_Ch);
            this.Controls.Add(this.pnl_Disp_All);
            this.Controls.Add(this.pnl_Disp);
            this.Controls.Add(this.lbl_Cam);
            this.Controls.Add(this.lbl_SelectCam_Title);
            this.Controls.Add(this.pnl_ActionMode);
            this.Controls.Add(this.lbl_DispSetting_Title);
            this.Controls.Add(this.pnl_TitleDisp);
            this.Controls.Add(this.lbl_CameraTitle_Title);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageMonitorSubMonitorView";
            this.Size = new System.Drawing.Size(700, 540);
            this.pnl_SecretView.ResumeLayout(false);
            this.pnl_Duration.ResumeLayout(false);
            this.pnl_Disp_All.ResumeLayout(false);
            this.pnl_Disp_All.PerformLayout();
            this.pnl_Disp.ResumeLayout(false);
            this.pnl_Disp.PerformLayout();
            this.pnl_ActionMode.ResumeLayout(false);
            this.pnl_ActionMode.PerformLayout();
            this.pnl_TitleDisp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_CameraTitle_Title;
        private System.Windows.Forms.Panel pnl_TitleDisp;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_TitleDisp;
        private System.Windows.Forms.Label lbl_TitleDisp;
        private System.Windows.Forms.Label lbl_DispSetting_Title;
        private System.Windows.Forms.Panel pnl_ActionMode;
        private System.Windows.Forms.CheckBox chk_AspectRatio;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_ActionMode;
        private System.Windows.Forms.Label lbl_ActionMode;
        private System.Windows.Forms.Label lbl_Ch;
        private System.Windows.Forms.Panel pnl_Disp_All;
        private System.Windows.Forms.CheckBox chk_Disp_All;
        private System.Windows.Forms.Panel pnl_Disp;
        private System.Windows.Forms.CheckBox chk_Disp;
        private System.Windows.Forms.Label lbl_Cam;
        private System.Windows.Forms.Label lbl_SelectCam_Title;
        private System.Windows.Forms.Panel pnl_Duration;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_Duration;
        private System.Windows.Forms.Label lbl_Duration;
        private System.Windows.Forms.Panel pnl_SecretView;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_SecretView;
        private System.Windows.Forms.Label lbl_SecretView;
    }
}
