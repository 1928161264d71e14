/*
 * Shows recording settings as a read-only table under a button. The button raises
 * PageScheduleList_RecodingList so the controller opens the editing screen.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 録画設定一覧 (表示のみ、ボタンで録画設定画面を開く)
    /// </summary>
    public class PageRecordingSettingListView : PageBaseView
    {
        private readonly PageRowBuilder _rows;
        private readonly ButtonExt _btnSetting;

        public PageRecordingSettingListView()
        {
            _rows = new PageRowBuilder(this);
            _rows.ReadOnly = true;
            // The camera-number row is hidden because its title is only used as the heading of the
            // table's number column.
            _rows.HideIds.Add(ItemID.RECORDING_SETTING_CAM_NO);
            _btnSetting = _rows.AddTopButton(string.Empty, btnSetting_Click);
        }

        /// <summary>
        /// ページ作成 (タイトルをボタンに、カメラ番号のタイトルを番号列に表示)
        /// </summary>
        protected override void SetPageData()
        {
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                // Captions are read before Build because Build creates the number column from
                // NoTitle. If no camera-number row has a title, NoTitle stays null and no number
                // column appears.
                if (row.ItemID == ItemID.RECORDING_SETTING_TITLE) _btnSetting.Text = PageRowBuilder.GetTitle(row);
                if (row.ItemID == ItemID.RECORDING_SETTING_CAM_NO) _rows.NoTitle = PageRowBuilder.GetTitle(row);
            }
            _rows.Build(this.PageDataDS);
        }

        /// <summary>
        /// [録画設定] ボタン
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            OnPageBaseViewEvent(new PropEditorNXEventArgs((int)PropEditorNXEventArgs.EventType.PageScheduleList_RecodingList));
        }
    }
}
