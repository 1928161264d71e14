/*
 * Sub-window page that lists port forwarding entries as an editable table, with a button on top
 * that raises EventID.EVENT_CANCEL to close it. Two hidden rows supply the number-column title and
 * the button caption. GetPageData writes edits back through the row builder.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// ポートフォワーディング一覧 (サブウィンドウ、閉じるボタンで閉じる)
    /// </summary>
    public class PageNetworkPortForwardingView : PageBaseView
    {
        /// <summary>カメラ列のタイトルの項目番号</summary>
        private const int ITEM_CAMERA = 361;

        /// <summary>閉じるボタンの文言の項目番号</summary>
        private const int ITEM_CLOSE = 363;

        private readonly PageRowBuilder _rows;

        private readonly ButtonExt _btnClose;

        public PageNetworkPortForwardingView()
        {
            _rows = new PageRowBuilder(this);
            // Both rows are hidden, so they only feed captions and never show as table columns.
            _rows.HideIds.Add(ITEM_CAMERA);
            _rows.HideIds.Add(ITEM_CLOSE);
            // "OK" stays as the caption only until SetPageData finds a titled row 363.
            _btnClose = _rows.AddTopButton("OK", btnClose_Click);
            this.Size = new System.Drawing.Size(700, 500);
        }

        /// <summary>
        /// ページ作成 (カメラのタイトルを番号列に表示)
        /// </summary>
        protected override void SetPageData()
        {
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                // If no row 361 has a title on the first build, NoTitle stays null and the table
                // is built without a number column.
                if (row.ItemID == ITEM_CAMERA) _rows.NoTitle = PageRowBuilder.GetTitle(row);
                if (row.ItemID == ITEM_CLOSE) _btnClose.Text = PageRowBuilder.GetTitle(row);
            }
            _rows.Build(this.PageDataDS);
        }

        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            pageDataDS = this.PageDataDS;
            return _rows.ReadBack(this.PageDataDS);
        }

        /// <summary>
        /// [閉じる] ボタン (サブウィンドウを閉じる)
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            OnPageBaseViewEvent(new PropEditorNXEventArgs((int)EventID.EVENT_CANCEL));
        }
    }
}
