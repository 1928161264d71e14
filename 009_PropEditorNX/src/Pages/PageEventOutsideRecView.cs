namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 外部録画 (カメラごとの通常録画データ・イベント録画データ)
    /// </summary>
    public class PageEventOutsideRecView : PageBaseView
    {
        private readonly PageRowBuilder _rows;

        public PageEventOutsideRecView()
        {
            _rows = new PageRowBuilder(this);
            _rows.NoTitle = "No.";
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
            pageDataDS = this.PageDataDS;
            return _rows.ReadBack(this.PageDataDS);
        }

        public override void SetFocus(int itemID)
        {
            _rows.Focus(itemID);
        }
    }
}
