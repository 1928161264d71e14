/*
 * Shows the user list built by PageRowBuilder. The group name and use flag choices come from
 * header rows that are hidden themselves. When the dataset holds both a per-user list of partition
 * ID lists and a partition page dataset, a button is added beside each user name cell. The button
 * opens the partition page in a modal SubWindowView and stores the edited list in _partitions only
 * on OK. GetPageData checks the passwords of used users, then returns a dataset cut down to used
 * users.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// ユーザー管理 ユーザー登録 (32ユーザーの一覧)
    /// カメラ見分け対応時は、ユーザーごとのボタンでカメラ見分け画面を開く
    /// </summary>
    public class PageUserEntryView : PageBaseView
    {
        private readonly PageRowBuilder _rows;
        /// <summary>ユーザーごとのカメラ見分け分類ID</summary>
        private List<List<int>> _partitions;
        /// <summary>カメラ見分け画面のページデータ</summary>
        private PageDataDS _partitionDS;
        /// <summary>
        /// Caption for every partition button and the sub-window, taken from the title of the
        /// CpNoRestrictionUser row.
        /// </summary>
        private string _partitionTitle;

        public PageUserEntryView()
        {
            _rows = new PageRowBuilder(this);
            _rows.NoTitle = "No.";
            _rows.ShowIds.Add(ItemId.UserNameUsed);
            _rows.HideIds.Add(ItemId.MemberTitle_1);
            _rows.HideIds.Add(ItemId.PasswordTitle_1);
            _rows.HideIds.Add(ItemId.GroupName);
            _rows.HideIds.Add(ItemId.GroupNameItemLabel);
            _rows.HideIds.Add(ItemId.CpNoRestrictionUser);
        }

        /// <summary>
        /// ページ作成 (グループ名・ユーザー使用の選択肢は見出し行のものを使う)
        /// </summary>
        protected override void SetPageData()
        {
            // Cleared first, so a rebuild from a dataset without these rows adds no buttons that
            // use stale data.
            _partitions = null;
            _partitionDS = null;
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                // Ranges are filled before Build runs below, so the list rows get the choices
                // taken from the header rows.
                if (row.ItemID == ItemId.GroupName) _rows.Ranges[ItemId.GroupNameList] = row.SelectedRange as List<ComboItemInfo>;
                if (row.ItemID == ItemId.GroupNameItemLabel) _rows.Ranges[ItemId.UserUseFlagList] = row.SelectedRange as List<ComboItemInfo>;
                if (row.ItemID == ItemId.CpNoRestrictionUser) _partitionTitle = PageRowBuilder.GetTitle(row);
                if (row.ItemID == ItemId.CpNoRestrictionUserPerGroup) _partitions = row.Value as List<List<int>>;
                if (row.ItemID == ItemId.CpPartitionList) _partitionDS = row.Value as PageDataDS;
            }
            _rows.Build(this.PageDataDS);

            // カメラ見分けボタン
            if (_partitions == null || _partitionDS == null) return;
            List<Control> names = _rows.GetCells(ItemId.UserNameTextBox);
            // Bound by both counts: with 32 name cells and 30 partition lists, only the first 30
            // users get a button.
            for (int i = 0; i < names.Count && i < _partitions.Count; i++)
            {
                Control pnl = names[i].Parent;
                ButtonExt btn = new ButtonExt();
                // Zero-based user index, cast back in btnPartition_Click to pick the entry in
                // _partitions.
                btn.Tag = i;
                btn.Text = _partitionTitle;
                btn.ForeColor = Color.Black;
                btn.BackColor = SystemColors.Control;
                // Placed 4 pixels right of the panel's current width, then the panel grows by 128
                // to fit the 120-wide button. A 300-wide panel puts the button at x 304 and
                // becomes 428 wide.
                btn.Location = new Point(pnl.Width + 4, 3);
                btn.Size = new Size(120, 25);
                btn.UseVisualStyleBackColor = true;
                btn.Click += btnPartition_Click;
                pnl.Width += 128;
                pnl.Controls.Add(btn);
            }
        }

        /// <summary>
        /// 入力値をページデータへ書き戻す (使用するユーザーのパスワードの強度を確認)
        /// </summary>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            pageDataDS = this.PageDataDS;
            if (!_rows.ReadBack(this.PageDataDS)) return false;

            List<bool> used = null;
            List<string> passwords = null;
            Define.ePasswordType type = Define.ePasswordType.AlphaNumeric;
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                if (row.ItemID == ItemId.UserNameUsed) used = row.Value as List<bool>;
                if (row.ItemID == ItemId.PasswordTextBox) passwords = row.Value as List<string>;
                if (row.ItemID == ItemId.UserCheckPasswordMix3 && true.Equals(row.Value)) type = Define.ePasswordType.AlphaNumericSign3_TypesMix;
            }
            // If either list row is missing, no password is checked and the full dataset is
            // returned without KeepUsed.
            if (used == null || passwords == null) return true;
            List<Control> cells = _rows.GetCells(ItemId.PasswordTextBox);
            for (int i = 0; i < used.Count && i < passwords.Count; i++)
            {
                // A used user with an empty password passes; only nonempty passwords of used users
                // must meet the strength check.
                if (used[i] && !string.IsNullOrEmpty(passwords[i]) && !PasswordEffectCheck(passwords[i], type))
                {
                    // Focus moves only if a password cell exists at that index, but the save is
                    // refused either way.
                    if (i < cells.Count) cells[i].Focus();
                    return false;
                }
            }
            // 使用するユーザーだけを返す (管理者名は表示だけ)
            pageDataDS = PageRowBuilder.KeepUsed(this.PageDataDS, ItemId.UserNameUsed, ItemId.AdministratorName);
            return true;
        }

        public override void SetFocus(int itemID)
        {
            _rows.Focus(itemID);
        }

        /// <summary>
        /// カメラ見分けボタン (そのユーザーの分類IDを編集する)
        /// </summary>
        private void btnPartition_Click(object sender, EventArgs e)
        {
            // Index stored in Tag when the button was created in SetPageData.
            int user = (int)((Control)sender).Tag;
            PageUserEntryCamPartitionView page = new PageUserEntryCamPartitionView();
            page.FutureVer = this.FutureVer;
            // Every click loads a new page from the same shared _partitionDS and fills it with
            // this user's current list.
            page.SetPageData(_partitionDS);
            page.SetInputData(_partitions[user]);
            using (SubWindowView winform = new SubWindowView())
            {
                winform.SetView(_partitionTitle, page);
                if (winform.ShowDialog(this) == DialogResult.OK)
                {
                    // Cancel or any result other than OK leaves the user's list unchanged.
                    _partitions[user] = page.GetInputData();
                }
            }
        }
    }
}
