namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class PageCameraRegistAdvancedView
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
            this.lbl_Ch = new System.Windows.Forms.Label();
            this.pnl_Comp = new System.Windows.Forms.Panel();
            this.lbl_Comp = new System.Windows.Forms.Label();
            this.pnl_Model = new System.Windows.Forms.Panel();
            this.lbl_Model = new System.Windows.Forms.Label();
            this.pnl_ConnectWay = new System.Windows.Forms.Panel();
            this.cmb_ConnectWay = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_ConnectWayAll = new System.Windows.Forms.Panel();
            this.cmb_ConnectWayAll = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_ConnectWayTitle = new System.Windows.Forms.Label();
            this.lbl_CompTitle = new System.Windows.Forms.Label();
            this.lbl_ModelTitle = new System.Windows.Forms.Label();
            this.lbl_Ch_Title = new System.Windows.Forms.Label();
            this.pnl_Comp.SuspendLayout();
            this.pnl_Model.SuspendLayout();
            this.pnl_ConnectWay.SuspendLayout();
            this.pnl_ConnectWayAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Ch
            // 
            this.lbl_Ch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Ch.ForeColor = System.Drawing.Color.White;
            this.lbl_Ch.Location = new System.Drawing.Point(10, 81);
            this.lbl_Ch.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Ch.Name = "lbl_Ch";
            this.lbl_Ch.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Ch.Size = new System.Drawing.Size(60, 36);
            this.lbl_Ch.TabIndex = 5;
            this.lbl_Ch.Tag = "LABEL";
            this.lbl_Ch.Text = "1";
            this.lbl_Ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Comp
            // 
            this.pnl_Comp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Comp.Controls.Add(this.lbl_Comp);
            this.pnl_Comp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Comp.Location = new System.Drawing.Point(274, 81);
            this.pnl_Comp.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Comp.Name = "pnl_Comp";
            this.pnl_Comp.Size = new System.Drawing.Size(100, 36);
            this.pnl_Comp.TabIndex = 50;
            this.pnl_Comp.Tag = "PANEL";
            // 
            // lbl_Comp
            // 
            this.lbl_Comp.Location = new System.Drawing.Point(5, 2);
            this.lbl_Comp.Name = "lbl_Comp";
            this.lbl_Comp.Size = new System.Drawing.Size(90, 31);
            this.lbl_Comp.TabIndex = 0;
            this.lbl_Comp.Tag = "PANEL";
            this.lbl_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Model
            // 
            this.pnl_Model.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Model.Controls.Add(this.lbl_Model);
            this.pnl_Model.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Model.Location = new System.Drawing.Point(72, 81);
            this.pnl_Model.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Model.Name = "pnl_Model";
            this.pnl_Model.Size = new System.Drawing.Size(200, 36);
            this.pnl_Model.TabIndex = 6;
            this.pnl_Model.Tag = "PANEL";
            // 
            // lbl_Model
            // 
            this.lbl_Model.Location = new System.Drawing.Point(5, 2);
            this.lbl_Model.Name = "lbl_Model";
            this.lbl_Model.Size = new System.Drawing.Size(192, 31);
            this.lbl_Model.TabIndex = 0;
            this.lbl_Model.Tag = "PANEL";
            this.lbl_Model.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_ConnectWay
            // 
            this.pnl_ConnectWay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_ConnectWay.Controls.Add(this.cmb_ConnectWay);
            this.pnl_ConnectWay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_ConnectWay.Location = new System.Drawing.Point(376, 81);
            this.pnl_ConnectWay.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_ConnectWay.Name = "pnl_ConnectWay";
            this.pnl_ConnectWay.Size = new System.Drawing.Size(166, 36);
            this.pnl_ConnectWay.TabIndex = 7;
            this.pnl_ConnectWay.Tag = "PANEL";
            // 
            // cmb_ConnectWay
            // 
            this.cmb_ConnectWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ConnectWay.FormattingEnabled = true;
            this.cmb_ConnectWay.Location = new System.Drawing.Point(4, 5);
            this.cmb_ConnectWay.Name = "cmb_ConnectWay";
            this.cmb_ConnectWay.Size = new System.Drawing.Size(159, 23);
            this.cmb_ConnectWay.TabIndex = 0;
            // 
            // pnl_ConnectWayAll
            // 
            this.pnl_ConnectWayAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_ConnectWayAll.Controls.Add(this.cmb_ConnectWayAll);
            this.pnl_ConnectWayAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_ConnectWayAll.Location = new System.Drawing.Point(376, 43);
            this.pnl_ConnectWayAll.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_ConnectWayAll.Name = "pnl_ConnectWayAll";
            this.pnl_ConnectWayAll.Size = new System.Drawing.Size(166, 36);
            this.pnl_ConnectWayAll.TabIndex = 4;
            this.pnl_ConnectWayAll.Tag = "LABEL";
            // 
            // cmb_ConnectWayAll
            // 
            this.cmb_ConnectWayAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ConnectWayAll.FormattingEnabled = true;
            this.cmb_ConnectWayAll.Location = new System.Drawing.Point(4, 5);
            this.cmb_ConnectWayAll.Name = "cmb_ConnectWayAll";
            this.cmb_ConnectWayAll.Size = new System.Drawing.Size(159, 23);
            this.cmb_ConnectWayAll.TabIndex = 0;
            this.cmb_ConnectWayAll.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            this.cmb_ConnectWayAll.Enter += new System.EventHandler(this.cmb_ConnectWayAll_Enter);
            this.cmb_ConnectWayAll.Leave += new System.EventHandler(this.cmb_ConnectWayAll_Leave);
            // 
            // lbl_ConnectWayTitle
            // 
            this.lbl_ConnectWayTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_ConnectWayTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_ConnectWayTitle.Location = new System.Drawing.Point(376, 10);
            this.lbl_ConnectWayTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_ConnectWayTitle.Name = "lbl_ConnectWayTitle";
            this.lbl_ConnectWayTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_ConnectWayTitle.Size = new System.Drawing.Size(166, 31);
            this.lbl_ConnectWayTitle.TabIndex = 3;
            this.lbl_ConnectWayTitle.Tag = "LABEL";
            this.lbl_ConnectWayTitle.Text = "接続方式";
            this.lbl_ConnectWayTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_CompTitle
            // 
            this.lbl_CompTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_CompTitle.ForeColor = System.Drawing.Color.White;
            this.lbl_CompTitle.Location = new System.Drawing.Point(274, 10);
            this.lbl_CompTitle.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_CompTitle.Name = "lbl_CompTitle";
            this.lbl_CompTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_CompTitle.Size = new System.Drawing.Size(100, 69);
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
            this.lbl_ModelTitle.Size = new System.Drawing.Size(200, 69);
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
            this.lbl_Ch_Title.Size = new System.Drawing.Size(60, 69);
            this.lbl_Ch_Title.TabIndex = 0;
            this.lbl_Ch_Title.Tag = "LABEL";
            this.lbl_Ch_Title.Text = "カメラ";
            this.lbl_Ch_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PageCameraRegistAdvancedView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.lbl_Ch);
            this.Controls.Add(this.pnl_Comp);
            this.Controls.Add(this.pnl_Model);
            this.Controls.Add(this.pnl_ConnectWay);
            this.Controls.Add(this.pnl_ConnectWayAll);
            this.Controls.Add(this.lbl_ConnectWayTitle);
            this.Controls.Add(this.lbl_CompTitle);
            this.Controls.Add(this.lbl_ModelTitle);
            this.Controls.Add(this.lbl_Ch_Title);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageCameraRegistAdvancedView";
            this.Size = new System.Drawing.Size(716, 600);
            this.pnl_Comp.ResumeLayout(false);
            this.pnl_Model.ResumeLayout(false);
            this.pnl_ConnectWay.ResumeLayout(false);
            this.pnl_ConnectWayAll.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_Ch_Title;
        private System.Windows.Forms.Label lbl_ModelTitle;
        private System.Windows.Forms.Label lbl_CompTitle;
        private System.Windows.Forms.Label lbl_ConnectWayTitle;
        private System.Windows.Forms.Panel pnl_ConnectWayAll;
        private AcForms.ComboBoxExt cmb_ConnectWayAll;
        private System.Windows.Forms.Label lbl_Ch;
        private System.Windows.Forms.Panel pnl_Comp;
        private System.Windows.Forms.Label lbl_Comp;
        private System.Windows.Forms.Panel pnl_Model;
        private System.Windows.Forms.Label lbl_Model;
        private System.Windows.Forms.Panel pnl_ConnectWay;
        private AcForms.ComboBoxExt cmb_ConnectWay;
    }
}
