namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class PageCameraAdvancedSettingView
    {
        /// --------------------------------------------------------------------
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        /// --------------------------------------------------------------------
        private System.ComponentModel.IContainer components = null;

        /// --------------------------------------------------------------------
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        /// --------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// --------------------------------------------------------------------
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        /// --------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.lbl_OtherSetup_Title = new System.Windows.Forms.Label();
            this.pnl_St2Disable = new System.Windows.Forms.Panel();
            this.chk_St2Disable = new System.Windows.Forms.CheckBox();
            this.pnl_Remark = new System.Windows.Forms.Panel();
            this.lbl_Remark1 = new System.Windows.Forms.Label();
            this.pnl_St2Disable.SuspendLayout();
            this.pnl_Remark.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_OtherSetup_Title
            // 
            this.lbl_OtherSetup_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_OtherSetup_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_OtherSetup_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_OtherSetup_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_OtherSetup_Title.Name = "lbl_OtherSetup_Title";
            this.lbl_OtherSetup_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_OtherSetup_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_OtherSetup_Title.TabIndex = 38;
            this.lbl_OtherSetup_Title.Tag = "LABEL";
            this.lbl_OtherSetup_Title.Text = "その他の設定";
            this.lbl_OtherSetup_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_St2Disable
            // 
            this.pnl_St2Disable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_St2Disable.Controls.Add(this.chk_St2Disable);
            this.pnl_St2Disable.Location = new System.Drawing.Point(10, 43);
            this.pnl_St2Disable.Name = "pnl_St2Disable";
            this.pnl_St2Disable.Size = new System.Drawing.Size(675, 50);
            this.pnl_St2Disable.TabIndex = 40;
            this.pnl_St2Disable.Tag = "PANEL";
            // 
            // chk_St2Disable
            // 
            this.chk_St2Disable.Location = new System.Drawing.Point(13, 6);
            this.chk_St2Disable.Name = "chk_St2Disable";
            this.chk_St2Disable.Size = new System.Drawing.Size(655, 41);
            this.chk_St2Disable.TabIndex = 42;
            this.chk_St2Disable.Text = "本機の各機能でカメラのストリーム2を使用しない";
            this.chk_St2Disable.UseVisualStyleBackColor = true;
            // 
            // pnl_Remark
            // 
            this.pnl_Remark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Remark.Controls.Add(this.lbl_Remark1);
            this.pnl_Remark.Location = new System.Drawing.Point(10, 95);
            this.pnl_Remark.Name = "pnl_Remark";
            this.pnl_Remark.Size = new System.Drawing.Size(675, 85);
            this.pnl_Remark.TabIndex = 41;
            this.pnl_Remark.Tag = "PANEL";
            // 
            // lbl_Remark1
            // 
            this.lbl_Remark1.Location = new System.Drawing.Point(10, 10);
            this.lbl_Remark1.Name = "lbl_Remark1";
            this.lbl_Remark1.Size = new System.Drawing.Size(655, 65);
            this.lbl_Remark1.TabIndex = 42;
            this.lbl_Remark1.Text = "（他の機器でカメラのストリーム2を使用する場合に設定します。）\r\n※録画設定によってモニターのライブ画像が表示されない場合があります。\r\n※この設定を変更して設定を終了すると、自動的に再起動します。" +
    "\r\n※サブストリーム録画設定はOffになります。";
            this.lbl_Remark1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageCameraAdvancedSettingView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.pnl_Remark);
            this.Controls.Add(this.pnl_St2Disable);
            this.Controls.Add(this.lbl_OtherSetup_Title);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageCameraAdvancedSettingView";
            this.Size = new System.Drawing.Size(700, 540);
            this.pnl_St2Disable.ResumeLayout(false);
            this.pnl_Remark.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_OtherSetup_Title;

        private System.Windows.Forms.Panel pnl_St2Disable;
        private System.Windows.Forms.CheckBox chk_St2Disable;
        private System.Windows.Forms.Panel pnl_Remark;
        private System.Windows.Forms.Label lbl_Remark1;
    }
}
