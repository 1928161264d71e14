namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class CameraSettingCtrl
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
            this.lbl_Cam_Title = new System.Windows.Forms.Label();
            this.lbl_Model_Title = new System.Windows.Forms.Label();
            this.lbl_Comp_Title = new System.Windows.Forms.Label();
            this.lbl_Schedule_Title = new System.Windows.Forms.Label();
            this.lbl_Ch_Title = new System.Windows.Forms.Label();
            this.pnl_Schedule = new System.Windows.Forms.Panel();
            this.cmb_Schedule = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_Comp = new System.Windows.Forms.Panel();
            this.lbl_Comp = new System.Windows.Forms.Label();
            this.pnl_Model = new System.Windows.Forms.Panel();
            this.lbl_Model = new System.Windows.Forms.Label();
            this.pnl_Schedule.SuspendLayout();
            this.pnl_Comp.SuspendLayout();
            this.pnl_Model.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Cam_Title
            // 
            this.lbl_Cam_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Cam_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Cam_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_Cam_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Cam_Title.Name = "lbl_Cam_Title";
            this.lbl_Cam_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Cam_Title.Size = new System.Drawing.Size(60, 31);
            this.lbl_Cam_Title.TabIndex = 0;
            this.lbl_Cam_Title.Text = "カメラ";
            this.lbl_Cam_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Model_Title
            // 
            this.lbl_Model_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Model_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Model_Title.Location = new System.Drawing.Point(72, 10);
            this.lbl_Model_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Model_Title.Name = "lbl_Model_Title";
            this.lbl_Model_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Model_Title.Size = new System.Drawing.Size(200, 31);
            this.lbl_Model_Title.TabIndex = 1;
            this.lbl_Model_Title.Text = "品番";
            this.lbl_Model_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Comp_Title
            // 
            this.lbl_Comp_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Comp_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Comp_Title.Location = new System.Drawing.Point(274, 10);
            this.lbl_Comp_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Comp_Title.Name = "lbl_Comp_Title";
            this.lbl_Comp_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Comp_Title.Size = new System.Drawing.Size(100, 31);
            this.lbl_Comp_Title.TabIndex = 2;
            this.lbl_Comp_Title.Text = "圧縮方式";
            this.lbl_Comp_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Schedule_Title
            // 
            this.lbl_Schedule_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Schedule_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Schedule_Title.Location = new System.Drawing.Point(376, 10);
            this.lbl_Schedule_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Schedule_Title.Name = "lbl_Schedule_Title";
            this.lbl_Schedule_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Schedule_Title.Size = new System.Drawing.Size(130, 31);
            this.lbl_Schedule_Title.TabIndex = 3;
            this.lbl_Schedule_Title.Text = "スケジュール";
            this.lbl_Schedule_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Ch_Title
            // 
            this.lbl_Ch_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Ch_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Ch_Title.Location = new System.Drawing.Point(10, 43);
            this.lbl_Ch_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Ch_Title.Name = "lbl_Ch_Title";
            this.lbl_Ch_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Ch_Title.Size = new System.Drawing.Size(60, 31);
            this.lbl_Ch_Title.TabIndex = 4;
            this.lbl_Ch_Title.Text = "1";
            this.lbl_Ch_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Schedule
            // 
            this.pnl_Schedule.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Schedule.Controls.Add(this.cmb_Schedule);
            this.pnl_Schedule.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Schedule.Location = new System.Drawing.Point(376, 43);
            this.pnl_Schedule.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Schedule.Name = "pnl_Schedule";
            this.pnl_Schedule.Size = new System.Drawing.Size(130, 31);
            this.pnl_Schedule.TabIndex = 7;
            // 
            // cmb_Schedule
            // 
            this.cmb_Schedule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Schedule.FormattingEnabled = true;
            this.cmb_Schedule.Location = new System.Drawing.Point(10, 4);
            this.cmb_Schedule.Name = "cmb_Schedule";
            this.cmb_Schedule.Size = new System.Drawing.Size(110, 23);
            this.cmb_Schedule.TabIndex = 0;
            // 
            // pnl_Comp
            // 
            this.pnl_Comp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Comp.Controls.Add(this.lbl_Comp);
            this.pnl_Comp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Comp.Location = new System.Drawing.Point(274, 43);
            this.pnl_Comp.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Comp.Name = "pnl_Comp";
            this.pnl_Comp.Size = new System.Drawing.Size(100, 31);
            this.pnl_Comp.TabIndex = 6;
            // 
            // lbl_Comp
            // 
            this.lbl_Comp.Location = new System.Drawing.Point(5, 2);
            this.lbl_Comp.Name = "lbl_Comp";
            this.lbl_Comp.Size = new System.Drawing.Size(90, 27);
            this.lbl_Comp.TabIndex = 0;
            this.lbl_Comp.Text = "label5";
            this.lbl_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Model
            // 
            this.pnl_Model.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Model.Controls.Add(this.lbl_Model);
            this.pnl_Model.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Model.Location = new System.Drawing.Point(72, 43);
            this.pnl_Model.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Model.Name = "pnl_Model";
            this.pnl_Model.Size = new System.Drawing.Size(200, 31);
            this.pnl_Model.TabIndex = 5;
            // 
            // lbl_Model
            // 
            this.lbl_Model.Location = new System.Drawing.Point(5, 2);
            this.lbl_Model.Name = "lbl_Model";
            this.lbl_Model.Size = new System.Drawing.Size(190, 27);
            this.lbl_Model.TabIndex = 0;
            this.lbl_Model.Text = "label4";
            this.lbl_Model.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CameraSettingCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.pnl_Model);
            this.Controls.Add(this.pnl_Comp);
            this.Controls.Add(this.pnl_Schedule);
            this.Controls.Add(this.lbl_Ch_Title);
            this.Controls.Add(this.lbl_Schedule_Title);
            this.Controls.Add(this.lbl_Comp_Title);
            this.Controls.Add(this.lbl_Model_Title);
            this.Controls.Add(this.lbl_Cam_Title);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.Name = "CameraSettingCtrl";
            this.Size = new System.Drawing.Size(680, 486);
            this.pnl_Schedule.ResumeLayout(false);
            this.pnl_Comp.ResumeLayout(false);
            this.pnl_Model.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_Cam_Title;
        private System.Windows.Forms.Label lbl_Model_Title;
        private System.Windows.Forms.Label lbl_Comp_Title;
        private System.Windows.Forms.Label lbl_Schedule_Title;
        private System.Windows.Forms.Label lbl_Ch_Title;
        private System.Windows.Forms.Panel pnl_Schedule;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_Schedule;
        private System.Windows.Forms.Panel pnl_Comp;
        private System.Windows.Forms.Label lbl_Comp;
        private System.Windows.Forms.Panel pnl_Model;
        private System.Windows.Forms.Label lbl_Model;
    }
}
