namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class PageEventSmartCodingView
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.lbl_Comp = new System.Windows.Forms.Label();
            this.pnl_SmartCodingAll = new System.Windows.Forms.Panel();
            this.cmb_SmartCodingAll = new AcForms.ComboBoxExt();
            this.lbl_SmartCodingTitle = new System.Windows.Forms.Label();
            this.lbl_CompTitle = new System.Windows.Forms.Label();
            this.lbl_ModelTitle = new System.Windows.Forms.Label();
            this.lbl_Ch_Title = new System.Windows.Forms.Label();
            this.lbl_Model = new System.Windows.Forms.Label();
            this.cmb_SmartCoding = new AcForms.ComboBoxExt();
            this.pnl_SmartCoding = new System.Windows.Forms.Panel();
            this.lbl_CamSetting = new System.Windows.Forms.Label();
            this.pnl_SmartCodingAll.SuspendLayout();
            this.pnl_SmartCoding.SuspendLayout();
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
            this.lbl_Ch.Size = new System.Drawing.Size(60, 31);
            this.lbl_Ch.TabIndex = 8;
            this.lbl_Ch.Tag = "LABEL";
            this.lbl_Ch.Text = "1";
            this.lbl_Ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Comp
            // 
            this.lbl_Comp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.lbl_Comp.Location = new System.Drawing.Point(274, 114);
            this.lbl_Comp.Name = "lbl_Comp";
            this.lbl_Comp.Size = new System.Drawing.Size(200, 31);
            this.lbl_Comp.TabIndex = 0;
            this.lbl_Comp.Tag = "PANEL";
            this.lbl_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_SmartCodingAll
            // 
            this.pnl_SmartCodingAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_SmartCodingAll.Controls.Add(this.cmb_SmartCodingAll);
            this.pnl_SmartCodingAll.Font = new System.Drawing.Font("Arial", 9F);
            this.pnl_SmartCodingAll.Location = new System.Drawing.Point(476, 76);
            this.pnl_SmartCodingAll.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_SmartCodingAll.Name = "pnl_SmartCodingAll";
            this.pnl_SmartCodingAll.Size = new System.Drawing.Size(182, 36);
            this.pnl_SmartCodingAll.TabIndex = 7;
            this.pnl_SmartCodingAll.Tag = "";
            // 
            // cmb_SmartCodingAll
            // 
            this.cmb_SmartCodingAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SmartCodingAll.FormattingEnabled = true;
            this.cmb_SmartCodingAll.Location = new System.Drawing.Point(4, 6);
            this.cmb_SmartCodingAll.Name = "cmb_SmartCodingAll";
            this.cmb_SmartCodingAll.Size = new System.Drawing.Size(173, 23);
            this.cmb_SmartCodingAll.TabIndex = 0;
            this.cmb_SmartCodingAll.SelectedIndexChanged += new System.EventHandler(this.cmb_SmartCodingAll_SelectedIndexChanged);
            this.cmb_SmartCodingAll.Enter += new System.EventHandler(this.cmb_SmartCodingAll_Enter);
            this.cmb_SmartCodingAll.Leave += new System.EventHandler(this.cmb_SmartCodingAll_Leave);
            // 
            // lbl_SmartCodingTitle
            // 
            this.lbl_SmartCodingTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_SmartCodingTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_SmartCodingTitle.Location = new System.Drawing.Point(476, 43);
            this.lbl_SmartCodingTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SmartCodingTitle.Name = "lbl_SmartCodingTitle";
            this.lbl_SmartCodingTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_SmartCodingTitle.Size = new System.Drawing.Size(182, 31);
            this.lbl_SmartCodingTitle.TabIndex = 6;
            this.lbl_SmartCodingTitle.Tag = "LABEL";
            this.lbl_SmartCodingTitle.Text = "スマートコーディング";
            this.lbl_SmartCodingTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_CompTitle
            // 
            this.lbl_CompTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_CompTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_CompTitle.Location = new System.Drawing.Point(274, 10);
            this.lbl_CompTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_CompTitle.Name = "lbl_CompTitle";
            this.lbl_CompTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_CompTitle.Size = new System.Drawing.Size(200, 102);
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
            // lbl_Model
            // 
            this.lbl_Model.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.lbl_Model.Location = new System.Drawing.Point(72, 114);
            this.lbl_Model.Name = "lbl_Model";
            this.lbl_Model.Size = new System.Drawing.Size(200, 31);
            this.lbl_Model.TabIndex = 0;
            this.lbl_Model.Tag = "PANEL";
            this.lbl_Model.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmb_SmartCoding
            // 
            this.cmb_SmartCoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SmartCoding.FormattingEnabled = true;
            this.cmb_SmartCoding.Location = new System.Drawing.Point(4, 5);
            this.cmb_SmartCoding.Name = "cmb_SmartCoding";
            this.cmb_SmartCoding.Size = new System.Drawing.Size(173, 23);
            this.cmb_SmartCoding.TabIndex = 0;
            // 
            // pnl_SmartCoding
            // 
            this.pnl_SmartCoding.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_SmartCoding.Controls.Add(this.cmb_SmartCoding);
            this.pnl_SmartCoding.Font = new System.Drawing.Font("Arial", 9F);
            this.pnl_SmartCoding.Location = new System.Drawing.Point(476, 114);
            this.pnl_SmartCoding.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_SmartCoding.Name = "pnl_SmartCoding";
            this.pnl_SmartCoding.Size = new System.Drawing.Size(182, 31);
            this.pnl_SmartCoding.TabIndex = 12;
            this.pnl_SmartCoding.Tag = "PANEL";
            // 
            // lbl_CamSetting
            // 
            this.lbl_CamSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_CamSetting.ForeColor = System.Drawing.Color.White;
            this.lbl_CamSetting.Location = new System.Drawing.Point(476, 10);
            this.lbl_CamSetting.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_CamSetting.Name = "lbl_CamSetting";
            this.lbl_CamSetting.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_CamSetting.Size = new System.Drawing.Size(182, 31);
            this.lbl_CamSetting.TabIndex = 13;
            this.lbl_CamSetting.Tag = "LABEL";
            this.lbl_CamSetting.Text = "カメラ設定";
            this.lbl_CamSetting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PageEventSmartCodingView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.lbl_CamSetting);
            this.Controls.Add(this.lbl_Ch);
            this.Controls.Add(this.pnl_SmartCoding);
            this.Controls.Add(this.lbl_Comp);
            this.Controls.Add(this.lbl_Model);
            this.Controls.Add(this.pnl_SmartCodingAll);
            this.Controls.Add(this.lbl_SmartCodingTitle);
            this.Controls.Add(this.lbl_CompTitle);
            this.Controls.Add(this.lbl_ModelTitle);
            this.Controls.Add(this.lbl_Ch_Title);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageEventSmartCodingView";
            this.Size = new System.Drawing.Size(716, 670);
            this.pnl_SmartCodingAll.ResumeLayout(false);
            this.pnl_SmartCoding.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Collections.Generic.Dictionary<int, PageEventSmartCodingView.ViewItemData> m_dicViewItem;
        private System.Windows.Forms.Panel pnl_SmartCodingAll;
        private AcForms.ComboBoxExt cmb_SmartCodingAll;
        private System.Windows.Forms.Label lbl_SmartCodingTitle;
        private System.Windows.Forms.Label lbl_CompTitle;
        private System.Windows.Forms.Label lbl_ModelTitle;
        private System.Windows.Forms.Label lbl_Ch_Title;
        private System.Windows.Forms.Label lbl_Ch;
        private System.Windows.Forms.Label lbl_Comp;
        private System.Windows.Forms.Label lbl_Model;
        private AcForms.ComboBoxExt cmb_SmartCoding;
        private System.Windows.Forms.Panel pnl_SmartCoding;
        private System.Windows.Forms.Label lbl_CamSetting;
    }
}
