/*
 * Shows one row per camera, Define.RecCamNum rows in all, each with labels for model, compression
 * and title and a combo box for picking a recording camera. InitializeView copies the designer's
 * first row into the other rows and indexes every row by its zero-based position in m_dicViewItem.
 * SetPageData fills the rows from PageDataDS items 82 to 89 while _isInitialize keeps the combo
 * handler quiet, then runs the handler once. cmbRecCam_SelectedIndexChanged rewrites the model and
 * title labels of the rows that are picked as targets. GetPageData rejects duplicate picks, then
 * writes the selections back to item 88.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class PageAIPrivacyGuardRecordingView : PageBaseView
    {
        /// <summary>
        /// Groups the controls of one camera row, so designer rows and copied rows are reached the
        /// same way through m_dicViewItem.
        /// </summary>
        private class ViewItemData
        {
            public Label Channel { get; set; }
            public Label Model { get; set; }
            public Label Comp { get; set; }
            public Label CamTitle { get; set; }
            public AcForms.ComboBoxExt RecCam { get; set; }
        }

        /// <summary>
        /// Keyed by zero-based row, 0 to Define.RecCamNum - 1, with row 0 holding the designer
        /// controls; a selected camera value n is one-based and refers to key n - 1.
        /// </summary>
        private Dictionary<int, ViewItemData> m_dicViewItem;

        /// <summary>
        /// While true, cmbRecCam_SelectedIndexChanged returns at once, so filling combo boxes
        /// during SetPageData does not rewrite labels halfway through loading.
        /// </summary>
        private bool _isInitialize;
        /// <summary>
        /// Titles from item 87, indexed by zero-based row; null until SetPageData has read that
        /// item, and the selection handler reads it.
        /// </summary>
        private List<string> _camTitleList;

        public PageAIPrivacyGuardRecordingView()
        {
            _isInitialize = false;
            InitializeComponent();
            // Must follow InitializeComponent because it reads the positions, sizes and colours of
            // the designer controls.
            InitializeView();
        }

        private void InitializeView()
        {
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;
            SetCtrlColors(this.Controls);

            m_dicViewItem = new Dictionary<int, ViewItemData>();
            ViewItemData viewItem = new ViewItemData();
            viewItem.Channel = lbl_Ch;
            viewItem.Model = lbl_Model;
            viewItem.Comp = lbl_Comp;
            viewItem.CamTitle = lbl_CamTitle;
            viewItem.RecCam = cmb_RecCam;
            m_dicViewItem.Add(0, viewItem);

            // Starts at 1 because row 0 is the designer row; each copy sits (height + 1) * i below
            // its template, so for lbl_Ch, 36 high at Y 184, row 2 lands at Y 258.
            for (int i = 1; i < Define.RecCamNum; i++)
            {
                // Wraps a control in a new panel with pnl_RecCam's colours and size, shifted by
                // the same row step; it is called in the same pass, so it uses that pass's i.
                Func<Panel, Control, Panel> createPanel = delegate (Panel src, Control control)
                {
                    return new Panel()
                    {
                        BackColor = src.BackColor,
                        ForeColor = src.ForeColor,
                        Size = src.Size,
                        Location = new Point(src.Location.X, src.Location.Y + (src.Size.Height + 1) * i),
                        Controls = { control }
                    };
                };

                // カメラ
                Label channelLabel = new Label();
                // Row captions are one-based, so key 1 shows "2".
                channelLabel.Text = string.Format("{0}", i + 1);
                channelLabel.BackColor = lbl_Ch.BackColor;
                channelLabel.ForeColor = lbl_Ch.ForeColor;
                channelLabel.TextAlign = lbl_Ch.TextAlign;
                channelLabel.Size = lbl_Ch.Size;
                channelLabel.Location = new Point(lbl_Ch.Location.X, lbl_Ch.Location.Y + (lbl_Ch.Size.Height + 1) * i);
                this.Controls.Add(channelLabel);

                // 品番
                Label modelLabel = new Label();
                modelLabel.BackColor = lbl_Model.BackColor;
                modelLabel.ForeColor = lbl_Model.ForeColor;
                modelLabel.TextAlign = lbl_Model.TextAlign;
                modelLabel.Text = lbl_Model.Text;
                modelLabel.Size = lbl_Model.Size;
                modelLabel.Location = new Point(lbl_Model.Location.X, lbl_Model.Location.Y + (lbl_Model.Size.Height + 1) * i);
                this.Controls.Add(modelLabel);

                // 圧縮方式
                Label compLabel = new Label();
                compLabel.BackColor = lbl_Comp.BackColor;
                compLabel.ForeColor = lbl_Comp.ForeColor;
                compLabel.TextAlign = lbl_Comp.TextAlign;
                compLabel.Text = lbl_Comp.Text;
                compLabel.Size = lbl_Comp.Size;
                compLabel.Location = new Point(lbl_Comp.Location.X, lbl_Comp.Location.Y + (lbl_Comp.Size.Height + 1) * i);
                this.Controls.Add(compLabel);

                // カメラタイトル
                Label camTitleLabel = new Label();
                camTitleLabel.BackColor = lbl_CamTitle.BackColor;
                camTitleLabel.ForeColor = lbl_CamTitle.ForeColor;
                camTitleLabel.TextAlign = lbl_CamTitle.TextAlign;
                camTitleLabel.Text = lbl_CamTitle.Text;
                camTitleLabel.Size = lbl_CamTitle.Size;
                camTitleLabel.Location = new Point(lbl_CamTitle.Location.X, lbl_CamTitle.Location.Y + (lbl_CamTitle.Size.Height + 1) * i);
                this.Controls.Add(camTitleLabel);

                // 録画カメラ
                AcForms.ComboBoxExt recCamComboBox = new AcForms.ComboBoxExt();
                recCamComboBox.BackColor = cmb_RecCam.BackColor;
                recCamComboBox.ForeColor = cmb_RecCam.ForeColor;
                recCamComboBox.DropDownStyle = cmb_RecCam.DropDownStyle;
                recCamComboBox.Size = cmb_RecCam.Size;
                // Every copied combo shares the designer combo's handler, which recomputes all
                // rows whichever combo fired.
                recCamComboBox.SelectedIndexChanged += new EventHandler(this.cmbRecCam_SelectedIndexChanged);
                // This location is relative to the combo's own new panel, so it keeps the same
                // offset it has inside pnl_RecCam.
                recCamComboBox.Location = new Point(cmb_RecCam.Location.X, cmb_RecCam.Location.Y);
                this.Controls.Add(createPanel(pnl_RecCam, recCamComboBox));

                viewItem = new ViewItemData();
                viewItem.Channel = channelLabel;
                viewItem.Model = modelLabel;
                viewItem.Comp = compLabel;
                viewItem.CamTitle = camTitleLabel;
                viewItem.RecCam = recCamComboBox;
                m_dicViewItem.Add(i, viewItem);
            }
        }

        /// <summary>
        /// Reports success without doing any work.
        /// </summary>
        public override bool RemakePageData()
        {
            return true;
        }

        protected override void SetPageData()
        {
            // Set first so that SetComboData's selection changes do not reach the handler while
            // rows are only partly loaded.
            _isInitialize = true;

            List<string> strlist = null;
            List<int> ilist = null;
            List<bool> blist = null;

            // Items are handled in table row order; item 87 fills titles only where model text is
            // already set, so it relies on item 85 coming earlier.
            foreach (PageDataDS.PageDataDTRow r in PageDataDS.PageDataDT.Rows)
            {
                switch (r.ItemID)
                {
                    case 82:
                        {
                            this.lbl_AIPrivacyGuard_Title.Text = r.Title;
                            break;
                        }
                    case 83:
                        {
                            this.lbl_Remark.Text = r.Title;
                            break;
                        }
                    case 84:
                        {
                            this.lbl_Ch_Title.Text = r.Title;
                            break;
                        }
                    case 85:
                        {
                            lbl_ModelTitle.Text = r.Title;
                            // Value lists are indexed by zero-based row and need at least
                            // Define.RecCamNum entries.
                            strlist = (List<string>)r.Value;
                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                ViewItemData data = m_dicViewItem[i];
                                data.Model.Text = strlist[i];
                            }
                            break;
                        }
                    case 86:
                        {
                            lbl_CompTitle.Text = r.Title;
                            strlist = (List<string>)r.Value;
                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                ViewItemData data = m_dicViewItem[i];
                                data.Comp.Text = strlist[i];
                            }
                            break;
                        }
                    case 87:
                        {
                            lbl_CamTitleTitle.Text = r.Title;
                            _camTitleList = (List<string>)r.Value;
                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                // A row whose model label is empty gets no title.
                                if (m_dicViewItem[i].Model.Text.Length > 0)
                                {
                                    ViewItemData data = m_dicViewItem[i];
                                    data.CamTitle.Text = _camTitleList[i];
                                }
                            }
                            break;
                        }
                    case 88:
                        {
                            lbl_RecCamTitle.Text = r.Title;
                            ilist = (List<int>)r.Value;
                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                ViewItemData data = m_dicViewItem[i];
                                AcForms.ComboBoxExt recCam = data.RecCam;
                                // Passes the combo by ref together with the item row and this
                                // row's stored camera value.
                                SetComboData(ref recCam, r, ilist[i], true);
                            }
                            break;
                        }
                    case 89:
                        {
                            blist = (List<bool>)r.Value;
                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                ViewItemData data = m_dicViewItem[i];
                                // Item 89 turns each row's combo on or off one by one.
                                data.RecCam.Enabled = blist[i];
                            }
                            break;
                        }
                    default:
                        break;
                }
            }

            _isInitialize = false;

            // Runs the handler once, with the designer combo as sender, so the labels reflect the
            // loaded selections.
            cmbRecCam_SelectedIndexChanged(this.cmb_RecCam, new EventArgs());
        }

        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            bool retVal = true;
            int currentVal = 0;
            List<int> ilist = null;
            Dictionary<int, bool> cameraDictionary = null;

            foreach (PageDataDS.PageDataDTRow r in PageDataDS.PageDataDT.Rows)
            {
                switch (r.ItemID)
                {
                    case 88:  //AIプライバシーガード動画記録カメラ
                        {
                            ilist = new List<int>();
                            cameraDictionary = new Dictionary<int, bool>();
                            for (int i = 0; i < Define.RecCamNum; i++)
                            {
                                // A value of 0 or less means "なし" (none) and is never checked for
                                // duplicates.
                                currentVal = m_dicViewItem[i].RecCam.GetInternalVal();
                                ilist.Add(currentVal);
                                // 録画カメラに「なし」以外選択している場合
                                if (currentVal > 0)
                                {
                                    // A camera may be picked by one row only; for values [2, 0,
                                    // 2], row 2 finds 2 already present, focuses its combo, sets
                                    // message 6100173 and returns false before r.Value changes.
                                    if (cameraDictionary.ContainsKey(currentVal))
                                    {
                                        m_dicViewItem[i].RecCam.Focus();
                                        ErrMessage_GetPageData = AcCommon.SharedInstance.Wording.GetWord(6100173);
                                        return false;
                                    }
                                    cameraDictionary.Add(currentVal, true);
                                }
                            }
                            r.Value = ilist;
                            break;
                        }
                    default:
                        break;
                }
            }

            // Hands back this page's own dataset, now holding the updated item 88.
            pageDataDS = this.PageDataDS;
            return retVal;
        }

        private void cmbRecCam_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isInitialize) return;

            var target = (AcForms.ComboBoxExt)sender;

            // The cast gives null for a null sender, so the handler ends there.
            if (target == null) return;

            ViewItemData viewData = null;

            // Rows whose compression text equals the word for compression value 0 have their model
            // and title cleared, which leaves them empty for the second loop to fill.
            string comp = PropEditorCameraData.GetCompressionWord(0);
            string camLabel = AcCommon.SharedInstance.Wording.GetWord(6000321);

            // 圧縮方式一致の場合にクリア
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                viewData = m_dicViewItem[i];
                if (viewData.Comp.Text == comp)
                {
                    viewData.Model.Text = string.Empty;
                    viewData.CamTitle.Text = string.Empty;
                }
            }

            // 録画カメラ
            for (int i = 0; i < Define.RecCamNum; i++)
            {
                // Row i picking camera num targets row num - 1: if that row's model is empty it
                // gets "(label i+1)" and its title from _camTitleList, otherwise both are cleared.
                // For example, row 0 picking 3 writes "(label1)" into an empty row 2, and a later
                // row also picking 3 finds it filled and clears it. A value above Define.RecCamNum
                // has no key and throws KeyNotFoundException.
                int num = m_dicViewItem[i].RecCam.GetInternalVal();
                if (num > 0)
                {
                    viewData = m_dicViewItem[num - 1];
                    if (viewData.Model.Text.Length == 0)
                    {
                        viewData.Model.Text = string.Format("({0}{1})", camLabel, i + 1);
                        viewData.CamTitle.Text = _camTitleList[num - 1];
                    }
                    else
                    {
                        viewData.Model.Text = string.Empty;
                        viewData.CamTitle.Text = string.Empty;
                    }
                }
            }
        }
    }
}
