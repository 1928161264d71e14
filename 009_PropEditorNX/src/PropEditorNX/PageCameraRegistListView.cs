/*
 * Shows camera registration data as a read-only table under a button. Pressing the button raises
 * PageEntry_Entries so the controller can open the editing screen.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// カメラ登録一覧 (表示のみ、ボタンでカメラ登録画面を開く)
    /// </summary>
    public class PageCameraRegistListView : PageBaseView
    {
        private readonly PageRowBuilder _rows;
        private readonly ButtonExt _btnEntry;

        public PageCameraRegistListView()
        {
            _rows = new PageRowBuilder(this);
            _rows.NoTitle = "No.";
            _rows.ReadOnly = true;
            // The camera-number row only supplies the button caption, so it is hidden from the
            // table, along with the other listed row.
            _rows.HideIds.Add(EnumPropEditorNX.CamNumber);
            _rows.HideIds.Add(EnumPropEditorNX.MoveScreen_To_PageCameraRegistAdvancedView);
            _btnEntry = _rows.AddTopButton(string.Empty, btnEntry_Click);
        }

        /// <summary>
        /// ページ作成 (カメラ番号のタイトルをボタンに表示)
        /// </summary>
        protected override void SetPageData()
        {
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                // The caption is set here because the constructor created the button with empty
                // text. If several rows carry this ID, the last one wins.
                if (row.ItemID == EnumPropEditorNX.CamNumber) _btnEntry.Text = PageRowBuilder.GetTitle(row);
            }
            _rows.Build(this.PageDataDS);
        }

        /// <summary>
        /// [カメラ登録] ボタン
        /// </summary>
        private void btnEntry_Click(object sender, EventArgs e)
        {
            OnPageBaseViewEvent(new PropEditorNXEventArgs((int)PropEditorNXEventArgs.EventType.PageEntry_Entries));
        }
    }
}
