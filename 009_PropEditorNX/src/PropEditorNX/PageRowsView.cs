/*
 * Builds, reads back and focuses every row through a PageRowBuilder bound to this view.
 * SetPageData builds the rows from the page's PageDataDS, and GetPageData reads the control values
 * back into that same dataset.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 行の組み立てだけで足りるページ (タイトルと値の行を表示し、書き戻す)
    /// </summary>
    public class PageRowsView : PageBaseView
    {
        /// <summary>行の組み立てと書き戻し</summary>
        protected readonly PageRowBuilder _rows;

        public PageRowsView()
        {
            _rows = new PageRowBuilder(this);
        }

        /// <summary>
        /// ページ作成
        /// </summary>
        protected override void SetPageData()
        {
            _rows.Build(this.PageDataDS);
        }

        /// <summary>
        /// 入力値をページデータへ書き戻す
        /// </summary>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            // The ref argument is replaced by this page's dataset before ReadBack runs, so the
            // caller gets it back even when ReadBack returns false.
            pageDataDS = this.PageDataDS;
            return _rows.ReadBack(this.PageDataDS);
        }

        public override void SetFocus(int itemID)
        {
            _rows.Focus(itemID);
        }
    }
}
