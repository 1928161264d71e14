namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class PageMonitorMainMonitorView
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_CameraTitle_Title = new System.Windows.Forms.Label();
            this.pnl_Disp = new System.Windows.Forms.Panel();
            this.cmb_Disp = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_Disp = new System.Windows.Forms.Label();
            this.pnl_Position = new System.Windows.Forms.Panel();
            this.cmb_Position = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_Position = new System.Windows.Forms.Label();
            this.lbl_Camera = new System.Windows.Forms.Label();
            this.lbl_CameraTitle = new System.Windows.Forms.Label();
            this.pnl_CameraTitle = new System.Windows.Forms.Panel();
            this.txt_CameraTitle = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_Ch = new System.Windows.Forms.Label();
            this.lbl_Edit_Title = new System.Windows.Forms.Label();
            this.pnl_Disp.SuspendLayout();
            this.pnl_Position.SuspendLayout();
            this.pnl_CameraTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_CameraTitle_Title
            // 
            this.lbl_CameraTitle_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_CameraTitle_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_CameraTitle_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_CameraTitle_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_CameraTitle_Title.Name = "lbl_CameraTitle_Title";
            this.lbl_CameraTitle_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_CameraTitle_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_CameraTitle_Title.TabIndex = 58;
            this.lbl_CameraTitle_Title.Tag = "LABEL";
            this.lbl_CameraTitle_Title.Text = "カメラタイトル";
            this.lbl_CameraTitle_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Disp
            // 
            this.pnl_Disp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Disp.Controls.Add(this.cmb_Disp);
            this.pnl_Disp.Controls.Add(this.lbl_Disp);
            this.pnl_Disp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Disp.Location = new System.Drawing.Point(10, 43);
            this.pnl_Disp.Name = "pnl_Disp";
            this.pnl_Disp.Size = new System.Drawing.Size(675, 31);
            this.pnl_Disp.TabIndex = 59;
            this.pnl_Disp.Tag = "PANEL";
            // 
            // cmb_Disp
            // 
            this.cmb_Disp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Disp.FormattingEnabled = true;
            this.cmb_Disp.Location = new System.Drawing.Point(254, 4);
            this.cmb_Disp.Name = "cmb_Disp";
            this.cmb_Disp.Size = new System.Drawing.Size(245, 23);
            this.cmb_Disp.TabIndex = 0;
            // 
            // lbl_Disp
            // 
            this.lbl_Disp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Disp.ForeColor = System.Drawing.Color.White;
            this.lbl_Disp.Location = new System.Drawing.Point(0, 0);
            this.lbl_Disp.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Disp.Name = "lbl_Disp";
            this.lbl_Disp.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_Disp.Size = new System.Drawing.Size(250, 31);
            this.lbl_Disp.TabIndex = 36;
            this.lbl_Disp.Tag = "LABEL";
            this.lbl_Disp.Text = "表示";
            this.lbl_Disp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Position
            // 
            this.pnl_Position.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Position.Controls.Add(this.cmb_Position);
            this.pnl_Position.Controls.Add(this.lbl_Position);
            this.pnl_Position.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Position.Location = new System.Drawing.Point(10, 76);
            this.pnl_Position.Name = "pnl_Position";
            this.pnl_Position.Size = new System.Drawing.Size(675, 31);
            this.pnl_Position.TabIndex = 60;
            this.pnl_Position.Tag = "PANEL";
            // 
            // cmb_Position
            // 
            this.cmb_Position.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Position.FormattingEnabled = true;
            this.cmb_Position.Location = new System.Drawing.Point(254, 4);
            this.cmb_Position.Name = "cmb_Position";
            this.cmb_Position.Size = new System.Drawing.Size(245, 23);
            this.cmb_Position.TabIndex = 0;
            // 
            // lbl_Position
            // 
            this.lbl_Position.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Position.ForeColor = System.Drawing.Color.White;
            this.lbl_Position.Location = new System.Drawing.Point(0, 0);
            this.lbl_Position.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Position.Name = "lbl_Position";
            this.lbl_Position.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_Position.Size = new System.Drawing.Size(250, 31);
            this.lbl_Position.TabIndex = 36;
            this.lbl_Position.Tag = "LABEL";
            this.lbl_Position.Text = "位置";
            this.lbl_Position.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Camera
            // 
            this.lbl_Camera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Camera.ForeColor = System.Drawing.Color.White;
            this.lbl_Camera.Location = new System.Drawing.Point(10, 142);
            this.lbl_Camera.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Camera.Name = "lbl_Camera";
            this.lbl_Camera.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Camera.Size = new System.Drawing.Size(120, 31);
            this.lbl_Camera.TabIndex = 61;
            this.lbl_Camera.Tag = "LABEL";
            this.lbl_Camera.Text = "カメラ";
            this.lbl_Camera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_CameraTitle
            // 
            this.lbl_CameraTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_CameraTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_CameraTitle.Location = new System.Drawing.Point(132, 142);
            this.lbl_CameraTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_CameraTitle.Name = "lbl_CameraTitle";
            this.lbl_CameraTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_CameraTitle.Size = new System.Drawing.Size(553, 31);
            this.lbl_CameraTitle.TabIndex = 62;
            this.lbl_CameraTitle.Tag = "LABEL";
            this.lbl_CameraTitle.Text = "カメラタイトル";
            this.lbl_CameraTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_CameraTitle
            // 
            this.pnl_CameraTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_CameraTitle.Controls.Add(this.txt_CameraTitle);
            this.pnl_CameraTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_CameraTitle.Location = new System.Drawing.Point(132, 175);
            this.pnl_CameraTitle.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_CameraTitle.Name = "pnl_CameraTitle";
            this.pnl_CameraTitle.Size = new System.Drawing.Size(553, 31);
            this.pnl_CameraTitle.TabIndex = 64;
            this.pnl_CameraTitle.Tag = "PANEL";
            // 
            // txt_CameraTitle
            // 
            this.txt_CameraTitle.EnableCopyPaste = true;
            this.txt_CameraTitle.LimitedMode = true;
            this.txt_CameraTitle.Location = new System.Drawing.Point(16, 5);
            this.txt_CameraTitle.Name = "txt_CameraTitle";
            this.txt_CameraTitle.Size = new System.Drawing.Size(361, 21);
            this.txt_CameraTitle.TabIndex = 0;
            this.txt_CameraTitle.ValidCharcters = "";
            // 
            // lbl_Ch
            // 
            this.lbl_Ch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Ch.ForeColor = System.Drawing.Color.White;
            this.lbl_Ch.Location = new System.Drawing.Point(10, 175);
            this.lbl_Ch.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Ch.Name = "lbl_Ch";
            this.lbl_Ch.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Ch.Size = new System.Drawing.Size(120, 31);
            this.lbl_Ch.TabIndex = 74;
            this.lbl_Ch.Tag = "LABEL";
            this.lbl_Ch.Text = "1";
            this.lbl_Ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Edit_Title
            // 
            this.lbl_Edit_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Edit_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Edit_Title.Location = new System.Drawing.Point(10, 109);
            this.lbl_Edit_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Edit_Title.Name = "lbl_Edit_Title";
            this.lbl_Edit_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_Edit_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_Edit_Title.TabIndex = 75;
            this.lbl_Edit_Title.Tag = "LABEL";
            this.lbl_Edit_Title.Text = "編集";
            this.lbl_Edit_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageMonitorMainMonitorView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.lbl_Edit_Title);
            this.Controls.Add(this.lbl_Ch);
            this.Controls.Add(this.pnl_CameraTitle);
            this.Controls.Add(this.lbl_CameraTitle);
            this.Controls.Add(this.lbl_Camera);
            this.Controls.Add(this.pnl_Position);
            this.Controls.Add(this.pnl_Disp);
            this.Controls.Add(this.lbl_CameraTitle_Title);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageMonitorMainMonitorView";
            this.Size = new System.Drawing.Size(700, 540);
            this.pnl_Disp.ResumeLayout(false);
            this.pnl_Position.ResumeLayout(false);
            this.pnl_CameraTitle.ResumeLayout(false);
            this.pnl_CameraTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_CameraTitle_Title;
        private System.Windows.Forms.Panel pnl_Disp;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_Disp;
        private System.Windows.Forms.Label lbl_Disp;
        private System.Windows.Forms.Panel pnl_Position;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_Position;
        private System.Windows.Forms.Label lbl_Position;
        private System.Windows.Forms.Label lbl_Camera;
        private System.Windows.Forms.Label lbl_CameraTitle;
        private System.Windows.Forms.Panel pnl_CameraTitle;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_CameraTitle;
        private System.Windows.Forms.Label lbl_Ch;
        private System.Windows.Forms.Label lbl_Edit_Title;
    }
}
