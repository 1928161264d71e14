/*
 * Turns the rows of a PageDataDS into WinForms controls on a page and later copies edited values
 * back into the rows. Build first lays out single-value rows from top to bottom, each as a title
 * label plus one value control. It then gathers every titled list-valued row into one table, where
 * the rows are columns and the list elements are lines. Each editable control registers a reader
 * in _readers under its item ID, and ReadBack matches those readers to rows by item ID. Buttons
 * from AddTopButton sit above the rebuilt area and survive Clear.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.PropEditorNX.Properties;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// ページデータの行から画面の行(タイトルと値のコントロール)を作り、入力値を行へ書き戻す
    /// 値のコントロールは行の内容で決まる:
    ///   値なし → 見出し / SelectedRange あり → コンボボックス / bool → チェックボックス /
    ///   TextProp あり、または文字列 → テキストボックス / TextProp なしの int → チェックボックス /
    ///   bool[] → チェックボックスの並び / リスト(List, 配列) → 一覧表の列
    /// タイトルのない行は画面に出さない(ページが持つだけのデータ)
    /// </summary>
    public class PageRowBuilder
    {
        #region 定数
        /// <summary>
        /// LEFT serves both as the left margin and as the default top offset of the first row.
        /// </summary>
        private const int LEFT = 10;
        private const int ROW_W = 675;
        private const int TITLE_W = 250;
        private const int ROW_H = 31;
        /// <summary>
        /// PITCH is the row height plus a 2-pixel gap, so the n-th row below Top sits at Top + 33 ×
        /// n.
        /// </summary>
        private const int PITCH = 33;
        private const int CELL_W = 130;
        private const int NO_W = 60;
        #endregion

        #region フィールド
        private readonly PageBaseView _page;
        /// <summary>
        /// Holds the controls this builder put on the page, so Clear can remove and dispose them.
        /// Top buttons are not in this list.
        /// </summary>
        private readonly List<Control> _created = new List<Control>();
        /// <summary>項目番号 → 値のコントロール</summary>
        private readonly Dictionary<int, Control> _ctrls = new Dictionary<int, Control>();
        /// <summary>項目番号 → 一覧表の列のセル</summary>
        private readonly Dictionary<int, List<Control>> _cells = new Dictionary<int, List<Control>>();
        /// <summary>項目番号 → 入力値の読み出し(入力エラー時は null)</summary>
        private readonly Dictionary<int, Func<object>> _readers = new Dictionary<int, Func<object>>();
        /// <summary>
        /// ReadText sets this when an int box fails to parse, and ReadBack uses it to move focus to
        /// the bad box.
        /// </summary>
        private Control _errCtrl;
        /// <summary>
        /// Y position for the next row. AddToPage advances it by PITCH, and Clear resets it to Top.
        /// </summary>
        private int _y = LEFT;
        #endregion

        #region プロパティ
        /// <summary>最初の行の位置 (ページが上にボタンを置くときに下げる)</summary>
        public int Top { get; set; }
        /// <summary>一覧表の番号列のタイトル (null なら番号列なし)</summary>
        public string NoTitle { get; set; }
        /// <summary>一覧表を表示のみとするか</summary>
        public bool ReadOnly { get; set; }
        /// <summary>一覧表の列のコンボボックスの選択肢 (項目番号をキー、行自身の SelectedRange より優先)</summary>
        public Dictionary<int, List<ComboItemInfo>> Ranges { get; private set; }
        /// <summary>画面に出さない項目番号</summary>
        public List<int> HideIds { get; private set; }
        /// <summary>タイトルが無くても一覧表の列にする項目番号</summary>
        public List<int> ShowIds { get; private set; }
        #endregion

        public PageRowBuilder(PageBaseView page)
        {
            _page = page;
            this.Top = LEFT;
            this.Ranges = new Dictionary<int, List<ComboItemInfo>>();
            this.HideIds = new List<int>();
            this.ShowIds = new List<int>();
            // Rows are placed at fixed positions and can run past the page's height, so the page
            // scrolls.
            _page.AutoScroll = true;
            _page.BackColor = Settings.Default.ConfigArea_BackColor;
            _page.ForeColor = Settings.Default.ConfigArea_FontColor;
        }

        #region 行の作成
        /// <summary>
        /// 作成済みの行をすべて破棄する
        /// </summary>
        public void Clear()
        {
            // Only controls listed in _created are disposed, so buttons from AddTopButton stay on
            // the page.
            foreach (Control ctrl in _created)
            {
                _page.Controls.Remove(ctrl);
                ctrl.Dispose();
            }
            _created.Clear();
            _ctrls.Clear();
            _cells.Clear();
            _readers.Clear();
            // The scroll is reset so the rebuilt rows start again from the top of the view.
            _page.AutoScrollPosition = new Point(0, 0);
            _y = this.Top;
        }

        /// <summary>
        /// ページデータの行をすべて画面の行にする (リストの値を持つ行は最後の一覧表にまとめる)
        /// </summary>
        public void Build(PageDataDS pageDataDS)
        {
            // Clear runs first, so calling Build again replaces all earlier rows, cells and
            // readers.
            Clear();
            List<PageDataDS.PageDataDTRow> lists = new List<PageDataDS.PageDataDTRow>();
            foreach (PageDataDS.PageDataDTRow row in pageDataDS.PageDataDT.Rows)
            {
                if (this.HideIds.Contains(row.ItemID)) continue;
                // bool[] is kept out of the table path so that AddRow shows it as a row of check
                // boxes. Any other IList goes to the table.
                if (row.Value is IList && !(row.Value is bool[]))
                {
                    // A list row with no title is skipped unless its ID is in ShowIds. A skipped
                    // row gets no reader, so ReadBack leaves its value untouched.
                    if (GetTitle(row) != null || this.ShowIds.Contains(row.ItemID)) lists.Add(row);
                }
                else
                {
                    AddRow(row);
                }
            }
            // The table is added after all single rows, so when present it sits at the bottom
            // whatever the row order in the data.
            AddTable(this.NoTitle, lists, this.Ranges, this.ReadOnly);
            ApplyColors();
        }

        /// <summary>
        /// タイトル文字列を取得する (未設定は null)
        /// </summary>
        public static string GetTitle(PageDataDS.PageDataDTRow row)
        {
            // The column is read by name. A DBNull or non-string value gives null, which callers
            // treat as having no title.
            return row["Title"] as string;
        }

        /// <summary>
        /// 見出しを追加する
        /// </summary>
        public Label AddHeading(string title)
        {
            // A heading spans the full row width and advances _y like any other row, but it
            // registers no reader.
            Label lbl = NewLabel(title, ROW_W);
            lbl.Location = new Point(LEFT, _y);
            AddToPage(lbl);
            return lbl;
        }

        /// <summary>
        /// 行の内容に合った画面の行を追加する
        /// </summary>
        /// <returns>値のコントロール (見出しや表示しない行は null)</returns>
        public Control AddRow(PageDataDS.PageDataDTRow row)
        {
            string title = GetTitle(row);
            object value = row.Value;
            List<ComboItemInfo> range = row.SelectedRange as List<ComboItemInfo>;
            TextProperty prop = row.TextProp as TextProperty;
            // Rows without a title are not shown and get no reader, even when they hold a value.
            if (title == null) return null;
            // A titled row with no value becomes a section heading.
            if (value == DBNull.Value || value == null)
            {
                AddHeading(title);
                return null;
            }

            Control ctrl;
            Func<object> reader;
            // The order of these checks matters. A range takes priority over the bool/int check
            // box, so an int with a range becomes a combo box, while a string with a range still
            // goes to the text box branch.
            if (range != null && (value is int || value is bool))
            {
                ctrl = NewCombo(range, value, 245, out reader);
            }
            else if (value is bool || (value is int && prop == null))
            {
                // An int without TextProp is shown as a check box: any nonzero value, such as 5,
                // shows checked and reads back as 1, and 0 reads back as 0.
                ctrl = NewCheck(value, out reader);
            }
            else if (value is string || value is int)
            {
                // Strings reach this branch, and so do ints that have a TextProp. The int case
                // reads back through int.TryParse.
                ctrl = NewText(value, prop, 245, out reader);
            }
            else if (value is bool[])
            {
                // A bool[] is read back as a new array of the same length.
                ctrl = NewCheckArray((bool[])value, out reader);
            }
            else
            {
                // Other value types get no control and no reader, so their rows keep their values.
                return null;
            }

            Panel pnl = NewRowPanel(ROW_W);
            Label lbl = NewLabel(title, TITLE_W);
            lbl.Padding = new Padding(10, 0, 5, 0);
            pnl.Controls.Add(lbl);
            // The vertical offsets center each control in the 31-pixel row: a 17-pixel check box
            // at (31 − 17) / 2 = 7, and a 23-pixel box at (31 − 23) / 2 = 4.
            ctrl.Location = new Point(TITLE_W + 4, ctrl is CheckBox ? 7 : 4);
            pnl.Controls.Add(ctrl);
            AddToPage(pnl);
            // Both maps are keyed by item ID, so a later row with the same ID replaces the earlier
            // control and reader, while both controls stay on the page.
            _ctrls[row.ItemID] = ctrl;
            _readers[row.ItemID] = reader;
            return ctrl;
        }

        /// <summary>
        /// 一覧表を追加する (リストの値を持つ行が列、リストの要素が行になる)
        /// </summary>
        /// <param name="noTitle">先頭の番号列のタイトル (null なら番号列なし)</param>
        /// <param name="rows">列にする行</param>
        /// <param name="ranges">列のコンボボックスの選択肢 (行自身の SelectedRange より優先、項目番号をキー)</param>
        /// <param name="readOnly">表示のみとするか</param>
        public void AddTable(string noTitle, IEnumerable<PageDataDS.PageDataDTRow> rows,
            Dictionary<int, List<ComboItemInfo>> ranges, bool readOnly)
        {
            List<PageDataDS.PageDataDTRow> cols = new List<PageDataDS.PageDataDTRow>();
            int count = 0;
            foreach (PageDataDS.PageDataDTRow row in rows)
            {
                IList list = row.Value as IList;
                // Columns whose list is not one-dimensional, or whose element type is not int,
                // bool or string, are left out.
                if (list == null || !IsCellType(list)) continue;
                cols.Add(row);
                // The table gets as many lines as its longest list, and shorter columns are padded
                // with empty labels below their last element.
                count = Math.Max(count, list.Count);
            }
            // With no usable columns nothing is drawn and _y does not move.
            if (cols.Count == 0) return;

            // 見出し行
            int x = LEFT;
            if (noTitle != null)
            {
                Label lblNo = NewLabel(noTitle, NO_W);
                lblNo.Location = new Point(x, _y);
                // Header labels are placed side by side and added without AddToPage, so _y moves
                // only once, after the whole header line.
                _page.Controls.Add(lblNo);
                _created.Add(lblNo);
                x += NO_W + 2;
            }
            foreach (PageDataDS.PageDataDTRow row in cols)
            {
                Label lbl = NewLabel(GetTitle(row) ?? string.Empty, CELL_W);
                lbl.Location = new Point(x, _y);
                _page.Controls.Add(lbl);
                _created.Add(lbl);
                x += CELL_W + 2;
                // Each column's cell list starts empty here and is filled line by line below, so
                // cells[i] belongs to list element i.
                _cells[row.ItemID] = new List<Control>();
            }
            _y += PITCH;

            // 明細行
            int width = x - LEFT - 2;
            for (int i = 0; i < count; i++)
            {
                // The panel width covers the headers exactly. With a number column and two data
                // columns, x ends at 10 + 62 + 132 + 132 = 336, which gives a width of 336 − 10 −
                // 2 = 324.
                Panel pnl = NewRowPanel(width);
                x = 0;
                if (noTitle != null)
                {
                    Label lblNo = NewLabel((i + 1).ToString(), NO_W);
                    lblNo.TextAlign = ContentAlignment.MiddleCenter;
                    pnl.Controls.Add(lblNo);
                    x += NO_W + 2;
                }
                foreach (PageDataDS.PageDataDTRow row in cols)
                {
                    IList list = (IList)row.Value;
                    List<ComboItemInfo> range = null;
                    // An entry in the ranges argument overrides the row's own SelectedRange. A
                    // null dictionary, or a missing key, falls back to the row's range.
                    if (ranges == null || !ranges.TryGetValue(row.ItemID, out range))
                    {
                        range = row.SelectedRange as List<ComboItemInfo>;
                    }
                    // Padding labels past the end of a shorter list are never read, because each
                    // column's reader stops at that column's own count.
                    Control cell = (i < list.Count) ? NewCell(list[i], range, row.TextProp as TextProperty, readOnly) : new Label();
                    // Cells are inset 5 pixels in their 130-pixel column and use the same 7/4
                    // vertical offsets as single rows.
                    cell.Location = new Point(x + 5, cell is CheckBox ? 7 : 4);
                    pnl.Controls.Add(cell);
                    _cells[row.ItemID].Add(cell);
                    x += CELL_W + 2;
                }
                AddToPage(pnl);
            }

            // 書き戻し
            if (readOnly) return;
            // Only editable tables reach this point. A read-only table returns just above without
            // readers, so ReadBack leaves its rows alone.
            foreach (PageDataDS.PageDataDTRow row in cols)
            {
                IList src = (IList)row.Value;
                List<Control> cells = _cells[row.ItemID];
                // The reader captures the original list and builds a new one of the same kind: an
                // array with the same element type and length, or a new instance of the list's
                // class. The original list is not modified.
                _readers[row.ItemID] = () =>
                {
                    IList dst = src is Array ? (IList)Array.CreateInstance(src.GetType().GetElementType(), src.Count)
                                             : (IList)Activator.CreateInstance(src.GetType());
                    for (int i = 0; i < src.Count; i++)
                    {
                        object val = ReadCell(cells[i], src[i]);
                        // The first cell that fails to parse makes the whole column return null,
                        // so nothing from that column is written.
                        if (val == null) return null;
                        // Arrays have a fixed length and are filled by index, while lists start
                        // empty and are appended to.
                        if (src is Array) dst[i] = val; else dst.Add(val);
                    }
                    return dst;
                };
            }
        }

        /// <summary>
        /// ページ上端にボタンを置き、行をその下から始める (ボタンは行を作り直しても残る)
        /// </summary>
        public ButtonExt AddTopButton(string text, EventHandler click)
        {
            ButtonExt btn = new ButtonExt();
            btn.Tag = "BTN";
            btn.Text = text;
            btn.ForeColor = Color.Black;
            btn.BackColor = SystemColors.Control;
            btn.Location = new Point(LEFT, LEFT);
            btn.Size = new Size(160, 25);
            btn.UseVisualStyleBackColor = true;
            btn.Click += click;
            // The button is added straight to the page and not to _created, so Clear never removes
            // it.
            _page.Controls.Add(btn);
            // Top becomes 10 + 33 = 43, so every later Build starts its rows below the button.
            this.Top = LEFT + PITCH;
            return btn;
        }

        /// <summary>
        /// 作成した行に色を付ける (行の作成後に呼ぶ)
        /// </summary>
        public void ApplyColors()
        {
            // Every control on the page, top buttons included, is passed to the page's
            // SetCtrlColors. Build calls this after the table is in place.
            _page.SetCtrlColors(_page.Controls);
        }
        #endregion

        #region 参照と書き戻し
        /// <summary>値のコントロールを取得する (無ければ null)</summary>
        public Control GetControl(int itemId)
        {
            Control ctrl;
            return _ctrls.TryGetValue(itemId, out ctrl) ? ctrl : null;
        }

        /// <summary>一覧表の列のセルを取得する (無ければ空)</summary>
        public List<Control> GetCells(int itemId)
        {
            List<Control> cells;
            // The empty list returned for an unknown ID is a new object that is not stored, so
            // adding to it does not change the builder.
            return _cells.TryGetValue(itemId, out cells) ? cells : new List<Control>();
        }

        /// <summary>
        /// 入力値をページデータの行へ書き戻す
        /// </summary>
        /// <returns>入力エラーがあれば、そのコントロールにフォーカスして false</returns>
        public bool ReadBack(PageDataDS pageDataDS)
        {
            foreach (PageDataDS.PageDataDTRow row in pageDataDS.PageDataDT.Rows)
            {
                Func<object> reader;
                // Rows without a reader (hidden, untitled, headings, read-only tables, unsupported
                // types) are skipped and keep their values.
                if (!_readers.TryGetValue(row.ItemID, out reader)) continue;
                // The error control is cleared before each reader, so an error from an earlier row
                // or call cannot receive focus.
                _errCtrl = null;
                object val = reader();
                if (val == null)
                {
                    if (_errCtrl != null) _errCtrl.Focus();
                    // Reading stops at the first failing row, and the rows before it in table
                    // order already hold their new values.
                    return false;
                }
                // The read value replaces the row's value object. For a table column, this is the
                // new list built by the reader.
                row.Value = val;
            }
            return true;
        }

        /// <summary>
        /// 使用する行だけを詰めた一覧で、ページデータの写しを作る
        /// (モデルは一覧の先頭から件数分を「使用」として書き込む)
        /// </summary>
        /// <param name="usedId">使用フラグ (List&lt;bool&gt;) の項目ID</param>
        /// <param name="dropIds">書き戻さない (表示だけの) 項目ID</param>
        public static PageDataDS KeepUsed(PageDataDS pageDataDS, int usedId, params int[] dropIds)
        {
            PageDataDS copy = new PageDataDS();
            foreach (PageDataDS.PageDataDTRow row in pageDataDS.PageDataDT.Rows)
            {
                // Rows are imported into a new data set, so the deletions and value assignments
                // below leave the input set's rows as they were.
                copy.PageDataDT.ImportRow(row);
            }
            List<bool> used = null;
            foreach (PageDataDS.PageDataDTRow row in copy.PageDataDT.Rows)
            {
                // If several rows have usedId, the last one wins. If there is none, or its value
                // is not a List<bool>, used stays null and all lists stay whole.
                if (row.ItemID == usedId) used = row.Value as List<bool>;
            }
            // Select() returns a snapshot array, so rows can be deleted while looping over it.
            foreach (PageDataDS.PageDataDTRow row in copy.PageDataDT.Select())
            {
                IList list = row.Value as IList;
                if (Array.IndexOf(dropIds, row.ItemID) >= 0)
                {
                    row.Delete();
                }
                else if (used != null && row.ItemID != usedId && list != null && !list.IsFixedSize && list.Count == used.Count)
                {
                    // Only growable lists whose length equals the number of used flags are
                    // filtered, while arrays and lists of other lengths stay whole. For example,
                    // flags [true, false, true] on [a, b, c] keep [a, c].
                    IList kept = (IList)Activator.CreateInstance(list.GetType());
                    for (int i = 0; i < used.Count; i++)
                    {
                        if (used[i]) kept.Add(list[i]);
                    }
                    row.Value = kept;
                }
            }
            // AcceptChanges makes the deletions final, so the returned set holds only the kept
            // rows and has no pending changes.
            copy.AcceptChanges();
            return copy;
        }

        /// <summary>項目のコントロールにフォーカスする</summary>
        public void Focus(int itemId)
        {
            Control ctrl = GetControl(itemId);
            // When the item has no single-value control, focus goes to the first cell of its table
            // column instead, and an unknown ID does nothing.
            if (ctrl == null && GetCells(itemId).Count > 0) ctrl = GetCells(itemId)[0];
            if (ctrl != null) ctrl.Focus();
        }
        #endregion

        #region 内部処理
        private void AddToPage(Control ctrl)
        {
            // Only Top is set here. The horizontal position comes from the caller, which for row
            // panels is LEFT, set by NewRowPanel.
            ctrl.Top = _y;
            _page.Controls.Add(ctrl);
            _created.Add(ctrl);
            _y += PITCH;
        }

        private static Label NewLabel(string text, int width)
        {
            Label lbl = new Label();
            lbl.Tag = "LABEL";
            lbl.Text = text;
            lbl.Size = new Size(width, ROW_H);
            lbl.Margin = new Padding(1);
            lbl.Padding = new Padding(5, 0, 5, 0);
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            return lbl;
        }

        private static Panel NewRowPanel(int width)
        {
            Panel pnl = new Panel();
            pnl.Tag = "PANEL";
            pnl.Location = new Point(LEFT, 0);
            pnl.Size = new Size(width, ROW_H);
            pnl.Margin = new Padding(1);
            return pnl;
        }

        private static bool IsCellType(IList list)
        {
            if (list is Array && ((Array)list).Rank != 1) return false;
            // The element type comes from the array itself or from the first generic argument of
            // the list class, so List<string> gives string.
            Type t = list.GetType().IsArray ? list.GetType().GetElementType() : list.GetType().GetGenericArguments()[0];
            return t == typeof(int) || t == typeof(bool) || t == typeof(string);
        }

        private Control NewCell(object value, List<ComboItemInfo> range, TextProperty prop, bool readOnly)
        {
            Func<object> reader;
            if (value is bool)
            {
                // Bool cells are always check boxes, and a read-only table only disables them so
                // they keep the check look.
                CheckBox chk = (CheckBox)NewCheck(value, out reader);
                chk.Enabled = !readOnly;
                return chk;
            }
            // Read-only cells, and strings without TextProp, become plain labels, and AutoEllipsis
            // cuts long text to the 120-pixel cell.
            if (readOnly || (value is string && prop == null))
            {
                string text = Convert.ToString(value);
                if (range != null && value is int)
                {
                    // An int with a range shows the text of the matching item. With no match it
                    // shows the number, and if several items match, the last one wins.
                    foreach (ComboItemInfo info in range) if (info.Value == (int)value) text = info.ValueString;
                }
                Label lbl = new Label();
                lbl.Text = text;
                lbl.AutoEllipsis = true;
                lbl.Size = new Size(CELL_W - 10, 23);
                lbl.TextAlign = ContentAlignment.MiddleLeft;
                return lbl;
            }
            // The reader made here is not kept, because table cells are read through ReadCell.
            // Editable ints with a range become combo boxes, and everything else becomes a text
            // box sized to the cell.
            if (range != null && value is int) return NewCombo(range, value, CELL_W - 10, out reader);
            return NewText(value, prop, CELL_W - 10, out reader);
        }

        private object ReadCell(Control cell, object org)
        {
            if (cell is CheckBox)
            {
                bool chk = ((CheckBox)cell).Checked;
                // The original type is kept: a bool cell returns a bool, and an int cell returns 1
                // or 0.
                return (org is bool) ? (object)chk : (chk ? 1 : 0);
            }
            if (cell is ComboBoxExt)
            {
                return ReadCombo((ComboBoxExt)cell, org);
            }
            if (cell is TextBoxExt)
            {
                return ReadText((TextBoxExt)cell, org);
            }
            // Labels and other controls return the original element unchanged.
            return org;
        }

        private Control NewCombo(List<ComboItemInfo> range, object value, int width, out Func<object> reader)
        {
            ComboBoxExt cmb = new ComboBoxExt();
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb.FormattingEnabled = true;
            cmb.Size = new Size(width, 23);
            foreach (ComboItemInfo info in range)
            {
                cmb.Add(info.Value, info.ValueString);
            }
            // A bool value selects item 1 for true and item 0 for false.
            int iVal = (value is bool) ? ((bool)value ? 1 : 0) : (int)value;
            if (!cmb.SetInternalVal(iVal))
            {
                // 未知の値は「--」として残す
                cmb.Add(iVal, "--");
                // The value is selected again after it is added, so the unknown value is both
                // shown and returned by the reader.
                cmb.SetInternalVal(iVal);
            }
            // The reader returns the combo's internal int, whatever the type of the original
            // value.
            reader = () => ReadCombo(cmb, value);
            return cmb;
        }

        private static object ReadCombo(ComboBoxExt cmb, object org)
        {
            int iVal = cmb.GetInternalVal();
            return iVal;
        }

        private Control NewCheck(object value, out Func<object> reader)
        {
            CheckBox chk = new CheckBox();
            chk.Size = new Size(17, 17);
            chk.Checked = (value is bool) ? (bool)value : ((int)value != 0);
            // The captured original value sets the read-back type: a bool stays a bool, and an int
            // becomes 1 or 0.
            reader = () => (value is bool) ? (object)chk.Checked : (chk.Checked ? 1 : 0);
            return chk;
        }

        private Control NewCheckArray(bool[] values, out Func<object> reader)
        {
            Panel pnl = new Panel();
            // Boxes are 24 pixels apart, so a 4-element array gives a 96 × 17 panel.
            pnl.Size = new Size(24 * values.Length, 17);
            CheckBox[] chks = new CheckBox[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                chks[i] = new CheckBox();
                chks[i].Location = new Point(24 * i, 0);
                chks[i].Size = new Size(17, 17);
                chks[i].Checked = values[i];
                pnl.Controls.Add(chks[i]);
            }
            pnl.Tag = chks;
            reader = () =>
            {
                // Each read returns a new array with the same length as the original.
                bool[] result = new bool[chks.Length];
                for (int i = 0; i < chks.Length; i++) result[i] = chks[i].Checked;
                return result;
            };
            return pnl;
        }

        private Control NewText(object value, TextProperty prop, int width, out Func<object> reader)
        {
            TextBoxExt txt = new TextBoxExt();
            txt.Size = new Size(width, 23);
            if (prop != null)
            {
                txt.LimitedMode = prop.LimitedMode;
                // A MaxLen of 0 or less leaves the text box's own maximum length in place.
                if (prop.MaxLen > 0) txt.MaxLength = prop.MaxLen;
                if (string.IsNullOrEmpty(prop.PattenChar))
                {
                    txt.SetInputMode(prop.PattenMode);
                }
                else
                {
                    txt.SetInputMode(prop.PattenMode, prop.PattenChar);
                }
                txt.UseSystemPasswordChar = prop.UseSystemPassChar;
                txt.EnableCopyPaste = prop.PermitCopyPaste;
            }
            else if (value is int)
            {
                // An int without TextProp, which only table cells reach here, takes numeric input
                // plus a minus sign.
                txt.LimitedMode = true;
                txt.SetInputMode((int)TextBoxExt.InputModeType.Numeric, "-");
            }
            txt.Text = Convert.ToString(value);
            reader = () => ReadText(txt, value);
            return txt;
        }

        private object ReadText(TextBoxExt txt, object org)
        {
            // A non-int original returns the raw text, so a string row always reads back without
            // error.
            if (!(org is int)) return txt.Text;
            int iVal;
            // An int original must parse: "12" returns 12, while "" or "12a" records the box in
            // _errCtrl and returns null, which ReadBack treats as an input error.
            if (int.TryParse(txt.Text, out iVal)) return iVal;
            _errCtrl = txt;
            return null;
        }
        #endregion
    }
}
