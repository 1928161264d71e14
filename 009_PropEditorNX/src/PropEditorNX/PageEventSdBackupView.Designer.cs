namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class PageEventSdBackupView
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
            this.lbl_Ch = new System.Windows.Forms.Label();
            this.lbl_CamSetting = new System.Windows.Forms.Label();
            this.pnl_Comp = new System.Windows.Forms.Panel();
            this.lbl_Comp = new System.Windows.Forms.Label();
            this.lbl_Model = new System.Windows.Forms.Label();
            this.pnl_SdBackup = new System.Windows.Forms.Panel();
            this.cmb_SdBackup = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_SdBacAll = new System.Windows.Forms.Panel();
            this.cmb_SdBackupAll = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_SdBackupTitle = new System.Windows.Forms.Label();
            this.lbl_CompTitle = new System.Windows.Forms.Label();
            this.lbl_ModelTitle = new System.Windows.Forms.Label();
            this.lbl_Ch_Title = new System.Windows.Forms.Label();
            this.pnl_Comp.SuspendLayout();
            this.pnl_SdBackup.SuspendLayout();
            this.pnl_SdBacAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Ch
            // 
            this.lbl_Ch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Ch.ForeColor = System.Drawing.Color.White;
            this.lbl_Ch.Location = new System.Drawing.Point(10, 114);
            this.lbl_Ch.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Ch.Name = "lbl_Ch";
            this.lbl_Ch.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Ch.Size = new System.Drawing.Size(60, 36);
            this.lbl_Ch.TabIndex = 6;
            this.lbl_Ch.Tag = "LABEL";
            this.lbl_Ch.Text = "1";
            this.lbl_Ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_CamSetting
            // 
            this.lbl_CamSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_CamSetting.ForeColor = System.Drawing.Color.White;
            this.lbl_CamSetting.Location = new System.Drawing.Point(376, 10);
            this.lbl_CamSetting.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_CamSetting.Name = "lbl_CamSetting";
            this.lbl_CamSetting.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_CamSetting.Size = new System.Drawing.Size(166, 31);
            this.lbl_CamSetting.TabIndex = 3;
            this.lbl_CamSetting.Tag = "LABEL";
            this.lbl_CamSetting.Text = "カメラ設定";
            this.lbl_CamSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Comp
            // 
            this.pnl_Comp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Comp.Controls.Add(this.lbl_Comp);
            this.pnl_Comp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Comp.Location = new System.Drawing.Point(274, 114);
            this.pnl_Comp.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Comp.Name = "pnl_Comp";
            this.pnl_Comp.Size = new System.Drawing.Size(100, 36);
            this.pnl_Comp.TabIndex = 8;
            this.pnl_Comp.Tag = "PANEL";
            // 
            // lbl_Comp
            // 
            this.lbl_Comp.Location = new System.Drawing.Point(5, 2);
            this.lbl_Comp.Name = "lbl_Comp";
            this.lbl_Comp.Size = new System.Drawing.Size(90, 31);
            this.lbl_Comp.TabIndex = 0;
            this.lbl_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Model
            // 
            this.lbl_Model.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.lbl_Model.Location = new System.Drawing.Point(72, 114);
            this.lbl_Model.Name = "lbl_Model";
            this.lbl_Model.Size = new System.Drawing.Size(200, 36);
            this.lbl_Model.TabIndex = 0;
            this.lbl_Model.Tag = "PANEL";
            this.lbl_Model.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_SdBackup
            // 
            this.pnl_SdBackup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_SdBackup.Controls.Add(this.cmb_SdBackup);
            this.pnl_SdBackup.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SdBackup.Location = new System.Drawing.Point(376, 114);
            this.pnl_SdBackup.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_SdBackup.Name = "pnl_SdBackup";
            this.pnl_SdBackup.Size = new System.Drawing.Size(166, 36);
            this.pnl_SdBackup.TabIndex = 9;
            this.pnl_SdBackup.Tag = "PANEL";
            // 
            // cmb_SdBackup
            // 
            this.cmb_SdBackup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SdBackup.FormattingEnabled = true;
            this.cmb_SdBackup.Location = new System.Drawing.Point(4, 5);
            this.cmb_SdBackup.Name = "cmb_SdBackup";
            this.cmb_SdBackup.Size = new System.Drawing.Size(159, 23);
            this.cmb_SdBackup.TabIndex = 0;
            // 
            // pnl_SdBacAll
            // 
            this.pnl_SdBacAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_SdBacAll.Controls.Add(this.cmb_SdBackupAll);
            this.pnl_SdBacAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SdBacAll.Location = new System.Drawing.Point(376, 76);
            this.pnl_SdBacAll.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_SdBacAll.Name = "pnl_SdBacAll";
            this.pnl_SdBacAll.Size = new System.Drawing.Size(166, 36);
            this.pnl_SdBacAll.TabIndex = 5;
            this.pnl_SdBacAll.Tag = "";
            // 
            // cmb_SdBackupAll
            // 
            this.cmb_SdBackupAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SdBackupAll.FormattingEnabled = true;
            this.cmb_SdBackupAll.Location = new System.Drawing.Point(4, 5);
            this.cmb_SdBackupAll.Name = "cmb_SdBackupAll";
            this.cmb_SdBackupAll.Size = new System.Drawing.Size(159, 23);
            this.cmb_SdBackupAll.TabIndex = 0;
            this.cmb_SdBackupAll.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            this.cmb_SdBackupAll.Enter += new System.EventHandler(this.cmb_SdBackupAll_Enter);
            this.cmb_SdBackupAll.Leave += new System.EventHandler(this.cmb_SdBackupAll_Leave);
            // 
            // lbl_SdBackupTitle
            // 
            this.lbl_SdBackupTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_SdBackupTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_SdBackupTitle.Location = new System.Drawing.Point(376, 43);
            this.lbl_SdBackupTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SdBackupTitle.Name = "lbl_SdBackupTitle";
            this.lbl_SdBackupTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_SdBackupTitle.Size = new System.Drawing.Size(166, 31);
            this.lbl_SdBackupTitle.TabIndex = 4;
            this.lbl_SdBackupTitle.Tag = "LABEL";
            this.lbl_SdBackupTitle.Text = "SDメモリーバックアップ";
            this.lbl_SdBackupTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_CompTitle
            // 
            this.lbl_CompTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_CompTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_CompTitle.Location = new System.Drawing.Point(274, 10);
            this.lbl_CompTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_CompTitle.Name = "lbl_CompTitle";
            this.lbl_CompTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_CompTitle.Size = new System.Drawing.Size(100, 102);
            this.lbl_CompTitle.TabIndex = 2;
            this.lbl_CompTitle.Tag = "LABEL";
            this.lbl_CompTitle.Text = "圧縮方式";
            this.lbl_CompTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_ModelTitle
            // 
            this.lbl_ModelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_ModelTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_ModelTitle.Location = new System.Drawing.Point(72, 10);
            this.lbl_ModelTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_ModelTitle.Name = "lbl_ModelTitle";
            this.lbl_ModelTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_ModelTitle.Size = new System.Drawing.Size(200, 102);
            this.lbl_ModelTitle.TabIndex = 1;
            this.lbl_ModelTitle.Tag = "LABEL";
            this.lbl_ModelTitle.Text = "品番";
            this.lbl_ModelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Ch_Title
            // 
            this.lbl_Ch_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Ch_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Ch_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_Ch_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Ch_Title.Name = "lbl_Ch_Title";
            this.lbl_Ch_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Ch_Title.Size = new System.Drawing.Size(60, 102);
            this.lbl_Ch_Title.TabIndex = 0;
            this.lbl_Ch_Title.Tag = "LABEL";
            this.lbl_Ch_Title.Text = "カメラ";
            this.lbl_Ch_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PageEventSdBackupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.lbl_Model);
            this.Controls.Add(this.lbl_Ch);
            this.Controls.Add(this.lbl_CamSetting);
            this.Controls.Add(this.pnl_Comp);
            this.Controls.Add(this.pnl_SdBackup);
            this.Controls.Add(this.pnl_SdBacAll);
            this.Controls.Add(this.lbl_SdBackupTitle);
            this.Controls.Add(this.lbl_CompTitle);
            this.Controls.Add(this.lbl_ModelTitle);
            this.Controls.Add(this.lbl_Ch_Title);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageEventSdBackupView";
            this.Size = new System.Drawing.Size(848, 820);
            this.pnl_Comp.ResumeLayout(false);
            this.pnl_SdBackup.ResumeLayout(false);
            this.pnl_SdBacAll.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_SdBackupAll;
        private System.Windows.Forms.Label lbl_SdBackupTitle;
        private System.Windows.Forms.Label lbl_CompTitle;
        private System.Windows.Forms.Label lbl_ModelTitle;
        private System.Windows.Forms.Label lbl_Ch_Title;
        private System.Windows.Forms.Label lbl_Ch;
        private System.Windows.Forms.Panel pnl_Comp;
        private System.Windows.Forms.Label lbl_Comp;
        private System.Windows.Forms.Label lbl_Model;
        private System.Windows.Forms.Panel pnl_SdBackup;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_SdBackup;
        private System.Windows.Forms.Label lbl_CamSetting;
        private System.Windows.Forms.Panel pnl_SdBacAll;
    }
}
