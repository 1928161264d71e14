/*
 * Builds and drives a grid for registering up to Define.RecCamNum cameras, each row holding model,
 * option, address, compression, authentication mode, user name, password and port controls, plus a
 * bulk row above the grid. The designer lays out only the bulk row and channel 1; InitializeView
 * clones channel 1's controls for the remaining channels and records every row in m_dicViewItem
 * (key 0 for the bulk row, keys 1..RecCamNum for channels). SetPageData fills the rows from
 * PageDataDS, and the Change* and Get* methods let the page's listener refresh or read a single
 * channel by 0-based channel number. User actions go out through OnPageBaseViewEvent, which also
 * performs input checks: text to be checked travels through CheckString and the verdict comes back
 * in the event's ResultBool. _isInitialize is raised while controls are filled, so the bulk-row
 * handlers do not copy values into every channel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class PageCameraRegistView : PageBaseView
    {
        /// <summary>
        /// Dictionary keys for the two designer-built rows; cloned channel rows follow with keys
        /// 2..RecCamNum, so a key equals the 1-based channel number.
        /// </summary>
        private enum ViewItemIndex
        {
            /// <summary>
            /// Bulk row: choosing or typing a value here copies it into every enabled channel row.
            /// </summary>
            All     = 0,
            /// <summary>
            /// First channel row, the only one whose controls come from the designer.
            /// </summary>
            Channel = 1,
        }

        /// <summary>
        /// Groups one row's controls so the whole grid can be handled by key. The Pnl* members are
        /// the colored outer panels, moved or hidden by PageResize. Channel and Address stay null
        /// for the bulk row, which has no such cells.
        /// </summary>
        private class ViewItemData
        {
            public Label            Channel { get; set; }
            public ComboBoxExt      Model   { get; set; }
            public ComboBoxExt      Option  { get; set; }
            public TextBoxExt       Address { get; set; }
            public ComboBoxExt      Comp    { get; set; }
            public ComboBoxExt      Auth    { get; set; }
            public Panel            PnlAuth { get; set; }
            public Panel            PnlName { get; set; }
            public Panel            PnlPass { get; set; }
            public Panel            PnlPort { get; set; }
            public TextBoxExt       UserName{ get; set; }
            public TextBoxExt       Password{ get; set; }
            public TextBoxExt       PortNo  { get; set; }
        }

        /// <summary>
        /// Carries the text to be checked to the OnPageBaseViewEvent listener, because the event
        /// args passed for a check hold only the event ID and the boolean result.
        /// </summary>
        public string CheckString   { get; set; }        

        /// <summary>
        /// Row controls keyed by ViewItemIndex.All (0) and channel numbers 1..RecCamNum; every
        /// lookup in this class goes through this map.
        /// </summary>
        Dictionary<int, ViewItemData> m_dicViewItem;            
        /// <summary>
        /// True while controls are being filled in code; the bulk-row handlers return at once while
        /// it is set, and ChangeAuthModeItem uses it to tell a user's model change from loading.
        /// </summary>
        bool _isInitialize = false;
        /// <summary>
        /// Set only when SetPageData meets an AuthMethodHeader row; it decides whether PageResize
        /// shows the auth column and whether GetInputCameraData reads AuthMode.
        /// </summary>
        bool _isAuthentication = false;

        /// <summary>
        /// Raised by any channel model change and cleared by the next ChangeAuthModeItem call,
        /// which then takes the default auth mode from its row instead of keeping the current one.
        /// </summary>
        bool _isCamChange = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public PageCameraRegistView()
        {
            // Must run first: InitializeView reads designer controls such as cmb_Model and
            // pnl_Camera.
            InitializeComponent();
            InitializeView();
        }

        /// <summary>
        /// Initialize this view
        /// </summary>
        private void InitializeView()
        {
            // Keeps the bulk-row handlers silent while the grid is built.
            _isInitialize = true;
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;
            // Colors are applied before the cloning loop, so each clone copies its source's
            // already-themed colors.
            base.SetCtrlColors(this.Controls);

            // Combo box auto complete setting
            cmb_ModelAll.AutoCompleteMode   = AutoCompleteMode.SuggestAppend;
            cmb_ModelAll.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmb_Model.AutoCompleteMode      = AutoCompleteMode.SuggestAppend;
            cmb_Model.AutoCompleteSource    = AutoCompleteSource.ListItems;

            // Set device data dictionary
            m_dicViewItem = new Dictionary<int, ViewItemData>();
            // The bulk row holds no Channel label or Address box, so those members stay null for
            // key 0.
            ViewItemData data = new ViewItemData();
            data.Model      = cmb_ModelAll;
            data.Option     = cmb_OptionAll;
            data.Comp       = cmb_CompAll;
            data.Auth       = cmb_AuthAll;
            data.PnlAuth    = pnl_AuthAll;
            data.PnlName    = pnl_UserNameAll;
            data.PnlPass    = pnl_PasswordAll;
            data.PnlPort    = pnl_PortNoAll;
            data.UserName   = txt_UserNameAll;
            data.Password   = txt_PasswordAll;
            data.PortNo     = txt_PortNoAll;
            m_dicViewItem.Add((int)ViewItemIndex.All, data);

            // Channel 1 reuses the designer controls as they are; only channels 2 and up are built
            // below.
            data = new ViewItemData();
            data.Channel= lbl_Ch_Title;
            data.Model  = cmb_Model;
            data.Option = cmb_Option;
            data.Address= txt_Address;
            data.Comp   = cmb_Comp;
            data.Auth   = cmb_Auth;
            data.PnlAuth= pnl_Auth;
            data.PnlName= pnl_UserName;
            data.PnlPass= pnl_Password;
            data.PnlPort= pnl_PortNo;
            data.UserName   = txt_UserName;
            data.Password   = txt_Password;
            data.PortNo     = txt_PortNo;
            m_dicViewItem.Add((int)ViewItemIndex.Channel, data);

            // Runs RecCamNum - 1 times, building channels 2..RecCamNum; i is the 0-based channel,
            // so the new row's key and label are i + 1.
            for (int i = 1; i < Define.RecCamNum; ++i)
            {
                // Wraps a cloned control in a new panel that copies the source panel's colors and
                // size and sits 32 px lower per row, one 31 px row plus a 1 px gap. For example,
                // with i = 1 pnl_Model at (82, 1) gives a panel at (82, 33). The lambda captures
                // the loop variable but is called within the same pass, so it always sees the
                // current i.
                Func<Panel, Control, Panel> getSrc = (src, control) =>
                {
                    return new Panel()
                    {
                        BackColor = src.BackColor,
                        ForeColor = src.ForeColor,
                        Size      = src.Size,
                        Location  = new Point(src.Location.X, src.Location.Y + 32 * i ),
                        Controls  = {control}
                    };
                };

                // Set label of channel number
                Label lblChNumber = new Label();
                // Channel numbers shown to the user are 1-based, so the second row reads 2.
                lblChNumber.Text = string.Format("{0}", (i + 1));
                lblChNumber.BackColor   = this.lbl_Ch_Title.BackColor;
                lblChNumber.ForeColor   = this.lbl_Ch_Title.ForeColor; 
                lblChNumber.TextAlign   = this.lbl_Ch_Title.TextAlign;
                lblChNumber.Size        = this.lbl_Ch_Title.Size;
                // Uses the same 32 px step as getSrc, so the label lines up with its row's panels.
                lblChNumber.Location    = new Point(lbl_Ch_Title.Location.X, lbl_Ch_Title.Location.Y + 32 * i );
                pnl_Camera.Controls.Add(lblChNumber);
               
                // Set combo box of model
                 ComboBoxExt modelCloneCmb        = cmb_Model.Clone();

                 // Auto-complete is set again on the clone, as on cmb_Model in the lines above.
                 modelCloneCmb.AutoCompleteMode   = AutoCompleteMode.SuggestAppend;
                 modelCloneCmb.AutoCompleteSource = AutoCompleteSource.ListItems;
                 // Each clone gets its handler here, so a model change on any channel raises
                 // CameraChange with that channel's number.
                 modelCloneCmb.SelectedIndexChanged += new EventHandler(cmb_Model_SelectedIndexChanged);
                pnl_Camera.Controls.Add(getSrc(pnl_Model, modelCloneCmb));
                
                 // Set combo box of option
                 ComboBoxExt optionCloneCmb       = cmb_Option.Clone();
                 // Option clones report OptionChange the same way the designer's cmb_Option does.
                 optionCloneCmb.SelectedIndexChanged += new EventHandler(cmb_Option_SelectedIndexChanged);
                
                pnl_Camera.Controls.Add(getSrc(pnl_Option, optionCloneCmb));
               
                // Set combo box of address
                TextBoxExt addrcmbClone = txt_Address.Clone();
                // Address clones get no handler, matching channel 1's txt_Address.
                pnl_Camera.Controls.Add(getSrc(pnl_Address,addrcmbClone));

                // Set combo box of compression method
                ComboBoxExt compressCloneCmb = cmb_Comp.Clone();
                // Compression clones report CompInfoChange like cmb_Comp.
                compressCloneCmb.SelectedIndexChanged += new EventHandler(cmb_Comp_SelectedIndexChanged);
                pnl_Camera.Controls.Add(getSrc(pnl_Comp, compressCloneCmb));

                // Set combo box of authentication mode
                ComboBoxExt authCloneCmb = cmb_Auth.Clone();
                // The outer panel is kept as PnlAuth so PageResize can hide the whole cell.
                Panel authSrc = getSrc(pnl_Auth, authCloneCmb);
                pnl_Camera.Controls.Add(authSrc);

                // Set textBox of userName
                TextBoxExt   userNameCloneTxt = txt_UserName.Clone();
                // User name, password and port panels are kept so PageResize can shift them left
                // when the auth column is hidden.
                Panel userNameSrc   = getSrc(pnl_UserName,  userNameCloneTxt);
                pnl_Camera.Controls.Add(userNameSrc);

                // Set textBox of password
                TextBoxExt passwordCloneTxt = txt_Password.Clone();
                Panel passwordSrc    = getSrc(pnl_Password, passwordCloneTxt);
                pnl_Camera.Controls.Add(passwordSrc);

                // Set textBox of port
                TextBoxExt portNoCloneTxt = txt_PortNo.Clone();
                Panel portNoSrc      = getSrc(pnl_PortNo, portNoCloneTxt);
                pnl_Camera.Controls.Add(portNoSrc);

                data = new ViewItemData();
                data.Channel     = lblChNumber;
                data.Model   = modelCloneCmb;
                data.Option  = optionCloneCmb;
                data.Address = addrcmbClone;
                data.Comp    = compressCloneCmb;
                data.Auth    = authCloneCmb;
                data.PnlAuth = authSrc;
                data.PnlName = userNameSrc;
                data.PnlPass = passwordSrc;
                data.PnlPort = portNoSrc;

                data.UserName = userNameCloneTxt;
                data.Password = passwordCloneTxt;
                data.PortNo   = portNoCloneTxt;

                // Key i + 1 keeps keys equal to 1-based channel numbers, as the loops below
                // expect.
                m_dicViewItem.Add(i + 1, data);
            }

            // From here on, user changes in the bulk row spread to the channels.
            _isInitialize = false;
        }

        #region PageBaseView関数

        /// <summary>
        /// Set all DataTable value to view
        /// </summary>
        protected override void SetPageData()
        {
            // Keeps the bulk handlers quiet while rows are filled, and makes ChangeAuthModeItem
            // keep current values if it is called during this fill.
            _isInitialize = true;
            List<int> iVal;
            List<string> strVal;
            List<CameraData> iCamList = null;
            // Reset on every fill, so the auth column appears only if this page data has an
            // AuthMethodHeader row.
            _isAuthentication = false;
            ViewItemData viewItem;
            ComboBoxExt cmb;
            TextBoxExt txt;
            // Set default value for view
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // Re-enables every channel cell first, because the rows below only ever disable
                // cells; without this, a lock from an earlier fill would remain.
                viewItem = m_dicViewItem[i + 1];
                viewItem.Channel.Enabled = true;
                viewItem.Model.Enabled = true;
                viewItem.Option.Enabled = true;
                viewItem.Address.Enabled = true;
                viewItem.Comp.Enabled = true;
                viewItem.UserName.Enabled = true;
                viewItem.Password.Enabled = true;
                viewItem.PortNo.Enabled = true;
                viewItem.Auth.Enabled = true;
            }

            // Rows are handled in table order; the enable and disable rows only lower Enabled, so
            // the order between them does not change which cells end up locked.
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case (int)PageItemID.CamHeader:
                        this.lbl_Cam_Title.Text = row.Title;
                        break;
                    case (int)PageItemID.CamList:
                        this.lbl_Model_Title.Text = row.Title;
                        // The bulk model combo is filled with selection 0, and each channel gets
                        // its own stored value from the list.
                        viewItem    = m_dicViewItem[(int)ViewItemIndex.All];
                        cmb = viewItem.Model;
                        SetComboData(ref cmb, row, 0, true);

                        // The value list is indexed by 0-based channel, so iVal[i - 1] belongs to
                        // key i; it must hold at least RecCamNum entries.
                        iVal = row.Value as List<int>;
                        for (int i = 1; i <= Define.RecCamNum; i++)
                        {
                            viewItem    = m_dicViewItem[i];
                            cmb = viewItem.Model;
                            SetComboData(ref cmb, row, iVal[i - 1], false);
                        }
                        break;
                    case (int)PageItemID.SuppCamList:

                        // One entry per channel; a null entry means the channel gets no added
                        // model and no locks from this row.
                        iCamList = (List<CameraData>)row.Value;
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            viewItem = m_dicViewItem[i + 1];
                            CameraData camData = iCamList[i];
                            if (camData != null)
                            {
                                // The supported camera's model is added to that channel's list and
                                // selected, then model, compression, option and auth are locked so
                                // the camera's setup cannot be changed here.
                                viewItem.Model.Add(camData.ModelID, camData.ModelName);
                                viewItem.Model.SetInternalVal(camData.ModelID);
                                // Compression is set to -1, which the rest of this class treats as
                                // no selection.
                                viewItem.Comp.SetInternalVal(-1);
                                viewItem.Model.Enabled  = false;
                                viewItem.Comp.Enabled   = false;
                                viewItem.Option.Enabled = false;
                                viewItem.Auth.Enabled = false;
                                // AI-paired cameras also lock address, user name, password and
                                // port, leaving the whole row read-only.
                                if (camData.IsAIPair)
                                {
                                    viewItem.Address.Enabled  = false;
                                    viewItem.UserName.Enabled = false;
                                    viewItem.Password.Enabled = false;
                                    viewItem.PortNo.Enabled   = false;
                                }
                            }
                        }
                        break;
                    case (int)PageItemID.NewSuppCamList:

                        List<SupportCameraData> iNewCamList = (List<SupportCameraData>)row.Value;
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            viewItem = m_dicViewItem[i + 1];
                            SupportCameraData camData = iNewCamList[i];
                            if (camData != null)
                            {
                                // The entry is added, then moved to position 1, so it sits right
                                // after the list's first entry no matter where Add placed it.
                                AcForms.ComboItemInfo item = new AcForms.ComboItemInfo(camData.Index, camData.ModelName);
                                viewItem.Model.Add(item);
                                (viewItem.Model as ComboBox).Items.Remove(item);
                                (viewItem.Model as ComboBox).Items.Insert(1, item);
                                viewItem.Model.SetInternalVal(camData.Index);
                            }
                        }
                        break;
                    case (int)PageItemID.TransmissionCamList:
                        // These values are used directly as dictionary keys, so they are read as
                        // 1-based channel numbers; each listed channel has model, option,
                        // compression and auth locked.
                        iVal = row.Value as List<int>;
                        foreach (int idx in iVal)
                        {
                            viewItem = m_dicViewItem[idx];
                            viewItem.Model.Enabled   = false;
                            viewItem.Option.Enabled  = false;
                            viewItem.Comp.Enabled    = false;
                            viewItem.Auth.Enabled    = false;
                        }
                        break;
                    case (int)PageItemID.OptionList:
                        this.lbl_Option_Title.Text = row.Title;
                        viewItem = m_dicViewItem[(int)ViewItemIndex.All];
                        cmb = viewItem.Option;
                        // The bulk option combo starts at 0; the channels restore their own saved
                        // options.
                        SetComboData(ref cmb, row, 0, true);

                        iVal = row.Value as List<int>;
                        for (int i = 1; i <= Define.RecCamNum; i++)
                        {
                            viewItem = m_dicViewItem[i];
                            cmb = viewItem.Option;
                            SetComboData(ref cmb, row, iVal[i - 1], true);
                        }
                        break;
                    case (int)PageItemID.Address:
                        this.lbl_Address_Title.Text = row.Title;
                        // Address has no bulk cell, so only the channel boxes are filled, each
                        // with its own saved string.
                        strVal = row.Value as List<string>;
                        for (int i = 1; i <= Define.RecCamNum; i++)
                        {
                            viewItem = m_dicViewItem[i];
                            txt      = viewItem.Address;
                            // SetTextProcData runs before SetTextData for each box, here and in
                            // the cases below.
                            SetTextProcData(ref txt, row);
                            SetTextData(ref txt, row, strVal[i-1]);
                        }
                        break;
                    case (int)PageItemID.CompressList:
                        this.lbl_Comp_Title.Text = row.Title;
                        viewItem = m_dicViewItem[(int)ViewItemIndex.All];
                        cmb = viewItem.Comp;
                        SetComboData(ref cmb, row, 0, true);

                        iVal = row.Value as List<int>;
                        for (int i = 1; i <= Define.RecCamNum; i++)
                        {
                            viewItem = m_dicViewItem[i];
                            cmb = viewItem.Comp;
                            SetComboData(ref cmb, row, iVal[i - 1], true);
                        }
                        break;
                    case (int)PageItemID.UserName:
                        this.lbl_UserName_Title.Text = row.Title;
                        viewItem = m_dicViewItem[(int)ViewItemIndex.All];
                        txt = viewItem.UserName;
                        SetTextProcData(ref txt, row);
                        // Bulk text boxes start empty; _isInitialize keeps this from being copied
                        // into every channel.
                        SetTextData(ref txt, row, string.Empty);

                        strVal = row.Value as List<string>;
                        for (int i = 1; i <= Define.RecCamNum; i++)
                        {
                            viewItem = m_dicViewItem[i];
                            txt = viewItem.UserName;
                            SetTextProcData(ref txt, row);
                            SetTextData(ref txt, row, strVal[i - 1]);
                        }
                        break;
                    case (int)PageItemID.Password:
                        this.lbl_Password_Title.Text = row.Title;
                        viewItem = m_dicViewItem[(int)ViewItemIndex.All];
                        txt = viewItem.Password;
                        SetTextProcData(ref txt, row);
                        SetTextData(ref txt, row, string.Empty);

                        strVal = row.Value as List<string>;
                        for (int i = 1; i <= Define.RecCamNum; i++)
                        {
                            viewItem = m_dicViewItem[i];
                            txt = viewItem.Password;
                            SetTextProcData(ref txt, row);
                            SetTextData(ref txt, row, strVal[i - 1]);
                        }
                        break;
                    case (int)PageItemID.PortNo:
                        this.lbl_PortNo_Title.Text = row.Title;
                        viewItem = m_dicViewItem[(int)ViewItemIndex.All];
                        txt = viewItem.PortNo;
                        SetTextProcData(ref txt, row);
                        SetTextData(ref txt, row, string.Empty);

                        // Port numbers arrive as integers and are shown as their decimal text;
                        // GetInputCameraData parses them back.
                        iVal = row.Value as List<int>;
                        for (int i = 1; i <= Define.RecCamNum; i++)
                        {
                            viewItem = m_dicViewItem[i];
                            txt = viewItem.PortNo;
                            SetTextProcData(ref txt, row);
                            SetTextData(ref txt, row, iVal[i - 1].ToString());
                        }
                        break;
                    case (int)PageItemID.Save:
                        this.btn_Save.Text = row.Title;
                        break;
                    case (int)PageItemID.Cancel:
                        this.btn_Cancel.Text = row.Title;
                        break;
                    case (int)PageItemID.TryEncounterAIFace:
                        // Channels flagged true in this list have model, compression and option
                        // locked.
                        CheckFaceMode((List<bool>)row.Value);
                        break;
                    case (int)PageItemID.AuthMethodHeader:
                        lbl_Auth_Title.Text = row.Title;
                        // Seeing this row turns on the auth column for PageResize and AuthMode for
                        // GetInputCameraData.
                        _isAuthentication   = true;
                        viewItem    = m_dicViewItem[(int)ViewItemIndex.All];
                        cmb = viewItem.Auth;
                        // The bulk auth combo starts at -1 rather than 0, matching the -1 that
                        // cmbAll_SelectedIndexChanged puts back after a bulk auth change.
                        SetComboData(ref cmb, row, -1, true);

                        iVal = row.Value as List<int>;
                        for (int i = 1; i <= Define.RecCamNum; i++)
                        {
                            viewItem = m_dicViewItem[i];
                            cmb = viewItem.Auth;
                            SetComboData(ref cmb, row, iVal[i - 1], true);
                        }
                        break;
                    case (int)PageItemID.DisableEditList:
                        iVal = row.Value as List<int>;
                        for (int i = 1; i <= Define.RecCamNum; i++)
                        {
                            // Any positive entry locks that channel's model, option and
                            // compression; zero or less leaves them as they are.
                            if (iVal[i - 1] > 0)
                            {
                                viewItem = m_dicViewItem[i];
                                viewItem.Model.Enabled   = false;
                                viewItem.Option.Enabled  = false;
                                viewItem.Comp.Enabled    = false;
                            }
                        }
                        break;
                    case (int)PageItemID.UserNameHeader:
                        // The header rows for user name, password and port are accepted without
                        // any action, because their titles are set by the UserName, Password and
                        // PortNo rows.
                        break;

                    case (int)PageItemID.PasswordHeader:
                        break;
                    
                    case (int)PageItemID.PortHeader:
                        break;
                }
            }
            // Clearing the flag here means bulk changes made after loading spread to the channels
            // again.
            _isInitialize = false;
        }

        #endregion

        #region public function

        /// <summary>
        /// Get input camera data
        /// </summary>
        /// <returns></returns>
        public List<RegistCameraData> GetInputCameraData()
        {
           // Returns exactly RecCamNum entries, in channel order, whether or not a channel is
           // used.
           ViewItemData  iViewItem;
            List<RegistCameraData> iCamList = new List<RegistCameraData>();
            for (int i = 1; i <= Define.RecCamNum; i++)
            {
                RegistCameraData iData = new RegistCameraData();
                iViewItem = m_dicViewItem[i];
                iData.Index = iViewItem.Model.GetInternalVal();
                // A model value of 0 or less marks an unused channel, so its entry keeps only
                // Index and no other fields are read.
                if (0 < iData.Index)
                {
                    iData.OptionID = iViewItem.Option.GetInternalVal();
                    iData.Compression = iViewItem.Comp.GetInternalVal();
                    iData.Address = iViewItem.Address.Text;
                    iData.UserName = iViewItem.UserName.Text;
                    iData.Password = iViewItem.Password.Text;
                    // int.Parse throws if the port text is not a whole number; btn_Save_Click
                    // checks each used channel's port with CheckInputCamPortNumber before raising
                    // SaveData.
                    iData.PortNo = int.Parse(iViewItem.PortNo.Text);
                    // AuthMode is read only when the page data included the auth column, since
                    // otherwise the auth combos are hidden and never filled.
                    if (_isAuthentication) iData.AuthMode = iViewItem.Auth.GetInternalVal();
                }
                iCamList.Add(iData);
            }
            return iCamList;
        }

        /// <summary>
        /// Get index of selected camera
        /// </summary>
        /// <param name="ch"></param>
        /// <returns></returns>
        public int GetSelectCamIndex(int ch)
        {
            // ch is 0-based, as in the ResultInt of this class's events; key = ch + 1. A channel
            // past RecCamNum returns 0, the same value as an unused channel.
            int index = ch + 1;
            int iRtn = 0;
            if (Define.RecCamNum < index)
            {
                return iRtn;
            }
            ViewItemData viewItem = m_dicViewItem[index];
            iRtn = viewItem.Model.GetInternalVal();
            return iRtn;
        }

        /// <summary>
        /// Get index of selected option
        /// </summary>
        /// <param name="ch"></param>
        /// <returns></returns>
        public int GetSelectOption(int ch)
        {
            // Same 0-based mapping and out-of-range result 0 as GetSelectCamIndex.
            int index = ch + 1;
            int iRtn = 0;
            if (Define.RecCamNum < index)
            {
                return iRtn;
            }
            ViewItemData viewItem = m_dicViewItem[index];
            iRtn = viewItem.Option.GetInternalVal();
            return iRtn;
        }

        /// <summary>
        /// Get index of selected compression method
        /// </summary>
        /// <param name="ch"></param>
        /// <returns></returns>
        public int GetSelectComp(int ch)
        {
            // Same 0-based mapping and out-of-range result 0 as GetSelectCamIndex.
            int index = ch + 1;
            int iRtn = 0;
            if (Define.RecCamNum < index)
            {
                return iRtn;
            }
           ViewItemData viewItem = m_dicViewItem[index];
            iRtn = viewItem.Comp.GetInternalVal();
            return iRtn;
        }

        /// <summary>
        /// Enable/Disable option item combo box
        /// </summary>
        /// <param name="ch"></param>
        /// <param name="row"></param>
        public void ChangeOptionItem(int ch, PageDataDS.PageDataDTRow row)
        {
            // Out-of-range channels are ignored; otherwise the option list is rebuilt from
            // row.SelectedRange for that channel.
            int index = ch + 1;
            if (Define.RecCamNum < index)
            {
                return;
            }
            ViewItemData viewItem = m_dicViewItem[index];
            ComboBoxExt cmb = viewItem.Option;
            cmb.Enabled = true;
            // The current choice is kept so it can survive the list being rebuilt.
            int val = cmb.GetInternalVal();
            List<AcForms.ComboItemInfo> iRanges = row.SelectedRange as List<AcForms.ComboItemInfo>;
            // With one choice or none there is nothing to pick, so the combo is locked and reset
            // to 0.
            if (iRanges.Count <= 1)
            {
                cmb.Enabled = false;
                SetComboData(ref cmb, row, 0, true);
            }
            else
            {
                cmb.Enabled = true;
                // The previous option is restored if the new list still offers it; a negative
                // result after that means it was not found.
                SetComboData(ref cmb, row, val, true);
                if (cmb.GetInternalVal() < 0)
                {
                    // Example: the previous option was 3 and the new range offers only 1 and 2, so
                    // the combo falls back to 1, the first offered value.
                    cmb.SetInternalVal(iRanges[0].Value);
                }
            }
        }

        /// <summary>
        /// Update compression method combo box
        /// </summary>
        /// <param name="ch"></param>
        /// <param name="row"></param>
        public void ChangeCompressItem(int ch, PageDataDS.PageDataDTRow row)
        {
            int index = ch + 1;
            if (Define.RecCamNum < index)
            {
                return;
            }
            ViewItemData viewItem = m_dicViewItem[index];
            ComboBoxExt cmb = viewItem.Comp;
            // The old compression value is kept before the list is rebuilt from row.SelectedRange.
            int val = cmb.GetInternalVal();
            SetComboData(ref cmb, row, 0, true);

            // SetInternalVal returns false when the old value is not in the new list; the first
            // range entry is then used, so the range needs at least one entry.
            if (!cmb.SetInternalVal(val))
            {
                List<AcForms.ComboItemInfo> iRanges = row.SelectedRange as List<AcForms.ComboItemInfo>;
                cmb.SetInternalVal(iRanges[0].Value);
            }
        }

        /// <summary>
        /// Update camera authentication mode combo box
        /// </summary>
        /// <param name="ch"></param>
        /// <param name="row"></param>
        public void ChangeAuthModeItem(int ch, PageDataDS.PageDataDTRow row)
        {
            int index = ch + 1;
            if (Define.RecCamNum < index)
            {
                return;
            }

            ViewItemData viewItem = m_dicViewItem[index];
            ComboBoxExt cmb = viewItem.Auth;
            int val = cmb.GetInternalVal();
            // Rebuilt with default value 1 before the chosen value below is applied.
            SetComboData(ref cmb, row, 1, true);

            int nVal = 0;

            // 変更後のカメラ認証方式をセット
            if (_isCamChange && !_isInitialize)
            {
                // After a user changes a camera model (not during SetPageData), row.Value carries
                // that model's auth mode and replaces the old choice; otherwise the old choice is
                // kept.
                nVal = (int)row.Value;
            }
            else
            {
                nVal = val;
            }

            // Cleared after one use, so a later call made for another reason keeps the current
            // value.
            _isCamChange = false;

            // If the chosen mode is not offered, the first range entry is used instead.
            if (!cmb.SetInternalVal(nVal))
            {
                List<AcForms.ComboItemInfo> iRanges = row.SelectedRange as List<AcForms.ComboItemInfo>;
                cmb.SetInternalVal(iRanges[0].Value);
            }

            // カメラ認証方式変更コンボボックスの有効・無効
            List<AcForms.ComboItemInfo> iSelectItems = (List<AcForms.ComboItemInfo>)row.SelectedRange;
            cmb.Enabled = true;
            // Locked only when the range holds just one entry whose value is 0; a single nonzero
            // entry leaves the combo enabled.
            if (iSelectItems.Count <= 1 && iSelectItems[0].Value == 0)
            {
                cmb.Enabled = false;
            }

        }

        /// <summary>
        /// Set microphone mode
        /// </summary>
        /// <param name="ch"></param>
        /// <param name="microMode"></param>
        public void SetMicrophoneMode(int ch, bool microMode)
        {
            // Microphone mode forces compression to 0 and locks it; leaving the mode only unlocks,
            // so the 0 stays until the user changes it.
            int index = ch + 1;
            if (Define.RecCamNum < index)
            {
                return;
            }
            ViewItemData viewItem = m_dicViewItem[index];
            if (microMode)
            {
                viewItem.Comp.SetInternalVal(0);
                viewItem.Comp.Enabled = false;
            }
            else
            {
                viewItem.Comp.Enabled = true;
            }
        }
        #endregion

        #region Event handler

        /// <summary>
        /// Set model selected changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_Model_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only channel combos use this handler; the bulk model combo goes through
            // cmbAll_SelectedIndexChanged.
            ComboBoxExt cmb = sender as ComboBoxExt;
            if (cmb == null)
            {
                return;
            }
            // Set before the event is raised, so ChangeAuthModeItem, if called during this change,
            // takes the new model's default auth mode.
            _isCamChange = true;

            // Finds the row that owns the sender and reports its 0-based channel; the bulk row
            // (key 0) is not searched.
            for (int i = 1; i <= Define.RecCamNum; ++i)
            {
                ViewItemData viewItem = m_dicViewItem[i];
                if (viewItem.Model.Equals(cmb))
                {
                    PropEditorNXEventArgs evArg = new PropEditorNXEventArgs();
                    evArg.EventID = (int)PropEventID.CameraChange;
                    evArg.ResultInt = (i - 1); // ch number
                    OnPageBaseViewEvent(evArg);
                    break;
                }
            }
        }

        /// <summary>
        /// Set option selected changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_Option_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxExt cmb = sender as ComboBoxExt;
            if (cmb == null)
            {
                return;
            }
            // Same lookup as the model handler, raising OptionChange for the owning channel.
            for (int i = 1; i <= Define.RecCamNum; ++i)
            {
                ViewItemData viewItem = m_dicViewItem[i];
                if (viewItem.Option.Equals(cmb))
                {
                    PropEditorNXEventArgs evArg = new PropEditorNXEventArgs();
                    evArg.EventID = (int)PropEventID.OptionChange;
                    evArg.ResultInt = (i - 1); // ch number
                    OnPageBaseViewEvent(evArg);
                    break;
                }
            }
        }
        
        /// <summary>
        /// Compression method selected changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_Comp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxExt cmb = sender as ComboBoxExt;
            if (cmb == null)
            {
                return;
            }
            // Same lookup, raising CompInfoChange for the owning channel.
            for (int i = 1; i <= Define.RecCamNum; ++i)
            {
                ViewItemData viewItem = m_dicViewItem[i];
                if (viewItem.Comp.Equals(cmb))
                {
                    PropEditorNXEventArgs evArg = new PropEditorNXEventArgs();
                    evArg.EventID = (int)PropEventID.CompInfoChange;
                    evArg.ResultInt = (i - 1); // ch number
                    OnPageBaseViewEvent(evArg);
                    break;
                }
            }
        }

        /// <summary>
        /// Save button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            bool bDispCheckAgainMsg = false;

            // Only channels with a model value above 0 are checked, in order address, user name,
            // password, port; the first failure focuses that box and cancels the save.
            for (int i = 1; i <= Define.RecCamNum; ++i)
            {
                ViewItemData viewItem = m_dicViewItem[i];
                int ivalue = viewItem.Model.GetInternalVal();

                if (ivalue > 0) // カメラ登録するならば
                {
                    // Input Parameter Check 
                    if (!CheckInputDataTexe(viewItem.Address, (int)PropEventID.CheckInputCamIP))
                    {
                        return;
                    }
                    if (!CheckInputDataTexe(viewItem.UserName, (int)PropEventID.CheckInputCamUserName))
                    {
                        return;
                    }
                    if (!CheckInputDataTexe(viewItem.Password, (int)PropEventID.CheckInputCamPassword))
                    {
                        return;
                    }
                    if (!CheckInputDataTexe(viewItem.PortNo, (int)PropEventID.CheckInputCamPortNumber))
                    {
                        return;
                    }

                    // A registered channel numbered above 64 means a warning is shown once before
                    // saving goes ahead.
                    if (64 < i)
                    {
                        bDispCheckAgainMsg = true;
                    }
                }
            }

            // Title and text are fetched from the wording table by numeric ID.
            string title = AcCommon.SharedInstance.Wording.GetWord(6200205); 
            string text = AcCommon.SharedInstance.Wording.GetWord(6000230);

            if (bDispCheckAgainMsg)
            {
                // The warning only informs the user; saving goes on after OK.
                MessageBox.Show(this, title, text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Reached only when every registered channel passed its checks.
            PropEditorNXEventArgs evArg = new PropEditorNXEventArgs();
            evArg.EventID = (int)PropEventID.SaveData;
            OnPageBaseViewEvent(evArg);
        }
        
        /// <summary>
        /// Cancel button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            PropEditorNXEventArgs evArg = new PropEditorNXEventArgs();
            evArg.EventID = (int)PropEventID.CancelEdit;
            OnPageBaseViewEvent(evArg);
        }
        
        /// <summary>
        /// Set selected changed to all item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stays 0 when the sender is none of the four bulk combos, which makes the handler
            // return early.
            int itemID = 0;

            // The value the bulk combo is put back to after use: 0 for model, option and
            // compression, -1 for auth, matching the -1 it gets in SetPageData.
            int NotDefineVal = 0;

            // Returns while controls are filled in code, so loading values does not copy them into
            // every channel.
            if (_isInitialize)
            {
                return;
            }
            ViewItemData itemAll = m_dicViewItem[(int)ViewItemIndex.All];
            ComboBoxExt cmbSender = sender as ComboBoxExt;
            if (cmbSender == null)
            {
                return;
            }
            if (cmbSender.Equals(itemAll.Model))
            {
                itemID = (int)PageItemID.CamList;
            }
            else if (cmbSender.Equals(itemAll.Option))
            {
                itemID = (int)PageItemID.OptionList;
            }
            else if (cmbSender.Equals(itemAll.Comp))
            {
                itemID = (int)PageItemID.CompressList;
            }
            else if (cmbSender.Equals(itemAll.Auth))
            {
                itemID = (int)PageItemID.AuthMethodHeader;

                NotDefineVal = -1;
            }
            if (itemID == 0)
            {
                return;
            }
            int val = cmbSender.GetInternalVal();
            // The handler is detached while the bulk combo is reset, so the reset does not call
            // this handler again.
            cmbSender.SelectedIndexChanged -= new EventHandler(cmbAll_SelectedIndexChanged);
            
            // Resetting the bulk combo means a later choice of the same value is seen as a change
            // again.
            cmbSender.SetInternalVal(NotDefineVal);

            cmbSender.SelectedIndexChanged += new EventHandler(cmbAll_SelectedIndexChanged);
            // Copies the chosen value into the matching combo of each channel, skipping locked
            // ones, so locked cameras keep their setup.
            for (int i = 1; i <= Define.RecCamNum; ++i)
            {
                ViewItemData viewItem = m_dicViewItem[i];
                switch (itemID)
                {
                    case (int)PageItemID.CamList:
                        cmbSender = viewItem.Model as ComboBoxExt;
                        break;

                    case (int)PageItemID.OptionList:
                        cmbSender = viewItem.Option as ComboBoxExt;
                        break;

                    case (int)PageItemID.CompressList:
                        cmbSender = viewItem.Comp as ComboBoxExt;
                        break;

                    case (int)PageItemID.AuthMethodHeader:
                        cmbSender = viewItem.Auth as ComboBoxExt;
                        break;

                    default:
                        break;
                }
                if (cmbSender.Enabled)
                {
                    int orgVal = cmbSender.GetInternalVal();
                    // If a channel's list does not offer the value, that channel is put back to
                    // its own previous value. For example, with bulk compression 2 and a channel
                    // offering only 0 and 1, that channel keeps its old value.
                    if (!cmbSender.SetInternalVal(val))
                    {
                        cmbSender.SetInternalVal(orgVal);
                    }
                }
            }
        }

        /// <summary>
        /// Set text box changed to all item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtAll_TextChanged(object sender, EventArgs e)
        {
            int itemID = 0;
            // Returns while text is filled in code, so loading the bulk boxes does not overwrite
            // the channels.
            if (_isInitialize)
            {
                return;
            }
            ViewItemData itemAll = m_dicViewItem[(int)ViewItemIndex.All];
            TextBoxExt textOrg = sender as TextBoxExt;
            PropEditorNXEventArgs evarg = new PropEditorNXEventArgs();
            if (textOrg == null)
            {
                return;
            }
            if (textOrg.Equals(itemAll.UserName))
            {
                itemID = (int)PageItemID.UserName;
                // The check event differs per field; for the bulk port box it is
                // CheckInputPortNumber, while the save check uses CheckInputCamPortNumber.
                evarg.EventID = (int)PropEventID.CheckInputCamUserName;
            }
            else if (textOrg.Equals(itemAll.Password))
            {
                itemID = (int)PageItemID.Password;
                evarg.EventID = (int)PropEventID.CheckInputCamPassword;
            }
            else if (textOrg.Equals(itemAll.PortNo))
            {
                itemID = (int)PageItemID.PortNo;
                evarg.EventID = (int)PropEventID.CheckInputPortNumber;
            }

            if (itemID == 0)
            {
                return;
            }

            // Check Input character
            string sValue = textOrg.Text;
            // The listener reads the text from CheckString and answers through evarg.ResultBool.
            this.CheckString = sValue;

            OnPageBaseViewEvent(evarg);

            // If the bulk text is rejected, no channel is changed, but the bulk box keeps the
            // rejected text.
            if (!evarg.ResultBool)
            {
                // 入力文字チェックNG
                return;
            }
            // Runs on each text change of a bulk box, copying the whole current text into every
            // enabled channel box of that field.
            for (int i = 1; i <= Define.RecCamNum; ++i)
            {
                ViewItemData viewItem = m_dicViewItem[i];
                switch (itemID)
                {
                    case (int)PageItemID.UserName:
                        textOrg = viewItem.UserName;
                        break;

                    case (int)PageItemID.Password:
                        textOrg = viewItem.Password;
                        break;

                    case (int)PageItemID.PortNo:
                        textOrg = viewItem.PortNo;
                        break;

                    default:
                        break;
                }
                if (textOrg.Enabled)
                {
                    textOrg.Text = sValue;
                }
            }
        }

        /// <summary>
        /// 共通の入力文字列チェック
        /// </summary>
        private bool CheckInputDataTexe(TextBoxExt textBox, int eventID)
        {
            // Used by btn_Save_Click for each field of a registered channel; true means the
            // listener accepted the text.
            bool ret = true;

            // Check Input character
            this.CheckString = textBox.Text;

            PropEditorNXEventArgs evarg = new PropEditorNXEventArgs();

            evarg.EventID = eventID;

            OnPageBaseViewEvent(evarg);

            if (!evarg.ResultBool)
            {
                // Focusing the failing box points the user at the field that blocked the save.
                textBox.Focus();
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Check ai face camera mode
        /// </summary>
        /// <param name="lstFaceMode"></param>
        private void CheckFaceMode(List<bool> lstFaceMode)
        {
            // List index i is the 0-based channel, so entry i maps to key i + 1; extra entries
            // beyond RecCamNum would not be in the dictionary.
            for (int i = 0; i < lstFaceMode.Count; i++)
            {
                if (true == lstFaceMode[i])
                {
                    int index = i + 1;
                    ViewItemData viewItem = m_dicViewItem[index];
                    viewItem.Model.Enabled = false;
                    viewItem.Comp.Enabled = false;
                    viewItem.Option.Enabled = false;
                }
            }
        }
        #endregion

        private void PageCameraRegistView_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on every Visible change, both when the page is shown and when it is hidden.
            btn_Save.Focus(); //SaveボタンにフォーカスをセットするとEnterキーで保存できる
            this.ActiveControl = btn_Save; //SaveボタンにフォーカスをセットするとEnterキーで保存できる
        }

        /// <summary>
        /// バルク設定エリア等のサイズ調整
        /// </summary>
        protected override void PageResize()
        {
            // Loops run from 0 to RecCamNum inclusive, covering the bulk row and every channel
            // row.
            if (_isAuthentication)
            {
                lbl_Auth_Title.Visible = true;
                for (int i = 0; i <= Define.RecCamNum; i++)
                {
                    m_dicViewItem[i].PnlAuth.Visible = true;
                }
            }
            else
            {
                lbl_Auth_Title.Visible = false;
                for (int i = 0; i <= Define.RecCamNum; i++)
                {
                    m_dicViewItem[i].PnlAuth.Visible = false;
                }

                // The auth cell width plus its 1 px gap; with the designer's 120 px auth title
                // this is 121 px.
                int moveWidth = lbl_Auth_Title.Width + 1;

                // [ユーザー名][パスワード][ポート番号]表示位置を[認証］に相当する分左にずらす

                lbl_UserName_Title.Location = new Point(lbl_UserName_Title.Location.X - moveWidth, lbl_UserName_Title.Location.Y);
                // Example: the password title moves from X 875 to 754, the user name title from
                // 772 to 651, next to the compression cell.
                lbl_Password_Title.Location = new Point(lbl_Password_Title.Location.X - moveWidth, lbl_Password_Title.Location.Y);
                lbl_PortNo_Title.Location = new Point(lbl_PortNo_Title.Location.X - moveWidth, lbl_PortNo_Title.Location.Y);

                for (int i = 0; i <= Define.RecCamNum; i++)
                {
                    // Every row's user name, password and port panels move by the same amount, so
                    // the columns stay under their titles.
                    m_dicViewItem[i].PnlName.Location = new Point(m_dicViewItem[i].PnlName.Location.X - moveWidth, m_dicViewItem[i].PnlName.Location.Y);
                    m_dicViewItem[i].PnlPass.Location = new Point(m_dicViewItem[i].PnlPass.Location.X - moveWidth, m_dicViewItem[i].PnlPass.Location.Y);

                    // ポート番号だけは外枠panelにしかないので少し異なる
                    m_dicViewItem[i].PnlPort.Location = new Point(m_dicViewItem[i].PnlPort.Location.X - moveWidth, m_dicViewItem[i].PnlPort.Location.Y);
                }

                // ページ全体のサイズを縮める
                this.Size = new Size(this.Size.Width - moveWidth, this.Size.Height);
            }            
        }

        /// <summary>
        /// この画面の未来版コントロールのイベント処理を無効化する
        /// </summary>
        /// <param name="_objCtrls">コントロールコレクション</param>
        public override void SetFutureVerMode(ControlCollection _objCtrls)
        {
            // The base class handles the controls in the collection first; this page then also
            // disables saving.
            base.SetFutureVerMode(_objCtrls);
            // 保存ボタンを無効にする
            btn_Save.Enabled = false;

        }
    }
}
