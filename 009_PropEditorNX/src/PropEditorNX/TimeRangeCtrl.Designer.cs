namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class TimeRangeCtrl
    {
        /// <summary>必要なデザイナー変数です。</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード
        /// <summary>デザイナー サポートに必要なメソッドです。</summary>
        private void InitializeComponent()
        {
            this.pnl_Base = new System.Windows.Forms.Panel();
            this.cmb_EN_Minute = new System.Windows.Forms.ComboBox();
            this.lbl_EN_Colon = new System.Windows.Forms.Label();
            this.cmb_EN_Hour = new System.Windows.Forms.ComboBox();
            this.lbl_Partition = new System.Windows.Forms.Label();
            this.cmb_ST_Minute = new System.Windows.Forms.ComboBox();
            this.lbl_ST_Colon = new System.Windows.Forms.Label();
            this.cmb_ST_Hour = new System.Windows.Forms.ComboBox();
            this.pnl_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Base
            // 
            this.pnl_Base.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_Base.Controls.Add(this.cmb_EN_Minute);
            this.pnl_Base.Controls.Add(this.lbl_EN_Colon);
            this.pnl_Base.Controls.Add(this.cmb_EN_Hour);
            this.pnl_Base.Controls.Add(this.lbl_Partition);
            this.pnl_Base.Controls.Add(this.cmb_ST_Minute);
            this.pnl_Base.Controls.Add(this.lbl_ST_Colon);
            this.pnl_Base.Controls.Add(this.cmb_ST_Hour);
            this.pnl_Base.Font = new System.Drawing.Font("Arial", 9F);
            this.pnl_Base.Location = new System.Drawing.Point(0, 0);
            this.pnl_Base.Name = "pnl_Base";
            this.pnl_Base.Size = new System.Drawing.Size(270, 31);
            this.pnl_Base.TabIndex = 4;
            // 
            // cmb_EN_Minute
            // 
            this.cmb_EN_Minute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_EN_Minute.FormattingEnabled = true;
            this.cmb_EN_Minute.Location = new System.Drawing.Point(221, 4);
            this.cmb_EN_Minute.Name = "cmb_EN_Minute";
            this.cmb_EN_Minute.Size = new System.Drawing.Size(40, 23);
            this.cmb_EN_Minute.TabIndex = 7;
            // 
            // lbl_EN_Colon
            // 
            this.lbl_EN_Colon.Location = new System.Drawing.Point(205, 5);
            this.lbl_EN_Colon.Name = "lbl_EN_Colon";
            this.lbl_EN_Colon.Size = new System.Drawing.Size(10, 20);
            this.lbl_EN_Colon.TabIndex = 6;
            this.lbl_EN_Colon.Text = ":";
            this.lbl_EN_Colon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmb_EN_Hour
            // 
            this.cmb_EN_Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_EN_Hour.FormattingEnabled = true;
            this.cmb_EN_Hour.Location = new System.Drawing.Point(149, 4);
            this.cmb_EN_Hour.Name = "cmb_EN_Hour";
            this.cmb_EN_Hour.Size = new System.Drawing.Size(55, 23);
            this.cmb_EN_Hour.TabIndex = 5;
            this.cmb_EN_Hour.SelectedIndexChanged += new System.EventHandler(this.cmb_EN_Hour_SelectedIndexChanged);
            // 
            // lbl_Partition
            // 
            this.lbl_Partition.Location = new System.Drawing.Point(125, 4);
            this.lbl_Partition.Name = "lbl_Partition";
            this.lbl_Partition.Size = new System.Drawing.Size(23, 23);
            this.lbl_Partition.TabIndex = 4;
            this.lbl_Partition.Text = "=>";
            this.lbl_Partition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmb_ST_Minute
            // 
            this.cmb_ST_Minute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ST_Minute.FormattingEnabled = true;
            this.cmb_ST_Minute.Location = new System.Drawing.Point(84, 4);
            this.cmb_ST_Minute.Name = "cmb_ST_Minute";
            this.cmb_ST_Minute.Size = new System.Drawing.Size(40, 23);
            this.cmb_ST_Minute.TabIndex = 3;
            // 
            // lbl_ST_Colon
            // 
            this.lbl_ST_Colon.Location = new System.Drawing.Point(68, 3);
            this.lbl_ST_Colon.Name = "lbl_ST_Colon";
            this.lbl_ST_Colon.Size = new System.Drawing.Size(10, 23);
            this.lbl_ST_Colon.TabIndex = 2;
            this.lbl_ST_Colon.Text = ":";
            this.lbl_ST_Colon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmb_ST_Hour
            // 
            this.cmb_ST_Hour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ST_Hour.FormattingEnabled = true;
            this.cmb_ST_Hour.Location = new System.Drawing.Point(10, 4);
            this.cmb_ST_Hour.Name = "cmb_ST_Hour";
            this.cmb_ST_Hour.Size = new System.Drawing.Size(55, 23);
            this.cmb_ST_Hour.TabIndex = 1;
            this.cmb_ST_Hour.SelectedIndexChanged += new System.EventHandler(this.cmb_ST_Hour_SelectedIndexChanged);
            // 
            // TimeRangeCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnl_Base);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(270, 31);
            this.MinimumSize = new System.Drawing.Size(270, 31);
            this.Name = "TimeRangeCtrl";
            this.Size = new System.Drawing.Size(270, 31);
            this.pnl_Base.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel pnl_Base;
        private System.Windows.Forms.ComboBox cmb_EN_Minute;
        private System.Windows.Forms.Label lbl_EN_Colon;
        private System.Windows.Forms.ComboBox cmb_EN_Hour;
        private System.Windows.Forms.Label lbl_Partition;
        private System.Windows.Forms.ComboBox cmb_ST_Minute;
        private System.Windows.Forms.Label lbl_ST_Colon;
        private System.Windows.Forms.ComboBox cmb_ST_Hour;
    }
}
