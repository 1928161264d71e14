/*
 * Builds and runs a page that edits up to 30 special-day entries, each a month, day and
 * day-of-week choice, laid out as two columns of 15 rows. InitializeView clones the designer's
 * first row 14 times per side and records every row's controls in m_dicViewItem, with key 0
 * holding the six bulk combos and keys 1 to 15 the data rows. SetPageData fills the combos from
 * PageDataDS rows 268 to 271, where each value list is indexed 0–14 for the left column and 15–29
 * for the right, and GetPageData validates every row before writing three 30-entry lists back.
 * Picking a value in a bulk combo copies it into the matching column on one side and then clears
 * the bulk combo, while _isInitialize keeps the bulk handler quiet during programmatic changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class PageEventSpecialDayView : PageBaseView
    {
        #region アイテム制御情報格納Class
        /// <summary>
        /// Groups the controls of one display row: the index label and the month, day and
        /// day-of-week combos for the left column (_L) and the right column (_R). The same shape is
        /// reused for the bulk row under key 0, whose index labels are the "No." headers.
        /// </summary>
        private class ViewItemData
        {
            public Label Index_L { get; set; }
            public ComboBoxExt Month_L { get; set; }
            public ComboBoxExt Day_L { get; set; }
            public ComboBoxExt DayOfWeek_L { get; set; }
            public Label Index_R { get; set; }
            public ComboBoxExt Month_R { get; set; }
            public ComboBoxExt Day_R { get; set; }
            public ComboBoxExt DayOfWeek_R { get; set; }
        }
        #endregion

        #region DEFINE
        /// <summary>
        /// Keys for m_dicViewItem: All (0) is the bulk-change row and Channel (1) is the first data
        /// row built by the designer; keys 2 to 15 are added as plain integers in InitializeView.
        /// </summary>
        private enum ViewItemIndex
        {
            All,
            Channel,
        }
        /// <summary>
        /// Passed to SetComboData and SetInternalVal for the bulk combos, so they show no selected
        /// value both after loading and after each bulk change.
        /// </summary>
        private static int CMB_NOVALUE = -1;
        #endregion

        #region フィールド
        /// <summary>
        /// Filled once in InitializeView and only read afterwards; every handler indexes it
        /// directly, so a missing key throws KeyNotFoundException.
        /// </summary>
        private Dictionary<int, ViewItemData> m_dicViewItem;
        /// <summary>
        /// True while the code itself changes combo selections; cmbAll_SelectedIndexChanged returns
        /// at once while it is set, which keeps loads and its own reset from being copied into the
        /// rows.
        /// </summary>
        private Boolean _isInitialize;
        #endregion

        #region 画面表示

        #region 初期化処理

        /// <summary>画面構成品の初期化</summary>
        public PageEventSpecialDayView() : base()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it reads the designer controls' sizes,
            // locations and colors to build the other rows.
            InitializeView();
        }

        //画面構成の初期化
        private void InitializeView()
        {
            // Set before any control is touched so SelectedIndexChanged events raised during
            // construction are ignored by the bulk handler.
            _isInitialize = true;

            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;
            // Runs before the cloning loop, so the cloned rows copy whatever colors the designer
            // controls hold at this point.
            SetCtrlColors(this.Controls);

            // Only the six bulk combos get Enter and Leave handlers, which recolor the panel
            // behind them; data-row combos are left alone.
            cmb_Month_All_L.Enter += cmb_AllChange_Enter;
            cmb_Day_All_L.Enter += cmb_AllChange_Enter;
            cmb_DayOfWeek_All_L.Enter += cmb_AllChange_Enter;
            cmb_Month_All_R.Enter += cmb_AllChange_Enter;
            cmb_Day_All_R.Enter += cmb_AllChange_Enter;
            cmb_DayOfWeek_All_R.Enter += cmb_AllChange_Enter;
            cmb_Month_All_L.Leave += cmb_AllChange_Leave;
            cmb_Day_All_L.Leave += cmb_AllChange_Leave;
            cmb_DayOfWeek_All_L.Leave += cmb_AllChange_Leave;
            cmb_Month_All_R.Leave += cmb_AllChange_Leave;
            cmb_Day_All_R.Leave += cmb_AllChange_Leave;
            cmb_DayOfWeek_All_R.Leave += cmb_AllChange_Leave;

            m_dicViewItem = new Dictionary<int, ViewItemData>();
            // The bulk row: its index labels are the "No." headers and its combos are the six
            // bulk-change combos, stored under key 0 so the handlers can recognise a sender by
            // comparison.
            ViewItemData item = new ViewItemData() {
                Index_L = lbl_No_L,
                Month_L = cmb_Month_All_L,
                Day_L = cmb_Day_All_L,
                DayOfWeek_L = cmb_DayOfWeek_All_L,
                Index_R = lbl_No_R,
                Month_R = cmb_Month_All_R,
                Day_R = cmb_Day_All_R,
                DayOfWeek_R = cmb_DayOfWeek_All_R,
            };
            m_dicViewItem.Add((int)ViewItemIndex.All, item);
            // The designer's first data row becomes key 1; the loop below only creates rows 2 to
            // 15.
            item = new ViewItemData() {
                Index_L = lbl_Index_L,
                Month_L = cmb_Month_L,
                Day_L = cmb_Day_L,
                DayOfWeek_L = cmb_DayOfWeek_L,
                Index_R = lbl_Index_L,
                Month_R = cmb_Month_R,
                Day_R = cmb_Day_R,
                DayOfWeek_R = cmb_DayOfWeek_R,
            };
            m_dicViewItem.Add((int)ViewItemIndex.Channel, item);

            // コントロールを追加していく（場所は指定時と書式は同じになるようパネルで調整）
            int count = 15;
            // Row numbers run 1 to 15 on the left and 16 to 30 on the right, so the right designer
            // row is labelled count + 1 = 16.
            lbl_Index_L.Text = "1";
            lbl_Index_R.Text = string.Format("{0}",count + 1);
            // Starting at 1 skips the designer row; iterations i = 1 to 14 each add one left row
            // and one right row.
            for (int i = 1; i < count; i++)
            {
                // Wraps a cloned combo in a new panel copying the template panel's colors and
                // size, moved down by (height + 1) * i; with 31-pixel panels starting at y = 76,
                // row i = 14 lands at 76 + 32 × 14 = 524. The lambda is created inside the loop,
                // so it uses the current i.
                Func<Panel, Control, Panel> add_ctrl_to_panel = (src, control) =>
                {
                    return new Panel() {
                        BackColor = src.BackColor,
                        ForeColor = src.ForeColor,
                        Size = src.Size,
                        Location = new Point(src.Location.X, src.Location.Y + ((src.Size.Height + 1) * i)),
                        Controls = { control },
                    };
                };
                // The left index label shows i + 1, e.g. 2 for i = 1, and steps down by the same
                // amount as the panels.
                Label lbl_index_l = new Label() {
                    Text = string.Format("{0}",i + 1),
                    BackColor = lbl_Index_L.BackColor,
                    ForeColor = lbl_Index_L.ForeColor,
                    TextAlign = lbl_Index_L.TextAlign,
                    Size = lbl_Index_L.Size,
                    Location = new Point(lbl_Index_L.Location.X, lbl_Index_L.Location.Y + ((lbl_Index_L.Size.Height + 1) * i)),
                };
                this.Controls.Add(lbl_index_l);
                // The combo keeps the template's in-panel location (15, 4) because the new panel
                // carries the row offset. Cloned combos get no SelectedIndexChanged handler and no
                // items here; SetPageData fills them later.
                ComboBoxExt cmb_month_l = new ComboBoxExt() {
                    BackColor = cmb_Month_L.BackColor,
                    ForeColor = cmb_Month_L.ForeColor,
                    Text = cmb_Month_L.Text,
                    Size = cmb_Month_L.Size,
                    DropDownStyle = cmb_Month_L.DropDownStyle,
                    Location = new Point(cmb_Month_L.Location.X, cmb_Month_L.Location.Y),
                };
                this.Controls.Add(add_ctrl_to_panel(pnl_Month_L, cmb_month_l));
                ComboBoxExt cmb_day_l = new ComboBoxExt() {
                    BackColor = cmb_Day_L.BackColor,
                    ForeColor = cmb_Day_L.ForeColor,
                    Text = cmb_Day_L.Text,
                    Size = cmb_Day_L.Size,
                    DropDownStyle = cmb_Day_L.DropDownStyle,
                    Location = new Point(cmb_Day_L.Location.X, cmb_Day_L.Location.Y),
                };
                this.Controls.Add(add_ctrl_to_panel(pnl_Day_L, cmb_day_l));
                ComboBoxExt cmb_dayofweek_l = new ComboBoxExt() {
                    BackColor = cmb_DayOfWeek_L.BackColor,
                    ForeColor = cmb_DayOfWeek_L.ForeColor,
                    Size = cmb_DayOfWeek_L.Size,
                    DropDownStyle = cmb_DayOfWeek_L.DropDownStyle,
                    Location = new Point(cmb_DayOfWeek_L.Location.X, cmb_DayOfWeek_L.Location.Y),
                };
                this.Controls.Add(add_ctrl_to_panel(pnl_DayOfWeek_L, cmb_dayofweek_l));
                // The right index label shows count + i + 1, e.g. 17 for i = 1 and 30 for i = 14.
                Label lbl_index_r = new Label() {
                    Text = string.Format("{0}",count + i + 1),
                    BackColor = lbl_Index_R.BackColor,
                    ForeColor = lbl_Index_R.ForeColor,
                    TextAlign = lbl_Index_R.TextAlign,
                    Size = lbl_Index_R.Size,
                    Location = new Point(lbl_Index_R.Location.X, lbl_Index_R.Location.Y + ((lbl_Index_R.Size.Height + 1) * i)),
                };
                this.Controls.Add(lbl_index_r);
                ComboBoxExt cmb_month_r = new ComboBoxExt() {
                    BackColor = cmb_Month_R.BackColor,
                    ForeColor = cmb_Month_R.ForeColor,
                    Text = cmb_Month_R.Text,
                    Size = cmb_Month_R.Size,
                    DropDownStyle = cmb_Month_R.DropDownStyle,
                    Location = new Point(cmb_Month_R.Location.X, cmb_Month_R.Location.Y),
                };
                this.Controls.Add(add_ctrl_to_panel(pnl_Month_R, cmb_month_r));
                ComboBoxExt cmb_day_r = new ComboBoxExt() {
                    BackColor = cmb_Day_R.BackColor,
                    ForeColor = cmb_Day_R.ForeColor,
                    Text = cmb_Day_R.Text,
                    Size = cmb_Day_R.Size,
                    DropDownStyle = cmb_Day_R.DropDownStyle,
                    Location = new Point(cmb_Day_R.Location.X, cmb_Day_R.Location.Y),
                };
                this.Controls.Add(add_ctrl_to_panel(pnl_Day_R, cmb_day_r));
                ComboBoxExt cmb_dayofweek_r = new ComboBoxExt() {
                    BackColor = cmb_DayOfWeek_R.BackColor,
                    ForeColor = cmb_DayOfWeek_R.ForeColor,
                    Size = cmb_DayOfWeek_R.Size,
                    DropDownStyle = cmb_DayOfWeek_R.DropDownStyle,
                    Location = new Point(cmb_DayOfWeek_R.Location.X, cmb_DayOfWeek_R.Location.Y),
                };
                this.Controls.Add(add_ctrl_to_panel(pnl_DayOfWeek_R, cmb_dayofweek_r));

                // Key i + 1 keeps the keys contiguous from 1 to 15, which SetPageData, GetPageData
                // and cmbAll_SelectedIndexChanged rely on by looping i from 0 to 14 and reading
                // key i + 1.
                item = new ViewItemData() {
                    Index_L = lbl_index_l,
                    Month_L = cmb_month_l,
                    Day_L = cmb_day_l,
                    DayOfWeek_L = cmb_dayofweek_l,
                    Index_R = lbl_index_r,
                    Month_R = cmb_month_r,
                    Day_R = cmb_day_r,
                    DayOfWeek_R = cmb_dayofweek_r,
                };
                m_dicViewItem.Add(i + 1, item);
            }

            // Cleared only after every row exists, so user selections reach the bulk handler from
            // here on.
            _isInitialize = false;
        }
        #endregion

        #region Page共通情報設定
        /// <summary>
        /// Pageの情報を画面に表示する
        /// </summary>
        protected override void SetPageData()
        {
            List<int> lstData = null;
            // Held true across the whole load so filling the bulk combos does not trigger copying
            // into the rows.
            _isInitialize = true;

            // Must match the 15 rows per side built in InitializeView.
            int count = 15;
            // ItemID selects the field: 268 only supplies the header title, while 269 (month), 270
            // (day) and 271 (day of week) supply a title, the combo items through SetComboData and
            // a value list; other IDs are ignored.
            foreach(PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                switch(row.ItemID)
                {
                    case 268:       //No.
                        lbl_No_L.Text = row.Title;
                        lbl_No_R.Text = row.Title;
                        break;
                    case 269:       //月
                        lbl_Month_L.Text = row.Title;
                        lbl_Month_R.Text = row.Title;
                        // The bulk combos get the same items but CMB_NOVALUE, so they show nothing
                        // selected.
                        SetComboData(ref cmb_Month_All_L, row, CMB_NOVALUE, isAddPleaseSelect: true);
                        SetComboData(ref cmb_Month_All_R, row, CMB_NOVALUE, isAddPleaseSelect: true);
                        // row.Value is cast directly to List<int> and must hold at least 2 × count
                        // = 30 entries: index i feeds left row i + 1 and index i + count the right
                        // row, e.g. entry 0 goes to row 1 left and entry 15 to the right row
                        // labelled 16.
                        lstData = (List<int>)row.Value;
                        for(int i = 0; i < count; i++)
                        {
                            var item = m_dicViewItem[i + 1];
                            var cmb = item.Month_L;
                            // cmb is a local because SetComboData takes the combo by ref and a
                            // property cannot be passed by ref.
                            SetComboData(ref cmb, row, lstData[i], isAddPleaseSelect: true);
                            cmb = item.Month_R;
                            SetComboData(ref cmb, row, lstData[i + count], isAddPleaseSelect: true);
                        }
                        break;
                    case 270:       //日
                        lbl_Day_L.Text = row.Title;
                        lbl_Day_R.Text = row.Title;
                        SetComboData(ref cmb_Day_All_L, row, CMB_NOVALUE, isAddPleaseSelect: true);
                        SetComboData(ref cmb_Day_All_R, row, CMB_NOVALUE, isAddPleaseSelect: true);
                        // Same 30-entry layout as the month list.
                        lstData = (List<int>)row.Value;
                        for (int i = 0; i < count; i++)
                        {
                            var item = m_dicViewItem[i + 1];
                            var cmb = item.Day_L;
                            SetComboData(ref cmb, row, lstData[i], isAddPleaseSelect: true);
                            cmb = item.Day_R;
                            SetComboData(ref cmb, row, lstData[i + count], isAddPleaseSelect: true);
                        }
                        break;
                    case 271:       //曜日
                        lbl_DayOfWeek_L.Text = row.Title;
                        lbl_DayOfWeek_R.Text = row.Title;
                        SetComboData(ref cmb_DayOfWeek_All_L, row, CMB_NOVALUE, isAddPleaseSelect: true);
                        SetComboData(ref cmb_DayOfWeek_All_R, row, CMB_NOVALUE, isAddPleaseSelect: true);
                        // Same 30-entry layout as the month list.
                        lstData = (List<int>)row.Value;
                        for (int i = 0; i < count; i++)
                        {
                            var item = m_dicViewItem[i + 1];
                            var cmb = item.DayOfWeek_L;
                            SetComboData(ref cmb, row, lstData[i], isAddPleaseSelect: true);
                            cmb = item.DayOfWeek_R;
                            SetComboData(ref cmb, row, lstData[i + count], isAddPleaseSelect: true);
                        }
                        break;
                }
            }

            // Released only after every row has been processed.
            _isInitialize = false;
        }
        #endregion

        #endregion

        #region 各Pageから呼ばれる共通処理
        /// <summary>
        /// Pageの情報を取得する
        /// </summary>
        /// <param name="pageDataDS">(OUT)設定データ</param>
        /// <returns>true:正常にチェックできた false:不足項目などがある</returns>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            bool isCheck = true;
            int month = 0;
            int day = 0;
            int dayofweek = 0;

            // Capacity 30 covers both columns; each slot starts at 99, the value ValidateInputDate
            // treats as unselected, and a successful pass below overwrites all 30 slots.
            List<int> lstMonthVal = new List<int>(30);
            List<int> lstDayVal = new List<int>(30);
            List<int> lstDayOfWeekVal = new List<int>(30);
            for(int i = 0;i < 30; i++)
            {
                lstMonthVal.Add(99);
                lstDayVal.Add(99);
                lstDayOfWeekVal.Add(99);
            }

            int count = 15;
            for(int i = 0;i < count; i++)
            {
                // Left values go to slot i and right values to slot i + count, mirroring
                // SetPageData, so row 1 right lands in slot 15.
                ViewItemData item = m_dicViewItem[i + 1];

                month = item.Month_L.GetInternalVal();
                day = item.Day_L.GetInternalVal();
                dayofweek = item.DayOfWeek_L.GetInternalVal();
                // A partly filled row fails here, as does an impossible date such as 4/31.
                isCheck = ValidateInputDate(month, day, dayofweek);
                if (!isCheck)
                {
                    // On the first invalid row, focus moves to its month combo and the method
                    // returns false before any PageDataDS row is changed, so the stored values
                    // stay as they were.
                    item.Month_L.Focus();
                    base.ActiveControl = item.Month_L;
                    return false;
                }
                lstMonthVal[i] = month;
                lstDayVal[i] = day;
                lstDayOfWeekVal[i] = dayofweek;

                month = item.Month_R.GetInternalVal();
                day = item.Day_R.GetInternalVal();
                dayofweek = item.DayOfWeek_R.GetInternalVal();
                isCheck = ValidateInputDate(month, day, dayofweek);
                if (!isCheck)
                {
                    item.Month_R.Focus();
                    base.ActiveControl = item.Month_R;
                    return false;
                }
                lstMonthVal[i + count] = month;
                lstDayVal[i + count] = day;
                lstDayOfWeekVal[i + count] = dayofweek;
            }

            // Only rows 269 to 271 receive the new lists; the list objects themselves are assigned
            // to row.Value.
            foreach(PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                switch(row.ItemID)
                {
                    case 269:
                        row.Value = lstMonthVal;
                        break;
                    case 270:
                        row.Value = lstDayVal;
                        break;
                    case 271:
                        row.Value = lstDayOfWeekVal;
                        break;
                }
            }

            // Hands back the page's own PageDataDS instance, so the caller and this page share it.
            pageDataDS = this.PageDataDS;
            // isCheck is always true here, since every failure returned earlier.
            return isCheck;
        }

        /// <summary>
        /// 日付の入力妥当性チェック
        /// 3つとも未選択の場合はチェック対象外とする
        /// </summary>
        /// <param name="month"></param>
        /// <param name="day"></param>
        /// <param name="dayofweek"></param>
        /// <returns></returns>
        private Boolean ValidateInputDate(int month, int day, int dayofweek)
        {
            //未選択の項目数を数える
            int count = 0;
            // Counts the fields equal to 99, the unselected marker.
            if (month == 99)
            {
                count++;
            }
            if (day == 99)
            {
                count++;
            }
            if (dayofweek == 99)
            {
                count++;
            }
            // All three unselected means an empty row, which passes; one or two unselected fails,
            // e.g. (5, 99, 3) returns false.
            if (count == 3)
            {
                return true;
            }
            else if (count > 0)
            {
                return false;
            }

            // 31日が存在するかどうかをチェック
            if (day == 31)
            {
                // With day 31, months 2, 4, 6, 9 and 11 fail, e.g. (4, 31, x) returns false; other
                // months pass this step.
                switch (month)
                {
                    case 2:  // 2月
                        return false;
                    case 4:  // 4月30日
                        return false;
                    case 6:  // 6月30日
                        return false;
                    case 9:  // 9月30日 
                        return false;
                    case 11: // 11月30日
                        return false;
                }
            }

            // 2月30日が存在するかどうかをチェック
            if (month == 2)
            {
                // February also rejects 30 and 31, so February 29 is accepted, and the day-of-week
                // value is not compared with the date anywhere in this method.
                switch (day)
                {
                    case 30:// 2月30日
                        return false;
                    case 31:// 2月31日
                        return false;
                }
            }

            // Any complete row not rejected above passes, e.g. (12, 31, 3).
            return true;
        }
        #endregion

        #region コントロールイベント

        /// <summary>
        /// 一括用[月][日][曜日]ComboBoxのSelectedIndexChangedイベント
        /// </summary>
        private void cmbAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selIndex = 0;
            bool isLeft = true;
            // Must equal the 15 rows per side built in InitializeView.
            const int count = 15;

            // Skips loads and the bulk combo's own reset further down.
            if (_isInitialize)
            {
                return;
            }

            ViewItemData itemAll = m_dicViewItem[(int)ViewItemIndex.All];
            // The sender is matched against the bulk row's combos; selIndex reuses the item IDs
            // 269 to 271 to name the column, and isLeft records the side.
            ComboBoxExt cmb_sel = sender as ComboBoxExt;
            if (cmb_sel == null)
            {
                return;
            }
            if (cmb_sel.Equals(itemAll.Month_L))
            {
                selIndex = 269;      //月
                isLeft = true;
            }
            else if (cmb_sel.Equals(itemAll.Day_L))    //日
            {
                selIndex = 270;
                isLeft = true;
            }
            else if (cmb_sel.Equals(itemAll.DayOfWeek_L))    //曜日
            {
                selIndex = 271;
                isLeft = true;
            }
            else if (cmb_sel.Equals(itemAll.Month_R))    //月
            {
                selIndex = 269;
                isLeft = false;
            }
            else if (cmb_sel.Equals(itemAll.Day_R))    //日
            {
                selIndex = 270;
                isLeft = false;
            }
            else if (cmb_sel.Equals(itemAll.DayOfWeek_R))    //曜日
            {
                selIndex = 271;
                isLeft = false;
            }

            // Any other sender leaves selIndex at 0, and nothing changes.
            if (selIndex == 0)
            {
                return;
            }

            // 表示用ComboBoxの内容にあわせる
            int Value = cmb_sel.GetInternalVal();

            // 各項目を書き換える前に一括用コンボボックスを未選択に戻す
            // その際にイベントがよばれてもスルーさせる
            _isInitialize = true;
            // The chosen value was read just before this reset; the flag makes the
            // SelectedIndexChanged raised by the reset return at once, so the cleared value is not
            // copied into the rows.
            cmb_sel.SetInternalVal(CMB_NOVALUE);
            _isInitialize = false;

            // 自分の表示用ComboBoxにあった内容を設定し各項目を書き換える
            // 画面に保持する各項目を書き換える
            for (int i = 0; i < count; i++)
            {
                // cmb_sel is reused to point at row i's combo in the chosen column and side; e.g.
                // choosing a month in the left bulk combo walks keys 1 to 15 and sets each
                // Month_L.
                ViewItemData item = m_dicViewItem[i + 1];

                switch (selIndex)
                {
                    case 269:
                        if (isLeft)
                        {
                            cmb_sel = item.Month_L;
                        }
                        else
                        {
                            cmb_sel = item.Month_R;
                        }
                        break;
                    case 270:
                        if (isLeft)
                        {
                            cmb_sel = item.Day_L;
                        }
                        else
                        {
                            cmb_sel = item.Day_R;
                        }
                        break;
                    case 271:
                        if (isLeft)
                        {
                            cmb_sel = item.DayOfWeek_L;
                        }
                        else
                        {
                            cmb_sel = item.DayOfWeek_R;
                        }
                        break;
                }

                // Disabled combos are skipped. When SetInternalVal reports failure, the previous
                // value is set again so that row keeps its old choice.
                if (cmb_sel.Enabled)
                {
                    int Prev = cmb_sel.GetInternalVal();
                    if (!cmb_sel.SetInternalVal(Value))
                    {
                        cmb_sel.SetInternalVal(Prev);
                    }
                }
            }
        }

        /// <summary>
        /// ComboBoxExt一括用のComboBoxに入った際の背景色をコンボボックスパネルを操作対象とします。
        /// </summary>
        private void cmb_AllChange_Enter(object sender, EventArgs e)
        {
            // Direct cast; the handler is attached only to the six bulk combos in InitializeView.
            var cmb_sender = (ComboBoxExt)sender;
            
            ViewItemData item = m_dicViewItem[(int)ViewItemIndex.All];
            // Only the panel behind the focused bulk combo takes this color; a given sender
            // matches at most one of the six checks.
            Color selectedColor = Properties.Settings.Default.ConfigArea_AllChangeComboPanel_BackColor;
            
            if(((Object)item.Month_L).Equals(cmb_sender))
            {
                pnl_Month_All_L.BackColor = selectedColor;
            }
            if (((Object)item.Day_L).Equals(cmb_sender))
            {
                pnl_Day_All_L.BackColor = selectedColor;
            }
            if (((Object)item.DayOfWeek_L).Equals(cmb_sender))
            {
                pnl_DayOfWeek_All_L.BackColor = selectedColor;
            }
            if (((Object)item.Month_R).Equals(cmb_sender))
            {
                pnl_Month_All_R.BackColor = selectedColor;
            }
            if (((Object)item.Day_R).Equals(cmb_sender))
            {
                pnl_Day_All_R.BackColor = selectedColor;
            }
            if (((Object)item.DayOfWeek_R).Equals(cmb_sender))
            {
                pnl_DayOfWeek_All_R.BackColor = selectedColor;
            }
        }

        /// <summary>
        /// ComboBoxExt一括用のComboBoxから出た際の背景色をコンボボックスパネルを操作対象とします。
        /// </summary>
        private void cmb_AllChange_Leave(object sender, EventArgs e)
        {
            var cmb_sender = (ComboBoxExt)sender;

            ViewItemData item = m_dicViewItem[(int)ViewItemIndex.All];
            // Leave restores the title background setting rather than the panel's designer color,
            // so Enter and Leave must be changed together if the highlight scheme changes.
            Color selectedColor = Properties.Settings.Default.ConfigArea_Title_BackColor;

            if (((Object)item.Month_L).Equals(cmb_sender))
            {
                pnl_Month_All_L.BackColor = selectedColor;
            }
            if (((Object)item.Day_L).Equals(cmb_sender))
            {
                pnl_Day_All_L.BackColor = selectedColor;
            }
            if (((Object)item.DayOfWeek_L).Equals(cmb_sender))
            {
                pnl_DayOfWeek_All_L.BackColor = selectedColor;
            }
            if (((Object)item.Month_R).Equals(cmb_sender))
            {
                pnl_Month_All_R.BackColor = selectedColor;
            }
            if (((Object)item.Day_R).Equals(cmb_sender))
            {
                pnl_Day_All_R.BackColor = selectedColor;
            }
            if (((Object)item.DayOfWeek_R).Equals(cmb_sender))
            {
                pnl_DayOfWeek_All_R.BackColor = selectedColor;
            }
        }
        #endregion
    }
}
