/*
 * A typed DataSet holding one table, PageDataDT, in which each row carries one setting item of a
 * page: its integer ID, display title, value, choice range and text input properties. The table
 * overrides row creation so that NewRow yields PageDataDTRow. That row class reads and writes the
 * cells through the DataColumn references cached by the table. ItemID and Title are strongly typed
 * and throw StrongTypingException when unset, while Value, SelectedRange and TextProp are plain
 * objects that return DBNull until assigned.
 */
using System;
using System.Data;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// ページデータ (型指定データセット)
    /// </summary>
    /// <remarks>
    /// 1ページ分の設定項目を 1 行 1 項目で受け渡す。
    /// ItemID: 項目ID, Title: 表示ワード, Value: 設定値, SelectedRange: 選択肢, TextProp: テキスト入力属性
    /// </remarks>
    [Serializable]
    public partial class PageDataDS : DataSet
    {
        /// <summary>
        /// Created in the constructor and never replaced, so PageDataDT always returns the same
        /// table.
        /// </summary>
        private PageDataDTDataTable tablePageDataDT;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageDataDS()
        {
            this.DataSetName = "PageDataDS";
            this.tablePageDataDT = new PageDataDTDataTable();
            // Once added, the table can also be reached through Tables["PageDataDT"].
            this.Tables.Add(this.tablePageDataDT);
        }

        /// <summary>
        /// ページデータテーブル
        /// </summary>
        public PageDataDTDataTable PageDataDT
        {
            get { return this.tablePageDataDT; }
        }

        /// <summary>
        /// ページデータテーブル
        /// </summary>
        [Serializable]
        public partial class PageDataDTDataTable : TypedTableBase<PageDataDTRow>
        {
            private DataColumn columnItemID;
            private DataColumn columnTitle;
            private DataColumn columnValue;
            private DataColumn columnSelectedRange;
            private DataColumn columnTextProp;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public PageDataDTDataTable()
            {
                this.TableName = "PageDataDT";
                this.columnItemID = new DataColumn("ItemID", typeof(int));
                this.columnTitle = new DataColumn("Title", typeof(string));
                // Typed as object so any value or list can be stored per item; the caller must
                // cast it back.
                this.columnValue = new DataColumn("Value", typeof(object));
                this.columnSelectedRange = new DataColumn("SelectedRange", typeof(object));
                this.columnTextProp = new DataColumn("TextProp", typeof(object));
                // Columns are added in this order, so column indexes 0–4 are ItemID, Title, Value,
                // SelectedRange and TextProp.
                this.Columns.Add(this.columnItemID);
                this.Columns.Add(this.columnTitle);
                this.Columns.Add(this.columnValue);
                this.Columns.Add(this.columnSelectedRange);
                this.Columns.Add(this.columnTextProp);
            }

            /// <summary>項目ID列</summary>
            public DataColumn ItemIDColumn { get { return this.columnItemID; } }

            /// <summary>表示ワード列</summary>
            public DataColumn TitleColumn { get { return this.columnTitle; } }

            /// <summary>設定値列</summary>
            public DataColumn ValueColumn { get { return this.columnValue; } }

            /// <summary>選択肢列</summary>
            public DataColumn SelectedRangeColumn { get { return this.columnSelectedRange; } }

            /// <summary>テキスト入力属性列</summary>
            public DataColumn TextPropColumn { get { return this.columnTextProp; } }


            /// <summary>
            /// 新しい行を作成
            /// </summary>
            public PageDataDTRow NewPageDataDTRow()
            {
                // The cast holds because NewRowFromBuilder builds a PageDataDTRow; the new row
                // stays detached until it is added to Rows.
                return (PageDataDTRow)this.NewRow();
            }


            /// <summary>
            /// 行の型
            /// </summary>
            protected override Type GetRowType()
            {
                // Together with NewRowFromBuilder, this makes the DataTable produce a
                // PageDataDTRow for every new row.
                return typeof(PageDataDTRow);
            }

            /// <summary>
            /// 行の作成
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PageDataDTRow(builder);
            }

            /// <summary>
            /// 空のテーブルを作成
            /// </summary>
            protected override DataTable CreateInstance()
            {
                // DataTable calls this when cloning or copying, so copies keep the typed table
                // class.
                return new PageDataDTDataTable();
            }
        }

        /// <summary>
        /// ページデータ行
        /// </summary>
        public partial class PageDataDTRow : DataRow
        {
            private PageDataDTDataTable tablePageDataDT;

            internal PageDataDTRow(DataRowBuilder rb) : base(rb)
            {
                // The owning table is cached once, so each property reaches its column without a
                // lookup by name.
                this.tablePageDataDT = (PageDataDTDataTable)this.Table;
            }

            /// <summary>項目ID</summary>
            public int ItemID
            {
                get
                {
                    try
                    {
                        // An unset cell holds DBNull, and casting it to int throws
                        // InvalidCastException; that is rethrown as StrongTypingException with the
                        // original as the inner exception.
                        return (int)this[this.tablePageDataDT.ItemIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("テーブル 'PageDataDT' にある列 'ItemID' の値は DBNull です。", e);
                    }
                }
                set { this[this.tablePageDataDT.ItemIDColumn] = value; }
            }

            /// <summary>表示ワード</summary>
            public string Title
            {
                get
                {
                    try
                    {
                        // Same rule as ItemID: an unset title throws instead of returning null.
                        return (string)this[this.tablePageDataDT.TitleColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("テーブル 'PageDataDT' にある列 'Title' の値は DBNull です。", e);
                    }
                }
                set { this[this.tablePageDataDT.TitleColumn] = value; }
            }

            /// <summary>設定値 (未設定なら DBNull)</summary>
            public object Value
            {
                // There is no cast here, so an unset value comes back as DBNull.Value rather than
                // null; callers check for DBNull before use.
                get { return this[this.tablePageDataDT.ValueColumn]; }
                set { this[this.tablePageDataDT.ValueColumn] = value; }
            }

            /// <summary>選択肢 (未設定なら DBNull)</summary>
            public object SelectedRange
            {
                get { return this[this.tablePageDataDT.SelectedRangeColumn]; }
                set { this[this.tablePageDataDT.SelectedRangeColumn] = value; }
            }

            /// <summary>テキスト入力属性 (未設定なら DBNull)</summary>
            public object TextProp
            {
                get { return this[this.tablePageDataDT.TextPropColumn]; }
                set { this[this.tablePageDataDT.TextPropColumn] = value; }
            }


        }
    }
}
