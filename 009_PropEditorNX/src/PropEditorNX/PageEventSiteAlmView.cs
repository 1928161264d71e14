/*
 * Builds an editor page for camera site alarm settings: two page-wide drop-downs plus one row per
 * recording camera, each row holding a recording-camera drop-down, a preset text box and a
 * terminal output drop-down. The constructor creates the designer controls, then InitializeView
 * clones the first row's controls to build the remaining rows and records each row in
 * m_dicViewItem by index. SetPageData reads the rows of base.PageDataDS by ItemID to fill titles,
 * choices and per-camera values, and disables rows flagged by item 0xc3. GetPageData writes the
 * control values back into the same rows and checks presets on the way. The two "_All" drop-downs
 * copy one choice into every enabled row and then clear themselves.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    using Lorvolin.Bus.AdminConsole.AcForms;
    using Lorvolin.Bus.AdminConsole.PropEditorNX.Properties;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PageEventSiteAlmView : PageBaseView
    {
        /// <summary>
        /// Maps camera row index 0 to Define.RecCamNum - 1 to that row's controls. It is filled
        /// only by InitializeView, and the other methods index it directly for every value in that
        /// range, so a missing key throws KeyNotFoundException.
        /// </summary>
        private Dictionary<int, ViewItemData> m_dicViewItem;

        public PageEventSiteAlmView()
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, because it reads the designer controls' colors,
            // sizes and locations to build the cloned rows.
            this.InitializeView();
        }

        /// <summary>
        /// Bulk setter: a chosen entry is applied by SelectedIndex to the terminal output drop-down
        /// of each enabled row, so rows disabled through item 0xc3 are skipped.
        /// </summary>
        private void cmb_NoAlmOut_All_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxExt ext = (ComboBoxExt) sender;
            if (ext.SelectedIndex != -1)
            {
                for (int i = 0; i < Define.RecCamNum; i++)
                {
                    ComboBoxExt almOut = this.m_dicViewItem[i].AlmOut;
                    if (almOut.Enabled)
                    {
                        almOut.SelectedIndex = ext.SelectedIndex;
                    }
                }
                // Setting -1 raises SelectedIndexChanged again; the -1 guard above makes that
                // second call do nothing. The blank state lets the user pick the same entry again.
                ext.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Same as the terminal output bulk setter, but for the recording-camera drop-downs.
        /// Changing a row's selection can also run cmb_NoCamRec_SelectedIndexChanged for that row,
        /// which clears or re-enables its preset box.
        /// </summary>
        private void cmb_NoCamRec_All_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxExt ext = (ComboBoxExt) sender;
            if (ext.SelectedIndex != -1)
            {
                for (int i = 0; i < Define.RecCamNum; i++)
                {
                    ComboBoxExt recCam = this.m_dicViewItem[i].RecCam;
                    if (recCam.Enabled)
                    {
                        recCam.SelectedIndex = ext.SelectedIndex;
                    }
                }
                ext.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// The preset box is usable only when the selected camera's internal value is neither 0xff
        /// nor 0; for those two values it is emptied and disabled. Tag holds the row's
        /// ViewItemData, set in InitializeView, so this handler only works for drop-downs
        /// registered there.
        /// </summary>
        private void cmb_NoCamRec_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxExt ext = (ComboBoxExt) sender;
            ViewItemData tag = (ViewItemData) ext.Tag;
            if (ext.GetInternalVal() == 0xff)
            {
                tag.Preset.Text = string.Empty;
                tag.Preset.Enabled = false;
            }
            else if (ext.GetInternalVal() == 0)
            {
                tag.Preset.Text = string.Empty;
                tag.Preset.Enabled = false;
            }
            else
            {
                tag.Preset.Enabled = true;
            }
        }

        /// <summary>
        /// Copies control values into the matching rows of base.PageDataDS and hands that data set
        /// back through the ref parameter; the incoming pageDataDS value is not read. Returns false
        /// when a preset fails validation.
        /// </summary>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            bool flag = true;
            int[] values = new int[Define.RecCamNum];
            foreach (PageDataDS.PageDataDTRow row in base.PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case 0xbc:
                        row.Value = this.cmb_SiteAlmAlmMode.GetInternalVal();
                        break;

                    case 0xbd:
                        row.Value = this.cmb_SiteAlmLogWrite.GetInternalVal();
                        break;

                    case 0xc0:
                    {
                        // A fresh array is needed because row.Value keeps the reference; reusing
                        // one array would make items 0xc0, 0xc1 and 0xc2 share the same values.
                        values = new int[Define.RecCamNum];
                        for (int j = 0; j < Define.RecCamNum; j++)
                        {
                            ViewItemData data = this.m_dicViewItem[j];
                            ComboBoxExt recCam = data.RecCam;
                            values[j] = recCam.GetInternalVal();
                        }
                        row.Value = values;
                        break;
                    }
                    case 0xc1:
                    {
                        values = new int[Define.RecCamNum];
                        for (int k = 0; k < Define.RecCamNum; k++)
                        {
                            ViewItemData data2 = this.m_dicViewItem[k];
                            TextBoxExt preset = data2.Preset;
                            string text = preset.Text;
                            int num3;
                            // An empty preset is stored as 0, the same value that SetPageData
                            // shows as empty text.
                            if (string.IsNullOrEmpty(text))
                            {
                                values[k] = 0;
                            }
                            else if (int.TryParse(text, out num3))
                            {
                                // Valid presets run from 1 to 256 (0x100). For example, "0", "300"
                                // or "abc" moves focus to that box and sets flag to false. The
                                // break here only leaves the for loop.
                                if ((num3 < 1) || (num3 > 0x100))
                                {
                                    preset.Focus();
                                    flag = false;
                                    break;
                                }
                                values[k] = num3;
                            }
                            else
                            {
                                preset.Focus();
                                flag = false;
                                break;
                            }
                        }
                        // On failure row.Value keeps its earlier array, so a partly parsed set of
                        // presets is never stored.
                        if (flag)
                        {
                            row.Value = values;
                        }
                        break;
                    }
                    case 0xc2:
                    {
                        values = new int[Define.RecCamNum];
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            ViewItemData data3 = this.m_dicViewItem[i];
                            ComboBoxExt almOut = data3.AlmOut;
                            values[i] = almOut.GetInternalVal();
                        }
                        row.Value = values;
                        break;
                    }
                }
                // Scanning stops at the first invalid preset. Rows handled before it are already
                // updated, and rows after it keep their previous values.
                if (!flag)
                {
                    break;
                }
            }
            pageDataDS = base.PageDataDS;
            return flag;
        }

        /// <summary>
        /// Row 0 uses the designer controls. For each i from 1, the code clones those controls into
        /// new panels shifted 0x20 (32) pixels down per row. For example, i = 2 puts the label at Y
        /// = 216 + 64 = 280 with the text "3".
        /// </summary>
        private void InitializeView()
        {
            this.BackColor = Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Settings.Default.ConfigArea_FontColor;
            // This runs before the cloned rows exist, so it sees only the designer controls; the
            // clones take their colors from those controls afterwards.
            base.SetCtrlColors(base.Controls);
            this.m_dicViewItem = new Dictionary<int, ViewItemData>();
            ViewItemData data = new ViewItemData {
                RecCam = this.cmb_NoCamRec,
                Preset = this.txt_NoCamPreset,
                AlmOut = this.cmb_NoAlmOut
            };
            this.m_dicViewItem.Add(0, data);
            // The Tag lets the shared selection handler find this row's preset box.
            this.cmb_NoCamRec.Tag = data;
            for (int i = 1; i < Define.RecCamNum; i++)
            {
                Label label = new Label {
                    Text = string.Format("{0}", i + 1),
                    BackColor = this.lbl_NoSite_Title.BackColor,
                    ForeColor = this.lbl_NoSite_Title.ForeColor,
                    TextAlign = this.lbl_NoSite_Title.TextAlign,
                    Size = this.lbl_NoSite_Title.Size,
                    Location = new Point(this.lbl_NoSite_Title.Location.X, this.lbl_NoSite_Title.Location.Y + (0x20 * i))
                };
                base.Controls.Add(label);
                ComboBoxExt ext = this.cmb_NoCamRec.Clone();
                // The handler is attached explicitly to each clone; row 0 gets it from
                // InitializeComponent.
                ext.SelectedIndexChanged += new EventHandler(this.cmb_NoCamRec_SelectedIndexChanged);
                Panel panel = new Panel {
                    BackColor = this.pnl_NoCamRec.BackColor,
                    ForeColor = this.pnl_NoCamRec.ForeColor,
                    Size = this.pnl_NoCamRec.Size,
                    Location = new Point(this.pnl_NoCamRec.Location.X, this.pnl_NoCamRec.Location.Y + (0x20 * i))
                };
                panel.Controls.Add(ext);
                base.Controls.Add(panel);
                TextBoxExt ext2 = this.txt_NoCamPreset.Clone();
                Panel panel2 = new Panel {
                    BackColor = this.pnl_NoCamPreset.BackColor,
                    ForeColor = this.pnl_NoCamPreset.ForeColor,
                    Size = this.pnl_NoCamPreset.Size,
                    Location = new Point(this.pnl_NoCamPreset.Location.X, this.pnl_NoCamPreset.Location.Y + (0x20 * i))
                };
                panel2.Controls.Add(ext2);
                base.Controls.Add(panel2);
                ComboBoxExt ext3 = this.cmb_NoAlmOut.Clone();
                Panel panel3 = new Panel {
                    BackColor = this.pnl_NoAlmOut.BackColor,
                    ForeColor = this.pnl_NoAlmOut.ForeColor,
                    Size = this.pnl_NoAlmOut.Size,
                    Location = new Point(this.pnl_NoAlmOut.Location.X, this.pnl_NoAlmOut.Location.Y + (0x20 * i))
                };
                panel3.Controls.Add(ext3);
                base.Controls.Add(panel3);
                data = new ViewItemData {
                    RecCam = ext,
                    Preset = ext2,
                    AlmOut = ext3
                };
                ext.Tag = data;
                this.m_dicViewItem.Add(i, data);
            }
        }

        /// <summary>
        /// Fills the controls from base.PageDataDS rows in table order. Items 0xc0 to 0xc2 carry
        /// int arrays and item 0xc3 carries a bool array, each indexed by camera row. The "_All"
        /// drop-downs get the same choices with -1 so that they start with no selection.
        /// </summary>
        protected override void SetPageData()
        {
            int[] values = new int[Define.RecCamNum];
            foreach (PageDataDS.PageDataDTRow row in base.PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case 0xbb:
                        this.lbl_SiteAlm_Title.Text = row.Title;
                        break;

                    case 0xbc:
                        this.lbl_SiteAlmAlmMode.Text = row.Title;
                        this.SetComboData(ref this.cmb_SiteAlmAlmMode, row);
                        break;

                    case 0xbd:
                        this.lbl_SiteAlmLogWrite.Text = row.Title;
                        this.SetComboData(ref this.cmb_SiteAlmLogWrite, row);
                        break;

                    case 190:
                        this.lbl_SiteAlmSetup_Title.Text = row.Title;
                        break;

                    case 0xbf:
                        this.lbl_Cam_Title.Text = row.Title;
                        break;

                    case 0xc0:
                    {
                        this.lbl_NoCamRec_Title.Text = row.Title;
                        this.SetComboData(ref this.cmb_NoCamRec_All, row, -1, true);
                        // The array must have at least Define.RecCamNum entries, or indexing
                        // throws IndexOutOfRangeException.
                        values = (int[]) row.Value;
                        for (int i = 0; i < Define.RecCamNum; i++)
                        {
                            ViewItemData data = this.m_dicViewItem[i];
                            ComboBoxExt recCam = data.RecCam;
                            this.SetComboData(ref recCam, row, values[i], true);
                        }
                        break;
                    }
                    case 0xc1:
                    {
                        this.lbl_NoCamPreset_Title.Text = row.Title;
                        values = (int[]) row.Value;
                        for (int j = 0; j < Define.RecCamNum; j++)
                        {
                            ViewItemData data2 = this.m_dicViewItem[j];
                            TextBoxExt preset = data2.Preset;
                            this.SetTextProcData(ref preset, row);
                            string beforeText = string.Empty;
                            // 0 means no preset and is shown as empty text, matching how
                            // GetPageData stores an empty box.
                            if (values[j] != 0)
                            {
                                beforeText = values[j].ToString();
                            }
                            this.SetTextData(ref preset, row, beforeText);
                        }
                        break;
                    }
                    case 0xc2:
                    {
                        this.lbl_NoAlmOut_Title.Text = row.Title;
                        this.SetComboData(ref this.cmb_NoAlmOut_All, row, -1, true);
                        values = (int[]) row.Value;
                        for (int k = 0; k < Define.RecCamNum; k++)
                        {
                            ViewItemData data3 = this.m_dicViewItem[k];
                            ComboBoxExt almOut = data3.AlmOut;
                            this.SetComboData(ref almOut, row, values[k], true);
                        }
                        break;
                    }
                    case 0xc3:
                    {
                        // A true entry disables all three controls of that camera row. The bulk
                        // setters then skip the row because they check Enabled.
                        bool[] flagArray = (bool[]) row.Value;
                        for (int m = 0; m < Define.RecCamNum; m++)
                        {
                            if (flagArray[m])
                            {
                                this.m_dicViewItem[m].RecCam.Enabled = false;
                                this.m_dicViewItem[m].Preset.Enabled = false;
                                this.m_dicViewItem[m].AlmOut.Enabled = false;
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Holds the three controls of one camera row; the row's RecCam drop-down points back to
        /// this instance through its Tag.
        /// </summary>
        private class ViewItemData
        {
            public AcForms.ComboBoxExt AlmOut { get; set; }

            public AcForms.TextBoxExt Preset { get; set; }

            public AcForms.ComboBoxExt RecCam { get; set; }
        }
    }
}
