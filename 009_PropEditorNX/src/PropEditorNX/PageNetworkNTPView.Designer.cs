namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    partial class PageNetworkNTPView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_NTP_Title = new System.Windows.Forms.Label();
            this.pnl_CmdAlmAlmMode = new System.Windows.Forms.Panel();
            this.cmb_NTP_AutoSetTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_NTP_AutoTime_Title = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.txt_NTP_PriSvrAdr = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_NTP_PriSvrAddr = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_NTP_SecSvrAdr = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_NTP_SecSvrAddr = new System.Windows.Forms.Label();
            this.lbl_SNMP_Title = new System.Windows.Forms.Label();
            this.pnl_SNMP_Community = new System.Windows.Forms.Panel();
            this.txt_SNMP_Community = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_SNMP_Community = new System.Windows.Forms.Label();
            this.pnl_SNMP_Macha = new System.Windows.Forms.Panel();
            this.txt_SNMP_Macha = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_SNMP_Macha_Title = new System.Windows.Forms.Label();
            this.pnl_SNMP_Locate = new System.Windows.Forms.Panel();
            this.txt_SNMP_Locate = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_SNMP_Locate_Title = new System.Windows.Forms.Label();
            this.pnl_SNMP_Contact = new System.Windows.Forms.Panel();
            this.txt_SNMP_Contact = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_SNMP_Contact_Title = new System.Windows.Forms.Label();
            this.pnl_SNMP_Version = new System.Windows.Forms.Panel();
            this.cmb_SNMP_Version = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_SNMP_Version = new System.Windows.Forms.Label();
            this.lbl_SNMPv1v2_Title = new System.Windows.Forms.Label();
            this.lbl_SNMPv3_Title = new System.Windows.Forms.Label();
            this.pnl_SNMPv3_User = new System.Windows.Forms.Panel();
            this.txb_SNMPv3_User = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_SNMPv3_User = new System.Windows.Forms.Label();
            this.pnl_SNMPv3_Pass = new System.Windows.Forms.Panel();
            this.txb_SNMPv3_Pass = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_SNMPv3_Pass = new System.Windows.Forms.Label();
            this.pnl_SNMPv3_Auth = new System.Windows.Forms.Panel();
            this.lbl_SNMPv3_Auth = new System.Windows.Forms.Label();
            this.rbSha1 = new System.Windows.Forms.RadioButton();
            this.rbMd5 = new System.Windows.Forms.RadioButton();
            this.pnl_SNMPv3_Encryption = new System.Windows.Forms.Panel();
            this.lbl_SNMPv3_Encryption = new System.Windows.Forms.Label();
            this.rbAes = new System.Windows.Forms.RadioButton();
            this.rbDes = new System.Windows.Forms.RadioButton();
            this.pnl_SubNetOnly = new System.Windows.Forms.Panel();
            this.chk_SubNetOnly = new System.Windows.Forms.CheckBox();
            this.pnl_CmdAlmAlmMode.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnl_SNMP_Community.SuspendLayout();
            this.pnl_SNMP_Macha.SuspendLayout();
            this.pnl_SNMP_Locate.SuspendLayout();
            this.pnl_SNMP_Contact.SuspendLayout();
            this.pnl_SNMP_Version.SuspendLayout();
            this.pnl_SNMPv3_User.SuspendLayout();
            this.pnl_SNMPv3_Pass.SuspendLayout();
            this.pnl_SNMPv3_Auth.SuspendLayout();
            this.pnl_SNMPv3_Encryption.SuspendLayout();
            this.pnl_SubNetOnly.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_NTP_Title
            // 
            this.lbl_NTP_Title.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_NTP_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NTP_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_NTP_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NTP_Title.Name = "lbl_NTP_Title";
            this.lbl_NTP_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NTP_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_NTP_Title.TabIndex = 0;
            this.lbl_NTP_Title.Tag = "LABEL";
            this.lbl_NTP_Title.Text = "NTP設定";
            this.lbl_NTP_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_CmdAlmAlmMode
            // 
            this.pnl_CmdAlmAlmMode.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_CmdAlmAlmMode.Controls.Add(this.cmb_NTP_AutoSetTime);
            this.pnl_CmdAlmAlmMode.Controls.Add(this.lbl_NTP_AutoTime_Title);
            this.pnl_CmdAlmAlmMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_CmdAlmAlmMode.Location = new System.Drawing.Point(10, 43);
            this.pnl_CmdAlmAlmMode.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_CmdAlmAlmMode.Name = "pnl_CmdAlmAlmMode";
            this.pnl_CmdAlmAlmMode.Size = new System.Drawing.Size(675, 31);
            this.pnl_CmdAlmAlmMode.TabIndex = 1;
            this.pnl_CmdAlmAlmMode.Tag = "PANEL";
            // 
            // cmb_NTP_AutoSetTime
            // 
            this.cmb_NTP_AutoSetTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_NTP_AutoSetTime.FormattingEnabled = true;
            this.cmb_NTP_AutoSetTime.Location = new System.Drawing.Point(254, 4);
            this.cmb_NTP_AutoSetTime.Name = "cmb_NTP_AutoSetTime";
            this.cmb_NTP_AutoSetTime.Size = new System.Drawing.Size(245, 23);
            this.cmb_NTP_AutoSetTime.TabIndex = 2;
            this.cmb_NTP_AutoSetTime.SelectedIndexChanged += new System.EventHandler(this.cmb_NTP_AutoSetTime_SelectedIndexChanged);
            // 
            // lbl_NTP_AutoTime_Title
            // 
            this.lbl_NTP_AutoTime_Title.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_NTP_AutoTime_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NTP_AutoTime_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NTP_AutoTime_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NTP_AutoTime_Title.Name = "lbl_NTP_AutoTime_Title";
            this.lbl_NTP_AutoTime_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NTP_AutoTime_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NTP_AutoTime_Title.TabIndex = 1;
            this.lbl_NTP_AutoTime_Title.Tag = "LABEL";
            this.lbl_NTP_AutoTime_Title.Text = "レコーダー時刻自動調整（NTP）";
            this.lbl_NTP_AutoTime_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panel11.Controls.Add(this.txt_NTP_PriSvrAdr);
            this.panel11.Controls.Add(this.lbl_NTP_PriSvrAddr);
            this.panel11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel11.Location = new System.Drawing.Point(10, 76);
            this.panel11.Margin = new System.Windows.Forms.Padding(1);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(675, 31);
            this.panel11.TabIndex = 1;
            this.panel11.Tag = "PANEL";
            // 
            // txt_NTP_PriSvrAdr
            // 
            this.txt_NTP_PriSvrAdr.EnableCopyPaste = true;
            this.txt_NTP_PriSvrAdr.LimitedMode = true;
            this.txt_NTP_PriSvrAdr.Location = new System.Drawing.Point(256, 5);
            this.txt_NTP_PriSvrAdr.Name = "txt_NTP_PriSvrAdr";
            this.txt_NTP_PriSvrAdr.Size = new System.Drawing.Size(373, 21);
            this.txt_NTP_PriSvrAdr.TabIndex = 4;
            this.txt_NTP_PriSvrAdr.ValidCharcters = "";
            // 
            // lbl_NTP_PriSvrAddr
            // 
            this.lbl_NTP_PriSvrAddr.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_NTP_PriSvrAddr.ForeColor = System.Drawing.Color.White;
            this.lbl_NTP_PriSvrAddr.Location = new System.Drawing.Point(0, 0);
            this.lbl_NTP_PriSvrAddr.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NTP_PriSvrAddr.Name = "lbl_NTP_PriSvrAddr";
            this.lbl_NTP_PriSvrAddr.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NTP_PriSvrAddr.Size = new System.Drawing.Size(250, 31);
            this.lbl_NTP_PriSvrAddr.TabIndex = 3;
            this.lbl_NTP_PriSvrAddr.Tag = "LABEL";
            this.lbl_NTP_PriSvrAddr.Text = "プライマリーサーバーアドレス";
            this.lbl_NTP_PriSvrAddr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.panel1.Controls.Add(this.txt_NTP_SecSvrAdr);
            this.panel1.Controls.Add(this.lbl_NTP_SecSvrAddr);
            this.panel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(10, 109);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(675, 31);
            this.panel1.TabIndex = 2;
            this.panel1.Tag = "PANEL";
            // 
            // txt_NTP_SecSvrAdr
            // 
            this.txt_NTP_SecSvrAdr.EnableCopyPaste = true;
            this.txt_NTP_SecSvrAdr.LimitedMode = true;
            this.txt_NTP_SecSvrAdr.Location = new System.Drawing.Point(256, 5);
            this.txt_NTP_SecSvrAdr.Name = "txt_NTP_SecSvrAdr";
            this.txt_NTP_SecSvrAdr.Size = new System.Drawing.Size(373, 21);
            this.txt_NTP_SecSvrAdr.TabIndex = 6;
            this.txt_NTP_SecSvrAdr.ValidCharcters = "";
            // 
            // lbl_NTP_SecSvrAddr
            // 
            this.lbl_NTP_SecSvrAddr.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_NTP_SecSvrAddr.ForeColor = System.Drawing.Color.White;
            this.lbl_NTP_SecSvrAddr.Location = new System.Drawing.Point(0, 0);
            this.lbl_NTP_SecSvrAddr.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NTP_SecSvrAddr.Name = "lbl_NTP_SecSvrAddr";
            this.lbl_NTP_SecSvrAddr.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NTP_SecSvrAddr.Size = new System.Drawing.Size(250, 31);
            this.lbl_NTP_SecSvrAddr.TabIndex = 5;
            this.lbl_NTP_SecSvrAddr.Tag = "LABEL";
            this.lbl_NTP_SecSvrAddr.Text = "セカンダリーサーバーアドレス";
            this.lbl_NTP_SecSvrAddr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SNMP_Title
            // 
            this.lbl_SNMP_Title.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_SNMP_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_SNMP_Title.Location = new System.Drawing.Point(10, 150);
            this.lbl_SNMP_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SNMP_Title.Name = "lbl_SNMP_Title";
            this.lbl_SNMP_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_SNMP_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_SNMP_Title.TabIndex = 7;
            this.lbl_SNMP_Title.Tag = "LABEL";
            this.lbl_SNMP_Title.Text = "SNMP設定";
            this.lbl_SNMP_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SNMP_Community
            // 
            this.pnl_SNMP_Community.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_SNMP_Community.Controls.Add(this.txt_SNMP_Community);
            this.pnl_SNMP_Community.Controls.Add(this.lbl_SNMP_Community);
            this.pnl_SNMP_Community.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SNMP_Community.Location = new System.Drawing.Point(10, 249);
            this.pnl_SNMP_Community.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_SNMP_Community.Name = "pnl_SNMP_Community";
            this.pnl_SNMP_Community.Size = new System.Drawing.Size(675, 31);
            this.pnl_SNMP_Community.TabIndex = 3;
            this.pnl_SNMP_Community.Tag = "PANEL";
            // 
            // txt_SNMP_Community
            // 
            this.txt_SNMP_Community.EnableCopyPaste = true;
            this.txt_SNMP_Community.LimitedMode = true;
            this.txt_SNMP_Community.Location = new System.Drawing.Point(256, 5);
            this.txt_SNMP_Community.Name = "txt_SNMP_Community";
            this.txt_SNMP_Community.Size = new System.Drawing.Size(373, 21);
            this.txt_SNMP_Community.TabIndex = 12;
            this.txt_SNMP_Community.ValidCharcters = "";
            // 
            // lbl_SNMP_Community
            // 
            this.lbl_SNMP_Community.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_SNMP_Community.ForeColor = System.Drawing.Color.White;
            this.lbl_SNMP_Community.Location = new System.Drawing.Point(0, 0);
            this.lbl_SNMP_Community.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SNMP_Community.Name = "lbl_SNMP_Community";
            this.lbl_SNMP_Community.Padding = new System.Windows.Forms.Padding(20, 0, 5, 0);
            this.lbl_SNMP_Community.Size = new System.Drawing.Size(250, 31);
            this.lbl_SNMP_Community.TabIndex = 11;
            this.lbl_SNMP_Community.Tag = "LABEL";
            this.lbl_SNMP_Community.Text = "コミュニティー名";
            this.lbl_SNMP_Community.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SNMP_Macha
            // 
            this.pnl_SNMP_Macha.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_SNMP_Macha.Controls.Add(this.txt_SNMP_Macha);
            this.pnl_SNMP_Macha.Controls.Add(this.lbl_SNMP_Macha_Title);
            this.pnl_SNMP_Macha.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SNMP_Macha.Location = new System.Drawing.Point(10, 480);
            this.pnl_SNMP_Macha.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_SNMP_Macha.Name = "pnl_SNMP_Macha";
            this.pnl_SNMP_Macha.Size = new System.Drawing.Size(675, 31);
            this.pnl_SNMP_Macha.TabIndex = 4;
            this.pnl_SNMP_Macha.Tag = "PANEL";
            // 
            // txt_SNMP_Macha
            // 
            this.txt_SNMP_Macha.EnableCopyPaste = true;
            this.txt_SNMP_Macha.LimitedMode = true;
            this.txt_SNMP_Macha.Location = new System.Drawing.Point(256, 5);
            this.txt_SNMP_Macha.Name = "txt_SNMP_Macha";
            this.txt_SNMP_Macha.Size = new System.Drawing.Size(373, 21);
            this.txt_SNMP_Macha.TabIndex = 25;
            this.txt_SNMP_Macha.ValidCharcters = "";
            // 
            // lbl_SNMP_Macha_Title
            // 
            this.lbl_SNMP_Macha_Title.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_SNMP_Macha_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_SNMP_Macha_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_SNMP_Macha_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SNMP_Macha_Title.Name = "lbl_SNMP_Macha_Title";
            this.lbl_SNMP_Macha_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_SNMP_Macha_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_SNMP_Macha_Title.TabIndex = 24;
            this.lbl_SNMP_Macha_Title.Tag = "LABEL";
            this.lbl_SNMP_Macha_Title.Text = "機器名";
            this.lbl_SNMP_Macha_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SNMP_Locate
            // 
            this.pnl_SNMP_Locate.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_SNMP_Locate.Controls.Add(this.txt_SNMP_Locate);
            this.pnl_SNMP_Locate.Controls.Add(this.lbl_SNMP_Locate_Title);
            this.pnl_SNMP_Locate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SNMP_Locate.Location = new System.Drawing.Point(10, 513);
            this.pnl_SNMP_Locate.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_SNMP_Locate.Name = "pnl_SNMP_Locate";
            this.pnl_SNMP_Locate.Size = new System.Drawing.Size(675, 31);
            this.pnl_SNMP_Locate.TabIndex = 5;
            this.pnl_SNMP_Locate.Tag = "PANEL";
            // 
            // txt_SNMP_Locate
            // 
            this.txt_SNMP_Locate.EnableCopyPaste = true;
            this.txt_SNMP_Locate.LimitedMode = true;
            this.txt_SNMP_Locate.Location = new System.Drawing.Point(256, 5);
            this.txt_SNMP_Locate.Name = "txt_SNMP_Locate";
            this.txt_SNMP_Locate.Size = new System.Drawing.Size(373, 21);
            this.txt_SNMP_Locate.TabIndex = 27;
            this.txt_SNMP_Locate.ValidCharcters = "";
            // 
            // lbl_SNMP_Locate_Title
            // 
            this.lbl_SNMP_Locate_Title.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_SNMP_Locate_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_SNMP_Locate_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_SNMP_Locate_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SNMP_Locate_Title.Name = "lbl_SNMP_Locate_Title";
            this.lbl_SNMP_Locate_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_SNMP_Locate_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_SNMP_Locate_Title.TabIndex = 26;
            this.lbl_SNMP_Locate_Title.Tag = "LABEL";
            this.lbl_SNMP_Locate_Title.Text = "機器の物理的位置";
            this.lbl_SNMP_Locate_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SNMP_Contact
            // 
            this.pnl_SNMP_Contact.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_SNMP_Contact.Controls.Add(this.txt_SNMP_Contact);
            this.pnl_SNMP_Contact.Controls.Add(this.lbl_SNMP_Contact_Title);
            this.pnl_SNMP_Contact.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SNMP_Contact.Location = new System.Drawing.Point(10, 546);
            this.pnl_SNMP_Contact.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_SNMP_Contact.Name = "pnl_SNMP_Contact";
            this.pnl_SNMP_Contact.Size = new System.Drawing.Size(675, 31);
            this.pnl_SNMP_Contact.TabIndex = 6;
            this.pnl_SNMP_Contact.Tag = "PANEL";
            // 
            // txt_SNMP_Contact
            // 
            this.txt_SNMP_Contact.EnableCopyPaste = true;
            this.txt_SNMP_Contact.LimitedMode = true;
            this.txt_SNMP_Contact.Location = new System.Drawing.Point(256, 5);
            this.txt_SNMP_Contact.Name = "txt_SNMP_Contact";
            this.txt_SNMP_Contact.Size = new System.Drawing.Size(373, 21);
            this.txt_SNMP_Contact.TabIndex = 29;
            this.txt_SNMP_Contact.ValidCharcters = "";
            // 
            // lbl_SNMP_Contact_Title
            // 
            this.lbl_SNMP_Contact_Title.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_SNMP_Contact_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_SNMP_Contact_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_SNMP_Contact_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SNMP_Contact_Title.Name = "lbl_SNMP_Contact_Title";
            this.lbl_SNMP_Contact_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_SNMP_Contact_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_SNMP_Contact_Title.TabIndex = 28;
            this.lbl_SNMP_Contact_Title.Tag = "LABEL";
            this.lbl_SNMP_Contact_Title.Text = "連絡先";
            this.lbl_SNMP_Contact_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SNMP_Version
            // 
            this.pnl_SNMP_Version.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_SNMP_Version.Controls.Add(this.cmb_SNMP_Version);
            this.pnl_SNMP_Version.Controls.Add(this.lbl_SNMP_Version);
            this.pnl_SNMP_Version.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SNMP_Version.Location = new System.Drawing.Point(10, 183);
            this.pnl_SNMP_Version.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_SNMP_Version.Name = "pnl_SNMP_Version";
            this.pnl_SNMP_Version.Size = new System.Drawing.Size(675, 31);
            this.pnl_SNMP_Version.TabIndex = 74;
            this.pnl_SNMP_Version.Tag = "PANEL";
            // 
            // cmb_SNMP_Version
            // 
            this.cmb_SNMP_Version.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SNMP_Version.FormattingEnabled = true;
            this.cmb_SNMP_Version.Location = new System.Drawing.Point(254, 4);
            this.cmb_SNMP_Version.Name = "cmb_SNMP_Version";
            this.cmb_SNMP_Version.Size = new System.Drawing.Size(245, 23);
            this.cmb_SNMP_Version.TabIndex = 9;
            this.cmb_SNMP_Version.SelectedValueChanged += new System.EventHandler(this.cmb_SNMP_Version_SelectedValueChanged);
            // 
            // lbl_SNMP_Version
            // 
            this.lbl_SNMP_Version.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_SNMP_Version.ForeColor = System.Drawing.Color.White;
            this.lbl_SNMP_Version.Location = new System.Drawing.Point(0, 0);
            this.lbl_SNMP_Version.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SNMP_Version.Name = "lbl_SNMP_Version";
            this.lbl_SNMP_Version.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_SNMP_Version.Size = new System.Drawing.Size(250, 31);
            this.lbl_SNMP_Version.TabIndex = 8;
            this.lbl_SNMP_Version.Tag = "LABEL";
            this.lbl_SNMP_Version.Text = "SNMPバージョン";
            this.lbl_SNMP_Version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SNMPv1v2_Title
            // 
            this.lbl_SNMPv1v2_Title.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_SNMPv1v2_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_SNMPv1v2_Title.Location = new System.Drawing.Point(10, 216);
            this.lbl_SNMPv1v2_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SNMPv1v2_Title.Name = "lbl_SNMPv1v2_Title";
            this.lbl_SNMPv1v2_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_SNMPv1v2_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_SNMPv1v2_Title.TabIndex = 10;
            this.lbl_SNMPv1v2_Title.Tag = "LABEL";
            this.lbl_SNMPv1v2_Title.Text = "SNMPv1/v2";
            this.lbl_SNMPv1v2_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_SNMPv3_Title
            // 
            this.lbl_SNMPv3_Title.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_SNMPv3_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_SNMPv3_Title.Location = new System.Drawing.Point(10, 315);
            this.lbl_SNMPv3_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SNMPv3_Title.Name = "lbl_SNMPv3_Title";
            this.lbl_SNMPv3_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_SNMPv3_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_SNMPv3_Title.TabIndex = 13;
            this.lbl_SNMPv3_Title.Tag = "LABEL";
            this.lbl_SNMPv3_Title.Text = "SNMPv3";
            this.lbl_SNMPv3_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SNMPv3_User
            // 
            this.pnl_SNMPv3_User.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_SNMPv3_User.Controls.Add(this.txb_SNMPv3_User);
            this.pnl_SNMPv3_User.Controls.Add(this.lbl_SNMPv3_User);
            this.pnl_SNMPv3_User.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SNMPv3_User.Location = new System.Drawing.Point(10, 348);
            this.pnl_SNMPv3_User.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_SNMPv3_User.Name = "pnl_SNMPv3_User";
            this.pnl_SNMPv3_User.Size = new System.Drawing.Size(675, 31);
            this.pnl_SNMPv3_User.TabIndex = 77;
            this.pnl_SNMPv3_User.Tag = "PANEL";
            // 
            // txb_SNMPv3_User
            // 
            this.txb_SNMPv3_User.EnableCopyPaste = true;
            this.txb_SNMPv3_User.LimitedMode = true;
            this.txb_SNMPv3_User.Location = new System.Drawing.Point(256, 5);
            this.txb_SNMPv3_User.Name = "txb_SNMPv3_User";
            this.txb_SNMPv3_User.Size = new System.Drawing.Size(373, 21);
            this.txb_SNMPv3_User.TabIndex = 15;
            this.txb_SNMPv3_User.ValidCharcters = "";
            // 
            // lbl_SNMPv3_User
            // 
            this.lbl_SNMPv3_User.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_SNMPv3_User.ForeColor = System.Drawing.Color.White;
            this.lbl_SNMPv3_User.Location = new System.Drawing.Point(0, 0);
            this.lbl_SNMPv3_User.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SNMPv3_User.Name = "lbl_SNMPv3_User";
            this.lbl_SNMPv3_User.Padding = new System.Windows.Forms.Padding(20, 0, 5, 0);
            this.lbl_SNMPv3_User.Size = new System.Drawing.Size(250, 31);
            this.lbl_SNMPv3_User.TabIndex = 14;
            this.lbl_SNMPv3_User.Tag = "LABEL";
            this.lbl_SNMPv3_User.Text = "ユーザー名(1～32文字)";
            this.lbl_SNMPv3_User.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SNMPv3_Pass
            // 
            this.pnl_SNMPv3_Pass.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_SNMPv3_Pass.Controls.Add(this.txb_SNMPv3_Pass);
            this.pnl_SNMPv3_Pass.Controls.Add(this.lbl_SNMPv3_Pass);
            this.pnl_SNMPv3_Pass.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SNMPv3_Pass.Location = new System.Drawing.Point(10, 447);
            this.pnl_SNMPv3_Pass.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_SNMPv3_Pass.Name = "pnl_SNMPv3_Pass";
            this.pnl_SNMPv3_Pass.Size = new System.Drawing.Size(675, 31);
            this.pnl_SNMPv3_Pass.TabIndex = 78;
            this.pnl_SNMPv3_Pass.Tag = "PANEL";
            // 
            // txb_SNMPv3_Pass
            // 
            this.txb_SNMPv3_Pass.EnableCopyPaste = true;
            this.txb_SNMPv3_Pass.LimitedMode = true;
            this.txb_SNMPv3_Pass.Location = new System.Drawing.Point(256, 5);
            this.txb_SNMPv3_Pass.Name = "txb_SNMPv3_Pass";
            this.txb_SNMPv3_Pass.Size = new System.Drawing.Size(373, 21);
            this.txb_SNMPv3_Pass.TabIndex = 23;
            this.txb_SNMPv3_Pass.ValidCharcters = "";
            // 
            // lbl_SNMPv3_Pass
            // 
            this.lbl_SNMPv3_Pass.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_SNMPv3_Pass.ForeColor = System.Drawing.Color.White;
            this.lbl_SNMPv3_Pass.Location = new System.Drawing.Point(0, 0);
            this.lbl_SNMPv3_Pass.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SNMPv3_Pass.Name = "lbl_SNMPv3_Pass";
            this.lbl_SNMPv3_Pass.Padding = new System.Windows.Forms.Padding(20, 0, 5, 0);
            this.lbl_SNMPv3_Pass.Size = new System.Drawing.Size(250, 31);
            this.lbl_SNMPv3_Pass.TabIndex = 22;
            this.lbl_SNMPv3_Pass.Tag = "LABEL";
            this.lbl_SNMPv3_Pass.Text = "パスワード(8～16文字)";
            this.lbl_SNMPv3_Pass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_SNMPv3_Auth
            // 
            this.pnl_SNMPv3_Auth.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_SNMPv3_Auth.Controls.Add(this.lbl_SNMPv3_Auth);
            this.pnl_SNMPv3_Auth.Controls.Add(this.rbSha1);
            this.pnl_SNMPv3_Auth.Controls.Add(this.rbMd5);
            this.pnl_SNMPv3_Auth.Location = new System.Drawing.Point(10, 381);
            this.pnl_SNMPv3_Auth.Name = "pnl_SNMPv3_Auth";
            this.pnl_SNMPv3_Auth.Size = new System.Drawing.Size(675, 31);
            this.pnl_SNMPv3_Auth.TabIndex = 79;
            this.pnl_SNMPv3_Auth.Tag = "PANEL";
            // 
            // lbl_SNMPv3_Auth
            // 
            this.lbl_SNMPv3_Auth.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_SNMPv3_Auth.ForeColor = System.Drawing.Color.White;
            this.lbl_SNMPv3_Auth.Location = new System.Drawing.Point(0, 0);
            this.lbl_SNMPv3_Auth.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SNMPv3_Auth.Name = "lbl_SNMPv3_Auth";
            this.lbl_SNMPv3_Auth.Padding = new System.Windows.Forms.Padding(20, 0, 5, 0);
            this.lbl_SNMPv3_Auth.Size = new System.Drawing.Size(250, 31);
            this.lbl_SNMPv3_Auth.TabIndex = 16;
            this.lbl_SNMPv3_Auth.Tag = "LABEL";
            this.lbl_SNMPv3_Auth.Text = "認証方式";
            this.lbl_SNMPv3_Auth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbSha1
            // 
            this.rbSha1.AutoSize = true;
            this.rbSha1.Location = new System.Drawing.Point(451, 6);
            this.rbSha1.Name = "rbSha1";
            this.rbSha1.Size = new System.Drawing.Size(53, 18);
            this.rbSha1.TabIndex = 18;
            this.rbSha1.TabStop = true;
            this.rbSha1.Text = "SHA1";
            this.rbSha1.UseVisualStyleBackColor = true;
            // 
            // rbMd5
            // 
            this.rbMd5.AutoSize = true;
            this.rbMd5.Checked = true;
            this.rbMd5.Font = new System.Drawing.Font("Arial", 9F);
            this.rbMd5.Location = new System.Drawing.Point(254, 6);
            this.rbMd5.Name = "rbMd5";
            this.rbMd5.Size = new System.Drawing.Size(50, 19);
            this.rbMd5.TabIndex = 17;
            this.rbMd5.TabStop = true;
            this.rbMd5.Text = "MD5";
            this.rbMd5.UseVisualStyleBackColor = true;
            this.rbMd5.CheckedChanged += new System.EventHandler(this.rbMd5_CheckedChanged);
            // 
            // pnl_SNMPv3_Encryption
            // 
            this.pnl_SNMPv3_Encryption.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_SNMPv3_Encryption.Controls.Add(this.lbl_SNMPv3_Encryption);
            this.pnl_SNMPv3_Encryption.Controls.Add(this.rbAes);
            this.pnl_SNMPv3_Encryption.Controls.Add(this.rbDes);
            this.pnl_SNMPv3_Encryption.Location = new System.Drawing.Point(10, 414);
            this.pnl_SNMPv3_Encryption.Name = "pnl_SNMPv3_Encryption";
            this.pnl_SNMPv3_Encryption.Size = new System.Drawing.Size(675, 31);
            this.pnl_SNMPv3_Encryption.TabIndex = 80;
            this.pnl_SNMPv3_Encryption.Tag = "PANEL";
            // 
            // lbl_SNMPv3_Encryption
            // 
            this.lbl_SNMPv3_Encryption.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_SNMPv3_Encryption.ForeColor = System.Drawing.Color.White;
            this.lbl_SNMPv3_Encryption.Location = new System.Drawing.Point(0, 0);
            this.lbl_SNMPv3_Encryption.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SNMPv3_Encryption.Name = "lbl_SNMPv3_Encryption";
            this.lbl_SNMPv3_Encryption.Padding = new System.Windows.Forms.Padding(20, 0, 5, 0);
            this.lbl_SNMPv3_Encryption.Size = new System.Drawing.Size(250, 31);
            this.lbl_SNMPv3_Encryption.TabIndex = 19;
            this.lbl_SNMPv3_Encryption.Tag = "LABEL";
            this.lbl_SNMPv3_Encryption.Text = "暗号化方式";
            this.lbl_SNMPv3_Encryption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbAes
            // 
            this.rbAes.AutoSize = true;
            this.rbAes.Location = new System.Drawing.Point(451, 6);
            this.rbAes.Name = "rbAes";
            this.rbAes.Size = new System.Drawing.Size(46, 18);
            this.rbAes.TabIndex = 21;
            this.rbAes.TabStop = true;
            this.rbAes.Text = "AES";
            this.rbAes.UseVisualStyleBackColor = true;
            // 
            // rbDes
            // 
            this.rbDes.AutoSize = true;
            this.rbDes.Checked = true;
            this.rbDes.Font = new System.Drawing.Font("Arial", 9F);
            this.rbDes.Location = new System.Drawing.Point(254, 6);
            this.rbDes.Name = "rbDes";
            this.rbDes.Size = new System.Drawing.Size(50, 19);
            this.rbDes.TabIndex = 20;
            this.rbDes.TabStop = true;
            this.rbDes.Text = "DES";
            this.rbDes.UseVisualStyleBackColor = true;
            // 
            // pnl_SubNetOnly
            // 
            this.pnl_SubNetOnly.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_SubNetOnly.Controls.Add(this.chk_SubNetOnly);
            this.pnl_SubNetOnly.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_SubNetOnly.Location = new System.Drawing.Point(10, 282);
            this.pnl_SubNetOnly.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_SubNetOnly.Name = "pnl_SubNetOnly";
            this.pnl_SubNetOnly.Size = new System.Drawing.Size(675, 31);
            this.pnl_SubNetOnly.TabIndex = 13;
            this.pnl_SubNetOnly.Tag = "PANEL";
            // 
            // chk_SubNetOnly
            // 
            this.chk_SubNetOnly.AutoSize = true;
            this.chk_SubNetOnly.Location = new System.Drawing.Point(25, 7);
            this.chk_SubNetOnly.Name = "chk_SubNetOnly";
            this.chk_SubNetOnly.Size = new System.Drawing.Size(198, 19);
            this.chk_SubNetOnly.TabIndex = 0;
            this.chk_SubNetOnly.Text = "サブネット外からのアクセスを禁止する";
            this.chk_SubNetOnly.UseVisualStyleBackColor = true;
            // 
            // PageNetworkNTPView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.pnl_SubNetOnly);
            this.Controls.Add(this.pnl_SNMPv3_Encryption);
            this.Controls.Add(this.pnl_SNMPv3_Auth);
            this.Controls.Add(this.pnl_SNMPv3_Pass);
            this.Controls.Add(this.pnl_SNMPv3_User);
            this.Controls.Add(this.lbl_SNMPv3_Title);
            this.Controls.Add(this.lbl_SNMPv1v2_Title);
            this.Controls.Add(this.pnl_SNMP_Version);
            this.Controls.Add(this.pnl_SNMP_Contact);
            this.Controls.Add(this.pnl_SNMP_Locate);
            this.Controls.Add(this.pnl_SNMP_Macha);
            this.Controls.Add(this.pnl_SNMP_Community);
            this.Controls.Add(this.lbl_SNMP_Title);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.lbl_NTP_Title);
            this.Controls.Add(this.pnl_CmdAlmAlmMode);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageNetworkNTPView";
            this.Size = new System.Drawing.Size(700, 578);
            this.pnl_CmdAlmAlmMode.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnl_SNMP_Community.ResumeLayout(false);
            this.pnl_SNMP_Community.PerformLayout();
            this.pnl_SNMP_Macha.ResumeLayout(false);
            this.pnl_SNMP_Macha.PerformLayout();
            this.pnl_SNMP_Locate.ResumeLayout(false);
            this.pnl_SNMP_Locate.PerformLayout();
            this.pnl_SNMP_Contact.ResumeLayout(false);
            this.pnl_SNMP_Contact.PerformLayout();
            this.pnl_SNMP_Version.ResumeLayout(false);
            this.pnl_SNMPv3_User.ResumeLayout(false);
            this.pnl_SNMPv3_User.PerformLayout();
            this.pnl_SNMPv3_Pass.ResumeLayout(false);
            this.pnl_SNMPv3_Pass.PerformLayout();
            this.pnl_SNMPv3_Auth.ResumeLayout(false);
            this.pnl_SNMPv3_Auth.PerformLayout();
            this.pnl_SNMPv3_Encryption.ResumeLayout(false);
            this.pnl_SNMPv3_Encryption.PerformLayout();
            this.pnl_SubNetOnly.ResumeLayout(false);
            this.pnl_SubNetOnly.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_NTP_Title;
        private System.Windows.Forms.Panel pnl_CmdAlmAlmMode;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_NTP_AutoSetTime;
        private System.Windows.Forms.Label lbl_NTP_AutoTime_Title;
        private System.Windows.Forms.Panel panel11;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_NTP_PriSvrAdr;
        private System.Windows.Forms.Label lbl_NTP_PriSvrAddr;
        private System.Windows.Forms.Panel panel1;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_NTP_SecSvrAdr;
        private System.Windows.Forms.Label lbl_NTP_SecSvrAddr;
        private System.Windows.Forms.Label lbl_SNMP_Title;
        private System.Windows.Forms.Panel pnl_SNMP_Community;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_SNMP_Community;
        private System.Windows.Forms.Label lbl_SNMP_Community;
        private System.Windows.Forms.Panel pnl_SNMP_Macha;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_SNMP_Macha;
        private System.Windows.Forms.Label lbl_SNMP_Macha_Title;
        private System.Windows.Forms.Panel pnl_SNMP_Locate;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_SNMP_Locate;
        private System.Windows.Forms.Label lbl_SNMP_Locate_Title;
        private System.Windows.Forms.Panel pnl_SNMP_Contact;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_SNMP_Contact;
        private System.Windows.Forms.Label lbl_SNMP_Contact_Title;
        private System.Windows.Forms.Panel pnl_SNMP_Version;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_SNMP_Version;
        private System.Windows.Forms.Label lbl_SNMP_Version;
        private System.Windows.Forms.Label lbl_SNMPv1v2_Title;
        private System.Windows.Forms.Label lbl_SNMPv3_Title;
        private System.Windows.Forms.Panel pnl_SNMPv3_User;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txb_SNMPv3_User;
        private System.Windows.Forms.Label lbl_SNMPv3_User;
        private System.Windows.Forms.Panel pnl_SNMPv3_Pass;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txb_SNMPv3_Pass;
        private System.Windows.Forms.Label lbl_SNMPv3_Pass;
        private System.Windows.Forms.Panel pnl_SNMPv3_Auth;
        private System.Windows.Forms.Label lbl_SNMPv3_Auth;
        private System.Windows.Forms.RadioButton rbSha1;
        private System.Windows.Forms.RadioButton rbMd5;
        private System.Windows.Forms.Panel pnl_SNMPv3_Encryption;
        private System.Windows.Forms.Label lbl_SNMPv3_Encryption;
        private System.Windows.Forms.RadioButton rbAes;
        private System.Windows.Forms.RadioButton rbDes;
        private System.Windows.Forms.Panel pnl_SubNetOnly;
        private System.Windows.Forms.CheckBox chk_SubNetOnly;
    }
}
