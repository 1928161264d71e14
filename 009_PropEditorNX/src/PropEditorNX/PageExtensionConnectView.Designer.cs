namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
	partial class PageExtensionConnectView
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbl_Ch = new System.Windows.Forms.Label();
			this.pnl_Address = new System.Windows.Forms.Panel();
			this.lbl_Address = new System.Windows.Forms.Label();
			this.pnl_Model = new System.Windows.Forms.Panel();
			this.lbl_Model = new System.Windows.Forms.Label();
			this.pnl_ConnetcWay = new System.Windows.Forms.Panel();
			this.cmb_ConnetcWay = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.pnl_ConnetcWayAll = new System.Windows.Forms.Panel();
			this.cmb_ConnetcWayAll = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
			this.lbl_ConnectWayTitle = new System.Windows.Forms.Label();
			this.lbl_AddressTitle = new System.Windows.Forms.Label();
			this.lbl_ModelTitle = new System.Windows.Forms.Label();
			this.lbl_Ch_Title = new System.Windows.Forms.Label();
			this.pnl_PortNo = new System.Windows.Forms.Panel();
			this.txt_PortNo = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
			this.lbl_PortNoTitle = new System.Windows.Forms.Label();
			this.pnl_Address.SuspendLayout();
			this.pnl_Model.SuspendLayout();
			this.pnl_ConnetcWay.SuspendLayout();
			this.pnl_ConnetcWayAll.SuspendLayout();
			this.pnl_PortNo.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbl_Ch
			// 
			this.lbl_Ch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
			this.lbl_Ch.ForeColor = System.Drawing.Color.White;
			this.lbl_Ch.Location = new System.Drawing.Point(10, 76);
			this.lbl_Ch.Margin = new System.Windows.Forms.Padding(1);
			this.lbl_Ch.Name = "lbl_Ch";
			this.lbl_Ch.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lbl_Ch.Size = new System.Drawing.Size(60, 31);
			this.lbl_Ch.TabIndex = 56;
			this.lbl_Ch.Tag = "LABEL";
			this.lbl_Ch.Text = "1";
			this.lbl_Ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnl_Address
			// 
			this.pnl_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.pnl_Address.Controls.Add(this.lbl_Address);
			this.pnl_Address.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnl_Address.Location = new System.Drawing.Point(274, 76);
			this.pnl_Address.Margin = new System.Windows.Forms.Padding(1);
			this.pnl_Address.Name = "pnl_Address";
			this.pnl_Address.Size = new System.Drawing.Size(150, 31);
			this.pnl_Address.TabIndex = 59;
			this.pnl_Address.Tag = "PANEL";
			// 
			// lbl_Address
			// 
			this.lbl_Address.Location = new System.Drawing.Point(5, 2);
			this.lbl_Address.Name = "lbl_Address";
			this.lbl_Address.Size = new System.Drawing.Size(142, 26);
			this.lbl_Address.TabIndex = 0;
			this.lbl_Address.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnl_Model
			// 
			this.pnl_Model.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.pnl_Model.Controls.Add(this.lbl_Model);
			this.pnl_Model.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnl_Model.Location = new System.Drawing.Point(72, 76);
			this.pnl_Model.Margin = new System.Windows.Forms.Padding(1);
			this.pnl_Model.Name = "pnl_Model";
			this.pnl_Model.Size = new System.Drawing.Size(200, 31);
			this.pnl_Model.TabIndex = 57;
			this.pnl_Model.Tag = "PANEL";
			// 
			// lbl_Model
			// 
			this.lbl_Model.Location = new System.Drawing.Point(5, 2);
			this.lbl_Model.Name = "lbl_Model";
			this.lbl_Model.Size = new System.Drawing.Size(192, 26);
			this.lbl_Model.TabIndex = 0;
			this.lbl_Model.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnl_ConnetcWay
			// 
			this.pnl_ConnetcWay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.pnl_ConnetcWay.Controls.Add(this.cmb_ConnetcWay);
			this.pnl_ConnetcWay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnl_ConnetcWay.Location = new System.Drawing.Point(426, 76);
			this.pnl_ConnetcWay.Margin = new System.Windows.Forms.Padding(1);
			this.pnl_ConnetcWay.Name = "pnl_ConnetcWay";
			this.pnl_ConnetcWay.Size = new System.Drawing.Size(120, 31);
			this.pnl_ConnetcWay.TabIndex = 58;
			this.pnl_ConnetcWay.Tag = "PANEL";
			// 
			// cmb_ConnetcWay
			// 
			this.cmb_ConnetcWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_ConnetcWay.FormattingEnabled = true;
			this.cmb_ConnetcWay.Location = new System.Drawing.Point(10, 4);
			this.cmb_ConnetcWay.Name = "cmb_ConnetcWay";
			this.cmb_ConnetcWay.Size = new System.Drawing.Size(100, 23);
			this.cmb_ConnetcWay.TabIndex = 0;
			// 
			// pnl_ConnetcWayAll
			// 
			this.pnl_ConnetcWayAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
			this.pnl_ConnetcWayAll.Controls.Add(this.cmb_ConnetcWayAll);
			this.pnl_ConnetcWayAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnl_ConnetcWayAll.Location = new System.Drawing.Point(426, 43);
			this.pnl_ConnetcWayAll.Margin = new System.Windows.Forms.Padding(1);
			this.pnl_ConnetcWayAll.Name = "pnl_ConnetcWayAll";
			this.pnl_ConnetcWayAll.Size = new System.Drawing.Size(120, 31);
			this.pnl_ConnetcWayAll.TabIndex = 55;
			this.pnl_ConnetcWayAll.Tag = "LABEL";
			// 
			// cmb_ConnetcWayAll
			// 
			this.cmb_ConnetcWayAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_ConnetcWayAll.FormattingEnabled = true;
			this.cmb_ConnetcWayAll.Location = new System.Drawing.Point(10, 4);
			this.cmb_ConnetcWayAll.Name = "cmb_ConnetcWayAll";
			this.cmb_ConnetcWayAll.Size = new System.Drawing.Size(100, 23);
			this.cmb_ConnetcWayAll.TabIndex = 0;
			this.cmb_ConnetcWayAll.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
			this.cmb_ConnetcWayAll.Enter += new System.EventHandler(this.cmb_ConnetcWayAll_Enter);
			this.cmb_ConnetcWayAll.Leave += new System.EventHandler(this.cmb_ConnetcWayAll_Leave);
			// 
			// lbl_ConnectWayTitle
			// 
			this.lbl_ConnectWayTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
			this.lbl_ConnectWayTitle.ForeColor = System.Drawing.Color.White;
			this.lbl_ConnectWayTitle.Location = new System.Drawing.Point(426, 10);
			this.lbl_ConnectWayTitle.Margin = new System.Windows.Forms.Padding(1);
			this.lbl_ConnectWayTitle.Name = "lbl_ConnectWayTitle";
			this.lbl_ConnectWayTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lbl_ConnectWayTitle.Size = new System.Drawing.Size(120, 31);
			this.lbl_ConnectWayTitle.TabIndex = 54;
			this.lbl_ConnectWayTitle.Tag = "LABEL";
			this.lbl_ConnectWayTitle.Text = "接続方法";
			this.lbl_ConnectWayTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_AddressTitle
			// 
			this.lbl_AddressTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
			this.lbl_AddressTitle.ForeColor = System.Drawing.Color.White;
			this.lbl_AddressTitle.Location = new System.Drawing.Point(274, 10);
			this.lbl_AddressTitle.Margin = new System.Windows.Forms.Padding(1);
			this.lbl_AddressTitle.Name = "lbl_AddressTitle";
			this.lbl_AddressTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lbl_AddressTitle.Size = new System.Drawing.Size(150, 64);
			this.lbl_AddressTitle.TabIndex = 53;
			this.lbl_AddressTitle.Tag = "LABEL";
			this.lbl_AddressTitle.Text = "アドレス";
			this.lbl_AddressTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_ModelTitle
			// 
			this.lbl_ModelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
			this.lbl_ModelTitle.ForeColor = System.Drawing.Color.White;
			this.lbl_ModelTitle.Location = new System.Drawing.Point(72, 10);
			this.lbl_ModelTitle.Margin = new System.Windows.Forms.Padding(1);
			this.lbl_ModelTitle.Name = "lbl_ModelTitle";
			this.lbl_ModelTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lbl_ModelTitle.Size = new System.Drawing.Size(200, 64);
			this.lbl_ModelTitle.TabIndex = 52;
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
			this.lbl_Ch_Title.Size = new System.Drawing.Size(60, 64);
			this.lbl_Ch_Title.TabIndex = 51;
			this.lbl_Ch_Title.Tag = "LABEL";
			this.lbl_Ch_Title.Text = "カメラ";
			this.lbl_Ch_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnl_PortNo
			// 
			this.pnl_PortNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
			this.pnl_PortNo.Controls.Add(this.txt_PortNo);
			this.pnl_PortNo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnl_PortNo.Location = new System.Drawing.Point(548, 76);
			this.pnl_PortNo.Margin = new System.Windows.Forms.Padding(1);
			this.pnl_PortNo.Name = "pnl_PortNo";
			this.pnl_PortNo.Size = new System.Drawing.Size(120, 31);
			this.pnl_PortNo.TabIndex = 59;
			this.pnl_PortNo.Tag = "PANEL";
			// 
			// txt_PortNo
			// 
			this.txt_PortNo.EnableCopyPaste = true;
			this.txt_PortNo.LimitedMode = true;
			this.txt_PortNo.Location = new System.Drawing.Point(10, 5);
			this.txt_PortNo.Name = "txt_PortNo";
			this.txt_PortNo.Size = new System.Drawing.Size(100, 21);
			this.txt_PortNo.TabIndex = 81;
			this.txt_PortNo.ValidCharcters = "";
			// 
			// lbl_PortNoTitle
			// 
			this.lbl_PortNoTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
			this.lbl_PortNoTitle.ForeColor = System.Drawing.Color.White;
			this.lbl_PortNoTitle.Location = new System.Drawing.Point(548, 10);
			this.lbl_PortNoTitle.Margin = new System.Windows.Forms.Padding(1);
			this.lbl_PortNoTitle.Name = "lbl_PortNoTitle";
			this.lbl_PortNoTitle.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.lbl_PortNoTitle.Size = new System.Drawing.Size(120, 64);
			this.lbl_PortNoTitle.TabIndex = 60;
			this.lbl_PortNoTitle.Tag = "LABEL";
			this.lbl_PortNoTitle.Text = "ポート番号";
			this.lbl_PortNoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PageExtensionConnectView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.AutoScroll = true;
			this.Controls.Add(this.lbl_PortNoTitle);
			this.Controls.Add(this.pnl_PortNo);
			this.Controls.Add(this.lbl_Ch);
			this.Controls.Add(this.pnl_Address);
			this.Controls.Add(this.pnl_Model);
			this.Controls.Add(this.pnl_ConnetcWay);
			this.Controls.Add(this.pnl_ConnetcWayAll);
			this.Controls.Add(this.lbl_ConnectWayTitle);
			this.Controls.Add(this.lbl_AddressTitle);
			this.Controls.Add(this.lbl_ModelTitle);
			this.Controls.Add(this.lbl_Ch_Title);
			this.Font = new System.Drawing.Font("Arial", 8F);
			this.Name = "PageExtensionConnectView";
			this.Size = new System.Drawing.Size(700, 540);
			this.pnl_Address.ResumeLayout(false);
			this.pnl_Model.ResumeLayout(false);
			this.pnl_ConnetcWay.ResumeLayout(false);
			this.pnl_ConnetcWayAll.ResumeLayout(false);
			this.pnl_PortNo.ResumeLayout(false);
			this.pnl_PortNo.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label lbl_Ch;
		private System.Windows.Forms.Panel pnl_Address;
		private System.Windows.Forms.Label lbl_Address;
		private System.Windows.Forms.Panel pnl_Model;
		private System.Windows.Forms.Label lbl_Model;
		private System.Windows.Forms.Panel pnl_ConnetcWay;
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_ConnetcWay;
		private System.Windows.Forms.Panel pnl_ConnetcWayAll;
		private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_ConnetcWayAll;
		private System.Windows.Forms.Label lbl_ConnectWayTitle;
		private System.Windows.Forms.Label lbl_AddressTitle;
		private System.Windows.Forms.Label lbl_ModelTitle;
		private System.Windows.Forms.Label lbl_Ch_Title;
		private System.Windows.Forms.Panel pnl_PortNo;
		private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_PortNo;
		private System.Windows.Forms.Label lbl_PortNoTitle;
	}
}
