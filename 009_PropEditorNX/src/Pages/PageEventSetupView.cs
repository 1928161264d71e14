namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// イベント動作 (各種入力の動作、強制録画、端子入力の設定)
    /// </summary>
    public class PageEventSetupView : PageBaseView
    {
        private readonly PageRowBuilder _rows;

        public PageEventSetupView()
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
            pageDataDS = this.PageDataDS;
            return _rows.ReadBack(this.PageDataDS);
        }

        public override void SetFocus(int itemID)
        {
            _rows.Focus(itemID);
        }
    }
}
