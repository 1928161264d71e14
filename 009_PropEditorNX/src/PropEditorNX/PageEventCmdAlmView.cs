/*
 * Runs a scrollable settings page with two general selectors above a 128-row grid, where each row
 * has a camera selector, a preset text box and an alarm-output selector. The constructor lays out
 * the designer's single row, clones it 127 times and records each row's controls in m_dicViewItem
 * under keys 0 to 127. SetPageData, GetPageData and the change handlers all find rows through that
 * dictionary. SetPageData fills the controls from rows of the base PageDataDS, unpacking one
 * 128-entry int array per grid column, and GetPageData packs the controls back, checking presets
 * and stopping at the first bad one. Two selectors above the grid push one choice into every row,
 * and each camera selector enables or clears its own row's preset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public class PageEventCmdAlmView : PageBaseView
    {
        // クラス宣言 *********************************************************
        // ビュー項目管理データ
        private class ViewItemData
        {
            /// <summary>
            /// The row's camera selector; its Tag points back to this same ViewItemData, which lets
            /// the change handler reach the Preset of the same row.
            /// </summary>
            public ComboBoxExt RecCam { get; set; }
            public TextBoxExt Preset { get; set; }
            public ComboBoxExt AlmOut { get; set; }
        }

        // メンバ変数宣言 *****************************************************

        // コントロール外部参照保管エリア
        private Dictionary<int, ViewItemData> m_dicViewItem;

        // デザイナ管理コントロール
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Row-0 command number label; InitializeView copies its colours, alignment, size and X
        /// position into the 127 labels it creates.
        /// </summary>
        private Label lbl_NoCmd_Title;
        /// <summary>
        /// The three row-0 panels and their inner controls serve as templates: each grid row below
        /// is a clone placed 32 pixels lower.
        /// </summary>
        private Panel pnl_NoCamRec;
        private ComboBoxExt cmb_NoCamRec;
        private Panel pnl_NoCamPreset;
        private TextBoxExt txt_NoCamPreset;
        private Panel pnl_NoAlmOut;
        private ComboBoxExt cmb_NoAlmOut;
        /// <summary>
        /// The two selectors in the band at Y=183 apply one choice to a whole column; GetPageData
        /// never reads them.
        /// </summary>
        private Panel pnl_NoAlmOut_All;
        private ComboBoxExt cmb_NoAlmOut_All;
        private Panel pnl_NoCamRec_All;
        private ComboBoxExt cmb_NoCamRec_All;
        private Label lbl_NoAlmOut_Title;
        private Label lbl_NoCamPreset_Title;
        private Label lbl_NoCamRec_Title;
        private Label lbl_Cmd_Title;
        private Label lbl_CmdAlmSetup_Title;
        private Panel pnl_CmdAlmLogWrite;
        private ComboBoxExt cmb_CmdAlmLogWrite;
        private Label lbl_CmdAlmLogWrite;
        private Panel pnl_CmdAlmAlmMode;
        private ComboBoxExt cmb_CmdAlmAlmMode;
        private Label lbl_CmdAlmAlmMode;
        private Label lbl_CmdAlm_Title;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageEventCmdAlmView()
        {
            // InitializeView reads the designer controls, so it must run after
            // InitializeComponent, and it must finish before SetPageData or GetPageData look up
            // rows in m_dicViewItem.
            InitializeComponent();
            InitializeView();
        }

        /// <summary>
        /// ビュー初期化
        /// </summary>
        private void InitializeView()
        {
            // ビューの文字色・背景色設定
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;
            // コンフィグエリア色設定
            pnl_CmdAlmAlmMode.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            // Input panels take the ConfigArea_Config colours while titles below take
            // ConfigArea_Title colours; row clones later copy whatever these panels end up with.
            pnl_CmdAlmAlmMode.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            pnl_CmdAlmLogWrite.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            pnl_CmdAlmLogWrite.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            pnl_NoCamRec.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            pnl_NoCamRec.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            pnl_NoCamPreset.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            pnl_NoCamPreset.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            pnl_NoAlmOut.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            pnl_NoAlmOut.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            // タイトル色設定
            lbl_CmdAlm_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            lbl_CmdAlm_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
            lbl_CmdAlmAlmMode.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            lbl_CmdAlmAlmMode.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
            lbl_CmdAlmLogWrite.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            lbl_CmdAlmLogWrite.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
            lbl_CmdAlmSetup_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            lbl_CmdAlmSetup_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
            lbl_Cmd_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            lbl_Cmd_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
            lbl_NoCamRec_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            lbl_NoCamRec_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
            // The two column-wide selector panels get title colours, not input colours, which sets
            // them apart from the grid rows.
            pnl_NoCamRec_All.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            pnl_NoCamRec_All.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
            lbl_NoCamPreset_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            lbl_NoCamPreset_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
            lbl_NoAlmOut_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            lbl_NoAlmOut_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
            pnl_NoAlmOut_All.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            pnl_NoAlmOut_All.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
            lbl_NoCmd_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            lbl_NoCmd_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;

            // コントロール管理データ領域生成
            m_dicViewItem = new Dictionary<int, ViewItemData>();

            {
                // ビュー部品をクラス側で管理する
                ViewItemData viewItemData = new ViewItemData();
                // Row 0 uses the designer controls themselves, so key 0 matches the first entry of
                // every 128-entry value array.
                viewItemData.RecCam = cmb_NoCamRec;
                viewItemData.Preset = txt_NoCamPreset;
                viewItemData.AlmOut = cmb_NoAlmOut;
                m_dicViewItem.Add(0, viewItemData);

                // 各項目部品を追加
                cmb_NoCamRec.Tag = viewItemData;
            }

            // ビュー部品を追加する（127個）
            for (int i = 1; i < 128; ++i)
            {
                // 追加するラベルを作成
                Label lbl = new Label();
                // The label shows i + 1 because the designer row already shows "1"; for example i
                // = 1 shows "2", and i = 127 shows "128".
                lbl.Text = string.Format("{0}", i + 1);
                lbl.BackColor = lbl_NoCmd_Title.BackColor;
                lbl.ForeColor = lbl_NoCmd_Title.ForeColor;
                lbl.TextAlign = lbl_NoCmd_Title.TextAlign;
                lbl.Size = lbl_NoCmd_Title.Size;
                // Each row sits 32 pixels below the last (31-pixel controls plus a 1-pixel gap);
                // row 0 is at Y=216, so i = 1 lands at 248 and i = 127 at 4280, which is why the
                // page has AutoScroll set.
                lbl.Location = new System.Drawing.Point(lbl_NoCmd_Title.Location.X, lbl_NoCmd_Title.Location.Y + 32 * i);
                this.Controls.Add(lbl);

                // 追加するコンボボックスを作成
                ComboBoxExt cmb_NoCamRec_Clone = cmb_NoCamRec.Clone();
                // The handler is attached to each clone so that a change enables or clears that
                // clone's own preset box, found through the Tag set below.
                cmb_NoCamRec_Clone.SelectedIndexChanged += new EventHandler(cmb_NoCamRec_SelectedIndexChanged);
                // 追加パネルを作成
                Panel pnl_NoCamRec_Clone = new Panel();
                pnl_NoCamRec_Clone.BackColor = pnl_NoCamRec.BackColor;
                pnl_NoCamRec_Clone.ForeColor = pnl_NoCamRec.ForeColor;
                pnl_NoCamRec_Clone.Size = pnl_NoCamRec.Size;
                pnl_NoCamRec_Clone.Location = new System.Drawing.Point(pnl_NoCamRec.Location.X,
                                                                       pnl_NoCamRec.Location.Y + 32 * i);
                // Each cloned control goes into a fresh panel copied from the template panel, and
                // the panel goes into this.Controls, which also ties its disposal to this view.
                pnl_NoCamRec_Clone.Controls.Add(cmb_NoCamRec_Clone);
                this.Controls.Add(pnl_NoCamRec_Clone);

                // 追加するテキストボックスを作成
                TextBoxExt txt_NoCamPreset_Clone = txt_NoCamPreset.Clone();
                // 追加パネルを作成
                Panel pnl_NoCamPreset_Clone = new Panel();
                pnl_NoCamPreset_Clone.BackColor = pnl_NoCamPreset.BackColor;
                pnl_NoCamPreset_Clone.ForeColor = pnl_NoCamPreset.ForeColor;
                pnl_NoCamPreset_Clone.Size = pnl_NoCamPreset.Size;
                pnl_NoCamPreset_Clone.Location = new System.Drawing.Point(pnl_NoCamPreset.Location.X,
                                                                          pnl_NoCamPreset.Location.Y + 32 * i);
                pnl_NoCamPreset_Clone.Controls.Add(txt_NoCamPreset_Clone);
                this.Controls.Add(pnl_NoCamPreset_Clone);

                // 追加するコンボボックスを作成
                ComboBoxExt cmb_NoAlmOut_Clone = cmb_NoAlmOut.Clone();
                // 追加パネルを作成
                Panel pnl_NoAlmOut_Clone = new Panel();
                pnl_NoAlmOut_Clone.BackColor = pnl_NoAlmOut.BackColor;
                pnl_NoAlmOut_Clone.ForeColor = pnl_NoAlmOut.ForeColor;
                pnl_NoAlmOut_Clone.Size = pnl_NoAlmOut.Size;
                pnl_NoAlmOut_Clone.Location = new System.Drawing.Point(pnl_NoAlmOut.Location.X,
                                                                       pnl_NoAlmOut.Location.Y + 32 * i);
                pnl_NoAlmOut_Clone.Controls.Add(cmb_NoAlmOut_Clone);
                this.Controls.Add(pnl_NoAlmOut_Clone);


                // ビュー部品をクラス側で管理する
                ViewItemData viewItemData = new ViewItemData();
                viewItemData.RecCam = cmb_NoCamRec_Clone;
                viewItemData.Preset = txt_NoCamPreset_Clone;
                viewItemData.AlmOut = cmb_NoAlmOut_Clone;
                // 各項目部品を追加
                cmb_NoCamRec_Clone.Tag = viewItemData;
                // Key i ties this row to index i of the value arrays read and written in
                // SetPageData and GetPageData.
                m_dicViewItem.Add(i, viewItemData);
            }
        }



        /// <summary>
        /// ビューにデータを渡す
        /// </summary>
        protected override void SetPageData()
        {
            // This array is only a placeholder; each column case below replaces it with the array
            // cast from pageData.Value.
            int[] values = new int[128];

            // ビューに格納する
            foreach (PageDataDS.PageDataDTRow pageData in base.PageDataDS.PageDataDT.Rows)
            {
                string text;

                // Rows are matched by ItemID; rows with an ItemID not listed here are ignored.
                switch (pageData.ItemID)
                {
                    case (int)EItemID.ID_CMDALM_TITLE:
                        // タイトル
                        lbl_CmdAlm_Title.Text = pageData.Title;
                        break;
                    case (int)EItemID.ID_CMDALM_ALARMMODE:
                        // アラームモード
                        lbl_CmdAlmAlmMode.Text = pageData.Title;
                        SetComboData(ref cmb_CmdAlmAlmMode, pageData);
                        break;
                    case (int)EItemID.ID_CMDALM_LOGWRITE:
                        // アラーム履歴
                        lbl_CmdAlmLogWrite.Text = pageData.Title;
                        SetComboData(ref cmb_CmdAlmLogWrite, pageData);
                        break;
                    case (int)EItemID.ID_CMDALM_CMDALMSETUP:
                        // コマンドアラームリモートポート設定
                        lbl_CmdAlmSetup_Title.Text = pageData.Title;
                        break;
                    case (int)EItemID.ID_CMDALM_CMD:
                        // CMD No.タイトル
                        lbl_Cmd_Title.Text = pageData.Title;
                        break;
                    case (int)EItemID.ID_CMDALM_RECCAM:
                        // 録画カメラタイトル
                        lbl_NoCamRec_Title.Text = pageData.Title;
                        // ＮＯ全指定
                        SetComboData(ref cmb_NoCamRec_All, pageData, -1, true);
                        // 録画カメラ別
                        values = (int[])pageData.Value;
                        // pageData.Value must be an int array of at least 128 entries, because
                        // every row index from 0 to 127 is read.
                        for (int cameraNo = 0; cameraNo < 128; cameraNo++)
                        {
                            ViewItemData viewItemData = m_dicViewItem[cameraNo];
                            ComboBoxExt cmb_NoCameRec = viewItemData.RecCam;
                            // The column-wide selector above was given -1 instead of an array
                            // entry, since it stores no setting of its own; each row gets its own
                            // entry.
                            SetComboData(ref cmb_NoCameRec, pageData, values[cameraNo], true);
                        }
                        break;
                    case (int)EItemID.ID_CMDALM_PRESETJUMP:
                        // プリセットジャンプタイトル
                        lbl_NoCamPreset_Title.Text = pageData.Title;
                        // プリセットジャンプ別
                        values = (int[])pageData.Value;
                        for (int cameraNo = 0; cameraNo < 128; cameraNo++)
                        {
                            ViewItemData viewItemData = m_dicViewItem[cameraNo];
                            TextBoxExt txt_NoCameRec = viewItemData.Preset;
                            SetTextProcData(ref txt_NoCameRec, pageData);
                            // A stored 0 means no preset and is shown as an empty box; GetPageData
                            // turns an empty box back into 0, so a value of 0 round-trips
                            // unchanged.
                            if (values[cameraNo] == 0)
                            {
                                text = string.Empty;
                            }
                            else
                            {
                                text = values[cameraNo].ToString();
                            }

                            // SetTextProcData is applied to the box before the text is set, and
                            // this is repeated for every row.
                            SetTextData(ref txt_NoCameRec, pageData, text);
                        }
                        break;
                    case (int)EItemID.ID_CMDALM_ALMOUT:
                        // 端子出力タイトル
                        lbl_NoAlmOut_Title.Text = pageData.Title;
                        // ＮＯ全指定
                        SetComboData(ref cmb_NoAlmOut_All, pageData, -1, true);
                        // 端子出力別
                        values = (int[])pageData.Value;
                        for (int cameraNo = 0; cameraNo < 128; cameraNo++)
                        {
                            ViewItemData viewItemData = m_dicViewItem[cameraNo];
                            ComboBoxExt cmb_NoAlmOut = viewItemData.AlmOut;
                            SetComboData(ref cmb_NoAlmOut, pageData, values[cameraNo], true);
                        }
                        break;
                }
            }

        }



        /// <summary>
        /// ビュー画面で編集されたの値を取得する
        /// </summary>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            // errChk starts true and turns false only on the first invalid preset, which ends both
            // the row loop and the walk over page data rows.
            bool errChk = true;
            int[] values = new int[128];
            int val;

            // ビューからPageDataにセットする
            foreach (PageDataDS.PageDataDTRow pageData in this.PageDataDS.PageDataDT.Rows)
            {
                switch (pageData.ItemID)
                {
                    case (int)EItemID.ID_CMDALM_ALARMMODE:
                        // アラームモード
                        pageData.Value = cmb_CmdAlmAlmMode.GetInternalVal();
                        break;
                    case (int)EItemID.ID_CMDALM_LOGWRITE:
                        // アラーム履歴
                        pageData.Value = cmb_CmdAlmLogWrite.GetInternalVal();
                        break;
                    case (int)EItemID.ID_CMDALM_RECCAM:
                        // 録画カメラ別
                        values = new int[128];
                        for (int cameraNo = 0; cameraNo < 128; cameraNo++)
                        {
                            ViewItemData viewItemData = m_dicViewItem[cameraNo];
                            ComboBoxExt cmb_NoCameRec = viewItemData.RecCam;
                            values[cameraNo] = cmb_NoCameRec.GetInternalVal();
                        }
                        pageData.Value = values;
                        break;
                    case (int)EItemID.ID_CMDALM_PRESETJUMP:
                        // プリセットジャンプ別
                        values = new int[128];
                        for (int cameraNo = 0; cameraNo < 128; cameraNo++)
                        {
                            ViewItemData viewItemData = m_dicViewItem[cameraNo];
                            TextBoxExt txt_NoCameRec = viewItemData.Preset;
                            string text = txt_NoCameRec.Text;
                            // An empty box, including one cleared by the camera selector handler,
                            // is stored as 0.
                            if (string.IsNullOrEmpty(text))
                            {
                                values[cameraNo] = 0;
                            }
                            else
                            {
                                // Text that is not an integer fails here; focus moves to that box
                                // so it can be edited, and the inner break leaves the row loop.
                                if (!int.TryParse(text, out val))
                                {
                                    // 数字変換エラー
                                    (txt_NoCameRec).Focus();
                                    errChk = false;
                                    break;
                                }
                                else if ((val < 1) ||
                                        (256 < val))
                                {
                                    // 範囲外
                                    (txt_NoCameRec).Focus();
                                    // Only 1 through 256 is accepted; for example "12" stores 12,
                                    // while "0" or "300" focus the box and stop here.
                                    errChk = false;
                                    break;
                                }
                                else
                                {
                                    // Values are written one by one, but the array is only handed
                                    // to pageData when every row passed, so a failure leaves the
                                    // earlier Value unchanged.
                                    values[cameraNo] = val;
                                }
                            }
                        }

                        // エラー文字がセットされていない場合は、
                        // データクラスに受け取ったデータをセットする
                        if (errChk)
                        {
                            // Runs only if every row passed, so pageData.Value never holds a
                            // half-checked array.
                            pageData.Value = values;
                        }
                        break;
                    case (int)EItemID.ID_CMDALM_ALMOUT:
                        // 端子出力別
                        values = new int[128];
                        for (int cameraNo = 0; cameraNo < 128; cameraNo++)
                        {
                            ViewItemData viewItemData = m_dicViewItem[cameraNo];
                            ComboBoxExt cmb_NoAlmOut = viewItemData.AlmOut;
                            values[cameraNo] = cmb_NoAlmOut.GetInternalVal();
                        }
                        pageData.Value = values;
                        break;
                }

                // After a failed preset no later rows are written, so the data set keeps its old
                // values for every row after the failing one.
                if (!errChk)
                {
                    break;
                }
            }
            // The base data set is returned by reference whether or not the check passed; callers
            // should test the return value before using it.
            pageDataDS = PageDataDS;
            return errChk;
        }



        /// <summary>
        /// 録画カメラ全指定のコンボボックス変更イベント
        /// </summary>
        private void cmb_NoCamRec_All_SelectedIndexChanged(object sender, EventArgs e)
        {
            // sender側入力チェック
            ComboBoxExt cbmExt = (ComboBoxExt)sender;
            // Setting the index back to -1 at the end raises this event again; this check skips
            // that second call.
            if (cbmExt.SelectedIndex != -1)
            {
                // 録画カメラの全指定を設定
                for (int iCamNo = 0; iCamNo < 128; iCamNo++)
                {
                    // The index, not the internal value, is copied, so this relies on every row
                    // selector holding the same entries in the same order as the column-wide one.
                    ViewItemData viewItemData = m_dicViewItem[iCamNo];
                    ComboBoxExt cmb_NoCameRec = viewItemData.RecCam;
                    // 親の全指定が変更されたら、子も変える
                    cmb_NoCameRec.SelectedIndex = cbmExt.SelectedIndex;
                }

                // 表示を戻す
                cbmExt.SelectedIndex = -1;

            }

        }

        /// <summary>
        /// 端子出力全指定のコンボボックス変更イベント
        /// </summary>
        private void cmb_NoAlmOut_All_SelectedIndexChanged(object sender, EventArgs e)
        {
            // sender側入力チェック
            ComboBoxExt cbmExt = (ComboBoxExt)sender;
            // As with the camera column, resetting the selector to -1 re-enters this handler, and
            // this check makes that call do nothing.
            if (cbmExt.SelectedIndex != -1)
            {
                // 端子出力の全指定を設定
                for (int iCamNo = 0; iCamNo < 128; iCamNo++)
                {
                    // Copies the chosen index into each row's alarm-output selector, from row 0
                    // through row 127.
                    ViewItemData viewItemData = m_dicViewItem[iCamNo];
                    ComboBoxExt cmb_NoAlmOut = viewItemData.AlmOut;
                    // 親の全指定が変更されたら、子も変える
                    cmb_NoAlmOut.SelectedIndex = cbmExt.SelectedIndex;
                }

                // 表示を戻す
                cbmExt.SelectedIndex = -1;

            }

        }


        /// <summary>
        /// 録画カメラ別コンボボックス変更イベント （一括・個別共通）
        /// </summary>
        private void cmb_NoCamRec_SelectedIndexChanged(object sender, EventArgs e)
        {
            // sender側入力チェック
            ComboBoxExt cbmExt = (ComboBoxExt)sender;

            // プリセットを取得する
            ViewItemData viewItemData = (ViewItemData)cbmExt.Tag;

            // Tag must hold the row's ViewItemData before the selection changes, since it is cast
            // without a check.
            if (cbmExt.GetInternalVal() == 255)
            {
                // プリセットジャンプを数字無し＋非活性にする
                viewItemData.Preset.Text = string.Empty;
                // Internal value 255 clears and disables the preset, so GetPageData reads an empty
                // box and stores 0 for that row.
                viewItemData.Preset.Enabled = false;
            }
            else if (cbmExt.GetInternalVal() == 0)
            {
                // プリセットジャンプを数字無し＋非活性にする
                viewItemData.Preset.Text = string.Empty;
                // Internal value 0 is handled the same as 255; any other value enables the box but
                // leaves its text as it was.
                viewItemData.Preset.Enabled = false;
            }
            else
            {
                // プリセットジャンプを活性にする
                viewItemData.Preset.Enabled = true;
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds only designer-registered components; the cloned rows live in
            // this.Controls instead.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose disposes the child controls in this.Controls, which covers the 127
            // cloned rows added in InitializeView.
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_NoCmd_Title = new Label();
            this.pnl_NoCamRec = new Panel();
            this.cmb_NoCamRec = new ComboBoxExt();
            this.pnl_NoCamPreset = new Panel();
            this.txt_NoCamPreset = new TextBoxExt();
            this.pnl_NoAlmOut = new Panel();
            this.cmb_NoAlmOut = new ComboBoxExt();
            this.pnl_NoAlmOut_All = new Panel();
            this.cmb_NoAlmOut_All = new ComboBoxExt();
            this.pnl_NoCamRec_All = new Panel();
            this.cmb_NoCamRec_All = new ComboBoxExt();
            this.lbl_NoAlmOut_Title = new Label();
            this.lbl_NoCamPreset_Title = new Label();
            this.lbl_NoCamRec_Title = new Label();
            this.lbl_Cmd_Title = new Label();
            this.lbl_CmdAlmSetup_Title = new Label();
            this.pnl_CmdAlmLogWrite = new Panel();
            this.cmb_CmdAlmLogWrite = new ComboBoxExt();
            this.lbl_CmdAlmLogWrite = new Label();
            this.pnl_CmdAlmAlmMode = new Panel();
            this.cmb_CmdAlmAlmMode = new ComboBoxExt();
            this.lbl_CmdAlmAlmMode = new Label();
            this.lbl_CmdAlm_Title = new Label();
            this.pnl_NoCamRec.SuspendLayout();
            this.pnl_NoCamPreset.SuspendLayout();
            this.pnl_NoAlmOut.SuspendLayout();
            this.pnl_NoAlmOut_All.SuspendLayout();
            this.pnl_NoCamRec_All.SuspendLayout();
            this.pnl_CmdAlmLogWrite.SuspendLayout();
            this.pnl_CmdAlmAlmMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_NoCmd_Title
            // 
            this.lbl_NoCmd_Title.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_NoCmd_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NoCmd_Title.Location = new System.Drawing.Point(10, 216);
            this.lbl_NoCmd_Title.Margin = new Padding(1);
            this.lbl_NoCmd_Title.Name = "lbl_NoCmd_Title";
            this.lbl_NoCmd_Title.Padding = new Padding(5, 0, 5, 0);
            this.lbl_NoCmd_Title.Size = new System.Drawing.Size(80, 31);
            this.lbl_NoCmd_Title.TabIndex = 73;
            this.lbl_NoCmd_Title.Text = "1";
            this.lbl_NoCmd_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_NoCamRec
            // 
            this.pnl_NoCamRec.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_NoCamRec.Controls.Add(this.cmb_NoCamRec);
            this.pnl_NoCamRec.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoCamRec.Location = new System.Drawing.Point(92, 216);
            this.pnl_NoCamRec.Margin = new Padding(1);
            this.pnl_NoCamRec.Name = "pnl_NoCamRec";
            this.pnl_NoCamRec.Size = new System.Drawing.Size(203, 31);
            this.pnl_NoCamRec.TabIndex = 5;
            // 
            // cmb_NoCamRec
            // 
            this.cmb_NoCamRec.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_NoCamRec.FormattingEnabled = true;
            this.cmb_NoCamRec.Location = new System.Drawing.Point(26, 4);
            this.cmb_NoCamRec.Name = "cmb_NoCamRec";
            this.cmb_NoCamRec.Size = new System.Drawing.Size(150, 23);
            this.cmb_NoCamRec.TabIndex = 0;
            this.cmb_NoCamRec.SelectedIndexChanged += new EventHandler(this.cmb_NoCamRec_SelectedIndexChanged);
            // 
            // pnl_NoCamPreset
            // 
            this.pnl_NoCamPreset.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_NoCamPreset.Controls.Add(this.txt_NoCamPreset);
            this.pnl_NoCamPreset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoCamPreset.Location = new System.Drawing.Point(297, 216);
            this.pnl_NoCamPreset.Margin = new Padding(1);
            this.pnl_NoCamPreset.Name = "pnl_NoCamPreset";
            this.pnl_NoCamPreset.Size = new System.Drawing.Size(128, 31);
            this.pnl_NoCamPreset.TabIndex = 6;
            // 
            // txt_NoCamPreset
            // 
            this.txt_NoCamPreset.EnableCopyPaste = true;
            this.txt_NoCamPreset.LimitedMode = true;
            this.txt_NoCamPreset.Location = new System.Drawing.Point(16, 5);
            this.txt_NoCamPreset.Name = "txt_NoCamPreset";
            this.txt_NoCamPreset.Size = new System.Drawing.Size(96, 21);
            this.txt_NoCamPreset.TabIndex = 0;
            this.txt_NoCamPreset.ValidCharcters = "";
            // 
            // pnl_NoAlmOut
            // 
            this.pnl_NoAlmOut.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_NoAlmOut.Controls.Add(this.cmb_NoAlmOut);
            this.pnl_NoAlmOut.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoAlmOut.Location = new System.Drawing.Point(427, 216);
            this.pnl_NoAlmOut.Margin = new Padding(1);
            this.pnl_NoAlmOut.Name = "pnl_NoAlmOut";
            this.pnl_NoAlmOut.Size = new System.Drawing.Size(128, 31);
            this.pnl_NoAlmOut.TabIndex = 7;
            // 
            // cmb_NoAlmOut
            // 
            this.cmb_NoAlmOut.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_NoAlmOut.FormattingEnabled = true;
            this.cmb_NoAlmOut.Location = new System.Drawing.Point(16, 4);
            this.cmb_NoAlmOut.Name = "cmb_NoAlmOut";
            this.cmb_NoAlmOut.Size = new System.Drawing.Size(91, 23);
            this.cmb_NoAlmOut.TabIndex = 0;
            // 
            // pnl_NoAlmOut_All
            // 
            this.pnl_NoAlmOut_All.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.pnl_NoAlmOut_All.Controls.Add(this.cmb_NoAlmOut_All);
            this.pnl_NoAlmOut_All.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoAlmOut_All.Location = new System.Drawing.Point(427, 183);
            this.pnl_NoAlmOut_All.Margin = new Padding(1);
            this.pnl_NoAlmOut_All.Name = "pnl_NoAlmOut_All";
            this.pnl_NoAlmOut_All.Size = new System.Drawing.Size(128, 31);
            this.pnl_NoAlmOut_All.TabIndex = 4;
            // 
            // cmb_NoAlmOut_All
            // 
            this.cmb_NoAlmOut_All.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_NoAlmOut_All.FormattingEnabled = true;
            this.cmb_NoAlmOut_All.Location = new System.Drawing.Point(16, 4);
            this.cmb_NoAlmOut_All.Name = "cmb_NoAlmOut_All";
            this.cmb_NoAlmOut_All.Size = new System.Drawing.Size(91, 23);
            this.cmb_NoAlmOut_All.TabIndex = 0;
            this.cmb_NoAlmOut_All.SelectedIndexChanged += new EventHandler(this.cmb_NoAlmOut_All_SelectedIndexChanged);
            // 
            // pnl_NoCamRec_All
            // 
            this.pnl_NoCamRec_All.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.pnl_NoCamRec_All.Controls.Add(this.cmb_NoCamRec_All);
            this.pnl_NoCamRec_All.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_NoCamRec_All.Location = new System.Drawing.Point(92, 183);
            this.pnl_NoCamRec_All.Margin = new Padding(1);
            this.pnl_NoCamRec_All.Name = "pnl_NoCamRec_All";
            this.pnl_NoCamRec_All.Size = new System.Drawing.Size(203, 31);
            this.pnl_NoCamRec_All.TabIndex = 3;
            // 
            // cmb_NoCamRec_All
            // 
            this.cmb_NoCamRec_All.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_NoCamRec_All.FormattingEnabled = true;
            this.cmb_NoCamRec_All.Location = new System.Drawing.Point(26, 4);
            this.cmb_NoCamRec_All.Name = "cmb_NoCamRec_All";
            this.cmb_NoCamRec_All.Size = new System.Drawing.Size(150, 23);
            this.cmb_NoCamRec_All.TabIndex = 0;
            this.cmb_NoCamRec_All.SelectedIndexChanged += new EventHandler(this.cmb_NoCamRec_All_SelectedIndexChanged);
            // 
            // lbl_NoAlmOut_Title
            // 
            this.lbl_NoAlmOut_Title.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_NoAlmOut_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NoAlmOut_Title.Location = new System.Drawing.Point(427, 150);
            this.lbl_NoAlmOut_Title.Margin = new Padding(1);
            this.lbl_NoAlmOut_Title.Name = "lbl_NoAlmOut_Title";
            this.lbl_NoAlmOut_Title.Padding = new Padding(5, 0, 5, 0);
            this.lbl_NoAlmOut_Title.Size = new System.Drawing.Size(128, 31);
            this.lbl_NoAlmOut_Title.TabIndex = 67;
            this.lbl_NoAlmOut_Title.Text = "端子出力";
            this.lbl_NoAlmOut_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NoCamPreset_Title
            // 
            this.lbl_NoCamPreset_Title.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_NoCamPreset_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NoCamPreset_Title.Location = new System.Drawing.Point(297, 150);
            this.lbl_NoCamPreset_Title.Margin = new Padding(1);
            this.lbl_NoCamPreset_Title.Name = "lbl_NoCamPreset_Title";
            this.lbl_NoCamPreset_Title.Padding = new Padding(5, 0, 5, 0);
            this.lbl_NoCamPreset_Title.Size = new System.Drawing.Size(128, 64);
            this.lbl_NoCamPreset_Title.TabIndex = 66;
            this.lbl_NoCamPreset_Title.Text = "プリセット";
            this.lbl_NoCamPreset_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_NoCamRec_Title
            // 
            this.lbl_NoCamRec_Title.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_NoCamRec_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_NoCamRec_Title.Location = new System.Drawing.Point(92, 150);
            this.lbl_NoCamRec_Title.Margin = new Padding(1);
            this.lbl_NoCamRec_Title.Name = "lbl_NoCamRec_Title";
            this.lbl_NoCamRec_Title.Padding = new Padding(5, 0, 5, 0);
            this.lbl_NoCamRec_Title.Size = new System.Drawing.Size(203, 31);
            this.lbl_NoCamRec_Title.TabIndex = 64;
            this.lbl_NoCamRec_Title.Text = "録画カメラ";
            this.lbl_NoCamRec_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Cmd_Title
            // 
            this.lbl_Cmd_Title.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_Cmd_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_Cmd_Title.Location = new System.Drawing.Point(10, 150);
            this.lbl_Cmd_Title.Margin = new Padding(1);
            this.lbl_Cmd_Title.Name = "lbl_Cmd_Title";
            this.lbl_Cmd_Title.Padding = new Padding(5, 0, 5, 0);
            this.lbl_Cmd_Title.Size = new System.Drawing.Size(80, 64);
            this.lbl_Cmd_Title.TabIndex = 62;
            this.lbl_Cmd_Title.Text = "CMD No.";
            this.lbl_Cmd_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_CmdAlmSetup_Title
            // 
            this.lbl_CmdAlmSetup_Title.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_CmdAlmSetup_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_CmdAlmSetup_Title.Location = new System.Drawing.Point(10, 117);
            this.lbl_CmdAlmSetup_Title.Margin = new Padding(1);
            this.lbl_CmdAlmSetup_Title.Name = "lbl_CmdAlmSetup_Title";
            this.lbl_CmdAlmSetup_Title.Padding = new Padding(5, 0, 5, 0);
            this.lbl_CmdAlmSetup_Title.Size = new System.Drawing.Size(545, 31);
            this.lbl_CmdAlmSetup_Title.TabIndex = 60;
            this.lbl_CmdAlmSetup_Title.Text = "コマンド番号別設定";
            this.lbl_CmdAlmSetup_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_CmdAlmLogWrite
            // 
            this.pnl_CmdAlmLogWrite.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_CmdAlmLogWrite.Controls.Add(this.cmb_CmdAlmLogWrite);
            this.pnl_CmdAlmLogWrite.Controls.Add(this.lbl_CmdAlmLogWrite);
            this.pnl_CmdAlmLogWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_CmdAlmLogWrite.Location = new System.Drawing.Point(10, 76);
            this.pnl_CmdAlmLogWrite.Name = "pnl_CmdAlmLogWrite";
            this.pnl_CmdAlmLogWrite.Size = new System.Drawing.Size(675, 31);
            this.pnl_CmdAlmLogWrite.TabIndex = 2;
            // 
            // cmb_CmdAlmLogWrite
            // 
            this.cmb_CmdAlmLogWrite.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_CmdAlmLogWrite.FormattingEnabled = true;
            this.cmb_CmdAlmLogWrite.Location = new System.Drawing.Point(254, 4);
            this.cmb_CmdAlmLogWrite.Name = "cmb_CmdAlmLogWrite";
            this.cmb_CmdAlmLogWrite.Size = new System.Drawing.Size(245, 23);
            this.cmb_CmdAlmLogWrite.TabIndex = 0;
            // 
            // lbl_CmdAlmLogWrite
            // 
            this.lbl_CmdAlmLogWrite.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_CmdAlmLogWrite.ForeColor = System.Drawing.Color.White;
            this.lbl_CmdAlmLogWrite.Location = new System.Drawing.Point(0, 0);
            this.lbl_CmdAlmLogWrite.Margin = new Padding(1);
            this.lbl_CmdAlmLogWrite.Name = "lbl_CmdAlmLogWrite";
            this.lbl_CmdAlmLogWrite.Padding = new Padding(10, 0, 5, 0);
            this.lbl_CmdAlmLogWrite.Size = new System.Drawing.Size(250, 31);
            this.lbl_CmdAlmLogWrite.TabIndex = 36;
            this.lbl_CmdAlmLogWrite.Text = "アラーム履歴";
            this.lbl_CmdAlmLogWrite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_CmdAlmAlmMode
            // 
            this.pnl_CmdAlmAlmMode.BackColor = System.Drawing.Color.FromArgb(196, 213, 233);
            this.pnl_CmdAlmAlmMode.Controls.Add(this.cmb_CmdAlmAlmMode);
            this.pnl_CmdAlmAlmMode.Controls.Add(this.lbl_CmdAlmAlmMode);
            this.pnl_CmdAlmAlmMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_CmdAlmAlmMode.Location = new System.Drawing.Point(10, 43);
            this.pnl_CmdAlmAlmMode.Name = "pnl_CmdAlmAlmMode";
            this.pnl_CmdAlmAlmMode.Size = new System.Drawing.Size(675, 31);
            this.pnl_CmdAlmAlmMode.TabIndex = 1;
            // 
            // cmb_CmdAlmAlmMode
            // 
            this.cmb_CmdAlmAlmMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_CmdAlmAlmMode.FormattingEnabled = true;
            this.cmb_CmdAlmAlmMode.Location = new System.Drawing.Point(254, 4);
            this.cmb_CmdAlmAlmMode.Name = "cmb_CmdAlmAlmMode";
            this.cmb_CmdAlmAlmMode.Size = new System.Drawing.Size(245, 23);
            this.cmb_CmdAlmAlmMode.TabIndex = 0;
            // 
            // lbl_CmdAlmAlmMode
            // 
            this.lbl_CmdAlmAlmMode.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_CmdAlmAlmMode.ForeColor = System.Drawing.Color.White;
            this.lbl_CmdAlmAlmMode.Location = new System.Drawing.Point(0, 0);
            this.lbl_CmdAlmAlmMode.Margin = new Padding(1);
            this.lbl_CmdAlmAlmMode.Name = "lbl_CmdAlmAlmMode";
            this.lbl_CmdAlmAlmMode.Padding = new Padding(10, 0, 5, 0);
            this.lbl_CmdAlmAlmMode.Size = new System.Drawing.Size(250, 31);
            this.lbl_CmdAlmAlmMode.TabIndex = 36;
            this.lbl_CmdAlmAlmMode.Text = "動作モード";
            this.lbl_CmdAlmAlmMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CmdAlm_Title
            // 
            this.lbl_CmdAlm_Title.BackColor = System.Drawing.Color.FromArgb(38, 64, 93);
            this.lbl_CmdAlm_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_CmdAlm_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_CmdAlm_Title.Margin = new Padding(1);
            this.lbl_CmdAlm_Title.Name = "lbl_CmdAlm_Title";
            this.lbl_CmdAlm_Title.Padding = new Padding(5, 0, 5, 0);
            this.lbl_CmdAlm_Title.Size = new System.Drawing.Size(675, 31);
            this.lbl_CmdAlm_Title.TabIndex = 0;
            this.lbl_CmdAlm_Title.Text = "コマンドアラーム詳細設定";
            this.lbl_CmdAlm_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageEventCmdAlmView
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.lbl_NoCmd_Title);
            this.Controls.Add(this.pnl_NoCamRec);
            this.Controls.Add(this.pnl_NoCamPreset);
            this.Controls.Add(this.pnl_NoAlmOut);
            this.Controls.Add(this.pnl_NoAlmOut_All);
            this.Controls.Add(this.pnl_NoCamRec_All);
            this.Controls.Add(this.lbl_NoAlmOut_Title);
            this.Controls.Add(this.lbl_NoCamPreset_Title);
            this.Controls.Add(this.lbl_NoCamRec_Title);
            this.Controls.Add(this.lbl_Cmd_Title);
            this.Controls.Add(this.lbl_CmdAlmSetup_Title);
            this.Controls.Add(this.pnl_CmdAlmLogWrite);
            this.Controls.Add(this.pnl_CmdAlmAlmMode);
            this.Controls.Add(this.lbl_CmdAlm_Title);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageEventCmdAlmView";
            this.Size = new System.Drawing.Size(700, 400);
            this.pnl_NoCamRec.ResumeLayout(false);
            this.pnl_NoCamPreset.ResumeLayout(false);
            this.pnl_NoCamPreset.PerformLayout();
            this.pnl_NoAlmOut.ResumeLayout(false);
            this.pnl_NoAlmOut_All.ResumeLayout(false);
            this.pnl_NoCamRec_All.ResumeLayout(false);
            this.pnl_CmdAlmLogWrite.ResumeLayout(false);
            this.pnl_CmdAlmAlmMode.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
