/*
 * Shows the event terminal-alarm settings page: two shared combo boxes for the alarm settings and
 * a grid with one row per terminal for recording camera, preset, terminal output and terminal
 * input. The constructor builds the controls, then InitializeView clones the designer's first row
 * into Common.Define.TermAlarmNum rows and records each row's controls in m_dicViewItem under its
 * zero-based terminal index. SetPageData copies PageDataDS rows into the controls, and GetPageData
 * writes them back and rejects bad preset text. The record-camera handler uses each combo's Tag to
 * find the preset box in the same row. Each "all" combo copies its selected index to every row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Common = Lorvolin.Bus.AdminConsole.PropEditorNX;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX {
    /// <summary>
    /// イベント端子アラーム詳細設定 ページViewクラス
    /// </summary>
    public partial class PageEventTrmAlmView : PageBaseView {
        /// <summary>
        /// コントローロールのTagに保存するデータ
        /// </summary>
        private class ViewItemData {
            /// <summary>
            /// 録画カメラコンボボックス
            /// </summary>
            public ComboBoxExt RecCam { get; set; }
            /// <summary>
            /// プリセットテキストボックス
            /// </summary>
            public TextBoxExt Preset { get; set; }
            /// <summary>
            /// 端子入力コンボボックス
            /// </summary>
            public ComboBoxExt AlmIn { get; set; }
            /// <summary>
            /// 端子出力コンボボックス
            /// </summary>
            public ComboBoxExt AlmOut { get; set; }
        }
        /// <summary>
        /// ビューに配置されているコントローロールのTagを探すためのマップ情報
        /// </summary>
        private Dictionary<int, ViewItemData> m_dicViewItem;

        /// <summary>
        /// Builds the designer controls and then the rows for the remaining terminals.
        /// </summary>
        public PageEventTrmAlmView() {
            InitializeComponent();
            // Must run after InitializeComponent, because it reads the designer row's sizes,
            // locations and colours and sets the Tag on its controls.
            InitializeView();
        }

        /// <summary>
        /// ビューの初期化を行う
        /// </summary>
        private void InitializeView() {
            {
                // These application-setting colours are applied after InitializeComponent, so they
                // replace the colours set in the designer file.
                BackColor = Properties.Settings.Default.ConfigArea_BackColor;
                ForeColor = Properties.Settings.Default.ConfigArea_FontColor;

                pnl_TrmAlmAlmMode.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
                pnl_TrmAlmAlmMode.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
                pnl_TrmAlmLogWrite.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
                pnl_TrmAlmLogWrite.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
                pnl_NoCamRec.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
                pnl_NoCamRec.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
                pnl_NoCamPreset.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
                pnl_NoCamPreset.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
                pnl_NoAlmOut.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
                pnl_NoAlmOut.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
                pnl_NoAlmIn.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
                pnl_NoAlmIn.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;

                lbl_TrmAlm_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
                lbl_TrmAlm_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
                lbl_TrmAlmAlmMode.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
                lbl_TrmAlmAlmMode.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
                lbl_TrmAlmLogWrite.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
                lbl_TrmAlmLogWrite.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
                lbl_TrmAlmSetup_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
                lbl_TrmAlmSetup_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
                lbl_Trm_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
                lbl_Trm_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
                lbl_NoCamRec_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
                lbl_NoCamRec_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
                // The "all" panels sit in the column header band, so they take the title colours
                // rather than the input-cell colours.
                pnl_NoCamRec_All.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
                pnl_NoCamRec_All.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
                lbl_NoCamPreset_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
                lbl_NoCamPreset_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
                lbl_NoAlmOut_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
                lbl_NoAlmOut_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
                pnl_NoAlmOut_All.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
                pnl_NoAlmOut_All.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
                lbl_NoAlmIn_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
                lbl_NoAlmIn_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
                pnl_NoAlmIn_All.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
                pnl_NoAlmIn_All.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
                lbl_NoTrm_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
                lbl_NoTrm_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;

                // The key is the zero-based terminal index, and every loop over terminals looks
                // its controls up here. The keys must run from 0 to TermAlarmNum - 1 with no gaps,
                // or those lookups throw KeyNotFoundException.
                m_dicViewItem = new Dictionary<int, ViewItemData>();
                // 1番目のデータを保存
                var data = new ViewItemData() {
                    RecCam  = cmb_NoCamRec    ,
                    Preset  = txt_NoCamPreset ,
                    AlmOut  = cmb_NoAlmOut    ,
                    AlmIn   = cmb_NoAlmIn     ,
                };
                // The Tag lets cmb_NoCamRec_SelectedIndexChanged reach this row's preset box from
                // the sender alone.
                cmb_NoCamRec.Tag = data;
                // The designer-built row is terminal 0, so the loop below starts at 1. If
                // TermAlarmNum is 1, only this entry exists.
                m_dicViewItem.Add(0, data);

                // Each new row is placed 32 px below the previous one. The cells are 31 px high,
                // which leaves a 1 px gap. For example, index 2 puts the number label at Y = 216 +
                // 64 = 280, and its text is "3".
                for (int index = 1; index < Common.Define.TermAlarmNum; index++) {
                    var lbl_NoTrm = new Label() {
                        Text = string.Format("{0}", index + 1),
                        BackColor = lbl_NoTrm_Title.BackColor,
                        ForeColor = lbl_NoTrm_Title.ForeColor,
                        TextAlign = lbl_NoTrm_Title.TextAlign,
                        Size = lbl_NoTrm_Title.Size,
                        Location = new System.Drawing.Point(lbl_NoTrm_Title.Location.X, lbl_NoTrm_Title.Location.Y + ((32) * index)),
                    };
                    // Added to this control directly, so the label scrolls with the page when
                    // AutoScroll is active.
                    this.Controls.Add(lbl_NoTrm);

                        // The designer wires the handler only on the original combo, so each clone
                        // is wired here. Without this line, picking a camera in rows 2 and up
                        // would not enable or disable that row's preset.
                        var cmb_NoCamRec_X = cmb_NoCamRec.Clone();
                        cmb_NoCamRec_X.SelectedIndexChanged += new System.EventHandler(this.cmb_NoCamRec_SelectedIndexChanged);
                        var pnl_NoCamRec_X = new Panel() {
                            BackColor = pnl_NoCamRec.BackColor,
                            ForeColor = pnl_NoCamRec.ForeColor,
                            Size = pnl_NoCamRec.Size,
                            Location = new System.Drawing.Point(pnl_NoCamRec.Location.X, pnl_NoCamRec.Location.Y + ((32) * index)),
                        };
                        pnl_NoCamRec_X.Controls.Add(cmb_NoCamRec_X);
                        this.Controls.Add(pnl_NoCamRec_X);

                        // No event handler is attached to the preset clones. Their values are read
                        // only in GetPageData.
                        var txt_NoCamPreset_X = txt_NoCamPreset.Clone();
                        var pnl_NoCamPreset_X = new Panel() {
                            BackColor = pnl_NoCamPreset.BackColor,
                            ForeColor = pnl_NoCamPreset.ForeColor,
                            Size = pnl_NoCamPreset.Size,
                            Location = new System.Drawing.Point(pnl_NoCamPreset.Location.X, pnl_NoCamPreset.Location.Y + ((32) * index)),
                        };
                        pnl_NoCamPreset_X.Controls.Add(txt_NoCamPreset_X);
                        this.Controls.Add(pnl_NoCamPreset_X);

                        var cmb_NoAlmOut_X = cmb_NoAlmOut.Clone();
                        var pnl_NoAlmOut_X = new Panel() {
                            BackColor = pnl_NoAlmOut.BackColor,
                            ForeColor = pnl_NoAlmOut.ForeColor,
                            Size = pnl_NoAlmOut.Size,
                            Location = new System.Drawing.Point(pnl_NoAlmOut.Location.X, pnl_NoAlmOut.Location.Y + ((32) * index)),
                        };
                        pnl_NoAlmOut_X.Controls.Add(cmb_NoAlmOut_X);
                        this.Controls.Add(pnl_NoAlmOut_X);

                        var cmb_NoAlmIn_X = cmb_NoAlmIn.Clone();
                        var pnl_NoAlmIn_X = new Panel() {
                            BackColor = pnl_NoAlmIn.BackColor,
                            ForeColor = pnl_NoAlmIn.ForeColor,
                            Size = pnl_NoAlmIn.Size,
                            Location = new System.Drawing.Point(pnl_NoAlmIn.Location.X, pnl_NoAlmIn.Location.Y + ((32) * index)),
                        };
                        pnl_NoAlmIn_X.Controls.Add(cmb_NoAlmIn_X);
                        this.Controls.Add(pnl_NoAlmIn_X);

                    // 2番目以上データを保存
                    data = new ViewItemData() {
                        RecCam  = cmb_NoCamRec_X    ,
                        Preset  = txt_NoCamPreset_X ,
                        AlmOut  = cmb_NoAlmOut_X    ,
                        AlmIn   = cmb_NoAlmIn_X     ,
                    };
                    // Like the first row, each cloned camera combo carries its row data so the
                    // shared handler can reach the matching preset box.
                    cmb_NoCamRec_X.Tag = data;
                    m_dicViewItem.Add(index, data);
                }
            }
        }

        /// <summary>
        /// ビューに項目を設定する
        /// </summary>
        protected override void SetPageData() {
            // ページデータの設定
            {
                // Each per-terminal case below replaces this array with the row's own Value array.
                int[] nums = new int[Common.Define.TermAlarmNum];
                string valuestr;
                foreach (PageDataDS.PageDataDTRow data in this.PageDataDS.PageDataDT.Rows)
                {
                    // ItemID is cast to ViewItemCode. Rows whose code has no case here are
                    // skipped.
                    switch ((ViewItemCode)data.ItemID)
                    {
                        case ViewItemCode.CommonTrmAlm_Title:
                            lbl_TrmAlm_Title.Text = data.Title;
                            break;
                        // The label caption and the combo items both come from the same row.
                        case ViewItemCode.CommonTrmAlmAlmMode:
                            lbl_TrmAlmAlmMode.Text = data.Title;
                            SetComboData(ref cmb_TrmAlmAlmMode, data);
                            break;
                        case ViewItemCode.CommonTrmAlmLogWrite:
                            lbl_TrmAlmLogWrite.Text = data.Title;
                            SetComboData(ref cmb_TrmAlmLogWrite, data);
                            break;
                        case ViewItemCode.CommonTrmAlmSetup_Title:
                            lbl_TrmAlmSetup_Title.Text = data.Title;
                            break;
                        case ViewItemCode.CommonTrm_Title:
                            lbl_Trm_Title.Text = data.Title;
                            break;
                        case ViewItemCode.CommonNoCamRec:
                            // The "all" combo is filled from the same row as the per-terminal
                            // combos, with -1 as its value. Its item order therefore matches
                            // theirs, which the index copy in
                            // cmb_NoCamRec_All_SelectedIndexChanged depends on.
                            lbl_NoCamRec_Title.Text = data.Title;
                            // 一括
                            SetComboData(ref cmb_NoCamRec_All, data, -1, true);
                            // 個別
                            nums = (int[])data.Value;
                            // data.Value is cast to int[] and read at every index, so it must hold
                            // at least TermAlarmNum entries. Otherwise the loop throws
                            // IndexOutOfRangeException.
                            for (int index = 0; index < Common.Define.TermAlarmNum; index++) {
                                ViewItemData itemData = m_dicViewItem[index];

                                ComboBoxExt cmb_NoCamRec = itemData.RecCam;
                                // If filling this combo changes its selected index,
                                // cmb_NoCamRec_SelectedIndexChanged runs and can clear and disable
                                // this row's preset box.
                                SetComboData(ref cmb_NoCamRec, data, nums[index], true);
                            }
                            break;
                        case ViewItemCode.CommonNoCamPreset:
                            lbl_NoCamPreset_Title.Text = data.Title;
                            // 個別
                            nums = (int[])data.Value;
                            for (int index = 0; index < Common.Define.TermAlarmNum; index++) {
                                ViewItemData itemData = m_dicViewItem[index];
                                TextBoxExt txt_NoCamPreset = itemData.Preset;

                                // SetTextProcData is called before SetTextData for every row, on
                                // the row's own cloned box.
                                SetTextProcData(ref txt_NoCamPreset, data);
                                // A stored 0 means no preset and is shown as an empty box. For
                                // example, 0 becomes "" and 12 becomes "12". GetPageData reverses
                                // this by turning empty text back into 0.
                                if (nums[index] == 0)
                                {
                                    valuestr = string.Empty;
                                }
                                else
                                {
                                    valuestr = nums[index].ToString();
                                }
                                SetTextData(ref txt_NoCamPreset, data, valuestr);
                            }
                            break;
                        case ViewItemCode.CommonNoAlmOut:
                            lbl_NoAlmOut_Title.Text = data.Title;
                            // 一括
                            SetComboData(ref cmb_NoAlmOut_All, data, -1, true);
                            // 個別
                            nums = (int[])data.Value;
                            // Same per-terminal fill as the record-camera column, but these combos
                            // have no selection handler.
                            for (int index = 0; index < Common.Define.TermAlarmNum; index++) {
                                ViewItemData itemData = m_dicViewItem[index];

                                ComboBoxExt cmb_NoAlmOut = itemData.AlmOut;
                                SetComboData(ref cmb_NoAlmOut, data, nums[index], true);
                            }
                            break;
                        case ViewItemCode.CommonNoAlmIn:
                            lbl_NoAlmIn_Title.Text = data.Title;
                            // 一括
                            SetComboData(ref cmb_NoAlmIn_All, data, -1, true);
                            // 個別
                            nums = (int[])data.Value;
                            for (int index = 0; index < Common.Define.TermAlarmNum; index++) {
                                ViewItemData itemData = m_dicViewItem[index];

                                ComboBoxExt cmb_NoAlmIn = itemData.AlmIn;
                                SetComboData(ref cmb_NoAlmIn, data, nums[index], true);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// ビューのデータをページデータに設定する
        /// </summary>
        /// <param name="pageDataDS">ページデータ</param>
        public override bool GetPageData(ref PageDataDS pageDataDS) {
            // This result becomes false on the first invalid preset. The caller receives it and
            // the focus is left on the bad box.
            bool ret = true;
            int[] nums = new int[Common.Define.TermAlarmNum];
            // The loop reads this.PageDataDS, not the incoming argument. Title-only rows have no
            // case and are left unchanged.
            foreach (PageDataDS.PageDataDTRow data in this.PageDataDS.PageDataDT.Rows) {
                switch ((ViewItemCode)data.ItemID) {
                    case ViewItemCode.CommonTrmAlmAlmMode:
                        // GetInternalVal returns the value stored for the selected item, not its
                        // position in the list.
                        data.Value = cmb_TrmAlmAlmMode.GetInternalVal();
                        break;
                    case ViewItemCode.CommonTrmAlmLogWrite:
                        data.Value = cmb_TrmAlmLogWrite.GetInternalVal();
                        break;
                    case ViewItemCode.CommonNoCamRec:
                        // A new array is made for each row so that the two rows' Value properties
                        // never share one array instance.
                        nums = new int[Common.Define.TermAlarmNum];
                        for (int index = 0; index < Common.Define.TermAlarmNum; index++) {
                            ViewItemData itemData = m_dicViewItem[index];

                            ComboBoxExt cmb_NoCamRec = itemData.RecCam;
                            nums[index] = cmb_NoCamRec.GetInternalVal();
                        }
                        data.Value = nums;
                        break;
                    case ViewItemCode.CommonNoCamPreset:
                        nums = new int[Common.Define.TermAlarmNum];
                        for (int index = 0; index < Common.Define.TermAlarmNum; index++) {
                            ViewItemData itemData = m_dicViewItem[index];
                            TextBoxExt txt_NoCamPreset = itemData.Preset;

                            // A preset box that the camera handler cleared and disabled reaches
                            // this point empty and is stored as 0.
                            string valuestr = txt_NoCamPreset.Text;
                            if (string.IsNullOrEmpty(valuestr)) {
                                nums[index] = 0;
                            }else {
                                int num;
                                // Text that is not a number, such as "ab" or "1.5", fails to parse
                                // and is rejected in the else branch.
                                bool result = int.TryParse(valuestr, out num);

                                if (result) {
                                    // Only 1 to 256 is accepted. For example, "300" and "-3" fail
                                    // here, while "256" is stored as 256.
                                    if (num < 1 || num > 256) {
                                        txt_NoCamPreset.Focus();
                                        ret = false;
                                        // This break leaves the terminal loop, not the switch, so
                                        // later terminals are not checked.
                                        break;
                                    }
                                    nums[index] = num;
                                }
                                else {
                                    txt_NoCamPreset.Focus();
                                    ret = false;
                                    break;
                                }
                            }
                        }
                        // After a rejection the row keeps its old Value, so no partially filled
                        // array is written.
                        if(ret) {
                            data.Value = nums;
                        }
                        break;
                    case ViewItemCode.CommonNoAlmOut:
                        nums = new int[Common.Define.TermAlarmNum];
                        for (int index = 0; index < Common.Define.TermAlarmNum; index++) {
                            ViewItemData itemData = m_dicViewItem[index];

                            ComboBoxExt cmb_NoAlmOut = itemData.AlmOut;
                            nums[index] = cmb_NoAlmOut.GetInternalVal();
                        }
                        data.Value = nums;
                        break;
                    case ViewItemCode.CommonNoAlmIn:
                        nums = new int[Common.Define.TermAlarmNum];
                        for (int index = 0; index < Common.Define.TermAlarmNum; index++) {
                            ViewItemData itemData = m_dicViewItem[index];

                            ComboBoxExt cmb_NoAlmIn = itemData.AlmIn;
                            nums[index] = cmb_NoAlmIn.GetInternalVal();
                        }
                        data.Value = nums;
                        break;
                }
                // Stops at the first failure. Rows processed earlier in the loop have already been
                // updated in this.PageDataDS.
                if(!ret){
                    break;
                }
            }
            // The argument is set to this page's dataset whether or not validation passed.
            pageDataDS = this.PageDataDS;
            return ret;
        }

        /// <summary>
        /// 録画カメラ一括コンボボックス選択時のイベント
        /// </summary>
        private void cmb_NoCamRec_All_SelectedIndexChanged(object sender, EventArgs e) {
            // The same handler body is used for each "all" combo: it copies one selection to every
            // terminal row, then clears itself.
            ComboBoxExt cmb_All = (ComboBoxExt)sender;
            // Setting SelectedIndex to -1 on the last line raises this event again, and this check
            // makes that second call do nothing.
            if(cmb_All.SelectedIndex != -1){
                for (int index = 0; index < Common.Define.TermAlarmNum; index++) {
                    ViewItemData data = m_dicViewItem[index];

                    ComboBoxExt cmb_NoCamRec = data.RecCam;
                    // The index is copied rather than the value, because each row combo was filled
                    // from the same data row as this combo. A record-camera combo whose index
                    // actually changes runs cmb_NoCamRec_SelectedIndexChanged, which updates its
                    // row's preset.
                    cmb_NoCamRec.SelectedIndex = cmb_All.SelectedIndex;
                }
                // The "all" combo returns to no selection, so picking the same entry again later
                // still raises the event.
                cmb_All.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// 端子出力一括コンボボックス選択時のイベント
        /// </summary>
        private void cmb_NoAlmOut_All_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBoxExt cmb_All = (ComboBoxExt)sender;
            if(cmb_All.SelectedIndex != -1){
                for (int index = 0; index < Common.Define.TermAlarmNum; index++) {
                    ViewItemData data = m_dicViewItem[index];

                    ComboBoxExt cmb_NoAlmOut = data.AlmOut;
                    // Copies by index as in the camera handler. These row combos have no handler,
                    // so nothing else runs.
                    cmb_NoAlmOut.SelectedIndex = cmb_All.SelectedIndex;
                }
                cmb_All.SelectedIndex = -1;
            }
        }
        /// <summary>
        /// 端子入力一括コンボボックス選択時のイベント
        /// </summary>
        private void cmb_NoAlmIn_All_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBoxExt cmb_All = (ComboBoxExt)sender;
            if(cmb_All.SelectedIndex != -1){
                for (int index = 0; index < Common.Define.TermAlarmNum; index++) {
                    ViewItemData data = m_dicViewItem[index];

                    ComboBoxExt cmb_NoAlmIn = data.AlmIn;
                    // Copies by index as well, with no handler on the row combos.
                    cmb_NoAlmIn.SelectedIndex = cmb_All.SelectedIndex;
                }
                cmb_All.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Shared by every record-camera combo, the designer one and each clone. It keeps the row's
        /// preset box in step with the chosen camera.
        /// </summary>
        private void cmb_NoCamRec_SelectedIndexChanged(object sender, EventArgs e) {
            ComboBoxExt cmb = (ComboBoxExt)sender;
            // InitializeView sets the Tag on every camera combo, so this cast always finds this
            // row's controls.
            ViewItemData data = (ViewItemData)cmb.Tag;

            // ProtectCamera and NoSel are handled the same way: the preset is emptied so that
            // GetPageData stores 0, and the box is disabled so it cannot be edited.
            if(cmb.GetInternalVal() == (int)PEDefineVal.RecCamPreset.ProtectCamera) {
                // プロテクトカメラ選択時はプリセットを固定
                data.Preset.Text = string.Empty;
                // Clearing the text before disabling the box means the preset validation in
                // GetPageData never rejects a disabled box.
                data.Preset.Enabled = false;
            }
            else if(cmb.GetInternalVal() == (int)PEDefineVal.RecCamPreset.NoSel) {
                // なし選択時はプリセットを固定
                data.Preset.Text = string.Empty;
                // Choosing any other camera only enables the box again. The text cleared earlier
                // is not restored.
                data.Preset.Enabled = false;
            }
            else {
                // プリセットを解除
                data.Preset.Enabled = true;
            }
        }
    }
}
