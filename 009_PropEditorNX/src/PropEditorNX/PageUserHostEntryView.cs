/*
 * Shows the host list through PageRowBuilder and checks each edited host address. _lastHost maps
 * each host text box to its last accepted text. On Validating, a changed nonempty text is put in
 * CheckString, and a CheckHostIP event is raised so the handler can read it. If ResultBool stays
 * false, the box goes back to the stored text. GetPageData returns only the hosts marked as used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// ユーザー管理 ホスト登録 (32ホストの一覧)
    /// 入力したホストのアドレスはコントローラに確認させ、不正なら元に戻す
    /// </summary>
    public class PageUserHostEntryView : PageBaseView
    {
        private readonly PageRowBuilder _rows;
        /// <summary>
        /// Keys are the host cells of the latest build; filled and rebuilt in SetPageData.
        /// </summary>
        private readonly Dictionary<Control, string> _lastHost = new Dictionary<Control, string>();

        /// <summary>確認する文字列 (ホストのアドレス)</summary>
        public string CheckString { get; set; }

        public PageUserHostEntryView()
        {
            // Starts empty, and is set just before each check event is raised.
            this.CheckString = string.Empty;
            _rows = new PageRowBuilder(this);
            _rows.NoTitle = "No.";
            _rows.ShowIds.Add(ItemId.UserNameUsedFlag2);
            _rows.HideIds.Add(ItemId.GroupNameItemLabel2);
            _rows.HideIds.Add(ItemId.GroupNameComboBox);
        }

        /// <summary>
        /// ページ作成 (グループ名・ユーザー使用の選択肢は見出し行のものを使う)
        /// </summary>
        protected override void SetPageData()
        {
            foreach (PageDataDS.PageDataDTRow row in this.PageDataDS.PageDataDT.Rows)
            {
                if (row.ItemID == ItemId.GroupNameItemLabel2) _rows.Ranges[ItemId.GroupName2Label] = row.SelectedRange as List<ComboItemInfo>;
                if (row.ItemID == ItemId.GroupNameComboBox) _rows.Ranges[ItemId.UserUse2Label] = row.SelectedRange as List<ComboItemInfo>;
            }
            _rows.Build(this.PageDataDS);
            // Cleared so cells from an earlier build do not stay in the map.
            _lastHost.Clear();
            foreach (Control txt in _rows.GetCells(ItemId.UserNameList))
            {
                _lastHost[txt] = txt.Text;
                txt.Validating += txtHost_Validating;
            }
        }

        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            pageDataDS = this.PageDataDS;
            if (!_rows.ReadBack(this.PageDataDS)) return false;
            // 使用するホストだけを返す
            pageDataDS = PageRowBuilder.KeepUsed(this.PageDataDS, ItemId.UserNameUsedFlag2);
            return true;
        }

        public override void SetFocus(int itemID)
        {
            _rows.Focus(itemID);
        }

        /// <summary>
        /// ホストのアドレスの確認
        /// </summary>
        private void txtHost_Validating(object sender, CancelEventArgs e)
        {
            Control txt = (Control)sender;
            // Empty text is accepted without a check and does not update _lastHost. So a box
            // cleared from "a" and retyped as "a" is not checked again.
            if (txt.Text.Length == 0 || txt.Text == _lastHost[txt]) return;
            this.CheckString = txt.Text;
            PropEditorNXEventArgs args = new PropEditorNXEventArgs((int)PropEditorNXEventArgs.EventType.PageUserHostEntry_CheckHostIP);
            OnPageBaseViewEvent(args);
            if (args.ResultBool == false)
            {
                // e.Cancel stays false, so focus can still leave the box after the text is set
                // back.
                txt.Text = _lastHost[txt];
                return;
            }
            // Only a text the handler accepted becomes the new baseline for later edits.
            _lastHost[txt] = txt.Text;
        }
    }
}
