/*
 * Shows a read-only page of network settings (addresses, masks, gateway, link speed, DNS, ports
 * and options) filled from the rows of PageDataDS. SetPageData matches each row's ItemID to a
 * control. It copies the row title into a label and the value into text boxes or combos. While it
 * does so it records which optional sections appeared, and after the loop it hides those that did
 * not and moves the panels below them up. GetPageData sends nothing back, and the two setting
 * buttons raise a numbered event through the base view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.PropEditorNX.Properties;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// A network settings page built on PageBaseView, which calls SetPageData to fill it and
    /// GetPageData to collect from it.
    /// </summary>
    public class PageNetworkBaseView : PageBaseView
    {
        public PageNetworkBaseView()
        {
            // Creates every control, so it has to run before InitializeView, which reads and
            // changes those controls.
            InitializeComponent();

            InitializeView();
        }

        /// <summary>
        /// Styles the page after the controls exist and keeps the IPv6 section hidden.
        /// </summary>
        private void InitializeView()
        {
            this.BackColor = Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Settings.Default.ConfigArea_FontColor;

            // Passes this page's top-level controls to SetCtrlColors once the page colours from
            // the settings are set.
            SetCtrlColors(this.Controls);

            //IPv6機能（ガイドライン8.0準拠のため）
            pnl_Ipv6.Visible = false;
        }

        /// <summary>
        /// One pass over the rows fills the controls and sets four flags, and then the layout is
        /// adjusted from those flags. The adjustments move panels relative to their current
        /// positions, so each call expects the designer layout as its starting point.
        /// </summary>
        protected override void SetPageData()
        {
            // Scratch buffer reused by every address case; each case assigns it before reading it.
            byte[] bc;
            string str;

            // Each flag starts false and turns true only when a matching ItemID row is seen. Two
            // different rows, 0x151 and 0x152, can each turn MANTCON3_ENABLE on.
            bool MANTCON3_ENABLE = false;
            bool Port_Forwarding = false;
            bool Static_route_ENABLE = false;
            bool SBS_Enable = false;

            // An ItemID that matches no case is ignored. If two rows share an ItemID, the later
            // row overwrites what the earlier one wrote.
            foreach (PageDataDS.PageDataDTRow row in PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    // Section and column headers take only a title and carry no value.
                    case 0x146: // ネットワーク設定
                        lbl_NWSetup_Title.Text = row.Title;
                        break;
                    case 0x147: // カメラ／PCポート
                        lbl_NWCamPc_Title.Text = row.Title;
                        break;
                    case 0x148: // PCポート
                        lbl_NWPc_Title.Text = row.Title;
                        break;
                    case 0x149: // メンテナンスポート
                        lbl_NWMainte_Title.Text = row.Title;
                        break;
                    case 0x14A: // IP address
                        lbl_NWIPAddr_Title.Text = row.Title;
                        // A DBNull value gives four zero bytes, so the boxes show 0, 0, 0, 0.
                        // Otherwise the value must be a byte array of at least four bytes, and
                        // only the first four are shown.
                        if (!row.Value.Equals(DBNull.Value))
                            bc = (byte[])row.Value;
                        else
                            bc = new byte[4];
                        // Each octet is shown in decimal; for example, bytes {192,168,0,10} give
                        // "192", "168", "0", "10" across the four boxes.
                        txt_CamPCIpAdr1.Text = string.Format("{0}", bc[0]);
                        txt_CamPCIpAdr2.Text = string.Format("{0}", bc[1]);
                        txt_CamPCIpAdr3.Text = string.Format("{0}", bc[2]);
                        txt_CamPCIpAdr4.Text = string.Format("{0}", bc[3]);
                        break;
                    case 0x14B: // Subnet mask
                        lbl_NWSubnet_Title.Text = row.Title;
                        if (!row.Value.Equals(DBNull.Value))
                            bc = (byte[])row.Value;
                        else
                            bc = new byte[4];
                        txt_CamPCSubnet1.Text = string.Format("{0}", bc[0]);
                        txt_CamPCSubnet2.Text = string.Format("{0}", bc[1]);
                        txt_CamPCSubnet3.Text = string.Format("{0}", bc[2]);
                        txt_CamPCSubnet4.Text = string.Format("{0}", bc[3]);
                        break;
                    // The PC-port column gets no title of its own; it sits on the same row as the
                    // label that 0x14A sets.
                    case 0x14C: // IP address
                        if (!row.Value.Equals(DBNull.Value))
                            bc = (byte[])row.Value;
                        else
                            bc = new byte[4];
                        txt_PCIpAdr1.Text = string.Format("{0}", bc[0]);
                        txt_PCIpAdr2.Text = string.Format("{0}", bc[1]);
                        txt_PCIpAdr3.Text = string.Format("{0}", bc[2]);
                        txt_PCIpAdr4.Text = string.Format("{0}", bc[3]);
                        break;
                    case 0x14D: // Subnet mask
                        if (!row.Value.Equals(DBNull.Value))
                            bc = (byte[])row.Value;
                        else
                            bc = new byte[4];
                        txt_PCSubnet1.Text = string.Format("{0}", bc[0]);
                        txt_PCSubnet2.Text = string.Format("{0}", bc[1]);
                        txt_PCSubnet3.Text = string.Format("{0}", bc[2]);
                        txt_PCSubnet4.Text = string.Format("{0}", bc[3]);
                        break;
                    // Maintenance port rows also mark the maintenance section as present, so it
                    // stays visible after the loop.
                    case 0x151: // IP address
                        lbl_NWMainteIPAddr_Title.Text = row.Title;
                        if (!row.Value.Equals(DBNull.Value))
                            bc = (byte[])row.Value;
                        else
                            bc = new byte[4];
                        txt_MainteIpAdr1.Text = string.Format("{0}", bc[0]);
                        txt_MainteIpAdr2.Text = string.Format("{0}", bc[1]);
                        txt_MainteIpAdr3.Text = string.Format("{0}", bc[2]);
                        txt_MainteIpAdr4.Text = string.Format("{0}", bc[3]);
                        MANTCON3_ENABLE = true;
                        break;
                    case 0x152: // Subnet mask
                        lbl_NWMainteSubnet_Title.Text = row.Title;
                        if (!row.Value.Equals(DBNull.Value))
                            bc = (byte[])row.Value;
                        else
                            bc = new byte[4];
                        txt_MainteSubnet1.Text = string.Format("{0}", bc[0]);
                        txt_MainteSubnet2.Text = string.Format("{0}", bc[1]);
                        txt_MainteSubnet3.Text = string.Format("{0}", bc[2]);
                        txt_MainteSubnet4.Text = string.Format("{0}", bc[3]);
                        MANTCON3_ENABLE = true;
                        break;
                    // Only one gateway row is filled, and its panel spans both port columns.
                    case 0x14E: // Gateway
                        lbl_NWGateway_Title.Text = row.Title;
                        if (!row.Value.Equals(DBNull.Value))
                            bc = (byte[])row.Value;
                        else
                            bc = new byte[4];
                        txt_Gateway1.Text = string.Format("{0}", bc[0]);
                        txt_Gateway2.Text = string.Format("{0}", bc[1]);
                        txt_Gateway3.Text = string.Format("{0}", bc[2]);
                        txt_Gateway4.Text = string.Format("{0}", bc[3]);
                        break;
                    // 0x14F and 0x150 both write lbl_NWLinkSpeed_Title, so the title comes from
                    // whichever of the two rows is later.
                    case 0x14F: // LinkSpeed
                        lbl_NWLinkSpeed_Title.Text = row.Title;
                        SetComboData(ref txt_CamPCLinkSpeed, row);
                        break;
                    case 0x150: // LinkSpeed
                        lbl_NWLinkSpeed_Title.Text = row.Title;
                        SetComboData(ref txt_PCLinkSpeed, row);
                        break;
                    case 0x153: // DNS
                        lbl_NWDNSSetup_Title.Text = row.Title;
                        break;
                    case 0x154: // DNS
                        lbl_NWDns_Title.Text = row.Title;
                        SetComboData(ref cmb_DNS, row);
                        break;
                    case 0x155: // IP address
                        lbl_NWDnsPriAder_Title.Text = row.Title;
                        if (!row.Value.Equals(DBNull.Value))
                        {
                            str = (string)row.Value;
                            if (string.IsNullOrEmpty(str))
                                bc = new byte[4];
                            else
                                bc = ConvertIp.ToByteArray(str);
                        }
                        else
                            bc = new byte[4];
                        txt_DnsPriSvrAdr1.Text = string.Format("{0}", bc[0]);
                        txt_DnsPriSvrAdr2.Text = string.Format("{0}", bc[1]);
                        txt_DnsPriSvrAdr3.Text = string.Format("{0}", bc[2]);
                        txt_DnsPriSvrAdr4.Text = string.Format("{0}", bc[3]);
                        break;
                    case 0x156: // IP address
                        lbl_NWDnsSecAder_Title.Text = row.Title;
                        if (!row.Value.Equals(DBNull.Value))
                        {
                            str = (string)row.Value;
                            if (string.IsNullOrEmpty(str))
                                bc = new byte[4];
                            else
                                bc = ConvertIp.ToByteArray(str);
                        }
                        else
                            bc = new byte[4];
                        txt_DnsSecSvrAdr1.Text = string.Format("{0}", bc[0]);
                        txt_DnsSecSvrAdr2.Text = string.Format("{0}", bc[1]);
                        txt_DnsSecSvrAdr3.Text = string.Format("{0}", bc[2]);
                        txt_DnsSecSvrAdr4.Text = string.Format("{0}", bc[3]);
                        break;
                    // The domain name and the port numbers go through SetTextData and are not
                    // split into octets.
                    case 0x157: // Character string
                        lbl_NWDnsDomain_Title.Text = row.Title;
                        SetTextData(ref txt_DnsDomain, row);
                        break;
                    case 0x15E: // その他の設定
                        lbl_NWOtherSetup_Title.Text = row.Title;
                        break;
                    case 0x15F: // HTTP　ポート番号
                        lbl_NWHttpPort_Title.Text = row.Title;
                        SetTextData(ref txt_HttpPort, row);
                        break;
                    case 0x160: // FTP　ポート番号
                        lbl_NWFtpPort_Title.Text = row.Title;
                        SetTextData(ref txt_FtpPort, row);
                        break;
                    case 0x161: // 改ざん検出コードの付与(FTP)
                        lbl_NWFtpAlter_Title.Text = row.Title;
                        SetComboData(ref cmb_FtpAlter, row);
                        break;
                    case 0x162: // インターネットモード
                        lbl_NWInternetMode_Title.Text = row.Title;
                        SetComboData(ref cmb_InternetMode, row);
                        break;
                    // The title row alone decides whether port forwarding is shown; the button
                    // text comes from the separate 0x164 row.
                    case 0x163: // ポートフォワーディング
                        lbl_PortForwarding_Title.Text = row.Title;
                        Port_Forwarding = true;
                        break;
                    case 0x164: // ポートフォワーディング　設定ボタン
                        btn_PFSetting.Text = row.Title;
                        break;
                    case 0x165: // IP簡単設定有効期間
                        lbl_EasyIPTime_Title.Text = row.Title;
                        SetComboData(ref cmb_EasyIPTime, row);
                        break;
                    // As with port forwarding, this title row decides whether the static route
                    // panel is shown at all.
                    case 0x16C: // Static Route setting
                        lbl_StaticRoute_Title.Text = row.Title;
                        Static_route_ENABLE = true;
                        break;
                    case 0x16D: // Static Route setting button
                        btn_SRSetting.Text = row.Title;
                        break;
                    // This row carries no text to show; its presence alone keeps the two-column
                    // camera/PC and PC layout in the table below.
                    case 0x166: // cam port の時のみ表示
                        /*----------------------------------------------
                         *      PC/カメラポート      |　　　PCポート　　　|
                         *----------------------------------------------
                         *           IP address         |   IPアドレス     |
                         *----------------------------------------------
                         *           Subnet mask        | サブネットマスク |
                         *----------------------------------------------
                         *             Gateway          | ゲートウェイ     |
                         *----------------------------------------------
                         *            Link Speed        | 通信速度         |
                         *----------------------------------------------
                         */
                        SBS_Enable = true;
                        break;
                }
            }

          /*
           * paramChange4
           * メンテナンスコントローラー有無により、カメラのLink Speedを表示するかどうか
           * 　Yの場合：表示する処理のみ。
           * 　Nの場合：以下処理を行う。
           * 　【ネットワーク設定】　⇒　【カメラ/PCポート、PCポート】
           * 　　・カメラ/PCポート、PCポート　⇒　カメラ(カメラ/PCポート)
           * 　　・IPアドレス、サブネットマスク、デフォルトゲートウェイ　⇒　160から始める　⇒　下に持ってきたものを引く。
           * 　　・LinkSpeed（カメラのみ）　⇒　隠す
           */
          if (SBS_Enable == false)    // メンテナンスポートより、IP address から始める。
          {
              // When 0x166 was absent, the column headers and both link-speed rows are removed.
              // The address rows then move up into the freed space.
              label1.Visible = false;
              lbl_NWCamPc_Title.Visible = false;
              lbl_NWPc_Title.Visible = false;

              pnl_NWCamPc_LinkSpeed.Visible = false;
              pnl_NWPc_LinkSpeed.Visible = false;

              // 位置を上へ移動
              int value = lbl_NWCamPc_Title.Height + 2;
              pnl_NWCamPc_IPAddr.Location = new Point(pnl_NWCamPc_IPAddr.Location.X, pnl_NWCamPc_IPAddr.Location.Y - value);
              pnl_NWPc_IPAddr.Location = new Point(pnl_NWPc_IPAddr.Location.X, pnl_NWPc_IPAddr.Location.Y - value);
              pnl_NWCamPc_SubNet.Location = new Point(pnl_NWCamPc_SubNet.Location.X, pnl_NWCamPc_SubNet.Location.Y - value);
              pnl_NWPc_SubNet.Location = new Point(pnl_NWPc_SubNet.Location.X, pnl_NWPc_SubNet.Location.Y - value);
              pnl_NWCamPc_Gateway.Location = new Point(pnl_NWCamPc_Gateway.Location.X, pnl_NWCamPc_Gateway.Location.Y - value);
              // The link-speed panels are moved even though they are hidden, which keeps their
              // offsets consistent with the other rows.
              pnl_NWCamPc_LinkSpeed.Location = new Point(pnl_NWCamPc_LinkSpeed.Location.X, pnl_NWCamPc_LinkSpeed.Location.Y - value);
              pnl_NWPc_LinkSpeed.Location = new Point(pnl_NWPc_LinkSpeed.Location.X, pnl_NWPc_LinkSpeed.Location.Y - value);

              // おしりを移動
              value += pnl_NWCamPc_LinkSpeed.Height + 2;
              pnl_NormalPort.Size = new Size(pnl_NormalPort.Size.Width, pnl_NormalPort.Height - value);
              // The sections are restacked top to bottom, each 10 pixels below the one before, so
              // this order must be kept. With designer sizes the maintenance panel lands at 10 +
              // 130 + 10 = 150, DNS at 150 + 97 + 10 = 257, and the other settings at 257 + 163 +
              // 10 = 430.
              pnl_MaintePort.Location = new Point(pnl_MaintePort.Location.X, pnl_NormalPort.Location.Y + pnl_NormalPort.Size.Height + 10);
              pnl_Dns.Location = new Point(pnl_Dns.Location.X, pnl_MaintePort.Location.Y + pnl_MaintePort.Size.Height + 10);
              pnl_NWOtherSetup.Location = new Point(pnl_NWOtherSetup.Location.X, pnl_Dns.Location.Y + pnl_Dns.Size.Height + 10);

              // カメラポートの表示をPCポートの場所まで伸ばす。
              lbl_NWCamPc_Title.Size = new Size(lbl_NWCamPc_Title.Size.Width + lbl_NWPc_Title.Size.Width + 2, lbl_NWCamPc_Title.Size.Height);
              // The IP and subnet rows are widened over the PC column: 463 + 210 + 2 = 675, the
              // full page width.
              pnl_NWCamPc_IPAddr.Size = new Size(pnl_NWCamPc_IPAddr.Size.Width + pnl_NWPc_IPAddr.Size.Width + 2, pnl_NWCamPc_IPAddr.Size.Height);
              pnl_NWCamPc_SubNet.Size = new Size(pnl_NWCamPc_SubNet.Size.Width + pnl_NWPc_SubNet.Size.Width + 2, pnl_NWCamPc_SubNet.Size.Height);

              // デフォルトゲートウェイのIPアドレスを左から開始するよう左へ移動する。
              txt_Gateway1.Location = new Point(txt_CamPCIpAdr1.Location.X, txt_CamPCIpAdr1.Location.Y);
              txt_Gateway2.Location = new Point(txt_CamPCIpAdr2.Location.X, txt_CamPCIpAdr2.Location.Y);
              txt_Gateway3.Location = new Point(txt_CamPCIpAdr3.Location.X, txt_CamPCIpAdr3.Location.Y);
              txt_Gateway4.Location = new Point(txt_CamPCIpAdr4.Location.X, txt_CamPCIpAdr4.Location.Y);

              // The PC subnet panel is hidden because the widened subnet row now covers its area.
              lbl_NWPc_Title.Visible = false;
              pnl_NWPc_SubNet.Visible = false;

              // カメラポートに重なってしまうため非表示にする。
              pnl_NWPc_SubNet.Visible = false;
              pnl_NWPc_LinkSpeed.Visible = false;

              // 位置調整終了
          }

            /* メンテナンスポート */
            if (!MANTCON3_ENABLE)
            {
                // Without maintenance rows, DNS moves up to sit 10 pixels below pnl_NormalPort. It
                // uses that panel's current height, which may already be reduced from 196 to 130
                // by the block above.
                pnl_MaintePort.Visible = false;
                // With both sections removed and designer sizes, DNS lands at 10 + 130 + 10 = 150
                // and the other settings at 150 + 163 + 10 = 323.
                pnl_Dns.Location = new Point(pnl_Dns.Location.X, pnl_NormalPort.Location.Y + pnl_NormalPort.Size.Height + 10);
                pnl_NWOtherSetup.Location = new Point(pnl_NWOtherSetup.Location.X, pnl_Dns.Location.Y + pnl_Dns.Size.Height + 10);
            }

            /* ポートフォワーディング */
            if (!Port_Forwarding)
            {
                pnl_PortForwarding.Visible = false;
                // The IP-setting-period row takes the port forwarding slot (0, 165), and the
                // static route row is placed 2 pixels below it at 165 + 31 + 2 = 198.
                pnl_cmb_EasyIPTime.Location = new Point(pnl_PortForwarding.Location.X, pnl_PortForwarding.Location.Y);
                pnl_btn_StaticRoute.Location = new Point(pnl_cmb_EasyIPTime.Location.X, pnl_cmb_EasyIPTime.Location.Y + pnl_cmb_EasyIPTime.Height + 2);
            }

            // Visibility here depends only on whether row 0x16C was seen, whichever position the
            // panel was given above.
            if (Static_route_ENABLE)
            {
                pnl_btn_StaticRoute.Visible = true;

            }
            else
            {
                pnl_btn_StaticRoute.Visible = false;
            }
        }

        /// <summary>
        /// Returns true and leaves pageDataDS as it was passed; nothing from this page's controls
        /// is written back.
        /// </summary>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            bool result = true;

            return result;
        }

        private void btn_PFSetting_Click(object sender, EventArgs e)
        {
            // Raises the base view's event with the number 30; the handler that acts on it is
            // outside this class.
            OnPageBaseViewEvent(new PropEditorNXEventArgs(30));
        }

        private void btn_SRSetting_Click(object sender, EventArgs e)
        {
            // Raises the same base event with the number 32 for the static route button.
            OnPageBaseViewEvent(new PropEditorNXEventArgs(32));
        }

        #region Component Designer

        /// <summary>
        /// Container released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Despite its name, this row panel inside pnl_Dns holds the DNS combo and its title.
        /// </summary>
        private System.Windows.Forms.Panel pnl_CmdAlmAlmMode;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_DNS;
        private System.Windows.Forms.Label lbl_NWDns_Title;
        private System.Windows.Forms.Label lbl_NWSetup_Title;
        /// <summary>
        /// Blank header cell to the left of the camera/PC and PC headers; it is hidden together
        /// with them.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_NWCamPc_Title;
        private System.Windows.Forms.Label lbl_NWPc_Title;
        private System.Windows.Forms.Panel pnl_NWCamPc_IPAddr;
        private System.Windows.Forms.TextBox txt_CamPCIpAdr4;
        private System.Windows.Forms.Label lbl_NWIPAddr_Title;
        private System.Windows.Forms.TextBox txt_CamPCIpAdr3;
        private System.Windows.Forms.TextBox txt_CamPCIpAdr1;
        private System.Windows.Forms.TextBox txt_CamPCIpAdr2;
        private System.Windows.Forms.Panel pnl_NWPc_IPAddr;
        private System.Windows.Forms.TextBox txt_PCIpAdr4;
        private System.Windows.Forms.TextBox txt_PCIpAdr1;
        private System.Windows.Forms.TextBox txt_PCIpAdr3;
        private System.Windows.Forms.TextBox txt_PCIpAdr2;
        private System.Windows.Forms.Panel pnl_NWPc_SubNet;
        private System.Windows.Forms.TextBox txt_PCSubnet4;
        private System.Windows.Forms.TextBox txt_PCSubnet1;
        private System.Windows.Forms.TextBox txt_PCSubnet3;
        private System.Windows.Forms.TextBox txt_PCSubnet2;
        private System.Windows.Forms.Panel pnl_NWCamPc_SubNet;
        private System.Windows.Forms.TextBox txt_CamPCSubnet4;
        private System.Windows.Forms.TextBox txt_CamPCSubnet3;
        private System.Windows.Forms.TextBox txt_CamPCSubnet2;
        private System.Windows.Forms.TextBox txt_CamPCSubnet1;
        private System.Windows.Forms.Label lbl_NWSubnet_Title;
        private System.Windows.Forms.Panel pnl_NWCamPc_Gateway;
        private System.Windows.Forms.TextBox txt_Gateway4;
        private System.Windows.Forms.Label lbl_NWGateway_Title;
        private System.Windows.Forms.TextBox txt_Gateway3;
        private System.Windows.Forms.TextBox txt_Gateway1;
        private System.Windows.Forms.TextBox txt_Gateway2;
        private System.Windows.Forms.Panel pnl_NWCamPc_LinkSpeed;
        /// <summary>
        /// Link speed is shown in a TextBoxExt, although SetPageData fills it through SetComboData.
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_CamPCLinkSpeed;
        private System.Windows.Forms.Label lbl_NWLinkSpeed_Title;
        private System.Windows.Forms.Label lbl_NWDNSSetup_Title;
        /// <summary>
        /// The numbered panels are single rows inside the section panels. Panels 7, 8 and 9 are the
        /// DNS primary, secondary and domain rows, and panels 11 to 14 are the other-settings rows.
        /// </summary>
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox txt_DnsPriSvrAdr4;
        private System.Windows.Forms.TextBox txt_DnsPriSvrAdr3;
        private System.Windows.Forms.TextBox txt_DnsPriSvrAdr2;
        private System.Windows.Forms.TextBox txt_DnsPriSvrAdr1;
        private System.Windows.Forms.Label lbl_NWDnsPriAder_Title;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox txt_DnsSecSvrAdr4;
        private System.Windows.Forms.TextBox txt_DnsSecSvrAdr3;
        private System.Windows.Forms.TextBox txt_DnsSecSvrAdr2;
        private System.Windows.Forms.TextBox txt_DnsSecSvrAdr1;
        private System.Windows.Forms.Label lbl_NWDnsSecAder_Title;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TextBox txt_DnsDomain;
        private System.Windows.Forms.Label lbl_NWDnsDomain_Title;
        private System.Windows.Forms.Label lbl_NWOtherSetup_Title;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TextBox txt_HttpPort;
        private System.Windows.Forms.Label lbl_NWHttpPort_Title;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TextBox txt_FtpPort;
        private System.Windows.Forms.Label lbl_NWFtpPort_Title;
        private System.Windows.Forms.Panel panel13;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_FtpAlter;
        private System.Windows.Forms.Label lbl_NWFtpAlter_Title;
        private System.Windows.Forms.Panel panel14;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_InternetMode;
        private System.Windows.Forms.Label lbl_NWInternetMode_Title;
        /// <summary>
        /// Holds only a text box; it uses the link-speed title in the camera/PC row to its left.
        /// </summary>
        private System.Windows.Forms.Panel pnl_NWPc_LinkSpeed;
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txt_PCLinkSpeed;
        private System.Windows.Forms.Label lbl_NWMainte_Title;
        /// <summary>
        /// Panels 15 and 16 are the maintenance subnet and IP rows; label5 is the blank header cell
        /// beside the maintenance title.
        /// </summary>
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.TextBox txt_MainteSubnet4;
        private System.Windows.Forms.TextBox txt_MainteSubnet3;
        private System.Windows.Forms.TextBox txt_MainteSubnet2;
        private System.Windows.Forms.TextBox txt_MainteSubnet1;
        private System.Windows.Forms.Label lbl_NWMainteSubnet_Title;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.TextBox txt_MainteIpAdr4;
        private System.Windows.Forms.Label lbl_NWMainteIPAddr_Title;
        private System.Windows.Forms.TextBox txt_MainteIpAdr3;
        private System.Windows.Forms.TextBox txt_MainteIpAdr1;
        private System.Windows.Forms.TextBox txt_MainteIpAdr2;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// IPv6 row controls sit inside pnl_Ipv6, which stays hidden, and SetPageData never fills
        /// them.
        /// </summary>
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.TextBox txt_IPV6IPAddr;
        private System.Windows.Forms.Label lbl_NWIPV6IPAddr_Title;
        private System.Windows.Forms.Label lbl_NWIPV6SETUP_Title;
        private System.Windows.Forms.Panel panel18;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_IPV6;
        private System.Windows.Forms.Label lbl_NWIPV6_Title;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.TextBox txt_IPV6Gateway;
        private System.Windows.Forms.Label lbl_NWIPV6Gateway_Title;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.TextBox txt_IPV6DnsPriSvrAdr;
        private System.Windows.Forms.Label lbl_NWIPV6DnsPriAder_Title;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.TextBox txt_IPV6DnsSecSvrAdr;
        private System.Windows.Forms.Label lbl_NWIPV6DnsSecAder_Title;
        private System.Windows.Forms.Panel pnl_PortForwarding;
        private System.Windows.Forms.Label lbl_PortForwarding_Title;
        private System.Windows.Forms.Panel pnl_cmb_EasyIPTime;
        private Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt cmb_EasyIPTime;
        private System.Windows.Forms.Label lbl_EasyIPTime_Title;
        private ButtonExt btn_PFSetting;
        /// <summary>
        /// Section containers that SetPageData hides, resizes and restacks. Their designer
        /// positions are y 10, 208, 315, 488 and 797.
        /// </summary>
        private System.Windows.Forms.Panel pnl_Dns;
        private System.Windows.Forms.Panel pnl_Ipv6;
        private System.Windows.Forms.Panel pnl_NWOtherSetup;
        private System.Windows.Forms.Panel pnl_NormalPort;
        private System.Windows.Forms.Panel pnl_MaintePort;
        private System.Windows.Forms.Panel pnl_btn_StaticRoute;
        private ButtonExt btn_SRSetting;
        private System.Windows.Forms.Label lbl_StaticRoute_Title;

        /// <summary>
        /// Disposes the component container when disposing is true and then defers to the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. Rows are 31 pixels high and start 33 apart (0, 33, 66 and so
        /// on), and every value box is disabled and read-only. SetPageData takes all its shifts
        /// from these positions.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_CmdAlmAlmMode = new System.Windows.Forms.Panel();
            this.cmb_DNS = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_NWDns_Title = new System.Windows.Forms.Label();
            this.lbl_NWSetup_Title = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_NWCamPc_Title = new System.Windows.Forms.Label();
            this.lbl_NWPc_Title = new System.Windows.Forms.Label();
            this.pnl_NWCamPc_IPAddr = new System.Windows.Forms.Panel();
            this.txt_CamPCIpAdr4 = new System.Windows.Forms.TextBox();
            this.lbl_NWIPAddr_Title = new System.Windows.Forms.Label();
            this.txt_CamPCIpAdr3 = new System.Windows.Forms.TextBox();
            this.txt_CamPCIpAdr1 = new System.Windows.Forms.TextBox();
            this.txt_CamPCIpAdr2 = new System.Windows.Forms.TextBox();
            this.pnl_NWPc_IPAddr = new System.Windows.Forms.Panel();
            this.txt_PCIpAdr4 = new System.Windows.Forms.TextBox();
            this.txt_PCIpAdr1 = new System.Windows.Forms.TextBox();
            this.txt_PCIpAdr3 = new System.Windows.Forms.TextBox();
            this.txt_PCIpAdr2 = new System.Windows.Forms.TextBox();
            this.pnl_NWPc_SubNet = new System.Windows.Forms.Panel();
            this.txt_PCSubnet4 = new System.Windows.Forms.TextBox();
            this.txt_PCSubnet1 = new System.Windows.Forms.TextBox();
            this.txt_PCSubnet3 = new System.Windows.Forms.TextBox();
            this.txt_PCSubnet2 = new System.Windows.Forms.TextBox();
            this.pnl_NWCamPc_SubNet = new System.Windows.Forms.Panel();
            this.txt_CamPCSubnet4 = new System.Windows.Forms.TextBox();
            this.txt_CamPCSubnet3 = new System.Windows.Forms.TextBox();
            this.txt_CamPCSubnet2 = new System.Windows.Forms.TextBox();
            this.txt_CamPCSubnet1 = new System.Windows.Forms.TextBox();
            this.lbl_NWSubnet_Title = new System.Windows.Forms.Label();
            this.pnl_NWCamPc_Gateway = new System.Windows.Forms.Panel();
            this.txt_Gateway4 = new System.Windows.Forms.TextBox();
            this.lbl_NWGateway_Title = new System.Windows.Forms.Label();
            this.txt_Gateway3 = new System.Windows.Forms.TextBox();
            this.txt_Gateway1 = new System.Windows.Forms.TextBox();
            this.txt_Gateway2 = new System.Windows.Forms.TextBox();
            this.pnl_NWCamPc_LinkSpeed = new System.Windows.Forms.Panel();
            this.txt_CamPCLinkSpeed = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_NWLinkSpeed_Title = new System.Windows.Forms.Label();
            this.lbl_NWDNSSetup_Title = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txt_DnsPriSvrAdr4 = new System.Windows.Forms.TextBox();
            this.txt_DnsPriSvrAdr3 = new System.Windows.Forms.TextBox();
            this.txt_DnsPriSvrAdr2 = new System.Windows.Forms.TextBox();
            this.txt_DnsPriSvrAdr1 = new System.Windows.Forms.TextBox();
            this.lbl_NWDnsPriAder_Title = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txt_DnsSecSvrAdr4 = new System.Windows.Forms.TextBox();
            this.txt_DnsSecSvrAdr3 = new System.Windows.Forms.TextBox();
            this.txt_DnsSecSvrAdr2 = new System.Windows.Forms.TextBox();
            this.txt_DnsSecSvrAdr1 = new System.Windows.Forms.TextBox();
            this.lbl_NWDnsSecAder_Title = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.txt_DnsDomain = new System.Windows.Forms.TextBox();
            this.lbl_NWDnsDomain_Title = new System.Windows.Forms.Label();
            this.lbl_NWOtherSetup_Title = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.txt_HttpPort = new System.Windows.Forms.TextBox();
            this.lbl_NWHttpPort_Title = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.txt_FtpPort = new System.Windows.Forms.TextBox();
            this.lbl_NWFtpPort_Title = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.cmb_FtpAlter = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_NWFtpAlter_Title = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.cmb_InternetMode = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_NWInternetMode_Title = new System.Windows.Forms.Label();
            this.pnl_NWPc_LinkSpeed = new System.Windows.Forms.Panel();
            this.txt_PCLinkSpeed = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            this.lbl_NWMainte_Title = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.txt_MainteSubnet4 = new System.Windows.Forms.TextBox();
            this.txt_MainteSubnet3 = new System.Windows.Forms.TextBox();
            this.txt_MainteSubnet2 = new System.Windows.Forms.TextBox();
            this.txt_MainteSubnet1 = new System.Windows.Forms.TextBox();
            this.lbl_NWMainteSubnet_Title = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.txt_MainteIpAdr4 = new System.Windows.Forms.TextBox();
            this.lbl_NWMainteIPAddr_Title = new System.Windows.Forms.Label();
            this.txt_MainteIpAdr3 = new System.Windows.Forms.TextBox();
            this.txt_MainteIpAdr1 = new System.Windows.Forms.TextBox();
            this.txt_MainteIpAdr2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.txt_IPV6IPAddr = new System.Windows.Forms.TextBox();
            this.lbl_NWIPV6IPAddr_Title = new System.Windows.Forms.Label();
            this.lbl_NWIPV6SETUP_Title = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.cmb_IPV6 = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_NWIPV6_Title = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.txt_IPV6Gateway = new System.Windows.Forms.TextBox();
            this.lbl_NWIPV6Gateway_Title = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.txt_IPV6DnsPriSvrAdr = new System.Windows.Forms.TextBox();
            this.lbl_NWIPV6DnsPriAder_Title = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.txt_IPV6DnsSecSvrAdr = new System.Windows.Forms.TextBox();
            this.lbl_NWIPV6DnsSecAder_Title = new System.Windows.Forms.Label();
            this.pnl_PortForwarding = new System.Windows.Forms.Panel();
            this.btn_PFSetting = new Lorvolin.Bus.AdminConsole.PropEditorNX.ButtonExt();
            this.lbl_PortForwarding_Title = new System.Windows.Forms.Label();
            this.pnl_cmb_EasyIPTime = new System.Windows.Forms.Panel();
            this.cmb_EasyIPTime = new Lorvolin.Bus.AdminConsole.AcForms.ComboBoxExt();
            this.lbl_EasyIPTime_Title = new System.Windows.Forms.Label();
            this.pnl_Dns = new System.Windows.Forms.Panel();
            this.pnl_Ipv6 = new System.Windows.Forms.Panel();
            this.pnl_NWOtherSetup = new System.Windows.Forms.Panel();
            this.pnl_btn_StaticRoute = new System.Windows.Forms.Panel();
            this.btn_SRSetting = new Lorvolin.Bus.AdminConsole.PropEditorNX.ButtonExt();
            this.lbl_StaticRoute_Title = new System.Windows.Forms.Label();
            this.pnl_NormalPort = new System.Windows.Forms.Panel();
            this.pnl_MaintePort = new System.Windows.Forms.Panel();
            this.pnl_CmdAlmAlmMode.SuspendLayout();
            this.pnl_NWCamPc_IPAddr.SuspendLayout();
            this.pnl_NWPc_IPAddr.SuspendLayout();
            this.pnl_NWPc_SubNet.SuspendLayout();
            this.pnl_NWCamPc_SubNet.SuspendLayout();
            this.pnl_NWCamPc_Gateway.SuspendLayout();
            this.pnl_NWCamPc_LinkSpeed.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.pnl_NWPc_LinkSpeed.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.pnl_PortForwarding.SuspendLayout();
            this.pnl_cmb_EasyIPTime.SuspendLayout();
            this.pnl_Dns.SuspendLayout();
            this.pnl_Ipv6.SuspendLayout();
            this.pnl_NWOtherSetup.SuspendLayout();
            this.pnl_btn_StaticRoute.SuspendLayout();
            this.pnl_NormalPort.SuspendLayout();
            this.pnl_MaintePort.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_CmdAlmAlmMode
            // 
            this.pnl_CmdAlmAlmMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_CmdAlmAlmMode.Controls.Add(this.cmb_DNS);
            this.pnl_CmdAlmAlmMode.Controls.Add(this.lbl_NWDns_Title);
            this.pnl_CmdAlmAlmMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_CmdAlmAlmMode.Location = new System.Drawing.Point(0, 33);
            this.pnl_CmdAlmAlmMode.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_CmdAlmAlmMode.Name = "pnl_CmdAlmAlmMode";
            this.pnl_CmdAlmAlmMode.Size = new System.Drawing.Size(675, 31);
            this.pnl_CmdAlmAlmMode.TabIndex = 60;
            this.pnl_CmdAlmAlmMode.Tag = "PANEL";
            // 
            // cmb_DNS
            // 
            this.cmb_DNS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DNS.Enabled = false;
            this.cmb_DNS.FormattingEnabled = true;
            this.cmb_DNS.Location = new System.Drawing.Point(254, 4);
            this.cmb_DNS.Name = "cmb_DNS";
            this.cmb_DNS.Size = new System.Drawing.Size(245, 23);
            this.cmb_DNS.TabIndex = 37;
            // 
            // lbl_NWDns_Title
            // 
            this.lbl_NWDns_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWDns_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWDns_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWDns_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWDns_Title.Name = "lbl_NWDns_Title";
            this.lbl_NWDns_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWDns_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWDns_Title.TabIndex = 36;
            this.lbl_NWDns_Title.Tag = "LABEL";
            this.lbl_NWDns_Title.Text = "DNS";
            this.lbl_NWDns_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NWSetup_Title
            // 
            this.lbl_NWSetup_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWSetup_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWSetup_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWSetup_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWSetup_Title.Name = "lbl_NWSetup_Title";
            this.lbl_NWSetup_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NWSetup_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_NWSetup_Title.TabIndex = 59;
            this.lbl_NWSetup_Title.Tag = "LABEL";
            this.lbl_NWSetup_Title.Text = "ネットワーク設定";
            this.lbl_NWSetup_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 33);
            this.label1.Margin = new System.Windows.Forms.Padding(1);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.label1.Size = new System.Drawing.Size(250, 31);
            this.label1.TabIndex = 38;
            this.label1.Tag = "LABEL";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NWCamPc_Title
            // 
            this.lbl_NWCamPc_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWCamPc_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWCamPc_Title.Location = new System.Drawing.Point(252, 33);
            this.lbl_NWCamPc_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWCamPc_Title.Name = "lbl_NWCamPc_Title";
            this.lbl_NWCamPc_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NWCamPc_Title.Size = new System.Drawing.Size(211, 31);
            this.lbl_NWCamPc_Title.TabIndex = 61;
            this.lbl_NWCamPc_Title.Tag = "LABEL";
            this.lbl_NWCamPc_Title.Text = "カメラ/PCポート";
            this.lbl_NWCamPc_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NWPc_Title
            // 
            this.lbl_NWPc_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWPc_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWPc_Title.Location = new System.Drawing.Point(465, 33);
            this.lbl_NWPc_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWPc_Title.Name = "lbl_NWPc_Title";
            this.lbl_NWPc_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NWPc_Title.Size = new System.Drawing.Size(210, 31);
            this.lbl_NWPc_Title.TabIndex = 62;
            this.lbl_NWPc_Title.Tag = "LABEL";
            this.lbl_NWPc_Title.Text = "PCポート";
            this.lbl_NWPc_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_NWCamPc_IPAddr
            // 
            this.pnl_NWCamPc_IPAddr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_NWCamPc_IPAddr.Controls.Add(this.txt_CamPCIpAdr4);
            this.pnl_NWCamPc_IPAddr.Controls.Add(this.lbl_NWIPAddr_Title);
            this.pnl_NWCamPc_IPAddr.Controls.Add(this.txt_CamPCIpAdr3);
            this.pnl_NWCamPc_IPAddr.Controls.Add(this.txt_CamPCIpAdr1);
            this.pnl_NWCamPc_IPAddr.Controls.Add(this.txt_CamPCIpAdr2);
            this.pnl_NWCamPc_IPAddr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NWCamPc_IPAddr.Location = new System.Drawing.Point(0, 66);
            this.pnl_NWCamPc_IPAddr.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NWCamPc_IPAddr.Name = "pnl_NWCamPc_IPAddr";
            this.pnl_NWCamPc_IPAddr.Size = new System.Drawing.Size(463, 31);
            this.pnl_NWCamPc_IPAddr.TabIndex = 61;
            this.pnl_NWCamPc_IPAddr.Tag = "PANEL";
            // 
            // txt_CamPCIpAdr4
            // 
            this.txt_CamPCIpAdr4.Enabled = false;
            this.txt_CamPCIpAdr4.Location = new System.Drawing.Point(412, 5);
            this.txt_CamPCIpAdr4.Name = "txt_CamPCIpAdr4";
            this.txt_CamPCIpAdr4.ReadOnly = true;
            this.txt_CamPCIpAdr4.Size = new System.Drawing.Size(46, 21);
            this.txt_CamPCIpAdr4.TabIndex = 44;
            // 
            // lbl_NWIPAddr_Title
            // 
            this.lbl_NWIPAddr_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWIPAddr_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWIPAddr_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWIPAddr_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWIPAddr_Title.Name = "lbl_NWIPAddr_Title";
            this.lbl_NWIPAddr_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWIPAddr_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWIPAddr_Title.TabIndex = 36;
            this.lbl_NWIPAddr_Title.Tag = "LABEL";
            this.lbl_NWIPAddr_Title.Text = "IPアドレス";
            this.lbl_NWIPAddr_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_CamPCIpAdr3
            // 
            this.txt_CamPCIpAdr3.Enabled = false;
            this.txt_CamPCIpAdr3.Location = new System.Drawing.Point(360, 5);
            this.txt_CamPCIpAdr3.Name = "txt_CamPCIpAdr3";
            this.txt_CamPCIpAdr3.ReadOnly = true;
            this.txt_CamPCIpAdr3.Size = new System.Drawing.Size(46, 21);
            this.txt_CamPCIpAdr3.TabIndex = 43;
            // 
            // txt_CamPCIpAdr1
            // 
            this.txt_CamPCIpAdr1.Enabled = false;
            this.txt_CamPCIpAdr1.Location = new System.Drawing.Point(256, 5);
            this.txt_CamPCIpAdr1.Name = "txt_CamPCIpAdr1";
            this.txt_CamPCIpAdr1.ReadOnly = true;
            this.txt_CamPCIpAdr1.Size = new System.Drawing.Size(46, 21);
            this.txt_CamPCIpAdr1.TabIndex = 41;
            // 
            // txt_CamPCIpAdr2
            // 
            this.txt_CamPCIpAdr2.Enabled = false;
            this.txt_CamPCIpAdr2.Location = new System.Drawing.Point(308, 5);
            this.txt_CamPCIpAdr2.Name = "txt_CamPCIpAdr2";
            this.txt_CamPCIpAdr2.ReadOnly = true;
            this.txt_CamPCIpAdr2.Size = new System.Drawing.Size(46, 21);
            this.txt_CamPCIpAdr2.TabIndex = 42;
            // 
            // pnl_NWPc_IPAddr
            // 
            this.pnl_NWPc_IPAddr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_NWPc_IPAddr.Controls.Add(this.txt_PCIpAdr4);
            this.pnl_NWPc_IPAddr.Controls.Add(this.txt_PCIpAdr1);
            this.pnl_NWPc_IPAddr.Controls.Add(this.txt_PCIpAdr3);
            this.pnl_NWPc_IPAddr.Controls.Add(this.txt_PCIpAdr2);
            this.pnl_NWPc_IPAddr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NWPc_IPAddr.Location = new System.Drawing.Point(465, 66);
            this.pnl_NWPc_IPAddr.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NWPc_IPAddr.Name = "pnl_NWPc_IPAddr";
            this.pnl_NWPc_IPAddr.Size = new System.Drawing.Size(210, 31);
            this.pnl_NWPc_IPAddr.TabIndex = 62;
            this.pnl_NWPc_IPAddr.Tag = "PANEL";
            // 
            // txt_PCIpAdr4
            // 
            this.txt_PCIpAdr4.Enabled = false;
            this.txt_PCIpAdr4.Location = new System.Drawing.Point(160, 5);
            this.txt_PCIpAdr4.Name = "txt_PCIpAdr4";
            this.txt_PCIpAdr4.ReadOnly = true;
            this.txt_PCIpAdr4.Size = new System.Drawing.Size(46, 21);
            this.txt_PCIpAdr4.TabIndex = 48;
            // 
            // txt_PCIpAdr1
            // 
            this.txt_PCIpAdr1.Enabled = false;
            this.txt_PCIpAdr1.Location = new System.Drawing.Point(4, 5);
            this.txt_PCIpAdr1.Name = "txt_PCIpAdr1";
            this.txt_PCIpAdr1.ReadOnly = true;
            this.txt_PCIpAdr1.Size = new System.Drawing.Size(46, 21);
            this.txt_PCIpAdr1.TabIndex = 45;
            // 
            // txt_PCIpAdr3
            // 
            this.txt_PCIpAdr3.Enabled = false;
            this.txt_PCIpAdr3.Location = new System.Drawing.Point(108, 5);
            this.txt_PCIpAdr3.Name = "txt_PCIpAdr3";
            this.txt_PCIpAdr3.ReadOnly = true;
            this.txt_PCIpAdr3.Size = new System.Drawing.Size(46, 21);
            this.txt_PCIpAdr3.TabIndex = 47;
            // 
            // txt_PCIpAdr2
            // 
            this.txt_PCIpAdr2.Enabled = false;
            this.txt_PCIpAdr2.Location = new System.Drawing.Point(56, 5);
            this.txt_PCIpAdr2.Name = "txt_PCIpAdr2";
            this.txt_PCIpAdr2.ReadOnly = true;
            this.txt_PCIpAdr2.Size = new System.Drawing.Size(46, 21);
            this.txt_PCIpAdr2.TabIndex = 46;
            // 
            // pnl_NWPc_SubNet
            // 
            this.pnl_NWPc_SubNet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_NWPc_SubNet.Controls.Add(this.txt_PCSubnet4);
            this.pnl_NWPc_SubNet.Controls.Add(this.txt_PCSubnet1);
            this.pnl_NWPc_SubNet.Controls.Add(this.txt_PCSubnet3);
            this.pnl_NWPc_SubNet.Controls.Add(this.txt_PCSubnet2);
            this.pnl_NWPc_SubNet.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NWPc_SubNet.Location = new System.Drawing.Point(465, 99);
            this.pnl_NWPc_SubNet.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NWPc_SubNet.Name = "pnl_NWPc_SubNet";
            this.pnl_NWPc_SubNet.Size = new System.Drawing.Size(210, 31);
            this.pnl_NWPc_SubNet.TabIndex = 64;
            this.pnl_NWPc_SubNet.Tag = "PANEL";
            // 
            // txt_PCSubnet4
            // 
            this.txt_PCSubnet4.Enabled = false;
            this.txt_PCSubnet4.Location = new System.Drawing.Point(160, 5);
            this.txt_PCSubnet4.Name = "txt_PCSubnet4";
            this.txt_PCSubnet4.ReadOnly = true;
            this.txt_PCSubnet4.Size = new System.Drawing.Size(46, 21);
            this.txt_PCSubnet4.TabIndex = 48;
            // 
            // txt_PCSubnet1
            // 
            this.txt_PCSubnet1.Enabled = false;
            this.txt_PCSubnet1.Location = new System.Drawing.Point(4, 5);
            this.txt_PCSubnet1.Name = "txt_PCSubnet1";
            this.txt_PCSubnet1.ReadOnly = true;
            this.txt_PCSubnet1.Size = new System.Drawing.Size(46, 21);
            this.txt_PCSubnet1.TabIndex = 45;
            this.txt_PCSubnet1.Tag = "";
            // 
            // txt_PCSubnet3
            // 
            this.txt_PCSubnet3.Enabled = false;
            this.txt_PCSubnet3.Location = new System.Drawing.Point(108, 5);
            this.txt_PCSubnet3.Name = "txt_PCSubnet3";
            this.txt_PCSubnet3.ReadOnly = true;
            this.txt_PCSubnet3.Size = new System.Drawing.Size(46, 21);
            this.txt_PCSubnet3.TabIndex = 47;
            // 
            // txt_PCSubnet2
            // 
            this.txt_PCSubnet2.Enabled = false;
            this.txt_PCSubnet2.Location = new System.Drawing.Point(56, 5);
            this.txt_PCSubnet2.Name = "txt_PCSubnet2";
            this.txt_PCSubnet2.ReadOnly = true;
            this.txt_PCSubnet2.Size = new System.Drawing.Size(46, 21);
            this.txt_PCSubnet2.TabIndex = 46;
            // 
            // pnl_NWCamPc_SubNet
            // 
            this.pnl_NWCamPc_SubNet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_NWCamPc_SubNet.Controls.Add(this.txt_CamPCSubnet4);
            this.pnl_NWCamPc_SubNet.Controls.Add(this.txt_CamPCSubnet3);
            this.pnl_NWCamPc_SubNet.Controls.Add(this.txt_CamPCSubnet2);
            this.pnl_NWCamPc_SubNet.Controls.Add(this.txt_CamPCSubnet1);
            this.pnl_NWCamPc_SubNet.Controls.Add(this.lbl_NWSubnet_Title);
            this.pnl_NWCamPc_SubNet.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NWCamPc_SubNet.Location = new System.Drawing.Point(0, 99);
            this.pnl_NWCamPc_SubNet.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NWCamPc_SubNet.Name = "pnl_NWCamPc_SubNet";
            this.pnl_NWCamPc_SubNet.Size = new System.Drawing.Size(463, 31);
            this.pnl_NWCamPc_SubNet.TabIndex = 63;
            this.pnl_NWCamPc_SubNet.Tag = "PANEL";
            // 
            // txt_CamPCSubnet4
            // 
            this.txt_CamPCSubnet4.Enabled = false;
            this.txt_CamPCSubnet4.Location = new System.Drawing.Point(412, 5);
            this.txt_CamPCSubnet4.Name = "txt_CamPCSubnet4";
            this.txt_CamPCSubnet4.ReadOnly = true;
            this.txt_CamPCSubnet4.Size = new System.Drawing.Size(46, 21);
            this.txt_CamPCSubnet4.TabIndex = 44;
            // 
            // txt_CamPCSubnet3
            // 
            this.txt_CamPCSubnet3.Enabled = false;
            this.txt_CamPCSubnet3.Location = new System.Drawing.Point(360, 5);
            this.txt_CamPCSubnet3.Name = "txt_CamPCSubnet3";
            this.txt_CamPCSubnet3.ReadOnly = true;
            this.txt_CamPCSubnet3.Size = new System.Drawing.Size(46, 21);
            this.txt_CamPCSubnet3.TabIndex = 43;
            // 
            // txt_CamPCSubnet2
            // 
            this.txt_CamPCSubnet2.Enabled = false;
            this.txt_CamPCSubnet2.Location = new System.Drawing.Point(308, 5);
            this.txt_CamPCSubnet2.Name = "txt_CamPCSubnet2";
            this.txt_CamPCSubnet2.ReadOnly = true;
            this.txt_CamPCSubnet2.Size = new System.Drawing.Size(46, 21);
            this.txt_CamPCSubnet2.TabIndex = 42;
            // 
            // txt_CamPCSubnet1
            // 
            this.txt_CamPCSubnet1.Enabled = false;
            this.txt_CamPCSubnet1.Location = new System.Drawing.Point(256, 5);
            this.txt_CamPCSubnet1.Name = "txt_CamPCSubnet1";
            this.txt_CamPCSubnet1.ReadOnly = true;
            this.txt_CamPCSubnet1.Size = new System.Drawing.Size(46, 21);
            this.txt_CamPCSubnet1.TabIndex = 41;
            // 
            // lbl_NWSubnet_Title
            // 
            this.lbl_NWSubnet_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWSubnet_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWSubnet_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWSubnet_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWSubnet_Title.Name = "lbl_NWSubnet_Title";
            this.lbl_NWSubnet_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWSubnet_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWSubnet_Title.TabIndex = 36;
            this.lbl_NWSubnet_Title.Tag = "LABEL";
            this.lbl_NWSubnet_Title.Text = "サブネットマスク";
            this.lbl_NWSubnet_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_NWCamPc_Gateway
            // 
            this.pnl_NWCamPc_Gateway.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_NWCamPc_Gateway.Controls.Add(this.txt_Gateway4);
            this.pnl_NWCamPc_Gateway.Controls.Add(this.lbl_NWGateway_Title);
            this.pnl_NWCamPc_Gateway.Controls.Add(this.txt_Gateway3);
            this.pnl_NWCamPc_Gateway.Controls.Add(this.txt_Gateway1);
            this.pnl_NWCamPc_Gateway.Controls.Add(this.txt_Gateway2);
            this.pnl_NWCamPc_Gateway.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NWCamPc_Gateway.Location = new System.Drawing.Point(0, 132);
            this.pnl_NWCamPc_Gateway.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NWCamPc_Gateway.Name = "pnl_NWCamPc_Gateway";
            this.pnl_NWCamPc_Gateway.Size = new System.Drawing.Size(675, 31);
            this.pnl_NWCamPc_Gateway.TabIndex = 64;
            this.pnl_NWCamPc_Gateway.Tag = "PANEL";
            // 
            // txt_Gateway4
            // 
            this.txt_Gateway4.Enabled = false;
            this.txt_Gateway4.Location = new System.Drawing.Point(518, 5);
            this.txt_Gateway4.Name = "txt_Gateway4";
            this.txt_Gateway4.ReadOnly = true;
            this.txt_Gateway4.Size = new System.Drawing.Size(46, 21);
            this.txt_Gateway4.TabIndex = 52;
            // 
            // lbl_NWGateway_Title
            // 
            this.lbl_NWGateway_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWGateway_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWGateway_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWGateway_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWGateway_Title.Name = "lbl_NWGateway_Title";
            this.lbl_NWGateway_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWGateway_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWGateway_Title.TabIndex = 36;
            this.lbl_NWGateway_Title.Tag = "LABEL";
            this.lbl_NWGateway_Title.Text = "デフォルトゲートウェイ";
            this.lbl_NWGateway_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_Gateway3
            // 
            this.txt_Gateway3.Enabled = false;
            this.txt_Gateway3.Location = new System.Drawing.Point(466, 5);
            this.txt_Gateway3.Name = "txt_Gateway3";
            this.txt_Gateway3.ReadOnly = true;
            this.txt_Gateway3.Size = new System.Drawing.Size(46, 21);
            this.txt_Gateway3.TabIndex = 51;
            // 
            // txt_Gateway1
            // 
            this.txt_Gateway1.Enabled = false;
            this.txt_Gateway1.Location = new System.Drawing.Point(362, 5);
            this.txt_Gateway1.Name = "txt_Gateway1";
            this.txt_Gateway1.ReadOnly = true;
            this.txt_Gateway1.Size = new System.Drawing.Size(46, 21);
            this.txt_Gateway1.TabIndex = 49;
            // 
            // txt_Gateway2
            // 
            this.txt_Gateway2.Enabled = false;
            this.txt_Gateway2.Location = new System.Drawing.Point(414, 5);
            this.txt_Gateway2.Name = "txt_Gateway2";
            this.txt_Gateway2.ReadOnly = true;
            this.txt_Gateway2.Size = new System.Drawing.Size(46, 21);
            this.txt_Gateway2.TabIndex = 50;
            // 
            // pnl_NWCamPc_LinkSpeed
            // 
            this.pnl_NWCamPc_LinkSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_NWCamPc_LinkSpeed.Controls.Add(this.txt_CamPCLinkSpeed);
            this.pnl_NWCamPc_LinkSpeed.Controls.Add(this.lbl_NWLinkSpeed_Title);
            this.pnl_NWCamPc_LinkSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NWCamPc_LinkSpeed.Location = new System.Drawing.Point(0, 165);
            this.pnl_NWCamPc_LinkSpeed.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NWCamPc_LinkSpeed.Name = "pnl_NWCamPc_LinkSpeed";
            this.pnl_NWCamPc_LinkSpeed.Size = new System.Drawing.Size(463, 31);
            this.pnl_NWCamPc_LinkSpeed.TabIndex = 65;
            this.pnl_NWCamPc_LinkSpeed.Tag = "PANEL";
            // 
            // txt_CamPCLinkSpeed
            // 
            this.txt_CamPCLinkSpeed.EnableCopyPaste = true;
            this.txt_CamPCLinkSpeed.Enabled = false;
            this.txt_CamPCLinkSpeed.LimitedMode = true;
            this.txt_CamPCLinkSpeed.Location = new System.Drawing.Point(254, 5);
            this.txt_CamPCLinkSpeed.Name = "txt_CamPCLinkSpeed";
            this.txt_CamPCLinkSpeed.ReadOnly = true;
            this.txt_CamPCLinkSpeed.Size = new System.Drawing.Size(204, 21);
            this.txt_CamPCLinkSpeed.TabIndex = 38;
            this.txt_CamPCLinkSpeed.ValidCharcters = "";
            // 
            // lbl_NWLinkSpeed_Title
            // 
            this.lbl_NWLinkSpeed_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWLinkSpeed_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWLinkSpeed_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWLinkSpeed_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWLinkSpeed_Title.Name = "lbl_NWLinkSpeed_Title";
            this.lbl_NWLinkSpeed_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWLinkSpeed_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWLinkSpeed_Title.TabIndex = 36;
            this.lbl_NWLinkSpeed_Title.Tag = "LABEL";
            this.lbl_NWLinkSpeed_Title.Text = "通信速度";
            this.lbl_NWLinkSpeed_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NWDNSSetup_Title
            // 
            this.lbl_NWDNSSetup_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWDNSSetup_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWDNSSetup_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWDNSSetup_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWDNSSetup_Title.Name = "lbl_NWDNSSetup_Title";
            this.lbl_NWDNSSetup_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NWDNSSetup_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_NWDNSSetup_Title.TabIndex = 66;
            this.lbl_NWDNSSetup_Title.Tag = "LABEL";
            this.lbl_NWDNSSetup_Title.Text = "DNS設定";
            this.lbl_NWDNSSetup_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel7.Controls.Add(this.txt_DnsPriSvrAdr4);
            this.panel7.Controls.Add(this.txt_DnsPriSvrAdr3);
            this.panel7.Controls.Add(this.txt_DnsPriSvrAdr2);
            this.panel7.Controls.Add(this.txt_DnsPriSvrAdr1);
            this.panel7.Controls.Add(this.lbl_NWDnsPriAder_Title);
            this.panel7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel7.Location = new System.Drawing.Point(0, 66);
            this.panel7.Margin = new System.Windows.Forms.Padding(1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(675, 31);
            this.panel7.TabIndex = 61;
            this.panel7.Tag = "PANEL";
            // 
            // txt_DnsPriSvrAdr4
            // 
            this.txt_DnsPriSvrAdr4.Enabled = false;
            this.txt_DnsPriSvrAdr4.Location = new System.Drawing.Point(412, 5);
            this.txt_DnsPriSvrAdr4.Name = "txt_DnsPriSvrAdr4";
            this.txt_DnsPriSvrAdr4.ReadOnly = true;
            this.txt_DnsPriSvrAdr4.Size = new System.Drawing.Size(46, 21);
            this.txt_DnsPriSvrAdr4.TabIndex = 40;
            // 
            // txt_DnsPriSvrAdr3
            // 
            this.txt_DnsPriSvrAdr3.Enabled = false;
            this.txt_DnsPriSvrAdr3.Location = new System.Drawing.Point(360, 5);
            this.txt_DnsPriSvrAdr3.Name = "txt_DnsPriSvrAdr3";
            this.txt_DnsPriSvrAdr3.ReadOnly = true;
            this.txt_DnsPriSvrAdr3.Size = new System.Drawing.Size(46, 21);
            this.txt_DnsPriSvrAdr3.TabIndex = 39;
            // 
            // txt_DnsPriSvrAdr2
            // 
            this.txt_DnsPriSvrAdr2.Enabled = false;
            this.txt_DnsPriSvrAdr2.Location = new System.Drawing.Point(308, 5);
            this.txt_DnsPriSvrAdr2.Name = "txt_DnsPriSvrAdr2";
            this.txt_DnsPriSvrAdr2.ReadOnly = true;
            this.txt_DnsPriSvrAdr2.Size = new System.Drawing.Size(46, 21);
            this.txt_DnsPriSvrAdr2.TabIndex = 38;
            // 
            // txt_DnsPriSvrAdr1
            // 
            this.txt_DnsPriSvrAdr1.Enabled = false;
            this.txt_DnsPriSvrAdr1.Location = new System.Drawing.Point(256, 5);
            this.txt_DnsPriSvrAdr1.Name = "txt_DnsPriSvrAdr1";
            this.txt_DnsPriSvrAdr1.ReadOnly = true;
            this.txt_DnsPriSvrAdr1.Size = new System.Drawing.Size(46, 21);
            this.txt_DnsPriSvrAdr1.TabIndex = 37;
            // 
            // lbl_NWDnsPriAder_Title
            // 
            this.lbl_NWDnsPriAder_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWDnsPriAder_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWDnsPriAder_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWDnsPriAder_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWDnsPriAder_Title.Name = "lbl_NWDnsPriAder_Title";
            this.lbl_NWDnsPriAder_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWDnsPriAder_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWDnsPriAder_Title.TabIndex = 36;
            this.lbl_NWDnsPriAder_Title.Tag = "LABEL";
            this.lbl_NWDnsPriAder_Title.Text = "プライマリーサーバーアドレス";
            this.lbl_NWDnsPriAder_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel8.Controls.Add(this.txt_DnsSecSvrAdr4);
            this.panel8.Controls.Add(this.txt_DnsSecSvrAdr3);
            this.panel8.Controls.Add(this.txt_DnsSecSvrAdr2);
            this.panel8.Controls.Add(this.txt_DnsSecSvrAdr1);
            this.panel8.Controls.Add(this.lbl_NWDnsSecAder_Title);
            this.panel8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel8.Location = new System.Drawing.Point(0, 99);
            this.panel8.Margin = new System.Windows.Forms.Padding(1);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(675, 31);
            this.panel8.TabIndex = 62;
            this.panel8.Tag = "PANEL";
            // 
            // txt_DnsSecSvrAdr4
            // 
            this.txt_DnsSecSvrAdr4.Enabled = false;
            this.txt_DnsSecSvrAdr4.Location = new System.Drawing.Point(412, 5);
            this.txt_DnsSecSvrAdr4.Name = "txt_DnsSecSvrAdr4";
            this.txt_DnsSecSvrAdr4.ReadOnly = true;
            this.txt_DnsSecSvrAdr4.Size = new System.Drawing.Size(46, 21);
            this.txt_DnsSecSvrAdr4.TabIndex = 40;
            // 
            // txt_DnsSecSvrAdr3
            // 
            this.txt_DnsSecSvrAdr3.Enabled = false;
            this.txt_DnsSecSvrAdr3.Location = new System.Drawing.Point(360, 5);
            this.txt_DnsSecSvrAdr3.Name = "txt_DnsSecSvrAdr3";
            this.txt_DnsSecSvrAdr3.ReadOnly = true;
            this.txt_DnsSecSvrAdr3.Size = new System.Drawing.Size(46, 21);
            this.txt_DnsSecSvrAdr3.TabIndex = 39;
            // 
            // txt_DnsSecSvrAdr2
            // 
            this.txt_DnsSecSvrAdr2.Enabled = false;
            this.txt_DnsSecSvrAdr2.Location = new System.Drawing.Point(308, 5);
            this.txt_DnsSecSvrAdr2.Name = "txt_DnsSecSvrAdr2";
            this.txt_DnsSecSvrAdr2.ReadOnly = true;
            this.txt_DnsSecSvrAdr2.Size = new System.Drawing.Size(46, 21);
            this.txt_DnsSecSvrAdr2.TabIndex = 38;
            // 
            // txt_DnsSecSvrAdr1
            // 
            this.txt_DnsSecSvrAdr1.Enabled = false;
            this.txt_DnsSecSvrAdr1.Location = new System.Drawing.Point(256, 5);
            this.txt_DnsSecSvrAdr1.Name = "txt_DnsSecSvrAdr1";
            this.txt_DnsSecSvrAdr1.ReadOnly = true;
            this.txt_DnsSecSvrAdr1.Size = new System.Drawing.Size(46, 21);
            this.txt_DnsSecSvrAdr1.TabIndex = 37;
            // 
            // lbl_NWDnsSecAder_Title
            // 
            this.lbl_NWDnsSecAder_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWDnsSecAder_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWDnsSecAder_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWDnsSecAder_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWDnsSecAder_Title.Name = "lbl_NWDnsSecAder_Title";
            this.lbl_NWDnsSecAder_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWDnsSecAder_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWDnsSecAder_Title.TabIndex = 36;
            this.lbl_NWDnsSecAder_Title.Tag = "LABEL";
            this.lbl_NWDnsSecAder_Title.Text = "セカンダリーサーバーアドレス";
            this.lbl_NWDnsSecAder_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel9.Controls.Add(this.txt_DnsDomain);
            this.panel9.Controls.Add(this.lbl_NWDnsDomain_Title);
            this.panel9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel9.Location = new System.Drawing.Point(0, 132);
            this.panel9.Margin = new System.Windows.Forms.Padding(1);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(675, 31);
            this.panel9.TabIndex = 63;
            this.panel9.Tag = "PANEL";
            // 
            // txt_DnsDomain
            // 
            this.txt_DnsDomain.Enabled = false;
            this.txt_DnsDomain.Location = new System.Drawing.Point(256, 5);
            this.txt_DnsDomain.Name = "txt_DnsDomain";
            this.txt_DnsDomain.ReadOnly = true;
            this.txt_DnsDomain.Size = new System.Drawing.Size(386, 21);
            this.txt_DnsDomain.TabIndex = 37;
            // 
            // lbl_NWDnsDomain_Title
            // 
            this.lbl_NWDnsDomain_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWDnsDomain_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWDnsDomain_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWDnsDomain_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWDnsDomain_Title.Name = "lbl_NWDnsDomain_Title";
            this.lbl_NWDnsDomain_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWDnsDomain_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWDnsDomain_Title.TabIndex = 36;
            this.lbl_NWDnsDomain_Title.Tag = "LABEL";
            this.lbl_NWDnsDomain_Title.Text = "ドメイン名";
            this.lbl_NWDnsDomain_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NWOtherSetup_Title
            // 
            this.lbl_NWOtherSetup_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWOtherSetup_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWOtherSetup_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWOtherSetup_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWOtherSetup_Title.Name = "lbl_NWOtherSetup_Title";
            this.lbl_NWOtherSetup_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NWOtherSetup_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_NWOtherSetup_Title.TabIndex = 69;
            this.lbl_NWOtherSetup_Title.Tag = "LABEL";
            this.lbl_NWOtherSetup_Title.Text = "その他の設定";
            this.lbl_NWOtherSetup_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel11.Controls.Add(this.txt_HttpPort);
            this.panel11.Controls.Add(this.lbl_NWHttpPort_Title);
            this.panel11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel11.Location = new System.Drawing.Point(0, 33);
            this.panel11.Margin = new System.Windows.Forms.Padding(1);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(675, 31);
            this.panel11.TabIndex = 64;
            this.panel11.Tag = "PANEL";
            // 
            // txt_HttpPort
            // 
            this.txt_HttpPort.Enabled = false;
            this.txt_HttpPort.Location = new System.Drawing.Point(256, 5);
            this.txt_HttpPort.Name = "txt_HttpPort";
            this.txt_HttpPort.ReadOnly = true;
            this.txt_HttpPort.Size = new System.Drawing.Size(152, 21);
            this.txt_HttpPort.TabIndex = 37;
            // 
            // lbl_NWHttpPort_Title
            // 
            this.lbl_NWHttpPort_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWHttpPort_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWHttpPort_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWHttpPort_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWHttpPort_Title.Name = "lbl_NWHttpPort_Title";
            this.lbl_NWHttpPort_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWHttpPort_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWHttpPort_Title.TabIndex = 36;
            this.lbl_NWHttpPort_Title.Tag = "LABEL";
            this.lbl_NWHttpPort_Title.Text = "HTTPポート番号";
            this.lbl_NWHttpPort_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel12.Controls.Add(this.txt_FtpPort);
            this.panel12.Controls.Add(this.lbl_NWFtpPort_Title);
            this.panel12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel12.Location = new System.Drawing.Point(0, 66);
            this.panel12.Margin = new System.Windows.Forms.Padding(1);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(675, 31);
            this.panel12.TabIndex = 65;
            this.panel12.Tag = "PANEL";
            // 
            // txt_FtpPort
            // 
            this.txt_FtpPort.Enabled = false;
            this.txt_FtpPort.Location = new System.Drawing.Point(256, 5);
            this.txt_FtpPort.Name = "txt_FtpPort";
            this.txt_FtpPort.ReadOnly = true;
            this.txt_FtpPort.Size = new System.Drawing.Size(152, 21);
            this.txt_FtpPort.TabIndex = 37;
            // 
            // lbl_NWFtpPort_Title
            // 
            this.lbl_NWFtpPort_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWFtpPort_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWFtpPort_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWFtpPort_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWFtpPort_Title.Name = "lbl_NWFtpPort_Title";
            this.lbl_NWFtpPort_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWFtpPort_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWFtpPort_Title.TabIndex = 36;
            this.lbl_NWFtpPort_Title.Tag = "LABEL";
            this.lbl_NWFtpPort_Title.Text = "FTPポート番号";
            this.lbl_NWFtpPort_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel13.Controls.Add(this.cmb_FtpAlter);
            this.panel13.Controls.Add(this.lbl_NWFtpAlter_Title);
            this.panel13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel13.Location = new System.Drawing.Point(0, 99);
            this.panel13.Margin = new System.Windows.Forms.Padding(1);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(675, 31);
            this.panel13.TabIndex = 68;
            this.panel13.Tag = "PANEL";
            // 
            // cmb_FtpAlter
            // 
            this.cmb_FtpAlter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_FtpAlter.Enabled = false;
            this.cmb_FtpAlter.FormattingEnabled = true;
            this.cmb_FtpAlter.Location = new System.Drawing.Point(254, 4);
            this.cmb_FtpAlter.Name = "cmb_FtpAlter";
            this.cmb_FtpAlter.Size = new System.Drawing.Size(245, 23);
            this.cmb_FtpAlter.TabIndex = 37;
            // 
            // lbl_NWFtpAlter_Title
            // 
            this.lbl_NWFtpAlter_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWFtpAlter_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWFtpAlter_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWFtpAlter_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWFtpAlter_Title.Name = "lbl_NWFtpAlter_Title";
            this.lbl_NWFtpAlter_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWFtpAlter_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWFtpAlter_Title.TabIndex = 36;
            this.lbl_NWFtpAlter_Title.Tag = "LABEL";
            this.lbl_NWFtpAlter_Title.Text = "改ざん検出コードの付与(FTP)";
            this.lbl_NWFtpAlter_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel14.Controls.Add(this.cmb_InternetMode);
            this.panel14.Controls.Add(this.lbl_NWInternetMode_Title);
            this.panel14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel14.Location = new System.Drawing.Point(0, 132);
            this.panel14.Margin = new System.Windows.Forms.Padding(1);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(675, 31);
            this.panel14.TabIndex = 68;
            this.panel14.Tag = "PANEL";
            // 
            // cmb_InternetMode
            // 
            this.cmb_InternetMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_InternetMode.Enabled = false;
            this.cmb_InternetMode.FormattingEnabled = true;
            this.cmb_InternetMode.Location = new System.Drawing.Point(254, 4);
            this.cmb_InternetMode.Name = "cmb_InternetMode";
            this.cmb_InternetMode.Size = new System.Drawing.Size(245, 23);
            this.cmb_InternetMode.TabIndex = 37;
            // 
            // lbl_NWInternetMode_Title
            // 
            this.lbl_NWInternetMode_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWInternetMode_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWInternetMode_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWInternetMode_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWInternetMode_Title.Name = "lbl_NWInternetMode_Title";
            this.lbl_NWInternetMode_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWInternetMode_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWInternetMode_Title.TabIndex = 36;
            this.lbl_NWInternetMode_Title.Tag = "LABEL";
            this.lbl_NWInternetMode_Title.Text = "インターネットモード(本機→PC)";
            this.lbl_NWInternetMode_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_NWPc_LinkSpeed
            // 
            this.pnl_NWPc_LinkSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_NWPc_LinkSpeed.Controls.Add(this.txt_PCLinkSpeed);
            this.pnl_NWPc_LinkSpeed.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NWPc_LinkSpeed.Location = new System.Drawing.Point(465, 165);
            this.pnl_NWPc_LinkSpeed.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_NWPc_LinkSpeed.Name = "pnl_NWPc_LinkSpeed";
            this.pnl_NWPc_LinkSpeed.Size = new System.Drawing.Size(210, 31);
            this.pnl_NWPc_LinkSpeed.TabIndex = 66;
            this.pnl_NWPc_LinkSpeed.Tag = "PANEL";
            // 
            // txt_PCLinkSpeed
            // 
            this.txt_PCLinkSpeed.EnableCopyPaste = true;
            this.txt_PCLinkSpeed.Enabled = false;
            this.txt_PCLinkSpeed.LimitedMode = true;
            this.txt_PCLinkSpeed.Location = new System.Drawing.Point(4, 5);
            this.txt_PCLinkSpeed.Name = "txt_PCLinkSpeed";
            this.txt_PCLinkSpeed.ReadOnly = true;
            this.txt_PCLinkSpeed.Size = new System.Drawing.Size(202, 21);
            this.txt_PCLinkSpeed.TabIndex = 38;
            this.txt_PCLinkSpeed.ValidCharcters = "";
            // 
            // lbl_NWMainte_Title
            // 
            this.lbl_NWMainte_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWMainte_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWMainte_Title.Location = new System.Drawing.Point(252, 0);
            this.lbl_NWMainte_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWMainte_Title.Name = "lbl_NWMainte_Title";
            this.lbl_NWMainte_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NWMainte_Title.Size = new System.Drawing.Size(211, 31);
            this.lbl_NWMainte_Title.TabIndex = 70;
            this.lbl_NWMainte_Title.Tag = "LABEL";
            this.lbl_NWMainte_Title.Text = "メンテナンスポート";
            this.lbl_NWMainte_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel15.Controls.Add(this.txt_MainteSubnet4);
            this.panel15.Controls.Add(this.txt_MainteSubnet3);
            this.panel15.Controls.Add(this.txt_MainteSubnet2);
            this.panel15.Controls.Add(this.txt_MainteSubnet1);
            this.panel15.Controls.Add(this.lbl_NWMainteSubnet_Title);
            this.panel15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel15.Location = new System.Drawing.Point(0, 66);
            this.panel15.Margin = new System.Windows.Forms.Padding(1);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(463, 31);
            this.panel15.TabIndex = 65;
            this.panel15.Tag = "PANEL";
            // 
            // txt_MainteSubnet4
            // 
            this.txt_MainteSubnet4.Enabled = false;
            this.txt_MainteSubnet4.Location = new System.Drawing.Point(412, 5);
            this.txt_MainteSubnet4.Name = "txt_MainteSubnet4";
            this.txt_MainteSubnet4.ReadOnly = true;
            this.txt_MainteSubnet4.Size = new System.Drawing.Size(46, 21);
            this.txt_MainteSubnet4.TabIndex = 44;
            // 
            // txt_MainteSubnet3
            // 
            this.txt_MainteSubnet3.Enabled = false;
            this.txt_MainteSubnet3.Location = new System.Drawing.Point(360, 5);
            this.txt_MainteSubnet3.Name = "txt_MainteSubnet3";
            this.txt_MainteSubnet3.ReadOnly = true;
            this.txt_MainteSubnet3.Size = new System.Drawing.Size(46, 21);
            this.txt_MainteSubnet3.TabIndex = 43;
            // 
            // txt_MainteSubnet2
            // 
            this.txt_MainteSubnet2.Enabled = false;
            this.txt_MainteSubnet2.Location = new System.Drawing.Point(308, 5);
            this.txt_MainteSubnet2.Name = "txt_MainteSubnet2";
            this.txt_MainteSubnet2.ReadOnly = true;
            this.txt_MainteSubnet2.Size = new System.Drawing.Size(46, 21);
            this.txt_MainteSubnet2.TabIndex = 42;
            // 
            // txt_MainteSubnet1
            // 
            this.txt_MainteSubnet1.Enabled = false;
            this.txt_MainteSubnet1.Location = new System.Drawing.Point(256, 5);
            this.txt_MainteSubnet1.Name = "txt_MainteSubnet1";
            this.txt_MainteSubnet1.ReadOnly = true;
            this.txt_MainteSubnet1.Size = new System.Drawing.Size(46, 21);
            this.txt_MainteSubnet1.TabIndex = 41;
            // 
            // lbl_NWMainteSubnet_Title
            // 
            this.lbl_NWMainteSubnet_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWMainteSubnet_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWMainteSubnet_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWMainteSubnet_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWMainteSubnet_Title.Name = "lbl_NWMainteSubnet_Title";
            this.lbl_NWMainteSubnet_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWMainteSubnet_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWMainteSubnet_Title.TabIndex = 36;
            this.lbl_NWMainteSubnet_Title.Tag = "LABEL";
            this.lbl_NWMainteSubnet_Title.Text = "サブネットマスク";
            this.lbl_NWMainteSubnet_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel16.Controls.Add(this.txt_MainteIpAdr4);
            this.panel16.Controls.Add(this.lbl_NWMainteIPAddr_Title);
            this.panel16.Controls.Add(this.txt_MainteIpAdr3);
            this.panel16.Controls.Add(this.txt_MainteIpAdr1);
            this.panel16.Controls.Add(this.txt_MainteIpAdr2);
            this.panel16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel16.Location = new System.Drawing.Point(0, 33);
            this.panel16.Margin = new System.Windows.Forms.Padding(1);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(463, 31);
            this.panel16.TabIndex = 64;
            this.panel16.Tag = "PANEL";
            // 
            // txt_MainteIpAdr4
            // 
            this.txt_MainteIpAdr4.Enabled = false;
            this.txt_MainteIpAdr4.Location = new System.Drawing.Point(412, 5);
            this.txt_MainteIpAdr4.Name = "txt_MainteIpAdr4";
            this.txt_MainteIpAdr4.ReadOnly = true;
            this.txt_MainteIpAdr4.Size = new System.Drawing.Size(46, 21);
            this.txt_MainteIpAdr4.TabIndex = 44;
            // 
            // lbl_NWMainteIPAddr_Title
            // 
            this.lbl_NWMainteIPAddr_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWMainteIPAddr_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWMainteIPAddr_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWMainteIPAddr_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWMainteIPAddr_Title.Name = "lbl_NWMainteIPAddr_Title";
            this.lbl_NWMainteIPAddr_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWMainteIPAddr_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWMainteIPAddr_Title.TabIndex = 36;
            this.lbl_NWMainteIPAddr_Title.Tag = "LABEL";
            this.lbl_NWMainteIPAddr_Title.Text = "IPアドレス";
            this.lbl_NWMainteIPAddr_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_MainteIpAdr3
            // 
            this.txt_MainteIpAdr3.Enabled = false;
            this.txt_MainteIpAdr3.Location = new System.Drawing.Point(360, 5);
            this.txt_MainteIpAdr3.Name = "txt_MainteIpAdr3";
            this.txt_MainteIpAdr3.ReadOnly = true;
            this.txt_MainteIpAdr3.Size = new System.Drawing.Size(46, 21);
            this.txt_MainteIpAdr3.TabIndex = 43;
            // 
            // txt_MainteIpAdr1
            // 
            this.txt_MainteIpAdr1.Enabled = false;
            this.txt_MainteIpAdr1.Location = new System.Drawing.Point(256, 5);
            this.txt_MainteIpAdr1.Name = "txt_MainteIpAdr1";
            this.txt_MainteIpAdr1.ReadOnly = true;
            this.txt_MainteIpAdr1.Size = new System.Drawing.Size(46, 21);
            this.txt_MainteIpAdr1.TabIndex = 41;
            // 
            // txt_MainteIpAdr2
            // 
            this.txt_MainteIpAdr2.Enabled = false;
            this.txt_MainteIpAdr2.Location = new System.Drawing.Point(308, 5);
            this.txt_MainteIpAdr2.Name = "txt_MainteIpAdr2";
            this.txt_MainteIpAdr2.ReadOnly = true;
            this.txt_MainteIpAdr2.Size = new System.Drawing.Size(46, 21);
            this.txt_MainteIpAdr2.TabIndex = 42;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.Margin = new System.Windows.Forms.Padding(1);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.label5.Size = new System.Drawing.Size(250, 31);
            this.label5.TabIndex = 71;
            this.label5.Tag = "LABEL";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel17.Controls.Add(this.txt_IPV6IPAddr);
            this.panel17.Controls.Add(this.lbl_NWIPV6IPAddr_Title);
            this.panel17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel17.Location = new System.Drawing.Point(0, 66);
            this.panel17.Margin = new System.Windows.Forms.Padding(1);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(675, 31);
            this.panel17.TabIndex = 73;
            this.panel17.Tag = "PANEL";
            // 
            // txt_IPV6IPAddr
            // 
            this.txt_IPV6IPAddr.Enabled = false;
            this.txt_IPV6IPAddr.Location = new System.Drawing.Point(256, 5);
            this.txt_IPV6IPAddr.Name = "txt_IPV6IPAddr";
            this.txt_IPV6IPAddr.ReadOnly = true;
            this.txt_IPV6IPAddr.Size = new System.Drawing.Size(243, 21);
            this.txt_IPV6IPAddr.TabIndex = 37;
            // 
            // lbl_NWIPV6IPAddr_Title
            // 
            this.lbl_NWIPV6IPAddr_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWIPV6IPAddr_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWIPV6IPAddr_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWIPV6IPAddr_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWIPV6IPAddr_Title.Name = "lbl_NWIPV6IPAddr_Title";
            this.lbl_NWIPV6IPAddr_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWIPV6IPAddr_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWIPV6IPAddr_Title.TabIndex = 36;
            this.lbl_NWIPV6IPAddr_Title.Tag = "LABEL";
            this.lbl_NWIPV6IPAddr_Title.Text = "IPアドレス";
            this.lbl_NWIPV6IPAddr_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NWIPV6SETUP_Title
            // 
            this.lbl_NWIPV6SETUP_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWIPV6SETUP_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWIPV6SETUP_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWIPV6SETUP_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWIPV6SETUP_Title.Name = "lbl_NWIPV6SETUP_Title";
            this.lbl_NWIPV6SETUP_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_NWIPV6SETUP_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_NWIPV6SETUP_Title.TabIndex = 74;
            this.lbl_NWIPV6SETUP_Title.Tag = "LABEL";
            this.lbl_NWIPV6SETUP_Title.Text = "IPv6設定[PCポート]";
            this.lbl_NWIPV6SETUP_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel18.Controls.Add(this.cmb_IPV6);
            this.panel18.Controls.Add(this.lbl_NWIPV6_Title);
            this.panel18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel18.Location = new System.Drawing.Point(0, 33);
            this.panel18.Margin = new System.Windows.Forms.Padding(1);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(675, 31);
            this.panel18.TabIndex = 72;
            this.panel18.Tag = "PANEL";
            // 
            // cmb_IPV6
            // 
            this.cmb_IPV6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_IPV6.Enabled = false;
            this.cmb_IPV6.FormattingEnabled = true;
            this.cmb_IPV6.Location = new System.Drawing.Point(254, 4);
            this.cmb_IPV6.Name = "cmb_IPV6";
            this.cmb_IPV6.Size = new System.Drawing.Size(245, 23);
            this.cmb_IPV6.TabIndex = 37;
            // 
            // lbl_NWIPV6_Title
            // 
            this.lbl_NWIPV6_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWIPV6_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWIPV6_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWIPV6_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWIPV6_Title.Name = "lbl_NWIPV6_Title";
            this.lbl_NWIPV6_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWIPV6_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWIPV6_Title.TabIndex = 36;
            this.lbl_NWIPV6_Title.Tag = "LABEL";
            this.lbl_NWIPV6_Title.Text = "IPv6機能";
            this.lbl_NWIPV6_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel19.Controls.Add(this.txt_IPV6Gateway);
            this.panel19.Controls.Add(this.lbl_NWIPV6Gateway_Title);
            this.panel19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel19.Location = new System.Drawing.Point(0, 99);
            this.panel19.Margin = new System.Windows.Forms.Padding(1);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(675, 31);
            this.panel19.TabIndex = 74;
            this.panel19.Tag = "PANEL";
            // 
            // txt_IPV6Gateway
            // 
            this.txt_IPV6Gateway.Enabled = false;
            this.txt_IPV6Gateway.Location = new System.Drawing.Point(256, 5);
            this.txt_IPV6Gateway.Name = "txt_IPV6Gateway";
            this.txt_IPV6Gateway.ReadOnly = true;
            this.txt_IPV6Gateway.Size = new System.Drawing.Size(243, 21);
            this.txt_IPV6Gateway.TabIndex = 37;
            // 
            // lbl_NWIPV6Gateway_Title
            // 
            this.lbl_NWIPV6Gateway_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWIPV6Gateway_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWIPV6Gateway_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWIPV6Gateway_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWIPV6Gateway_Title.Name = "lbl_NWIPV6Gateway_Title";
            this.lbl_NWIPV6Gateway_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWIPV6Gateway_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWIPV6Gateway_Title.TabIndex = 36;
            this.lbl_NWIPV6Gateway_Title.Tag = "LABEL";
            this.lbl_NWIPV6Gateway_Title.Text = "デフォルトゲートウェイ";
            this.lbl_NWIPV6Gateway_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel20.Controls.Add(this.txt_IPV6DnsPriSvrAdr);
            this.panel20.Controls.Add(this.lbl_NWIPV6DnsPriAder_Title);
            this.panel20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel20.Location = new System.Drawing.Point(0, 132);
            this.panel20.Margin = new System.Windows.Forms.Padding(1);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(675, 31);
            this.panel20.TabIndex = 74;
            this.panel20.Tag = "PANEL";
            // 
            // txt_IPV6DnsPriSvrAdr
            // 
            this.txt_IPV6DnsPriSvrAdr.Enabled = false;
            this.txt_IPV6DnsPriSvrAdr.Location = new System.Drawing.Point(256, 5);
            this.txt_IPV6DnsPriSvrAdr.Name = "txt_IPV6DnsPriSvrAdr";
            this.txt_IPV6DnsPriSvrAdr.ReadOnly = true;
            this.txt_IPV6DnsPriSvrAdr.Size = new System.Drawing.Size(243, 21);
            this.txt_IPV6DnsPriSvrAdr.TabIndex = 37;
            // 
            // lbl_NWIPV6DnsPriAder_Title
            // 
            this.lbl_NWIPV6DnsPriAder_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWIPV6DnsPriAder_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWIPV6DnsPriAder_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWIPV6DnsPriAder_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWIPV6DnsPriAder_Title.Name = "lbl_NWIPV6DnsPriAder_Title";
            this.lbl_NWIPV6DnsPriAder_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWIPV6DnsPriAder_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWIPV6DnsPriAder_Title.TabIndex = 36;
            this.lbl_NWIPV6DnsPriAder_Title.Tag = "LABEL";
            this.lbl_NWIPV6DnsPriAder_Title.Text = "DNSプライマリーサーバーアドレス";
            this.lbl_NWIPV6DnsPriAder_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.panel21.Controls.Add(this.txt_IPV6DnsSecSvrAdr);
            this.panel21.Controls.Add(this.lbl_NWIPV6DnsSecAder_Title);
            this.panel21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel21.Location = new System.Drawing.Point(0, 165);
            this.panel21.Margin = new System.Windows.Forms.Padding(1);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(675, 31);
            this.panel21.TabIndex = 74;
            this.panel21.Tag = "PANEL";
            // 
            // txt_IPV6DnsSecSvrAdr
            // 
            this.txt_IPV6DnsSecSvrAdr.Enabled = false;
            this.txt_IPV6DnsSecSvrAdr.Location = new System.Drawing.Point(256, 5);
            this.txt_IPV6DnsSecSvrAdr.Name = "txt_IPV6DnsSecSvrAdr";
            this.txt_IPV6DnsSecSvrAdr.ReadOnly = true;
            this.txt_IPV6DnsSecSvrAdr.Size = new System.Drawing.Size(243, 21);
            this.txt_IPV6DnsSecSvrAdr.TabIndex = 37;
            // 
            // lbl_NWIPV6DnsSecAder_Title
            // 
            this.lbl_NWIPV6DnsSecAder_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_NWIPV6DnsSecAder_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NWIPV6DnsSecAder_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_NWIPV6DnsSecAder_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_NWIPV6DnsSecAder_Title.Name = "lbl_NWIPV6DnsSecAder_Title";
            this.lbl_NWIPV6DnsSecAder_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_NWIPV6DnsSecAder_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_NWIPV6DnsSecAder_Title.TabIndex = 36;
            this.lbl_NWIPV6DnsSecAder_Title.Tag = "LABEL";
            this.lbl_NWIPV6DnsSecAder_Title.Text = "DNSセカンダリーサーバーアドレス";
            this.lbl_NWIPV6DnsSecAder_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_PortForwarding
            // 
            this.pnl_PortForwarding.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_PortForwarding.Controls.Add(this.btn_PFSetting);
            this.pnl_PortForwarding.Controls.Add(this.lbl_PortForwarding_Title);
            this.pnl_PortForwarding.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_PortForwarding.Location = new System.Drawing.Point(0, 165);
            this.pnl_PortForwarding.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_PortForwarding.Name = "pnl_PortForwarding";
            this.pnl_PortForwarding.Size = new System.Drawing.Size(675, 31);
            this.pnl_PortForwarding.TabIndex = 69;
            this.pnl_PortForwarding.Tag = "PANEL";
            // 
            // btn_PFSetting
            // 
            this.btn_PFSetting.AutoSize = true;
            this.btn_PFSetting.Location = new System.Drawing.Point(254, 2);
            this.btn_PFSetting.Name = "btn_PFSetting";
            this.btn_PFSetting.Size = new System.Drawing.Size(75, 27);
            this.btn_PFSetting.TabIndex = 37;
            this.btn_PFSetting.Text = "設定";
            this.btn_PFSetting.UseVisualStyleBackColor = true;
            this.btn_PFSetting.Click += new System.EventHandler(this.btn_PFSetting_Click);
            // 
            // lbl_PortForwarding_Title
            // 
            this.lbl_PortForwarding_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_PortForwarding_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_PortForwarding_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_PortForwarding_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_PortForwarding_Title.Name = "lbl_PortForwarding_Title";
            this.lbl_PortForwarding_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_PortForwarding_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_PortForwarding_Title.TabIndex = 36;
            this.lbl_PortForwarding_Title.Tag = "LABEL";
            this.lbl_PortForwarding_Title.Text = "ポートフォワーディング";
            this.lbl_PortForwarding_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_cmb_EasyIPTime
            // 
            this.pnl_cmb_EasyIPTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_cmb_EasyIPTime.Controls.Add(this.cmb_EasyIPTime);
            this.pnl_cmb_EasyIPTime.Controls.Add(this.lbl_EasyIPTime_Title);
            this.pnl_cmb_EasyIPTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_cmb_EasyIPTime.Location = new System.Drawing.Point(0, 198);
            this.pnl_cmb_EasyIPTime.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_cmb_EasyIPTime.Name = "pnl_cmb_EasyIPTime";
            this.pnl_cmb_EasyIPTime.Size = new System.Drawing.Size(675, 31);
            this.pnl_cmb_EasyIPTime.TabIndex = 70;
            this.pnl_cmb_EasyIPTime.Tag = "PANEL";
            // 
            // cmb_EasyIPTime
            // 
            this.cmb_EasyIPTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_EasyIPTime.Enabled = false;
            this.cmb_EasyIPTime.FormattingEnabled = true;
            this.cmb_EasyIPTime.Location = new System.Drawing.Point(254, 4);
            this.cmb_EasyIPTime.Name = "cmb_EasyIPTime";
            this.cmb_EasyIPTime.Size = new System.Drawing.Size(245, 23);
            this.cmb_EasyIPTime.TabIndex = 37;
            // 
            // lbl_EasyIPTime_Title
            // 
            this.lbl_EasyIPTime_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_EasyIPTime_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_EasyIPTime_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_EasyIPTime_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_EasyIPTime_Title.Name = "lbl_EasyIPTime_Title";
            this.lbl_EasyIPTime_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_EasyIPTime_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_EasyIPTime_Title.TabIndex = 36;
            this.lbl_EasyIPTime_Title.Tag = "LABEL";
            this.lbl_EasyIPTime_Title.Text = "IP簡単設定有効期間";
            this.lbl_EasyIPTime_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_Dns
            // 
            this.pnl_Dns.Controls.Add(this.lbl_NWDNSSetup_Title);
            this.pnl_Dns.Controls.Add(this.pnl_CmdAlmAlmMode);
            this.pnl_Dns.Controls.Add(this.panel7);
            this.pnl_Dns.Controls.Add(this.panel8);
            this.pnl_Dns.Controls.Add(this.panel9);
            this.pnl_Dns.Location = new System.Drawing.Point(10, 315);
            this.pnl_Dns.Name = "pnl_Dns";
            this.pnl_Dns.Size = new System.Drawing.Size(675, 163);
            this.pnl_Dns.TabIndex = 75;
            // 
            // pnl_Ipv6
            // 
            this.pnl_Ipv6.Controls.Add(this.lbl_NWIPV6SETUP_Title);
            this.pnl_Ipv6.Controls.Add(this.panel18);
            this.pnl_Ipv6.Controls.Add(this.panel17);
            this.pnl_Ipv6.Controls.Add(this.panel19);
            this.pnl_Ipv6.Controls.Add(this.panel21);
            this.pnl_Ipv6.Controls.Add(this.panel20);
            this.pnl_Ipv6.Location = new System.Drawing.Point(10, 797);
            this.pnl_Ipv6.Name = "pnl_Ipv6";
            this.pnl_Ipv6.Size = new System.Drawing.Size(675, 196);
            this.pnl_Ipv6.TabIndex = 76;
            this.pnl_Ipv6.Visible = false;
            // 
            // pnl_NWOtherSetup
            // 
            this.pnl_NWOtherSetup.Controls.Add(this.pnl_btn_StaticRoute);
            this.pnl_NWOtherSetup.Controls.Add(this.lbl_NWOtherSetup_Title);
            this.pnl_NWOtherSetup.Controls.Add(this.panel11);
            this.pnl_NWOtherSetup.Controls.Add(this.panel12);
            this.pnl_NWOtherSetup.Controls.Add(this.pnl_cmb_EasyIPTime);
            this.pnl_NWOtherSetup.Controls.Add(this.panel13);
            this.pnl_NWOtherSetup.Controls.Add(this.pnl_PortForwarding);
            this.pnl_NWOtherSetup.Controls.Add(this.panel14);
            this.pnl_NWOtherSetup.Location = new System.Drawing.Point(10, 488);
            this.pnl_NWOtherSetup.Name = "pnl_NWOtherSetup";
            this.pnl_NWOtherSetup.Size = new System.Drawing.Size(675, 264);
            this.pnl_NWOtherSetup.TabIndex = 77;
            // 
            // pnl_btn_StaticRoute
            // 
            this.pnl_btn_StaticRoute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_btn_StaticRoute.Controls.Add(this.btn_SRSetting);
            this.pnl_btn_StaticRoute.Controls.Add(this.lbl_StaticRoute_Title);
            this.pnl_btn_StaticRoute.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_btn_StaticRoute.Location = new System.Drawing.Point(1, 231);
            this.pnl_btn_StaticRoute.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_btn_StaticRoute.Name = "pnl_btn_StaticRoute";
            this.pnl_btn_StaticRoute.Size = new System.Drawing.Size(675, 31);
            this.pnl_btn_StaticRoute.TabIndex = 80;
            this.pnl_btn_StaticRoute.Tag = "PANEL";
            // 
            // btn_SRSetting
            // 
            this.btn_SRSetting.AutoSize = true;
            this.btn_SRSetting.Location = new System.Drawing.Point(254, 2);
            this.btn_SRSetting.Name = "btn_SRSetting";
            this.btn_SRSetting.Size = new System.Drawing.Size(75, 27);
            this.btn_SRSetting.TabIndex = 37;
            this.btn_SRSetting.Text = "設定";
            this.btn_SRSetting.UseVisualStyleBackColor = true;
            this.btn_SRSetting.Click += new System.EventHandler(this.btn_SRSetting_Click);
            // 
            // lbl_StaticRoute_Title
            // 
            this.lbl_StaticRoute_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_StaticRoute_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_StaticRoute_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_StaticRoute_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_StaticRoute_Title.Name = "lbl_StaticRoute_Title";
            this.lbl_StaticRoute_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_StaticRoute_Title.Size = new System.Drawing.Size(250, 31);
            this.lbl_StaticRoute_Title.TabIndex = 36;
            this.lbl_StaticRoute_Title.Tag = "LABEL";
            this.lbl_StaticRoute_Title.Text = "スタティックルート";
            this.lbl_StaticRoute_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_NormalPort
            // 
            this.pnl_NormalPort.Controls.Add(this.lbl_NWSetup_Title);
            this.pnl_NormalPort.Controls.Add(this.label1);
            this.pnl_NormalPort.Controls.Add(this.pnl_NWCamPc_IPAddr);
            this.pnl_NormalPort.Controls.Add(this.pnl_NWCamPc_SubNet);
            this.pnl_NormalPort.Controls.Add(this.pnl_NWCamPc_Gateway);
            this.pnl_NormalPort.Controls.Add(this.pnl_NWCamPc_LinkSpeed);
            this.pnl_NormalPort.Controls.Add(this.lbl_NWCamPc_Title);
            this.pnl_NormalPort.Controls.Add(this.lbl_NWPc_Title);
            this.pnl_NormalPort.Controls.Add(this.pnl_NWPc_LinkSpeed);
            this.pnl_NormalPort.Controls.Add(this.pnl_NWPc_IPAddr);
            this.pnl_NormalPort.Controls.Add(this.pnl_NWPc_SubNet);
            this.pnl_NormalPort.Location = new System.Drawing.Point(10, 10);
            this.pnl_NormalPort.Name = "pnl_NormalPort";
            this.pnl_NormalPort.Size = new System.Drawing.Size(675, 196);
            this.pnl_NormalPort.TabIndex = 78;
            // 
            // pnl_MaintePort
            // 
            this.pnl_MaintePort.Controls.Add(this.label5);
            this.pnl_MaintePort.Controls.Add(this.panel16);
            this.pnl_MaintePort.Controls.Add(this.panel15);
            this.pnl_MaintePort.Controls.Add(this.lbl_NWMainte_Title);
            this.pnl_MaintePort.Location = new System.Drawing.Point(10, 208);
            this.pnl_MaintePort.Name = "pnl_MaintePort";
            this.pnl_MaintePort.Size = new System.Drawing.Size(463, 97);
            this.pnl_MaintePort.TabIndex = 79;
            // 
            // PageNetworkBaseView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.pnl_MaintePort);
            this.Controls.Add(this.pnl_NormalPort);
            this.Controls.Add(this.pnl_NWOtherSetup);
            this.Controls.Add(this.pnl_Ipv6);
            this.Controls.Add(this.pnl_Dns);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageNetworkBaseView";
            this.Size = new System.Drawing.Size(700, 1021);
            this.pnl_CmdAlmAlmMode.ResumeLayout(false);
            this.pnl_NWCamPc_IPAddr.ResumeLayout(false);
            this.pnl_NWCamPc_IPAddr.PerformLayout();
            this.pnl_NWPc_IPAddr.ResumeLayout(false);
            this.pnl_NWPc_IPAddr.PerformLayout();
            this.pnl_NWPc_SubNet.ResumeLayout(false);
            this.pnl_NWPc_SubNet.PerformLayout();
            this.pnl_NWCamPc_SubNet.ResumeLayout(false);
            this.pnl_NWCamPc_SubNet.PerformLayout();
            this.pnl_NWCamPc_Gateway.ResumeLayout(false);
            this.pnl_NWCamPc_Gateway.PerformLayout();
            this.pnl_NWCamPc_LinkSpeed.ResumeLayout(false);
            this.pnl_NWCamPc_LinkSpeed.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.pnl_NWPc_LinkSpeed.ResumeLayout(false);
            this.pnl_NWPc_LinkSpeed.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.pnl_PortForwarding.ResumeLayout(false);
            this.pnl_PortForwarding.PerformLayout();
            this.pnl_cmb_EasyIPTime.ResumeLayout(false);
            this.pnl_Dns.ResumeLayout(false);
            this.pnl_Ipv6.ResumeLayout(false);
            this.pnl_NWOtherSetup.ResumeLayout(false);
            this.pnl_btn_StaticRoute.ResumeLayout(false);
            this.pnl_btn_StaticRoute.PerformLayout();
            this.pnl_NormalPort.ResumeLayout(false);
            this.pnl_MaintePort.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
