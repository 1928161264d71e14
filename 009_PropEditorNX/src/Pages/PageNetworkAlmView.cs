namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// アラーム通知設定 (SNMPトラップの送信先、バージョン、アラーム)
    /// </summary>
    public class PageNetworkAlmView : PageBaseView
    {
        private readonly PageRowBuilder _rows;

        public PageNetworkAlmView()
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
