/*
 * Builds and runs a settings page for a live camera sequence: an action-mode combo, an
 * aspect-ratio checkbox, a display-interval combo, and a grid of per-camera display checkboxes.
 * InitializeView clones the designer's header and channel controls into up to four columns of
 * sixteen rows. It files them in m_dicViewItem under computed keys, which SetPageData, GetPageData
 * and the two checkbox handlers then use to find controls. SetPageData copies titles and values
 * from PageDataDS rows into the controls, and GetPageData writes the user's choices back into the
 * same rows by item ID. The UserOperationMode flag keeps each column's header checkbox and its
 * channel checkboxes from re-triggering each other's handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// ライブシーケンス設定画面
    /// </summary>
    public class PageMonitorLiveSequenceView : PageBaseView
    {
        #region "定数"
        /// <summary>
        /// Upper bound on camera entries; Define.RecCamNum is clamped to this wherever maxCol is
        /// computed, so at most 64 channel checkboxes are read or written.
        /// </summary>
        private const int ENTRY_CNT = 64;

        /// <summary>
        /// Channel cells per grid column. The local variables named RowMax hold the number of
        /// columns, ceil(maxCol / 16); for example, 40 cameras give 3 columns.
        /// </summary>
        private const int ROW_MAX = 16;

        /// <summary>
        /// Base keys for m_dicViewItem: header entries use the column number itself (0 to 3), and
        /// channel entries use 100 + row + column * 16, so the two key ranges cannot overlap while
        /// ENTRY_CNT is 64.
        /// </summary>
        private enum ViewItemIndex
        {
            All = 0,
            Channel = 100
        };
        #endregion

        #region "フィールド"
        /// <summary>
        /// 操作するモード
        /// </summary>
        private Boolean UserOperationMode;

        /// <summary>
        /// Maps each grid cell key to its label and checkbox; filled once by InitializeView and
        /// only read afterwards.
        /// </summary>
        private Dictionary<int, ViewItemData> m_dicViewItem;

        /// <summary>
        /// 表示制御用データ
        /// </summary>
        private class ViewItemData
        {

            /// <summary>
            /// Header label for a column entry, or the camera number label for a channel entry.
            /// </summary>
            public Label CamNum
            {
                get;
                set;
            }

            public CheckBox Disp
            {
                get;
                set;
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageMonitorLiveSequenceView()
        {
            // Held false until the grid is built, then set true so later checkbox changes reach
            // the handlers.
            UserOperationMode = false;
            InitializeComponent();

            // Must run after InitializeComponent, because it copies the designer's template
            // controls.
            InitializeView();
            UserOperationMode = true;
        }

        /// <summary>
        ///  画面のフォント設定
        /// </summary>
        protected override void ApplyStandardFormProperty()
        {
            // These six languages use the standard face one point smaller; all other languages
            // keep the standard size.
            if ( AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.ARABIC
                || AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.CHINESE_SIMPLE
                || AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.FRENCH
                || AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.SPANISH
                || AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.POLISH
                || AcCommon.SharedInstance.Language == AcCommon.WordingCtrl.LanguageType.THAI)
            {
                //言語フォント：英数字９
                UpdateFontAll(this, AcCommon.SharedInstance.StdFontFaceName,
                    AcCommon.SharedInstance.StdFontSize - 1);
            }
            else
            {
                //言語フォント：標準
                UpdateFontAll(this, AcCommon.SharedInstance.StdFontFaceName,
                    AcCommon.SharedInstance.StdFontSize);
            }
        }

        /// <summary>
        /// 編集用画面初期化
        /// </summary>
        private void InitializeView()
        {
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;
            SetCtrlColors(this.Controls);

            // Same clamp and column count as in the other methods; they must agree, or lookups of
            // unregistered keys throw KeyNotFoundException.
            int maxCol = Define.RecCamNum;
            if (maxCol > ENTRY_CNT)
            {
                maxCol = ENTRY_CNT;
            }

            double dblVal = maxCol / (double)ROW_MAX;
            // For example, 40 cameras give 40 / 16.0 = 2.5, with a ceiling of 3 columns; 64 or
            // more give 4; 0 gives no columns, so only the designer controls are registered.
            int RowMax = (int)(Math.Ceiling(dblVal));

            // 列のサイズ
            int witdhColumn = lbl_Cam.Width + 2 + pnl_Disp_All.Width + 2;


            // The column 0 header is the designer's own label and checkbox; columns from 1 on get
            // clones below, each shifted right by witdhColumn (82 + 2 + 82 + 2 = 168 pixels with
            // the designer sizes).
            m_dicViewItem = new Dictionary<int, ViewItemData>();
            ViewItemData itemdata = new ViewItemData();
            itemdata.CamNum = lbl_Cam;
            itemdata.Disp = chk_Disp_All;
            m_dicViewItem.Add((int)ViewItemIndex.All, itemdata);

            // CH列以外の複製
            Func<Panel, Control, Panel> clonePanel = null;
            for (int col = 1; col < RowMax; col++)
            {
                if (clonePanel == null)
                {
                    // The lambda reads col when it is called, not when it is created, so building
                    // it once still places each panel in the current column.
                    clonePanel = (src, control) => new Panel
                    {
                        BackColor = src.BackColor,
                        ForeColor = src.ForeColor,
                        Size = src.Size,
                        Location = new Point(src.Location.X + witdhColumn * col,
                                             src.Location.Y),
                        Controls = { control }
                    };
                }


                // カメラ欄の複製
                var lblcam = new Label();
                lblcam.Text = lbl_Cam.Text;
                lblcam.BackColor = lbl_Cam.BackColor;
                lblcam.ForeColor = lbl_Cam.ForeColor;
                lblcam.TextAlign = lbl_Cam.TextAlign;
                lblcam.Size = lbl_Cam.Size;
                lblcam.AutoSize = lbl_Cam.AutoSize;
                lblcam.Padding = lbl_Cam.Padding;
                lblcam.Location = new Point(lbl_Cam.Location.X + witdhColumn * col,
                                              lbl_Cam.Location.Y);
                Controls.Add(lblcam);

                // 表示欄の複製
                var chkall = new CheckBox();
                chkall.BackColor = chk_Disp_All.BackColor;
                chkall.ForeColor = chk_Disp_All.ForeColor;
                chkall.Text = chk_Disp_All.Text;
                chkall.Size = chk_Disp_All.Size;
                chkall.AutoSize = chk_Disp_All.AutoSize;
                chkall.Padding = chk_Disp_All.Padding;
                // This location is relative to the new panel, which carries the column offset.
                chkall.Location = new Point(chk_Disp_All.Location.X,
                                              chk_Disp_All.Location.Y);
                // Clones need the handler wired here; the designer only wired the original
                // checkbox.
                chkall.CheckedChanged += new EventHandler(this.chkAll_CheckChanged);

                Controls.Add(clonePanel(pnl_Disp_All, chkall));

                // GUI項目を保存するコントロールをディクショナリに登録
                itemdata = new ViewItemData();
                itemdata.CamNum = lblcam;
                itemdata.Disp = chkall;
                m_dicViewItem.Add(col, itemdata);
            }


            // CH欄の登録
            itemdata = new ViewItemData();
            itemdata.CamNum = lbl_Ch;
            itemdata.Disp = chk_Disp;
            // Row 0 of column 0 is the designer's lbl_Ch and chk_Disp, registered at key 100.
            m_dicViewItem.Add((int)ViewItemIndex.Channel, itemdata);

            // CH列とカメラ選択ボタンの複製
            int initRow = 1;
            Func<Panel, Control, int, Panel> cloneRow = null;
            for (int col = 0; col < RowMax; col++)
            {
                cloneRow = null;
                // Column 0 starts at row 1 because row 0 is the template; initRow drops to 0 for
                // every later column.
                for (int row = initRow; row < ROW_MAX; row++)
                {
                    if (cloneRow == null)
                    {

                        // Each row sits (height + 1) pixels below the previous one, which is 32
                        // pixels with the 31-pixel template.
                        cloneRow = (src, control, r) => new Panel
                        {
                            BackColor = src.BackColor,
                            ForeColor = src.ForeColor,
                            Size = src.Size,
                            Location = new Point(src.Location.X + witdhColumn * col,
                                                 src.Location.Y + (src.Size.Height + 1) * r),
                            Controls = { control }
                        };
                    }

                    // CH欄の複製
                    var lblch = new Label();
                    lblch.BackColor = lbl_Ch.BackColor;
                    lblch.ForeColor = lbl_Ch.ForeColor;
                    lblch.TextAlign = lbl_Ch.TextAlign;
                    lblch.Size = lbl_Ch.Size;
                    lblch.Location = new Point(lbl_Ch.Location.X + witdhColumn*col,
                                                 lbl_Ch.Location.Y + (lbl_Ch.Size.Height + 1) * row);
                    Controls.Add(lblch);

                    //表示欄の複製
                    var chkdisp = new CheckBox();
                    chkdisp.BackColor = chk_Disp.BackColor;
                    chkdisp.ForeColor = chk_Disp.ForeColor;
                    chkdisp.Text = chk_Disp.Text;
                    chkdisp.Size = chk_Disp.Size;
                    chkdisp.Location = new Point(chk_Disp.Location.X,
                                                 chk_Disp.Location.Y);
                    chkdisp.CheckedChanged += new EventHandler(this.chk_CheckChanged);
                    // Hidden until SetPageData shows it; cells beyond the camera count in the last
                    // column stay hidden and their labels stay blank.
                    chkdisp.Visible = false;

                    Controls.Add( cloneRow( pnl_Disp, chkdisp, row ) );

                    // GUI項目を保存するコントロールをディクショナリに登録
                    itemdata = new ViewItemData();
                    itemdata.CamNum = lblch;
                    itemdata.Disp = chkdisp;
                    // For example, column 1, row 3 gives 3 + 16 + 100 = key 119, the 20th camera
                    // (index 19), matching the index + 100 lookup in SetPageData and GetPageData.
                    m_dicViewItem.Add(row + col * ROW_MAX + (int)ViewItemIndex.Channel, itemdata);
                }
                initRow = 0;
            }
        }

        /// <summary>
        ///  画面の画面データを設定
        /// </summary>
        protected override void SetPageData()
        {
            List<bool> dispFlagList = null;
            int maxCol = Define.RecCamNum;
            if (maxCol > ENTRY_CNT)
            {
                maxCol = ENTRY_CNT;
            }

            double dblVal = maxCol / (double)ROW_MAX;
            int RowMax = (int)(Math.Ceiling(dblVal));

            // Dispatches on item ID; rows with any other ID are ignored.
            foreach (PageDataDS.PageDataDTRow row in PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case 278:
                        lbl_LiveSequence_Title.Text = row.Title;
                        break;

                    case 279:
                        lbl_ActionMode.Text = row.Title;
                        SetComboData(ref cmb_ActionMode, row);
                        break;

                    case 280:
                        chk_AspectRatio.Text = row.Title;
                        SetCheckBoxData(ref chk_AspectRatio, row);
                        break;

                    case 281:
                        lbl_Duration.Text = row.Title;
                        SetComboData(ref cmb_DisplayInterval, row);
                        break;

                    case 282:
                        lbl_SelectCam_Title.Text = row.Title;
                        break;

                    case 283:
                        // The item 283 title goes on every column's header label.
                        for (int col = 0; col < RowMax; col++)
                        {
                            // GUI項目を保存するコントロールをアイテムデータより取得
                            ViewItemData itemdata = m_dicViewItem[col];
                            itemdata.CamNum.Text = row.Title;
                        }
                        break;

                    case 284:
                        for (int col = 0; col < RowMax; col++)
                        {
                            // GUI項目を保存するコントロールをアイテムデータより取得
                            ViewItemData itemdata = m_dicViewItem[col];
                            itemdata.Disp.Text = row.Title;
                        }

                        // チャンネル列
                        dispFlagList = (List<bool>)row.Value;
                        for (int row1 = 0; row1 < maxCol; row1++)
                        {
                            // GUI項目を保存するコントロールをアイテムデータより取得
                            ViewItemData itemdata = m_dicViewItem[row1 + (int)ViewItemIndex.Channel];
                            itemdata.Disp.Checked = dispFlagList[row1];
                            // Camera numbers are 1-based on screen, so index 0 is shown as "1".
                            itemdata.CamNum.Text = String.Format("{0}", row1 + 1);
                            itemdata.Disp.Visible = true;
                        }
                        break;
                }
            }

            // 表示欄がすべてチェックか否かで表示をチェック
            ChangeAllCheck();
        }

        /// <summary>
        ///  ページデータを取得
        /// </summary>
        /// <param name="pageDataDS">Ref.ページデータ</param>
        /// <returns></returns>
        public override Boolean GetPageData(ref PageDataDS pageDataDS)
        {
            // Always returns true; pageDataDS receives this page's own dataset after its rows have
            // been updated in place.
            Boolean bRet = true;
            int maxCol = Define.RecCamNum;
            if (maxCol > ENTRY_CNT)
            {
                maxCol = ENTRY_CNT;
            }

            List<bool> dispFlagList = null;

            foreach (PageDataDS.PageDataDTRow row in PageDataDS.PageDataDT.Rows)
            {
                switch (row.ItemID)
                {
                    case 279:
                        row.Value = cmb_ActionMode.GetInternalVal();
                        break;

                    case 280:
                        if (chk_AspectRatio.Checked)
                        {
                            // The aspect-ratio setting is stored as 1 or 0, not as a bool.
                            row.Value = 1;
                        }
                        else
                        {
                            row.Value = 0;
                        }
                        break;

                    case 281:
                        row.Value = cmb_DisplayInterval.GetInternalVal();
                        break;

                    case 284:
                         // A fresh list of maxCol entries, so the stored length matches the camera
                         // count rather than the grid size.
                         dispFlagList = new List<bool>();
                        for (int col = 0; col < maxCol; col++)
                        {
                            dispFlagList.Add(false);
                        }

                        for (int col = 0; col < maxCol; col++)
                        {
                            // GUI項目を保存するコントロールをアイテムデータより取得
                            ViewItemData itemdata = m_dicViewItem[col + (int)ViewItemIndex.Channel];
                            dispFlagList[col] = itemdata.Disp.Checked;
                        }

                        row.Value = dispFlagList;
                        break;
                }
            }
            pageDataDS = this.PageDataDS;
            return bRet;
        }

        /// <summary>
        /// 表示のチェックボックスのチェックが変更された場合のイベント
        /// </summary>
        /// <param name="sender">イベント生成オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void chkAll_CheckChanged(Object sender, EventArgs e)
        {
            // Skips changes made by code, such as ChangeAllCheck setting header boxes, so they do
            // not overwrite the channel boxes.
            if( !UserOperationMode )
            {
                return;
            }
            UserOperationMode = false;

            int maxCol = Define.RecCamNum;
            if (maxCol > ENTRY_CNT)
            {
                maxCol = ENTRY_CNT;
            }

            CheckBox chkAll = (CheckBox)sender;
            if ( chkAll == null)
            {
                return;
            }

            double dblVal = maxCol / (double)ROW_MAX;
            int RowMax = (int)(Math.Ceiling(dblVal));

            int chkAllRow = -1;
            // Finds which column's header raised the event by comparing the sender against header
            // keys 0 to RowMax - 1.
            for (int i = 0; i < RowMax; ++i)
            {
                ViewItemData itemData = m_dicViewItem[i];
                if (chkAll.Equals(itemData.Disp))
                {
                    chkAllRow = i;
                    break;
                }
            }

            if (chkAllRow == -1)
            {
                return;
            }

            Boolean bChecked = chkAll.Checked;
            // Applies to all 16 cells of the column, including hidden ones past the camera count;
            // the flag being false stops chk_CheckChanged from running ChangeAllCheck for each
            // one.
            for (int i = 0; i < ROW_MAX; ++i)
            {
                ViewItemData itemData = m_dicViewItem[i + (chkAllRow * ROW_MAX) + (int)ViewItemIndex.Channel];
                itemData.Disp.Checked = bChecked;
            }
            UserOperationMode = true;
        }

        /// <summary>
        /// 表示のチェックボックスのチェックが変更された場合のイベント
        /// </summary>
        /// <param name="sender">イベント生成オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void chk_CheckChanged(Object sender, EventArgs e)
        {
            if (!UserOperationMode)
            {
                return;
            }
            UserOperationMode = false;
            // Re-derives every header from its column with the flag off, so setting a header does
            // not fire chkAll_CheckChanged and rewrite the column.
            ChangeAllCheck();
            UserOperationMode = true;
        }

        /// <summary>
        /// 表示の全てチェックを切り替える
        /// </summary>
        private void ChangeAllCheck()
        {
            int maxCol = Define.RecCamNum;
            if (maxCol > ENTRY_CNT)
            {
                maxCol = ENTRY_CNT;
            }

            double dblVal = maxCol / (double)ROW_MAX;
            int RowMax = (int)(Math.Ceiling(dblVal));

            // A header is checked only if every visible channel in its column is checked; for
            // example, with 40 cameras, column 2 checks indices 32 to 39 and stops at i = 8, when
            // 40 <= 8 + 32.
            for (int chkAllRow = 0; chkAllRow < RowMax; chkAllRow++)
            {
                Boolean bAllIsChecked = true;
                for (int i = 0; i < ROW_MAX; ++i)
                {
                    if (maxCol <= i + (chkAllRow * ROW_MAX))
                    {
                        break;
                    }
                    ViewItemData itemData = m_dicViewItem[i + (chkAllRow * ROW_MAX) + (int)ViewItemIndex.Channel];
                    if (itemData.Disp.Checked == false)
                    {
                        bAllIsChecked = false;
                        break;
                    }
                }

                ViewItemData itemDataAll = m_dicViewItem[chkAllRow];
                itemDataAll.Disp.Checked = bAllIsChecked;
            }
        }

        /// <summary>
        /// 使用しているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container before the base class disposes the
            // control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Ch = new System.Windows.Forms.Label();
            this.pnl_Disp_All = new System.Windows.Forms.Panel();
            this.chk_Disp_All = new System.Windows.Forms.CheckBox();
            this.pnl_Disp = new System.Windows.Forms.Panel();
            this.chk_Disp = new System.Windows.Forms.CheckBox();
            this.lbl_Cam = new System.Windows.Forms.Label();
            this.lbl_SelectCam_Title = new System.Windows.Forms.Label();
            this.pnl_DisplayInterval = new System.Windows.Forms.Panel();
            this.cmb_DisplayInterval = new AcForms.ComboBoxExt();
            this.lbl_Duration = new System.Windows.Forms.Label();
            this.pnl_ActionMode = new System.Windows.Forms.Panel();
            this.chk_AspectRatio = new System.Windows.Forms.CheckBox();
            this.cmb_ActionMode = new AcForms.ComboBoxExt();
            this.lbl_ActionMode = new System.Windows.Forms.Label();
            this.lbl_LiveSequence_Title = new System.Windows.Forms.Label();
            this.pnl_Disp_All.SuspendLayout();
            this.pnl_Disp.SuspendLayout();
            this.pnl_DisplayInterval.SuspendLayout();
            this.pnl_ActionMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Ch
            // 
            this.lbl_Ch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Ch.ForeColor = System.Drawing.Color.White;
            this.lbl_Ch.Location = new System.Drawing.Point(10, 215);
            this.lbl_Ch.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Ch.Name = "lbl_Ch";
            this.lbl_Ch.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Ch.Size = new System.Drawing.Size(82, 31);
            this.lbl_Ch.TabIndex = 70;
            this.lbl_Ch.Tag = "LABEL";
            this.lbl_Ch.Text = "1";
            this.lbl_Ch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Disp_All
            // 
            this.pnl_Disp_All.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.pnl_Disp_All.Controls.Add(this.chk_Disp_All);
            this.pnl_Disp_All.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Disp_All.ForeColor = System.Drawing.Color.White;
            this.pnl_Disp_All.Location = new System.Drawing.Point(94, 172);
            this.pnl_Disp_All.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Disp_All.Name = "pnl_Disp_All";
            this.pnl_Disp_All.Size = new System.Drawing.Size(82, 41);
            this.pnl_Disp_All.TabIndex = 63;
            this.pnl_Disp_All.Tag = "LABEL";
            // 
            // chk_Disp_All
            // 
            this.chk_Disp_All.Location = new System.Drawing.Point(5, 2);
            this.chk_Disp_All.Name = "chk_Disp_All";
            this.chk_Disp_All.Size = new System.Drawing.Size(72, 34);
            this.chk_Disp_All.TabIndex = 64;
            this.chk_Disp_All.Text = "表示";
            this.chk_Disp_All.UseVisualStyleBackColor = true;
            this.chk_Disp_All.CheckedChanged += new System.EventHandler(this.chkAll_CheckChanged);
            // 
            // pnl_Disp
            // 
            this.pnl_Disp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_Disp.Controls.Add(this.chk_Disp);
            this.pnl_Disp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_Disp.Location = new System.Drawing.Point(94, 215);
            this.pnl_Disp.Margin = new System.Windows.Forms.Padding(1);
            this.pnl_Disp.Name = "pnl_Disp";
            this.pnl_Disp.Size = new System.Drawing.Size(82, 31);
            this.pnl_Disp.TabIndex = 62;
            this.pnl_Disp.Tag = "PANEL";
            // 
            // chk_Disp
            // 
            this.chk_Disp.AutoSize = true;
            this.chk_Disp.Location = new System.Drawing.Point(33, 8);
            this.chk_Disp.Name = "chk_Disp";
            this.chk_Disp.Size = new System.Drawing.Size(15, 14);
            this.chk_Disp.TabIndex = 65;
            this.chk_Disp.UseVisualStyleBackColor = true;
            this.chk_Disp.CheckedChanged += new System.EventHandler(this.chk_CheckChanged);
            // 
            // lbl_Cam
            // 
            this.lbl_Cam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Cam.ForeColor = System.Drawing.Color.White;
            this.lbl_Cam.Location = new System.Drawing.Point(10, 172);
            this.lbl_Cam.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Cam.Name = "lbl_Cam";
            this.lbl_Cam.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_Cam.Size = new System.Drawing.Size(82, 41);
            this.lbl_Cam.TabIndex = 63;
            this.lbl_Cam.Tag = "LABEL";
            this.lbl_Cam.Text = "カメラ";
            this.lbl_Cam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_SelectCam_Title
            // 
            this.lbl_SelectCam_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_SelectCam_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_SelectCam_Title.Location = new System.Drawing.Point(10, 139);
            this.lbl_SelectCam_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_SelectCam_Title.Name = "lbl_SelectCam_Title";
            this.lbl_SelectCam_Title.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_SelectCam_Title.Size = new System.Drawing.Size(671, 31);
            this.lbl_SelectCam_Title.TabIndex = 62;
            this.lbl_SelectCam_Title.Tag = "LABEL";
            this.lbl_SelectCam_Title.Text = "カメラ選択";
            this.lbl_SelectCam_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DisplayInterval
            // 
            this.pnl_DisplayInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_DisplayInterval.Controls.Add(this.cmb_DisplayInterval);
            this.pnl_DisplayInterval.Controls.Add(this.lbl_Duration);
            this.pnl_DisplayInterval.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_DisplayInterval.Location = new System.Drawing.Point(10, 106);
            this.pnl_DisplayInterval.Name = "pnl_DisplayInterval";
            this.pnl_DisplayInterval.Size = new System.Drawing.Size(671, 31);
            this.pnl_DisplayInterval.TabIndex = 61;
            this.pnl_DisplayInterval.Tag = "PANEL";
            // 
            // cmb_DisplayInterval
            // 
            this.cmb_DisplayInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DisplayInterval.FormattingEnabled = true;
            this.cmb_DisplayInterval.Location = new System.Drawing.Point(254, 4);
            this.cmb_DisplayInterval.Name = "cmb_DisplayInterval";
            this.cmb_DisplayInterval.Size = new System.Drawing.Size(245, 23);
            this.cmb_DisplayInterval.TabIndex = 0;
            // 
            // lbl_Duration
            // 
            this.lbl_Duration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_Duration.ForeColor = System.Drawing.Color.White;
            this.lbl_Duration.Location = new System.Drawing.Point(0, 0);
            this.lbl_Duration.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_Duration.Name = "lbl_Duration";
            this.lbl_Duration.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_Duration.Size = new System.Drawing.Size(250, 31);
            this.lbl_Duration.TabIndex = 36;
            this.lbl_Duration.Tag = "LABEL";
            this.lbl_Duration.Text = "切替間隔";
            this.lbl_Duration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_ActionMode
            // 
            this.pnl_ActionMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(213)))), ((int)(((byte)(233)))));
            this.pnl_ActionMode.Controls.Add(this.chk_AspectRatio);
            this.pnl_ActionMode.Controls.Add(this.cmb_ActionMode);
            this.pnl_ActionMode.Controls.Add(this.lbl_ActionMode);
            this.pnl_ActionMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnl_ActionMode.Location = new System.Drawing.Point(10, 43);
            this.pnl_ActionMode.Name = "pnl_ActionMode";
            this.pnl_ActionMode.Size = new System.Drawing.Size(671, 61);
            this.pnl_ActionMode.TabIndex = 60;
            this.pnl_ActionMode.Tag = "PANEL";
            // 
            // chk_AspectRatio
            // 
            this.chk_AspectRatio.AutoSize = true;
            this.chk_AspectRatio.Location = new System.Drawing.Point(268, 33);
            this.chk_AspectRatio.Name = "chk_AspectRatio";
            this.chk_AspectRatio.Size = new System.Drawing.Size(134, 19);
            this.chk_AspectRatio.TabIndex = 37;
            this.chk_AspectRatio.Text = "アスペクト比を維持する";
            this.chk_AspectRatio.UseVisualStyleBackColor = true;
            // 
            // cmb_ActionMode
            // 
            this.cmb_ActionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_ActionMode.FormattingEnabled = true;
            this.cmb_ActionMode.Location = new System.Drawing.Point(254, 4);
            this.cmb_ActionMode.Name = "cmb_ActionMode";
            this.cmb_ActionMode.Size = new System.Drawing.Size(290, 23);
            this.cmb_ActionMode.TabIndex = 0;
            // 
            // lbl_ActionMode
            // 
            this.lbl_ActionMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_ActionMode.ForeColor = System.Drawing.Color.White;
            this.lbl_ActionMode.Location = new System.Drawing.Point(0, 0);
            this.lbl_ActionMode.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_ActionMode.Name = "lbl_ActionMode";
            this.lbl_ActionMode.Padding = new System.Windows.Forms.Padding(10, 0, 5, 0);
            this.lbl_ActionMode.Size = new System.Drawing.Size(250, 61);
            this.lbl_ActionMode.TabIndex = 36;
            this.lbl_ActionMode.Tag = "LABEL";
            this.lbl_ActionMode.Text = "動作モード";
            this.lbl_ActionMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_LiveSequence_Title
            // 
            this.lbl_LiveSequence_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(64)))), ((int)(((byte)(93)))));
            this.lbl_LiveSequence_Title.ForeColor = System.Drawing.Color.White;
            this.lbl_LiveSequence_Title.Location = new System.Drawing.Point(10, 10);
            this.lbl_LiveSequence_Title.Margin = new System.Windows.Forms.Padding(1);
            this.lbl_LiveSequence_Title.Name = "lbl_LiveSequence_Title";
            this.lbl_LiveSequence_Title.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbl_LiveSequence_Title.Size = new System.Drawing.Size(671, 31);
            this.lbl_LiveSequence_Title.TabIndex = 59;
            this.lbl_LiveSequence_Title.Tag = "LABEL";
            this.lbl_LiveSequence_Title.Text = "ライブシーケンス(全画面)";
            this.lbl_LiveSequence_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PageMonitorLiveSequenceView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.Controls.Add(this.lbl_Ch);
            this.Controls.Add(this.pnl_Disp_All);
            this.Controls.Add(this.pnl_Disp);
            this.Controls.Add(this.lbl_Cam);
            this.Controls.Add(this.lbl_SelectCam_Title);
            this.Controls.Add(this.pnl_DisplayInterval);
            this.Controls.Add(this.pnl_ActionMode);
            this.Controls.Add(this.lbl_LiveSequence_Title);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.Name = "PageMonitorLiveSequenceView";
            this.Size = new System.Drawing.Size(700, 540);
            this.pnl_Disp_All.ResumeLayout(false);
            this.pnl_Disp_All.PerformLayout();
            this.pnl_Disp.ResumeLayout(false);
            this.pnl_Disp.PerformLayout();
            this.pnl_DisplayInterval.ResumeLayout(false);
            this.pnl_ActionMode.ResumeLayout(false);
            this.pnl_ActionMode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbl_LiveSequence_Title;
        private System.Windows.Forms.Panel pnl_ActionMode;
        private System.Windows.Forms.CheckBox chk_AspectRatio;
        private AcForms.ComboBoxExt cmb_ActionMode;
        private System.Windows.Forms.Label lbl_ActionMode;
        private System.Windows.Forms.Panel pnl_DisplayInterval;
        private AcForms.ComboBoxExt cmb_DisplayInterval;
        private System.Windows.Forms.Label lbl_Duration;
        private System.Windows.Forms.Label lbl_SelectCam_Title;
        /// <summary>
        /// lbl_Cam, pnl_Disp_All with chk_Disp_All, lbl_Ch, and pnl_Disp with chk_Disp are the
        /// templates InitializeView copies to build the grid.
        /// </summary>
        private System.Windows.Forms.Label lbl_Cam;
        private System.Windows.Forms.Panel pnl_Disp;
        private System.Windows.Forms.CheckBox chk_Disp;
        private System.Windows.Forms.Panel pnl_Disp_All;
        private System.Windows.Forms.CheckBox chk_Disp_All;
        private System.Windows.Forms.Label lbl_Ch;
    }
}
