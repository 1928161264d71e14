/*
 * Fills an NTP and SNMP settings page from rows of a shared PageDataDS, keyed by numeric item IDs,
 * and writes the edited values back into the same rows. SetPageData sets labels and inputs from
 * each row, then hides and restacks panels when the SNMP version rows (421, 422) or the subnet row
 * (428) are absent. GetPageData walks the rows again, checks the SNMPv3 user and password, and
 * returns false with ErrMessage_GetPageData set on the first failure. The two combo box handlers
 * enable or disable dependent inputs, and the MD5 radio handler swaps the password label and
 * length limit using the titles stored by row 426.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.PropEditorNX.Properties;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class PageNetworkNTPView : PageBaseView
    {
        /// <summary>
        /// Upper bounds on password length for each authentication choice. They are applied to
        /// txb_SNMPv3_Pass.MaxLength when the page loads and whenever the MD5 radio button changes
        /// state.
        /// </summary>
        enum MaxPassLength
        {
            Md5 = 16,
            Sha1 = 20
        }

        /// <summary>
        /// Password label texts taken from row 426. Index 0 is shown while MD5 is checked and index
        /// 1 while SHA1 is checked, so rbMd5_CheckedChanged needs at least two entries here.
        /// </summary>
        private List<string> _passwordTitleList;

        /// <summary>
        /// Reads SharedInstance.Wording on every access, so message lookups always use whatever
        /// wording object is current at that moment.
        /// </summary>
        private WordingCtrl WordCtrl
        {
            get
            {
                return SharedInstance.Wording;
            }
        }

        public PageNetworkNTPView()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because SetCtrlColors walks this.Controls, which
            // only holds the child controls once the designer code has added them.
            InitializeView();
            _passwordTitleList = new List<string>();

        }

        /// <summary>
        /// Applies the configured background and font colours to the page, then passes the control
        /// tree to SetCtrlColors.
        /// </summary>
        private void InitializeView()
        {
            this.BackColor = Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Settings.Default.ConfigArea_FontColor;
            this.SetCtrlColors(this.Controls);
        }

        /// <summary>
        /// Each row is matched on ItemID and sets a label title and, where there is one, the input
        /// value. Items 421, 422 and 428 only raise flags, and those flags decide the layout pass
        /// after the loop.
        /// </summary>
        protected override void SetPageData()
        {
            bool hasSnmpVersion = false;
            bool hasSnmpv3 = false;
            bool hasSubNetOnly = false;

            foreach (PageDataDS.PageDataDTRow dr in this.PageDataDS.PageDataDT.Rows)
            {
                switch (dr.ItemID)
                {
                    case 411:
                        lbl_NTP_Title.Text = dr.Title;
                        break;
                    case 412:
                        lbl_NTP_AutoTime_Title.Text = dr.Title;
                        this.SetComboData(ref cmb_NTP_AutoSetTime, dr);
                        break;
                    case 413:
                        lbl_NTP_PriSvrAddr.Text = dr.Title;
                        this.SetTextProcData(ref txt_NTP_PriSvrAdr, dr);
                        this.SetTextData(ref txt_NTP_PriSvrAdr, dr);
                        break;
                    case 414:
                        lbl_NTP_SecSvrAddr.Text = dr.Title;
                        this.SetTextProcData(ref txt_NTP_SecSvrAdr, dr);
                        this.SetTextData(ref txt_NTP_SecSvrAdr, dr);
                        break;
                    case 415:
                        lbl_SNMP_Title.Text = dr.Title;
                        break;
                    case 420:
                        lbl_SNMP_Version.Text = dr.Title;
                        SetComboData(ref cmb_SNMP_Version, dr);
                        break;
                    case 421:
                        lbl_SNMPv1v2_Title.Text = dr.Title;
                        hasSnmpVersion = true;
                        break;
                    case 422:
                        lbl_SNMPv3_Title.Text = dr.Title;
                        hasSnmpv3 = true;
                        break;
                    case 423:
                        lbl_SNMPv3_User.Text = dr.Title;
                        SetTextProcData(ref txb_SNMPv3_User, dr);
                        SetTextData(ref txb_SNMPv3_User, dr);
                        break;
                    case 424:
                        lbl_SNMPv3_Auth.Text = dr.Title;
                        // Value 0 selects MD5 and any other value selects SHA1. GetPageData writes
                        // the same 0/1 encoding back.
                        if ((int)dr.Value == 0)
                        {
                            rbMd5.Checked = true;
                        }
                        else
                        {
                            // Checking SHA1 clears rbMd5, which fires rbMd5_CheckedChanged. That
                            // handler reads _passwordTitleList[1], so it depends on row 426 having
                            // filled the list before this point.
                            rbSha1.Checked = true;
                        }
                        break;
                    case 425:
                        lbl_SNMPv3_Encryption.Text = dr.Title;
                        if ((int)dr.Value == 0)
                        {
                            rbDes.Checked = true;
                        }
                        else
                        {
                            rbAes.Checked = true;
                        }
                        break;
                    case 426:
                        // The row value is cast directly to a list of strings. Only element 0 is
                        // used here because MD5 is the choice shown by default.
                        _passwordTitleList = (List<string>)dr.Value;
                        lbl_SNMPv3_Pass.Text = _passwordTitleList[0];
                        break;
                    case 427:
                        this.SetTextProcData(ref txb_SNMPv3_Pass, dr);
                        // The limit follows whichever radio button is checked at this point. It
                        // therefore reflects the saved authentication choice only if row 424 came
                        // before this row.
                        if (rbMd5.Checked)
                        {
                            txb_SNMPv3_Pass.MaxLength = (int)MaxPassLength.Md5;
                        }
                        else
                        {
                            txb_SNMPv3_Pass.MaxLength = (int)MaxPassLength.Sha1;
                        }
                        // The text is set after MaxLength so that the saved value goes into a box
                        // that already has its length limit.
                        this.SetTextData(ref txb_SNMPv3_Pass, dr);
                        break;
                    case 416:
                        lbl_SNMP_Community.Text = dr.Title;
                        this.SetTextProcData(ref txt_SNMP_Community, dr);
                        this.SetTextData(ref txt_SNMP_Community, dr);
                        break;
                    case 417:
                        lbl_SNMP_Macha_Title.Text = dr.Title;
                        this.SetTextProcData(ref txt_SNMP_Macha, dr);
                        this.SetTextData(ref txt_SNMP_Macha, dr);
                        break;
                    case 418:
                        lbl_SNMP_Locate_Title.Text = dr.Title;
                        this.SetTextProcData(ref txt_SNMP_Locate, dr);
                        this.SetTextData(ref txt_SNMP_Locate, dr);
                        break;
                    case 419:
                        lbl_SNMP_Contact_Title.Text = dr.Title;
                        this.SetTextProcData(ref txt_SNMP_Contact, dr);
                        this.SetTextData(ref txt_SNMP_Contact, dr);
                        break;
                    case 428:
                        chk_SubNetOnly.Text = dr.Title;
                        this.SetCheckBoxData(ref chk_SubNetOnly, dr);
                        hasSubNetOnly = true;
                        break;
                }
            }

            // If either version-title row is missing, the version selector and all SNMPv3 panels
            // are hidden. The remaining SNMP panels are then stacked directly under the SNMP
            // title. Example: the title sits at Y 150 with height 31, so the community panel moves
            // to 183, the next panel to 216, and so on in 33-pixel steps.
            if (!hasSnmpVersion || !hasSnmpv3)
            {
                List<Panel> panelList = new List<Panel>();
                panelList.Add(pnl_SNMP_Version);
                panelList.Add(pnl_SNMPv3_User);
                panelList.Add(pnl_SNMPv3_Auth);
                panelList.Add(pnl_SNMPv3_Encryption);
                panelList.Add(pnl_SNMPv3_Pass);
                // The subnet panel is hidden only when row 428 was absent. Otherwise it is kept
                // and placed second in the stack built below.
                if (!hasSubNetOnly)
                {
                    panelList.Add(pnl_SubNetOnly);
                }

                List<Label> labelList = new List<Label>();
                labelList.Add(lbl_SNMPv1v2_Title);
                labelList.Add(lbl_SNMPv3_Title);

                VisibleControl(panelList, labelList, false);

                List<Control> controlList = new List<Control>();
                controlList.Add(pnl_SNMP_Community);
                if (hasSubNetOnly)
                {
                    controlList.Add(pnl_SubNetOnly);
                }
                controlList.Add(pnl_SNMP_Macha);
                controlList.Add(pnl_SNMP_Locate);
                controlList.Add(pnl_SNMP_Contact);
                MovePointControls(controlList, lbl_SNMP_Title.Location.X, lbl_SNMP_Title.Location.Y + lbl_SNMP_Title.Height + 2);
                // With the v1/v2 heading hidden, the community label's left padding is reduced to
                // 10, matching the other top-level rows.
                lbl_SNMP_Community.Padding = new Padding(10, 0, 5, 0);
            }
            else if (!hasSubNetOnly)
            {
                List<Panel> subNetPanelList = new List<Panel>();
                subNetPanelList.Add(pnl_SubNetOnly);
                List<Label> subNetLabelList = new List<Label>();
                VisibleControl(subNetPanelList, subNetLabelList, false);

                List<Control> snmpv3ControlList = new List<Control>();
                snmpv3ControlList.Add(lbl_SNMPv3_Title);
                snmpv3ControlList.Add(pnl_SNMPv3_User);
                snmpv3ControlList.Add(pnl_SNMPv3_Auth);
                snmpv3ControlList.Add(pnl_SNMPv3_Encryption);
                snmpv3ControlList.Add(pnl_SNMPv3_Pass);
                snmpv3ControlList.Add(pnl_SNMP_Macha);
                snmpv3ControlList.Add(pnl_SNMP_Locate);
                snmpv3ControlList.Add(pnl_SNMP_Contact);
                MovePointControls(snmpv3ControlList, pnl_SubNetOnly.Location.X, pnl_SubNetOnly.Location.Y);
            }
        }

        /// <summary>
        /// Only the text-entry items can take focus. Any other ID, including the combo and radio
        /// items, is ignored.
        /// </summary>
        public override void SetFocus(int itemID)
        {
            switch (itemID)
            {
                case 413:
                    txt_NTP_PriSvrAdr.Focus();
                    break;
                case 414:
                    txt_NTP_SecSvrAdr.Focus();
                    break;
                case 416:
                    txt_SNMP_Community.Focus();
                    break;
                case 417:
                    txt_SNMP_Macha.Focus();
                    break;
                case 418:
                    txt_SNMP_Locate.Focus();
                    break;
                case 419:
                    txt_SNMP_Contact.Focus();
                    break;
                case 423:
                    txb_SNMPv3_User.Focus();
                    break;
                case 427:
                    txb_SNMPv3_Pass.Focus();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Writes control values into this page's own PageDataDS rows, then hands that same dataset
        /// back through the ref parameter. If validation fails, the method returns early, and rows
        /// already visited keep their new values.
        /// </summary>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            bool setReturn = true;
            string varString;
            foreach (PageDataDS.PageDataDTRow dr in this.PageDataDS.PageDataDT.Rows)
            {
                switch (dr.ItemID)
                {
                    case 412:
                        dr.Value = this.cmb_NTP_AutoSetTime.GetInternalVal();
                        break;
                    case 413:
                        varString = txt_NTP_PriSvrAdr.Text;
                        dr.Value = varString;
                        break;
                    case 414:
                        varString = txt_NTP_SecSvrAdr.Text;
                        dr.Value = varString;
                        break;
                    case 416:
                        varString = txt_SNMP_Community.Text;
                        dr.Value = varString;
                        break;
                    case 417:
                        varString = txt_SNMP_Macha.Text;
                        dr.Value = varString;
                        break;
                    case 418:
                        varString = txt_SNMP_Locate.Text;
                        dr.Value = varString;
                        break;
                    case 419:
                        varString = txt_SNMP_Contact.Text;
                        dr.Value = varString;
                        break;
                    case 420:
                        dr.Value = this.cmb_SNMP_Version.GetInternalVal();
                        break;
                    case 423:
                        // Internal values 1 and 2 are the ones for which the SNMPv3 inputs are
                        // enabled. With value 0 the user row is neither checked nor overwritten.
                        if (this.cmb_SNMP_Version.GetInternalVal() == 1 || this.cmb_SNMP_Version.GetInternalVal() == 2)
                        {
                            if (this.txb_SNMPv3_User.Text.Length < 1)
                            {
                                this.SetFocus(dr.ItemID);
                                this.ErrMessage_GetPageData = WordCtrl.GetWord(6100282);
                                // On failure, focus moves to the offending box and the wording
                                // text becomes the error message. The caller sees false, and later
                                // rows are left untouched.
                                return false;
                            }
                            dr.Value = this.txb_SNMPv3_User.Text;
                        }
                        break;
                    case 424:
                        if (rbMd5.Checked)
                        {
                            dr.Value = 0;
                        }
                        else
                        {
                            dr.Value = 1;
                        }
                        break;
                    case 425:
                        if (rbDes.Checked)
                        {
                            dr.Value = 0;
                        }
                        else
                        {
                            dr.Value = 1;
                        }
                        break;
                    case 427:
                        if (this.cmb_SNMP_Version.GetInternalVal() == 1 || this.cmb_SNMP_Version.GetInternalVal() == 2)
                        {
                            // Any text shorter than 8 characters is rejected, including empty
                            // text. The upper bound is enforced earlier by MaxLength, not here.
                            if (this.txb_SNMPv3_Pass.Text.Length < 8)
                            {
                                this.SetFocus(dr.ItemID);
                                this.ErrMessage_GetPageData = WordCtrl.GetWord(6100284);
                                return false;
                            }
                            dr.Value = this.txb_SNMPv3_Pass.Text;
                        }
                        break;
                    case 428:
                        // Written back as 1 for checked and 0 for unchecked. This mirrors how item
                        // 424 and item 425 store their radio choices.
                        if (chk_SubNetOnly.Checked)
                        {
                            dr.Value = 1;
                        }
                        else
                        {
                            dr.Value = 0;
                        }
                        break;
                    default:
                        break;
                }
            }
            pageDataDS = this.PageDataDS;
            return setReturn;
        }

        /// <summary>
        /// Internal value 0 disables both server address boxes and 1 enables them. Any other value
        /// leaves their current state unchanged.
        /// </summary>
        private void cmb_NTP_AutoSetTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxExt ntpAutoSetTimeComboBoxExt = (ComboBoxExt)sender;
            switch (ntpAutoSetTimeComboBoxExt.GetInternalVal())
            {
                case 0:
                    this.txt_NTP_PriSvrAdr.Enabled = false;
                    this.txt_NTP_SecSvrAdr.Enabled = false;
                    break;
                case 1:
                    this.txt_NTP_PriSvrAdr.Enabled = true;
                    this.txt_NTP_SecSvrAdr.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Value 0 enables only the community field. Value 1 enables only the SNMPv3 inputs and
        /// disables the subnet checkbox. Value 2 enables both groups. Other values change nothing.
        /// </summary>
        private void cmb_SNMP_Version_SelectedValueChanged(object sender, EventArgs e)
        {
            ComboBoxExt snmpVersionComboBoxExt = (ComboBoxExt)sender;
            switch (snmpVersionComboBoxExt.GetInternalVal())
            {
                case 0:
                    this.txt_SNMP_Community.Enabled = true;
                    this.txb_SNMPv3_User.Enabled = false;
                    this.rbMd5.Enabled = false;
                    this.rbSha1.Enabled = false;
                    this.rbDes.Enabled = false;
                    this.rbAes.Enabled = false;
                    this.txb_SNMPv3_Pass.Enabled = false;
                    this.chk_SubNetOnly.Enabled = true;
                    break;
                case 1:
                    this.txt_SNMP_Community.Enabled = false;
                    this.txb_SNMPv3_User.Enabled = true;
                    this.rbMd5.Enabled = true;
                    this.rbSha1.Enabled = true;
                    this.rbDes.Enabled = true;
                    this.rbAes.Enabled = true;
                    this.txb_SNMPv3_Pass.Enabled = true;
                    this.chk_SubNetOnly.Enabled = false;
                    break;
                case 2:
                    this.txt_SNMP_Community.Enabled = true;
                    this.txb_SNMPv3_User.Enabled = true;
                    this.rbMd5.Enabled = true;
                    this.rbSha1.Enabled = true;
                    this.rbDes.Enabled = true;
                    this.rbAes.Enabled = true;
                    this.txb_SNMPv3_Pass.Enabled = true;
                    this.chk_SubNetOnly.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Stacks the controls vertically in list order. The first control goes to the start point,
        /// and each later one keeps that X and sits 2 pixels below the bottom of the previous one.
        /// A negative start coordinate makes the method return without moving anything.
        /// </summary>
        private void MovePointControls(List<Control> panelsList, int startPointX, int startPointY)
        {
            if (startPointX < 0 || startPointY < 0)
            {
                return;
            }

            int leftX = -1;
            int topY = -1;
            int height = -1;
            bool first = false;

            // The first iteration places the control at the start point. Each later iteration
            // places it using the position and height recorded from the control before it.
            for (int i = 0; i < panelsList.Count(); i++)
            {
                if (!first)
                {
                    panelsList[i].Location = new Point(startPointX, startPointY);
                    leftX = panelsList[i].Location.X;
                    topY = panelsList[i].Location.Y;
                    height = panelsList[i].Height;
                    first = true;
                }
                else
                {
                    panelsList[i].Location = new Point(leftX, topY + height + 2);
                    leftX = panelsList[i].Location.X;
                    topY = panelsList[i].Location.Y;
                    height = panelsList[i].Height;
                }
            }
        }

        /// <summary>
        /// Sets Visible on every panel and label in the two lists. Either list may be empty, as
        /// with the subnet-only call in SetPageData.
        /// </summary>
        private void VisibleControl(List<Panel> pnlList, List<Label> lblList, bool visibleFlag)
        {
            for (int i = 0; i < pnlList.Count(); i++)
            {
                pnlList[i].Visible = visibleFlag;
            }
            for (int i = 0; i < lblList.Count(); i++)
            {
                lblList[i].Visible = visibleFlag;
            }
        }

        /// <summary>
        /// Fires both when MD5 becomes checked and when it becomes unchecked, since choosing SHA1
        /// clears it. This one handler therefore serves both radio buttons.
        /// </summary>
        private void rbMd5_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            if (radioButton.Checked)
            {
                // Switching from SHA1 (limit 20) to MD5 (limit 16) could leave up to 20 characters
                // in the box. Example: 18 characters exceed 16, so the box is cleared after the
                // message rather than cut short.
                if (txb_SNMPv3_Pass.TextLength > (int)MaxPassLength.Md5)
                {
                    string title = WordCtrl.GetWord(6100351);
                    string warning = WordCtrl.GetWord(6000231);
                    MessageBox.Show(this, title, warning, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txb_SNMPv3_Pass.Clear();
                    txb_SNMPv3_Pass.Focus();
                }
                // The label and limit are updated whether or not the text was cleared, so they
                // always match the checked radio button.
                lbl_SNMPv3_Pass.Text = _passwordTitleList[0];
                txb_SNMPv3_Pass.MaxLength = (int)MaxPassLength.Md5;
            }
            else
            {
                // SHA1 raises the limit to 20. Existing text is never too long in this direction,
                // so no check is needed.
                lbl_SNMPv3_Pass.Text = _passwordTitleList[1];
                txb_SNMPv3_Pass.MaxLength = (int)MaxPassLength.Sha1;
            }
        }
    }
}
