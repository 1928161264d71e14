namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class PageCameraRegistView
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

        private void InitializeComponent()
        {
            this.pnl_AuthAll = new System.Windows.Forms.Panel();
            this.cmb_AuthAll = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_Auth_Title = new System.Windows.Forms.Label();
            this.pnl_OptionAll = new System.Windows.Forms.Panel();
            this.cmb_OptionAll = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_Option_Title = new System.Windows.Forms.Label();
            this.pnl_PortNoAll = new System.Windows.Forms.Panel();
            this.txt_PortNoAll = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.pnl_Camera = new System.Windows.Forms.Panel();
            this.pnl_Auth = new System.Windows.Forms.Panel();
            this.cmb_Auth = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_Option = new System.Windows.Forms.Panel();
            this.cmb_Option = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_Ch_Title = new System.Windows.Forms.Label();
            this.pnl_Address = new System.Windows.Forms.Panel();
            this.txt_Address = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.pnl_Comp = new System.Windows.Forms.Panel();
            this.cmb_Comp = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_PortNo = new System.Windows.Forms.Panel();
            this.txt_PortNo = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.pnl_Model = new System.Windows.Forms.Panel();
            this.cmb_Model = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_UserName = new System.Windows.Forms.Panel();
            this.txt_UserName = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.pnl_Password = new System.Windows.Forms.Panel();
            this.txt_Password = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.btn_Save = new ButtonExt();
            this.btn_Cancel = new ButtonExt();
            this.lbl_PortNo_Title = new System.Windows.Forms.Label();
            this.pnl_PasswordAll = new System.Windows.Forms.Panel();
            this.txt_PasswordAll = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.pnl_UserNameAll = new System.Windows.Forms.Panel();
            this.txt_UserNameAll = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_Password_Title = new System.Windows.Forms.Label();
            this.lbl_UserName_Title = new System.Windows.Forms.Label();
            this.pnl_ModelAll = new System.Windows.Forms.Panel();
            this.cmb_ModelAll = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.pnl_CompAll = new System.Windows.Forms.Panel();
            this.cmb_CompAll = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_Address_Title = new System.Windows.Forms.Label();
            this.lbl_Comp_Title = new System.Windows.Forms.Label();
            this.lbl_Model_Title = new System.Windows.Forms.Label();
            this.lbl_Cam_Title = new System.Windows.Forms.Label();
            this.pnl_AuthAll.SuspendLayout();
            this.pnl_OptionAll.SuspendLayout();
            this.pnl_PortNoAll.SuspendLayout();
            this.pnl_Camera.SuspendLayout();
            this.pnl_Auth.SuspendLayout();
            this.pnl_Option.SuspendLayout();
            this.pnl_Address.SuspendLayout();
            this.pnl_Comp.SuspendLayout();
            this.pnl_PortNo.SuspendLayout();
            this.pnl_Model.SuspendLayout();
            this.pnl_UserName.SuspendLayout();
            this.pnl_Password.SuspendLayout();
            this.pnl_PasswordAll.SuspendLayout();
            this.pnl_UserNameAll.SuspendLayout();
            this.pnl_ModelAll.SuspendLayout();
            this.pnl_CompAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_AuthAll
            // 
            this.pnl_AuthAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_AuthAll.Controls.Add(this.cmb_AuthAll);
            this.pnl_AuthAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_AuthAll.Location = new System.Drawing.Point(650, 43);
            this.pnl_AuthAll.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_AuthAll.Name = "pnl_AuthAll";
            this.pnl_AuthAll.Size = new System.Drawing.Size(120, 31);
            this.pnl_AuthAll.TabIndex = 12;
            this.pnl_AuthAll.Tag = "PANEL";
            // 
            // cmb_AuthAll
            // 
            this.cmb_AuthAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_AuthAll.FormattingEnabled = true;
            this.cmb_AuthAll.Location = new System.Drawing.Point(4, 4);
            this.cmb_AuthAll.Name = "cmb_AuthAll";
            this.cmb_AuthAll.Size = new System.Drawing.Size(113, 23);
            this.cmb_AuthAll.TabIndex = 0;
            this.cmb_AuthAll.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            // 
            // lbl_Auth_Title
            // 
            this.lbl_Auth_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Auth_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Auth_Title.Location = new System.Drawing.Point(650, 10);
            this.lbl_Auth_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Auth_Title.Name = "lbl_Auth_Title";
            this.lbl_Auth_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Auth_Title.Size = new System.Drawing.Size(120, 31);
            this.lbl_Auth_Title.TabIndex = 5;
            this.lbl_Auth_Title.Tag = "LABEL";
            this.lbl_Auth_Title.Text = "認証方式";
            this.lbl_Auth_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_OptionAll
            // 
            this.pnl_OptionAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_OptionAll.Controls.Add(this.cmb_OptionAll);
            this.pnl_OptionAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_OptionAll.Location = new System.Drawing.Point(284, 43);
            this.pnl_OptionAll.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_OptionAll.Name = "pnl_OptionAll";
            this.pnl_OptionAll.Size = new System.Drawing.Size(130, 31);
            this.pnl_OptionAll.TabIndex = 10;
            this.pnl_OptionAll.Tag = "PANEL";
            // 
            // cmb_OptionAll
            // 
            this.cmb_OptionAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_OptionAll.FormattingEnabled = true;
            this.cmb_OptionAll.Location = new System.Drawing.Point(4, 4);
            this.cmb_OptionAll.Name = "cmb_OptionAll";
            this.cmb_OptionAll.Size = new System.Drawing.Size(123, 23);
            this.cmb_OptionAll.TabIndex = 0;
            this.cmb_OptionAll.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            // 
            // lbl_Option_Title
            // 
            this.lbl_Option_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Option_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Option_Title.Location = new System.Drawing.Point(284, 10);
            this.lbl_Option_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Option_Title.Name = "lbl_Option_Title";
            this.lbl_Option_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Option_Title.Size = new System.Drawing.Size(130, 31);
            this.lbl_Option_Title.TabIndex = 2;
            this.lbl_Option_Title.Tag = "LABEL";
            this.lbl_Option_Title.Text = "オプション";
            this.lbl_Option_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_PortNoAll
            // 
            this.pnl_PortNoAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_PortNoAll.Controls.Add(this.txt_PortNoAll);
            this.pnl_PortNoAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_PortNoAll.Location = new System.Drawing.Point(978, 43);
            this.pnl_PortNoAll.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_PortNoAll.Name = "pnl_PortNoAll";
            this.pnl_PortNoAll.Size = new System.Drawing.Size(98, 31);
            this.pnl_PortNoAll.TabIndex = 15;
            this.pnl_PortNoAll.Tag = "PANEL";
            // 
            // txt_PortNoAll
            // 
            this.txt_PortNoAll.EnableCopyPaste = true;
            this.txt_PortNoAll.LimitedMode = true;
            this.txt_PortNoAll.Location = new System.Drawing.Point(4, 5);
            this.txt_PortNoAll.Name = "txt_PortNoAll";
            this.txt_PortNoAll.Size = new System.Drawing.Size(91, 21);
            this.txt_PortNoAll.TabIndex = 0;
            this.txt_PortNoAll.ValidCharcters = "";
            this.txt_PortNoAll.TextChanged += new System.EventHandler(this.txtAll_TextChanged);
            // 
            // pnl_Camera
            // 
            this.pnl_Camera.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Camera.AutoScroll = true;
            this.pnl_Camera.Controls.Add(this.pnl_Auth);
            this.pnl_Camera.Controls.Add(this.pnl_Option);
            this.pnl_Camera.Controls.Add(this.lbl_Ch_Title);
            this.pnl_Camera.Controls.Add(this.pnl_Address);
            this.pnl_Camera.Controls.Add(this.pnl_Comp);
            this.pnl_Camera.Controls.Add(this.pnl_PortNo);
            this.pnl_Camera.Controls.Add(this.pnl_Model);
            this.pnl_Camera.Controls.Add(this.pnl_UserName);
            this.pnl_Camera.Controls.Add(this.pnl_Password);
            this.pnl_Camera.Location = new System.Drawing.Point(0, 75);
            this.pnl_Camera.Name = "pnl_Camera";
            this.pnl_Camera.Size = new System.Drawing.Size(1097, 588);
            this.pnl_Camera.TabIndex = 16;
            // 
            // pnl_Auth
            // 
            this.pnl_Auth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Auth.Controls.Add(this.cmb_Auth);
            this.pnl_Auth.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Auth.Location = new System.Drawing.Point(650, 1);
            this.pnl_Auth.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Auth.Name = "pnl_Auth";
            this.pnl_Auth.Size = new System.Drawing.Size(120, 31);
            this.pnl_Auth.TabIndex = 5;
            this.pnl_Auth.Tag = "PANEL";
            // 
            // cmb_Auth
            // 
            this.cmb_Auth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Auth.FormattingEnabled = true;
            this.cmb_Auth.Location = new System.Drawing.Point(4, 4);
            this.cmb_Auth.Name = "cmb_Auth";
            this.cmb_Auth.Size = new System.Drawing.Size(113, 23);
            this.cmb_Auth.TabIndex = 0;
            // 
            // pnl_Option
            // 
            this.pnl_Option.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Option.Controls.Add(this.cmb_Option);
            this.pnl_Option.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Option.Location = new System.Drawing.Point(284, 1);
            this.pnl_Option.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Option.Name = "pnl_Option";
            this.pnl_Option.Size = new System.Drawing.Size(130, 31);
            this.pnl_Option.TabIndex = 2;
            this.pnl_Option.Tag = "PANEL";
            // 
            // cmb_Option
            // 
            this.cmb_Option.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Option.FormattingEnabled = true;
            this.cmb_Option.Location = new System.Drawing.Point(4, 4);
            this.cmb_Option.Name = "cmb_Option";
            this.cmb_Option.Size = new System.Drawing.Size(123, 23);
            this.cmb_Option.TabIndex = 0;
            this.cmb_Option.SelectedIndexChanged += new System.EventHandler(this.cmb_Option_SelectedIndexChanged);
            // 
            // lbl_Ch_Title
            // 
            this.lbl_Ch_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Ch_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Ch_Title.Location = new System.Drawing.Point(10, 1);
            this.lbl_Ch_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Ch_Title.Name = "lbl_Ch_Title";
            this.lbl_Ch_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Ch_Title.Size = new System.Drawing.Size(70, 31);
            this.lbl_Ch_Title.TabIndex = 0;
            this.lbl_Ch_Title.Tag = "LABEL";
            this.lbl_Ch_Title.Text = "1";
            this.lbl_Ch_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Address
            // 
            this.pnl_Address.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Address.Controls.Add(this.txt_Address);
            this.pnl_Address.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Address.Location = new System.Drawing.Point(416, 1);
            this.pnl_Address.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Address.Name = "pnl_Address";
            this.pnl_Address.Size = new System.Drawing.Size(130, 31);
            this.pnl_Address.TabIndex = 3;
            this.pnl_Address.Tag = "PANEL";
            // 
            // txt_Address
            // 
            this.txt_Address.EnableCopyPaste = true;
            this.txt_Address.LimitedMode = true;
            this.txt_Address.Location = new System.Drawing.Point(4, 5);
            this.txt_Address.Name = "txt_Address";
            this.txt_Address.Size = new System.Drawing.Size(123, 21);
            this.txt_Address.TabIndex = 0;
            this.txt_Address.ValidCharcters = "";
            // 
            // pnl_Comp
            // 
            this.pnl_Comp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Comp.Controls.Add(this.cmb_Comp);
            this.pnl_Comp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Comp.Location = new System.Drawing.Point(548, 1);
            this.pnl_Comp.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Comp.Name = "pnl_Comp";
            this.pnl_Comp.Size = new System.Drawing.Size(100, 31);
            this.pnl_Comp.TabIndex = 4;
            this.pnl_Comp.Tag = "PANEL";
            // 
            // cmb_Comp
            // 
            this.cmb_Comp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Comp.FormattingEnabled = true;
            this.cmb_Comp.Location = new System.Drawing.Point(4, 4);
            this.cmb_Comp.Name = "cmb_Comp";
            this.cmb_Comp.Size = new System.Drawing.Size(93, 23);
            this.cmb_Comp.TabIndex = 0;
            this.cmb_Comp.SelectedIndexChanged += new System.EventHandler(this.cmb_Comp_SelectedIndexChanged);
            // 
            // pnl_PortNo
            // 
            this.pnl_PortNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_PortNo.Controls.Add(this.txt_PortNo);
            this.pnl_PortNo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_PortNo.Location = new System.Drawing.Point(978, 1);
            this.pnl_PortNo.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_PortNo.Name = "pnl_PortNo";
            this.pnl_PortNo.Size = new System.Drawing.Size(98, 31);
            this.pnl_PortNo.TabIndex = 8;
            this.pnl_PortNo.Tag = "PANEL";
            // 
            // txt_PortNo
            // 
            this.txt_PortNo.EnableCopyPaste = true;
            this.txt_PortNo.LimitedMode = true;
            this.txt_PortNo.Location = new System.Drawing.Point(4, 5);
            this.txt_PortNo.Name = "txt_PortNo";
            this.txt_PortNo.Size = new System.Drawing.Size(91, 21);
            this.txt_PortNo.TabIndex = 0;
            this.txt_PortNo.ValidCharcters = "";
            // 
            // pnl_Model
            // 
            this.pnl_Model.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Model.Controls.Add(this.cmb_Model);
            this.pnl_Model.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Model.Location = new System.Drawing.Point(82, 1);
            this.pnl_Model.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Model.Name = "pnl_Model";
            this.pnl_Model.Size = new System.Drawing.Size(200, 31);
            this.pnl_Model.TabIndex = 1;
            this.pnl_Model.Tag = "PANEL";
            // 
            // cmb_Model
            // 
            this.cmb_Model.FormattingEnabled = true;
            this.cmb_Model.Location = new System.Drawing.Point(4, 4);
            this.cmb_Model.Name = "cmb_Model";
            this.cmb_Model.Size = new System.Drawing.Size(193, 23);
            this.cmb_Model.TabIndex = 0;
            this.cmb_Model.SelectedIndexChanged += new System.EventHandler(this.cmb_Model_SelectedIndexChanged);
            // 
            // pnl_UserName
            // 
            this.pnl_UserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_UserName.Controls.Add(this.txt_UserName);
            this.pnl_UserName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_UserName.Location = new System.Drawing.Point(772, 1);
            this.pnl_UserName.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_UserName.Name = "pnl_UserName";
            this.pnl_UserName.Size = new System.Drawing.Size(101, 31);
            this.pnl_UserName.TabIndex = 6;
            this.pnl_UserName.Tag = "PANEL";
            // 
            // txt_UserName
            // 
            this.txt_UserName.EnableCopyPaste = true;
            this.txt_UserName.LimitedMode = true;
            this.txt_UserName.Location = new System.Drawing.Point(4, 5);
            this.txt_UserName.Name = "txt_UserName";
            this.txt_UserName.Size = new System.Drawing.Size(94, 21);
            this.txt_UserName.TabIndex = 0;
            this.txt_UserName.ValidCharcters = "";
            // 
            // pnl_Password
            // 
            this.pnl_Password.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Password.Controls.Add(this.txt_Password);
            this.pnl_Password.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Password.Location = new System.Drawing.Point(875, 1);
            this.pnl_Password.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Password.Name = "pnl_Password";
            this.pnl_Password.Size = new System.Drawing.Size(101, 31);
            this.pnl_Password.TabIndex = 7;
            this.pnl_Password.Tag = "PANEL";
            // 
            // txt_Password
            // 
            this.txt_Password.EnableCopyPaste = true;
            this.txt_Password.LimitedMode = true;
            this.txt_Password.Location = new System.Drawing.Point(4, 5);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.Size = new System.Drawing.Size(94, 21);
            this.txt_Password.TabIndex = 0;
            this.txt_Password.ValidCharcters = "";
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save.Location = new System.Drawing.Point(885, 669);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(100, 23);
            this.btn_Save.TabIndex = 25;
            this.btn_Save.Tag = "BTN";
            this.btn_Save.Text = "設定保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.Location = new System.Drawing.Point(991, 669);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(100, 23);
            this.btn_Cancel.TabIndex = 24;
            this.btn_Cancel.Tag = "BTN";
            this.btn_Cancel.Text = "ｷｬﾝｾﾙ";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // lbl_PortNo_Title
            // 
            this.lbl_PortNo_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_PortNo_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_PortNo_Title.Location = new System.Drawing.Point(978, 10);
            this.lbl_PortNo_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_PortNo_Title.Name = "lbl_PortNo_Title";
            this.lbl_PortNo_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_PortNo_Title.Size = new System.Drawing.Size(98, 31);
            this.lbl_PortNo_Title.TabIndex = 8;
            this.lbl_PortNo_Title.Tag = "LABEL";
            this.lbl_PortNo_Title.Text = "ポート番号";
            this.lbl_PortNo_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_PasswordAll
            // 
            this.pnl_PasswordAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_PasswordAll.Controls.Add(this.txt_PasswordAll);
            this.pnl_PasswordAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_PasswordAll.Location = new System.Drawing.Point(875, 43);
            this.pnl_PasswordAll.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_PasswordAll.Name = "pnl_PasswordAll";
            this.pnl_PasswordAll.Size = new System.Drawing.Size(101, 31);
            this.pnl_PasswordAll.TabIndex = 14;
            this.pnl_PasswordAll.Tag = "PANEL";
            // 
            // txt_PasswordAll
            // 
            this.txt_PasswordAll.EnableCopyPaste = true;
            this.txt_PasswordAll.LimitedMode = true;
            this.txt_PasswordAll.Location = new System.Drawing.Point(4, 5);
            this.txt_PasswordAll.Name = "txt_PasswordAll";
            this.txt_PasswordAll.Size = new System.Drawing.Size(94, 21);
            this.txt_PasswordAll.TabIndex = 0;
            this.txt_PasswordAll.ValidCharcters = "";
            this.txt_PasswordAll.TextChanged += new System.EventHandler(this.txtAll_TextChanged);
            // 
            // pnl_UserNameAll
            // 
            this.pnl_UserNameAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_UserNameAll.Controls.Add(this.txt_UserNameAll);
            this.pnl_UserNameAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_UserNameAll.Location = new System.Drawing.Point(772, 43);
            this.pnl_UserNameAll.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_UserNameAll.Name = "pnl_UserNameAll";
            this.pnl_UserNameAll.Size = new System.Drawing.Size(101, 31);
            this.pnl_UserNameAll.TabIndex = 13;
            this.pnl_UserNameAll.Tag = "PANEL";
            // 
            // txt_UserNameAll
            // 
            this.txt_UserNameAll.EnableCopyPaste = true;
            this.txt_UserNameAll.LimitedMode = true;
            this.txt_UserNameAll.Location = new System.Drawing.Point(4, 5);
            this.txt_UserNameAll.Name = "txt_UserNameAll";
            this.txt_UserNameAll.Size = new System.Drawing.Size(94, 21);
            this.txt_UserNameAll.TabIndex = 0;
            this.txt_UserNameAll.ValidCharcters = "";
            this.txt_UserNameAll.TextChanged += new System.EventHandler(this.txtAll_TextChanged);
            // 
            // lbl_Password_Title
            // 
            this.lbl_Password_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Password_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Password_Title.Location = new System.Drawing.Point(875, 10);
            this.lbl_Password_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Password_Title.Name = "lbl_Password_Title";
            this.lbl_Password_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Password_Title.Size = new System.Drawing.Size(101, 31);
            this.lbl_Password_Title.TabIndex = 7;
            this.lbl_Password_Title.Tag = "LABEL";
            this.lbl_Password_Title.Text = "パスワード";
            this.lbl_Password_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_UserName_Title
            // 
            this.lbl_UserName_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_UserName_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_UserName_Title.Location = new System.Drawing.Point(772, 10);
            this.lbl_UserName_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_UserName_Title.Name = "lbl_UserName_Title";
            this.lbl_UserName_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_UserName_Title.Size = new System.Drawing.Size(101, 31);
            this.lbl_UserName_Title.TabIndex = 6;
            this.lbl_UserName_Title.Tag = "LABEL";
            this.lbl_UserName_Title.Text = "ユーザー名";
            this.lbl_UserName_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_ModelAll
            // 
            this.pnl_ModelAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_ModelAll.Controls.Add(this.cmb_ModelAll);
            this.pnl_ModelAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_ModelAll.Location = new System.Drawing.Point(82, 43);
            this.pnl_ModelAll.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_ModelAll.Name = "pnl_ModelAll";
            this.pnl_ModelAll.Size = new System.Drawing.Size(200, 31);
            this.pnl_ModelAll.TabIndex = 9;
            this.pnl_ModelAll.Tag = "PANEL";
            // 
            // cmb_ModelAll
            // 
            this.cmb_ModelAll.FormattingEnabled = true;
            this.cmb_ModelAll.Location = new System.Drawing.Point(4, 4);
            this.cmb_ModelAll.Name = "cmb_ModelAll";
            this.cmb_ModelAll.Size = new System.Drawing.Size(193, 23);
            this.cmb_ModelAll.TabIndex = 0;
            this.cmb_ModelAll.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            // 
            // pnl_CompAll
            // 
            this.pnl_CompAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_CompAll.Controls.Add(this.cmb_CompAll);
            this.pnl_CompAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_CompAll.Location = new System.Drawing.Point(548, 43);
            this.pnl_CompAll.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_CompAll.Name = "pnl_CompAll";
            this.pnl_CompAll.Size = new System.Drawing.Size(100, 31);
            this.pnl_CompAll.TabIndex = 11;
            this.pnl_CompAll.Tag = "PANEL";
            // 
            // cmb_CompAll
            // 
            this.cmb_CompAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_CompAll.FormattingEnabled = true;
            this.cmb_CompAll.Location = new System.Drawing.Point(4, 4);
            this.cmb_CompAll.Name = "cmb_CompAll";
            this.cmb_CompAll.Size = new System.Drawing.Size(93, 23);
            this.cmb_CompAll.TabIndex = 0;
            this.cmb_CompAll.SelectedIndexChanged += new System.EventHandler(this.cmbAll_SelectedIndexChanged);
            // 
            // lbl_Address_Title
            // 
            this.lbl_Address_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Address_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Address_Title.Location = new System.Drawing.Point(416, 10);
            this.lbl_Address_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Address_Title.Name = "lbl_Address_Title";
            this.lbl_Address_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Address_Title.Size = new System.Drawing.Size(130, 31);
            this.lbl_Address_Title.TabIndex = 3;
            this.lbl_Address_Title.Tag = "LABEL";
            this.lbl_Address_Title.Text = "アドレス";
            this.lbl_Address_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Comp_Title
            // 
            this.lbl_Comp_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Comp_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Comp_Title.Location = new System.Drawing.Point(548, 10);
            this.lbl_Comp_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Comp_Title.Name = "lbl_Comp_Title";
            this.lbl_Comp_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Comp_Title.Size = new System.Drawing.Size(100, 31);
            this.lbl_Comp_Title.TabIndex = 4;
            this.lbl_Comp_Title.Tag = "LABEL";
            this.lbl_Comp_Title.Text = "圧縮方式";
            this.lbl_Comp_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Model_Title
            // 
            this.lbl_Model_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Model_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Model_Title.Location = new System.Drawing.Point(82, 10);
            this.lbl_Model_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Model_Title.Name = "lbl_Model_Title";
            this.lbl_Model_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Model_Title.Size = new System.Drawing.Size(200, 31);
            this.lbl_Model_Title.TabIndex = 1;
            this.lbl_Model_Title.Tag = "LABEL";
            this.lbl_Model_Title.Text = "品番";
            this.lbl_Model_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Cam_Title
            // 
            this.lbl_Cam_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Cam_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Cam_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_Cam_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Cam_Title.Name = "lbl_Cam_Title";
            this.lbl_Cam_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Cam_Title.Size = new System.Drawing.Size(70, 31);
            this.lbl_Cam_Title.TabIndex = 0;
            this.lbl_Cam_Title.Tag = "LABEL";
            this.lbl_Cam_Title.Text = "カメラ";
            this.lbl_Cam_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PageCameraRegistView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnl_AuthAll);
            this.Controls.Add(this.lbl_Auth_Title);
            this.Controls.Add(this.pnl_OptionAll);
            this.Controls.Add(this.lbl_Option_Title);
            this.Controls.Add(this.pnl_PortNoAll);
            this.Controls.Add(this.pnl_Camera);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.lbl_PortNo_Title);
            this.Controls.Add(this.pnl_PasswordAll);
            this.Controls.Add(this.pnl_UserNameAll);
            this.Controls.Add(this.lbl_Password_Title);
            this.Controls.Add(this.lbl_UserName_Title);
            this.Controls.Add(this.pnl_ModelAll);
            this.Controls.Add(this.pnl_CompAll);
            this.Controls.Add(this.lbl_Address_Title);
            this.Controls.Add(this.lbl_Comp_Title);
            this.Controls.Add(this.lbl_Model_Title);
            this.Controls.Add(this.lbl_Cam_Title);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PageCameraRegistView";
            this.Size = new System.Drawing.Size(1097, 700);
            this.VisibleChanged += new System.EventHandler(this.PageCameraRegistView_VisibleChanged);
            this.pnl_AuthAll.ResumeLayout(false);
            this.pnl_OptionAll.ResumeLayout(false);
            this.pnl_PortNoAll.ResumeLayout(false);
            this.pnl_PortNoAll.PerformLayout();
            this.pnl_Camera.ResumeLayout(false);
            this.pnl_Auth.ResumeLayout(false);
            this.pnl_Option.ResumeLayout(false);
            this.pnl_Address.ResumeLayout(false);
            this.pnl_Address.PerformLayout();
            this.pnl_Comp.ResumeLayout(false);
            this.pnl_PortNo.ResumeLayout(false);
            this.pnl_PortNo.PerformLayout();
            this.pnl_Model.ResumeLayout(false);
            this.pnl_UserName.ResumeLayout(false);
            this.pnl_UserName.PerformLayout();
            this.pnl_Password.ResumeLayout(false);
            this.pnl_Password.PerformLayout();
            this.pnl_PasswordAll.ResumeLayout(false);
            this.pnl_PasswordAll.PerformLayout();
            this.pnl_UserNameAll.ResumeLayout(false);
            this.pnl_UserNameAll.PerformLayout();
            this.pnl_ModelAll.ResumeLayout(false);
            this.pnl_CompAll.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_Model;
        private System.Windows.Forms.Panel pnl_Comp;
        private System.Windows.Forms.Panel pnl_Address;
        private System.Windows.Forms.Label lbl_Ch_Title;
        private System.Windows.Forms.Label lbl_Address_Title;
        private System.Windows.Forms.Label lbl_Comp_Title;
        private System.Windows.Forms.Label lbl_Model_Title;
        private System.Windows.Forms.Label lbl_Cam_Title;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_Model;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_Comp;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_Address;
        private System.Windows.Forms.Panel pnl_UserName;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_UserName;
        private System.Windows.Forms.Label lbl_UserName_Title;
        private System.Windows.Forms.Panel pnl_Password;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_Password;
        private System.Windows.Forms.Label lbl_Password_Title;
        private System.Windows.Forms.Panel pnl_PortNo;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_PortNo;
        private System.Windows.Forms.Label lbl_PortNo_Title;
        private System.Windows.Forms.Panel pnl_ModelAll;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_ModelAll;
        private System.Windows.Forms.Panel pnl_CompAll;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_CompAll;
        private System.Windows.Forms.Panel pnl_UserNameAll;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_UserNameAll;
        private System.Windows.Forms.Panel pnl_PasswordAll;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_PasswordAll;
        private ButtonExt btn_Save;
        private ButtonExt btn_Cancel;
        private System.Windows.Forms.Panel pnl_Camera;
        private System.Windows.Forms.Panel pnl_PortNoAll;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_PortNoAll;
        private System.Windows.Forms.Panel pnl_Option;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_Option;
        private System.Windows.Forms.Label lbl_Option_Title;
        private System.Windows.Forms.Panel pnl_OptionAll;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_OptionAll;
        private System.Windows.Forms.Panel pnl_Auth;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_Auth;
        private System.Windows.Forms.Label lbl_Auth_Title;
        private System.Windows.Forms.Panel pnl_AuthAll;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_AuthAll;
    }
}
