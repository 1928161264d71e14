/*
 * Builds and drives a settings page for sub-monitor display: title, action mode, aspect ratio,
 * display interval, secret view, and a grid of up to 64 per-camera display checkboxes arranged in
 * groups of 16, each group with its own select-all box. InitializeView clones the designer's first
 * group and first channel to fill the grid and indexes every pair in m_dicViewItem. SetPageData
 * copies rows of PageDataDS into the controls, and GetPageData writes the controls back into the
 * same rows. The event handlers and ChangeCheckStatus keep the channel checks, their enabled state
 * and the group boxes consistent with the current action mode. They use _userOperationMode as a
 * guard so that changes made by the code itself do not start the handlers again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class PageMonitorSubMonitorView : PageBaseView
    {

        /// <summary>
        /// Base keys into m_dicViewItem: group select-all boxes use keys 0, 1, 2… (at most 4 with
        /// 64 entries), and channel boxes use 100 plus the zero-based channel index, so the two
        /// ranges cannot overlap.
        /// </summary>
        private enum ViewItemIndex
        {
            All = 0,
            Channel = 100,
        }

        /// <summary>
        /// Pairs the label and checkbox of one grid cell, so a group header and a channel cell can
        /// be handled the same way.
        /// </summary>
        private class ViewItemData
        {
            public Label CamNum { get; set; }
            public CheckBox Disp { get; set; }
        }

        /// <summary>
        /// Upper limit on channels shown; Define.RecCamNum is clamped to this wherever a count is
        /// needed.
        /// </summary>
        private const int ENTRY_CNT = 64;
        /// <summary>
        /// Channels per group, and also the number of vertical slots per group on screen.
        /// </summary>
        private const int ROW_MAX = 16;

        /// <summary>
        /// False while code is changing controls; each handler returns at once when it is false,
        /// which prevents cascades such as a select-all change firing the handler of every channel
        /// it touches.
        /// </summary>
        private bool _userOperationMode;
        /// <summary>
        /// Action mode value last applied to the controls; ChangeCheckStatus reads it, and the
        /// combo handler compares it with the new value.
        /// </summary>
        private int _currentActionMode;
        /// <summary>
        /// Per-channel check snapshot taken from loaded data (SetPageData) or last saved data
        /// (GetPageData); used to restore checks when leaving mode 2, which overwrites them.
        /// </summary>
        private List<bool> _initDispCheckValue;
        /// <summary>
        /// Number of leading channels that mode 2 forces on, taken from item 311.
        /// </summary>
        private int _selectCamDispChecked;

        /// <summary>
        /// Every grid cell, keyed as described for ViewItemIndex.
        /// </summary>
        private Dictionary<int, ViewItemData> m_dicViewItem;

        #region 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageMonitorSubMonitorView()
        {
            // Kept false through construction so the CheckedChanged handlers wired by the designer
            // and by InitializeView do nothing while controls are being set up.
            _userOperationMode = false;
            InitializeComponent();
            InitializeView();
            _userOperationMode = true;
        }

        /// <summary>
        /// 標準のフォントとフォントサイズを適用する
        /// </summary>
        protected override void ApplyStandardFormProperty()
        {
            // These languages get a font one point smaller than the standard size; all others use
            // the standard size.
            if (AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.Japanese
                || AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.Russian
                || AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.Vietnamese
                || AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.Indonesian
                || AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.Spanish
                || AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.Turkish)
            {
                // UpdateFontAll is given this control as its root, so the whole page changes font.
                this.UpdateFontAll(this, AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize - 1);
            }
            else
            {
                this.UpdateFontAll(this, AcCommon.SharedInstance.StdFontFaceName, AcCommon.SharedInstance.StdFontSize);
            }
        }


        /// <summary>
        /// ビュー初期化
        /// </summary>
        private void InitializeView()
        {
            // プロパティの設定
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor; // コントロールエリアの背景色 
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor; // コントロールエリアのフォント色

            // 配下のコントロールにPanel背景色を設定
            base.SetCtrlColors(this.Controls);


            // Filled below with one entry per channel slot created, so it has rowCeilCount × 16
            // entries, which can be more than camCount.
            this._initDispCheckValue = new List<bool>();

            // The grid is sized from this clamped count; SetPageData and the handlers repeat the
            // same clamp and must agree with it, or dictionary lookups fail.
            var camCount = Define.RecCamNum;
            if (camCount > ENTRY_CNT)
            {
                camCount = ENTRY_CNT;
            }

            // チャンネルの行数算出
            var rowCount = camCount / (double)ROW_MAX;
            // Number of 16-channel groups, rounded up: 20 cameras gives 1.25, so 2 groups; 64
            // gives 4.
            var rowCeilCount = (int)Math.Ceiling(rowCount);

            // Horizontal step between groups; with the designer widths of 82 this is 82 + 2 + 82 +
            // 2 = 168 pixels.
            var witdhColumn = this.lbl_Cam.Width + 2 + this.pnl_Disp_All.Width + 2;

            // Group 0 reuses the designer's header label and select-all box.
            this.m_dicViewItem = new Dictionary<int, ViewItemData>();
            var item = new ViewItemData();
            item.CamNum = this.lbl_Cam;
            item.Disp = this.chk_Disp_All;
            this.m_dicViewItem.Add((int)ViewItemIndex.All, item);
            
            // Starts at 1 because group 0 already exists in the designer; each later group is
            // cloned from it and shifted right by 168 × col.
            for (var col = 1; col < rowCeilCount; col++)
            {
                var baseDisp = new Panel()
                {
                    BackColor = this.pnl_Disp_All.BackColor,
                    ForeColor = this.pnl_Disp_All.ForeColor,
                    Size = this.pnl_Disp_All.Size,
                    Location = new Point(this.pnl_Disp_All.Location.X + witdhColumn * col, this.pnl_Disp_All.Location.Y),
                };

                var baseCamLbl = new Label();
                baseCamLbl.Text = this.lbl_Cam.Text;
                baseCamLbl.BackColor = this.lbl_Cam.BackColor;
                baseCamLbl.ForeColor = this.lbl_Cam.ForeColor;
                baseCamLbl.TextAlign = this.lbl_Cam.TextAlign;
                baseCamLbl.Text = this.lbl_Cam.Text;
                baseCamLbl.Size = this.lbl_Cam.Size;
                baseCamLbl.AutoSize = this.lbl_Cam.AutoSize;
                baseCamLbl.Padding = this.lbl_Cam.Padding;
                baseCamLbl.Location = new Point(this.lbl_Cam.Location.X + witdhColumn * col, this.lbl_Cam.Location.Y);
                this.Controls.Add(baseCamLbl);

                var baseDispAll = new CheckBox();
                baseDispAll.BackColor = this.chk_Disp_All.BackColor;
                baseDispAll.ForeColor = this.chk_Disp_All.ForeColor;
                baseDispAll.Text = this.chk_Disp_All.Text;
                baseDispAll.Size = this.chk_Disp_All.Size;
                baseDispAll.AutoSize = this.chk_Disp_All.AutoSize;
                baseDispAll.Padding = this.chk_Disp_All.Padding;
                // The location is relative to the new panel, so the designer's offset inside its
                // own panel is reused unchanged.
                baseDispAll.Location = new Point(this.chk_Disp_All.Location.X, this.chk_Disp_All.Location.Y);
                // Every group box shares one handler, which finds its group by searching
                // m_dicViewItem for the sender.
                baseDispAll.CheckedChanged += new EventHandler(chkAll_CheckChanged);

                baseDisp.Controls.Add(baseDispAll);
                this.Controls.Add(baseDisp);

                var item2 = new ViewItemData();
                item2.CamNum = baseCamLbl;
                item2.Disp = baseDispAll;
                // Group boxes take keys 1, 2, 3 after the designer's key 0.
                this.m_dicViewItem.Add(col, item2);
            }


            // The designer's lbl_Ch and chk_Disp become channel 1 at key 100, and false is added
            // as its snapshot slot.
            var item8 = new ViewItemData();
            item8.CamNum = this.lbl_Ch;
            item8.Disp = this.chk_Disp;
            this.m_dicViewItem.Add((int)ViewItemIndex.Channel, item8);
            this._initDispCheckValue.Add(false);

            // Group 0 starts at row 1 because its row 0 is the designer channel registered above;
            // every later group starts at row 0.
            var startRow = 1;
            for (var col = 0; col < rowCeilCount; col++)
            {
                for (var row = startRow; row < ROW_MAX; row++)
                {

                    var baseCam = new Panel()
                    {
                        BackColor = this.pnl_Disp.BackColor,
                        ForeColor = this.pnl_Disp.ForeColor,
                        Size = this.pnl_Disp.Size,
                        Location = new Point(this.pnl_Disp.Location.X + witdhColumn * col, this.pnl_Disp.Location.Y + (this.pnl_Disp.Size.Height + 1) * row),
                    };

                    var baseChCamLbl = new Label();
                    baseChCamLbl.BackColor = this.lbl_Ch.BackColor;
                    baseChCamLbl.ForeColor = this.lbl_Ch.ForeColor;
                    baseChCamLbl.TextAlign = this.lbl_Ch.TextAlign;
                    baseChCamLbl.Size = this.lbl_Ch.Size;

                    // The label gets no text here; SetPageData numbers only the first camCount
                    // labels, so the rest stay blank.
                    baseChCamLbl.Location = new Point(this.lbl_Ch.Location.X + witdhColumn * col, this.lbl_Ch.Location.Y + (this.lbl_Ch.Size.Height + 1) * row);
                    this.Controls.Add(baseChCamLbl);

                    var baseChDisp = new CheckBox();
                    baseChDisp.BackColor = this.chk_Disp.BackColor;
                    baseChDisp.ForeColor = this.chk_Disp.ForeColor;
                    baseChDisp.Text = this.chk_Disp.Text;
                    baseChDisp.Size = this.chk_Disp.Size;
                    baseChDisp.Location = new Point(this.chk_Disp.Location.X, this.chk_Disp.Location.Y);
                    baseChDisp.CheckedChanged += new EventHandler(chk_CheckChanged);
                    // Hidden until SetPageData receives item 309; only slots below camCount are
                    // shown, so spare slots in the last group stay invisible.
                    baseChDisp.Visible = false;

                    baseCam.Controls.Add(baseChDisp);
                    this.Controls.Add(baseCam);

                    this._initDispCheckValue.Add(false);
                    var item1 = new ViewItemData();
                    item1.CamNum = baseChCamLbl;
                    item1.Disp = baseChDisp;
                    // Key for a cell: for example col 2, row 3 gives 3 + 32 + 100 = 135, the 36th
                    // channel.
                    this.m_dicViewItem.Add(row + col * ROW_MAX + 100, item1);
                }

                startRow = 0;
            }

            // Moves the secret-view row below a full 16-row group: 281 + 32 × 16 + 10 = 803 with
            // the designer sizes.
            this.pnl_SecretView.Location = new Point(this.pnl_SecretView.Location.X, this.pnl_Disp.Location.Y + (this.pnl_Disp.Size.Height + 1) * ROW_MAX + 10);
        }

        /// <summary>
        /// ページデータをビューに反映させる。
        /// </summary>
        protected override void SetPageData()
        {
            List<bool> chBoxData = null;

            var camCount = Define.RecCamNum;
            if (camCount > ENTRY_CNT)
            {
                camCount = ENTRY_CNT;
            }

            // チャンネルの行数算出
            var rowCount = camCount / (double)ROW_MAX;
            var rowCeilCount = (int)Math.Ceiling(rowCount);

            // Each row's ItemID selects the control it feeds; IDs not listed are ignored.
            foreach (PageDataDS.PageDataDTRow row in PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case 301:
                        this.lbl_CameraTitle_Title.Text = row.Title;
                        break;

                    case 302:
                        this.lbl_TitleDisp.Text = row.Title;
                        this.SetComboData(ref this.cmb_TitleDisp, row);

                        break;

                    case 303:
                        this.lbl_DispSetting_Title.Text = row.Title;

                        break;

                    case 304:
                        this.lbl_ActionMode.Text = row.Title;
                        this.SetComboData(ref this.cmb_ActionMode, row);

                        // Stores the loaded mode directly, because SetComboData does not go
                        // through the combo handler's mode logic; ChangeCheckStatus at the end
                        // relies on this value.
                        this._currentActionMode = this.cmb_ActionMode.GetInternalVal();
                        break;

                    case 305:
                        this.chk_AspectRatio.Text = row.Title;
                        this.SetCheckBoxData(ref this.chk_AspectRatio, row);
                        break;

                    case 306:
                        this.lbl_Duration.Text = row.Title;
                        this.SetComboData(ref this.cmb_Duration, row);
                        break;

                    case 307:
                        this.lbl_SelectCam_Title.Text = row.Title;
                        break;

                    case 308:
                        // Item 308 supplies one caption shared by every group header label.
                        for (var i = 0; i < rowCeilCount; i++)
                        {
                            var dic = this.m_dicViewItem[i];
                            dic.CamNum.Text = row.Title;
                        }
                        break;

                    case 309:
                        // Item 309 supplies the caption of every group select-all box and, in
                        // Value, the per-channel list.
                        for (var i = 0; i < rowCeilCount; i++)
                        {
                            var dic = this.m_dicViewItem[i];
                            dic.Disp.Text = row.Title;
                        }

                        // Value must be a List<bool> with at least camCount entries, or the cast
                        // or the indexing below throws.
                        chBoxData = (List<bool>)row.Value;
                        for (var i = 0; i < camCount; i++)
                        {
                            var dic = this.m_dicViewItem[i + 100];
                            dic.CamNum.Text = string.Format("{0}", i + 1);
                            // Setting Checked raises chk_CheckChanged, which runs
                            // ChangeCheckStatus unless _userOperationMode is false at that moment.
                            dic.Disp.Checked = chBoxData[i];
                            dic.Disp.Visible = true;
                            // Records the loaded state so that leaving mode 2 can return to it.
                            this._initDispCheckValue[i] = chBoxData[i];
                        }
                        break;

                    case 310:
                        this.lbl_SecretView.Text = row.Title;
                        this.SetComboData(ref this.cmb_SecretView, row);
                        break;

                    case 311:
                        // Item 311 is stored only; it takes effect when the user picks mode 2.
                        this._selectCamDispChecked = (int)row.Value;
                        break;

                    default:
                        break;
                }
            }

            // Applies the mode rules (disabling, the 32 or 24 limits) and the group box states to
            // the newly loaded checks.
            this.ChangeCheckStatus();
        }

        /// <summary>
        /// ビューからページデータを取り出す。
        /// </summary>
        /// <param name="pageDataDS">ページデータ</param>
        /// <returns>入力チェック結果</returns>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            var result = true;


            var camCount = Define.RecCamNum;
            if (camCount > ENTRY_CNT)
            {
                camCount = ENTRY_CNT;
            }

            List<bool> chBoxData = null;

            // Writes into the page's own PageDataDS, which is then handed back through the ref
            // parameter.
            foreach (PageDataDS.PageDataDTRow row in PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case 302:
                        row.Value = this.cmb_TitleDisp.GetInternalVal();
                        break;


                    case 304:
                        row.Value = this.cmb_ActionMode.GetInternalVal();

                        break;


                    case 305:
                        // The aspect-ratio box is stored as the integer 1 or 0.
                        if (this.chk_AspectRatio.Checked )
                        {
                            row.Value = 1;
                        }
                        else
                        {
                            row.Value = 0;
                        }

                        break;

                    case 306:
                        row.Value = this.cmb_Duration.GetInternalVal();
                        break;

                    case 309:
                        // The list is sized to camCount, not to the slot count, so hidden spare
                        // slots are not saved.
                        chBoxData = new List<bool>();
                        for (var i = 0; i < camCount; i++)
                        {
                            chBoxData.Add(false);
                        }

                        for (var i = 0; i < camCount; i++)
                        {
                            var setValue = this.m_dicViewItem[i + 100];
                            chBoxData[i] = setValue.Disp.Checked;
                            // Refreshes the snapshot, so a later switch away from mode 2 restores
                            // what was last saved rather than what was first loaded.
                            this._initDispCheckValue[i] = setValue.Disp.Checked;
                        }

                        row.Value = chBoxData;
                        break;

                    case 310:
                        // Combo internal value 1 maps to true; every other value maps to false.
                        if (this.cmb_SecretView.GetInternalVal() == 1)
                        {
                            row.Value = true;
                        }
                        else
                        {
                            row.Value = false;
                        }
                        break;

                    default:
                        break;
                }
            }


            pageDataDS = PageDataDS;

            // No check is done, so the result is always true.
            return result;
        }
        #endregion

        #region イベント
        /// <summary>
        /// Applies a group select-all box to all 16 channel slots of its group, then reruns the
        /// mode rules.
        /// </summary>
        private void chkAll_CheckChanged(object sender, EventArgs e)
        {
            if (!this._userOperationMode)
            {
                return;
            }
            // Cleared before changing channel boxes, so their own CheckedChanged handlers return
            // at once instead of each rerunning ChangeCheckStatus.
            this._userOperationMode = false;

            var camCount = Define.RecCamNum;
            if (camCount > ENTRY_CNT)
            {
                camCount = ENTRY_CNT;
            }

            // チャンネルの行数算出
            var rowCount = camCount / (double)ROW_MAX;
            var rowCeilCount = (int)Math.Ceiling(rowCount);

            var source = (CheckBox)sender;
            if(source == null)
            {
                return;
            }

            var orgIndex = -1;
            // Finds which group's box raised the event by comparing it with the stored group
            // boxes.
            for (var i = 0; i < rowCeilCount; i++)
            {
                var dic = this.m_dicViewItem[i];
                if(source.Equals(dic.Disp))
                {
                    orgIndex = i;
                    break;
                }
            }
            if(orgIndex == -1)
            {
                return;
            }

            var isChecked = source.Checked;
            // Covers the full 16 slots, including hidden spare ones: group 1 touches keys 116 to
            // 131, that is channels 17 to 32.
            for (var i = 0; i < ROW_MAX ; i++)
            {
                var item = this.m_dicViewItem[i + orgIndex * ROW_MAX + (int)ViewItemIndex.Channel];
                item.Disp.Checked = isChecked;
            }

            // Run afterwards so that mode 8 or 9 limits can trim a select-all that checked too
            // many channels.
            this.ChangeCheckStatus();

            this._userOperationMode = true;
        }
        /// <summary>
        /// Any single channel change reruns the mode limits and recomputes the group boxes.
        /// </summary>
        private void chk_CheckChanged(object sender, EventArgs e)
        {
            if (!this._userOperationMode)
            {
                return;
            }
            this._userOperationMode = false;

            this.ChangeCheckStatus();
            
            this._userOperationMode = true;
        }

        /// <summary>
        /// Changes channel checks and the display-interval combo to match the action mode the user
        /// picked.
        /// </summary>
        private void cmb_ActionMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this._userOperationMode)
            {
                return;
            }
            this._userOperationMode = false;

            var newMode = this.cmb_ActionMode.GetInternalVal();

            var camCount = Define.RecCamNum;
            if (camCount > ENTRY_CNT)
            {
                camCount = ENTRY_CNT;
            }

            // Leaving mode 2 restores the snapshot, because mode 2 overwrote the checks with its
            // own fixed pattern.
            if (newMode != this._currentActionMode && this._currentActionMode == 2)
            {
                for(var i = 0 ; i < camCount ; i++)
                {
                    var item = this.m_dicViewItem[i + (int)ViewItemIndex.Channel];
                    item.Disp.Checked = this._initDispCheckValue[i];
                }
            }

            switch (newMode)
            {
                // Mode 2 checks only the first _selectCamDispChecked channels; for example, a
                // value of 4 checks channels 1 to 4 and clears the rest. ChangeCheckStatus then
                // disables every box.
                case 2:
                    this.cmb_Duration.Enabled = false;
                    for (var i = 0; i < camCount; i++)
                    {
                        var item = this.m_dicViewItem[i + (int)ViewItemIndex.Channel];
                        item.Disp.Checked = false;

                        if(i < this._selectCamDispChecked)
                        { 
                            item.Disp.Checked = true;
                        }
                    }
                    break;

                // Modes 8 and 9 also disable the interval combo but keep the current checks;
                // ChangeCheckStatus applies their limits.
                case 8:
                case 9:
                    this.cmb_Duration.Enabled = false;
                    break;

                default:
                    this.cmb_Duration.Enabled = true;
                    break;
            }

            // Must be updated before ChangeCheckStatus, which reads it to choose the rules.
            this._currentActionMode = newMode;

            this.ChangeCheckStatus();

            this._userOperationMode = true;
        }

        #endregion

        #region メソッド
        /// <summary>
        /// Enforces the per-mode rules on the channel boxes and then recomputes the group boxes;
        /// every handler and SetPageData end here.
        /// </summary>
        private void ChangeCheckStatus()
        {
            var camCount = Define.RecCamNum;
            if (camCount > ENTRY_CNT)
            {
                camCount = ENTRY_CNT;
            }
            
            // Mode 2 disables every group and channel box; other modes first re-enable them all,
            // which also undoes disabling from an earlier limit.
            if (this._currentActionMode == 2)
            {
                this.ChangeCheckEnabled(false);
            }
            else
            {
                this.ChangeCheckEnabled(true);
            }

            // Modes 8 and 9 cap how many channels may be checked: 32 and 24.
            if (this._currentActionMode == 8 || this._currentActionMode == 9)
            {
                var data = new List<bool>();
                for (var i = 0; i < camCount; i++)
                {
                    data.Add(false);
                }

                for (var i = 0; i < camCount; i++)
                {
                    var item = this.m_dicViewItem[i + (int)ViewItemIndex.Channel];
                    data[i] = item.Disp.Checked;
                }

                var selectedArray = data.Where(data2 => data2).ToArray();
                var selectedCount = selectedArray.Count();
                var max = 0;
                switch (this._currentActionMode)
                {
                    case 8:
                        max = 32;
                        break;
                    case 9:
                        max = 24;
                        break;
                }


                // Too many checked: unchecks from the highest channel downward. For example, in
                // mode 9 with 30 checked, the last 6 checked channels are cleared, leaving 24.
                if (selectedCount > max)
                {
                    for (var i = camCount - 1; i >= 0; i--)
                    {
                        if (data[i])
                        {
                            data[i] = false;
                            selectedCount--;
                        }
                        if (selectedCount == max)
                        {
                            break;
                        }
                    }
                }

                // At exactly the limit, every unchecked box is disabled so no more can be added,
                // while checked boxes stay enabled so they can be cleared. Below the limit this
                // block is skipped and all boxes remain enabled.
                if (selectedCount == max)
                {
                    for (var i = 0; i < camCount; i++)
                    {
                        var item = this.m_dicViewItem[i + (int)ViewItemIndex.Channel];
                        item.Disp.Checked = data[i];
                        item.Disp.Enabled = item.Disp.Checked;
                    }
                }
            }
            this.ChangeAllCheck();
        }

        /// <summary>
        /// Sets each group box to checked only when every real channel in its group is checked.
        /// </summary>
        private void ChangeAllCheck()
        {
            var camCount = Define.RecCamNum;
            if (camCount > ENTRY_CNT)
            {
                camCount = ENTRY_CNT;
            }

            // チャンネルの行数算出
            var rowCount = camCount / (double)ROW_MAX;
            var rowCeilCount = (int)Math.Ceiling(rowCount);

            for(var rowIndex = 0; rowIndex < rowCeilCount ; rowIndex++)
            {
                var isCheck = true;
                for (var i = 0; i < ROW_MAX; i++)
                {
                    // Stops at the last real channel, so spare slots in a partial group are not
                    // counted: with 20 cameras, group 1 looks only at channels 17 to 20.
                    if (camCount <= (i + rowIndex * ROW_MAX))
                    {
                        break;
                    }

                    var item = this.m_dicViewItem[i + rowIndex * ROW_MAX + (int)ViewItemIndex.Channel];
                    if (!item.Disp.Checked)
                    {
                        isCheck = false;
                        break;
                    }
                }

                // When called from a handler, _userOperationMode is false here, so this assignment
                // does not start chkAll_CheckChanged and push the state back to the channels.
                this.m_dicViewItem[rowIndex].Disp.Checked = isCheck;
            }
        }

        /// <summary>
        /// Covers every dictionary entry, which includes group boxes and hidden spare channel
        /// slots.
        /// </summary>
        private void ChangeCheckEnabled(Boolean enabled)
        {
            foreach (var item in this.m_dicViewItem.Values)
            {
                item.Disp.Enabled = enabled;
            }

        }
        #endregion
    }
}
