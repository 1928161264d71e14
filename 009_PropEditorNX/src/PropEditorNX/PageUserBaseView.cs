/*
 * Builds the basic user settings page through PageRowBuilder and watches the remote-monitor data
 * transfer combo box. _remoteVal holds the last accepted internal value. Changing to a nonzero
 * value raises a host-auth page event, and if the handler leaves ResultBool false, the combo box
 * is set back to _remoteVal. Changing to 0 is accepted without asking.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// ユーザー管理 基本設定
    /// 遠隔監視へのデータ転送を入れるときは許可ホストの登録を確認する (無ければ元に戻す)
    /// </summary>
    public class PageUserBaseView : PageBaseView
    {
        private readonly PageRowBuilder _rows;
        private ComboBoxExt _cmbRemote;
        /// <summary>
        /// Baseline for the change handler; if setting the old value back raises
        /// SelectedIndexChanged again, the equal value makes that call return at once.
        /// </summary>
        private int _remoteVal;

        public PageUserBaseView()
        {
            _rows = new PageRowBuilder(this);
        }

        /// <summary>
        /// ページ作成
        /// </summary>
        protected override void SetPageData()
        {
            _rows.Build(this.PageDataDS);
            // If the page has no such row, the value is null and no handler is attached.
            _cmbRemote = _rows.GetControl(ItemId.RecDataTransferRemoteMonitor) as ComboBoxExt;
            if (_cmbRemote != null)
            {
                // Read before subscribing, so the value loaded from the dataset becomes the
                // baseline.
                _remoteVal = _cmbRemote.GetInternalVal();
                _cmbRemote.SelectedIndexChanged += cmbRemote_SelectedIndexChanged;
            }
        }

        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            pageDataDS = this.PageDataDS;
            return _rows.ReadBack(this.PageDataDS);
        }

        public override void SetFocus(int itemID)
        {
            _rows.Focus(itemID);
        }

        /// <summary>
        /// データ転送(遠隔監視)の変更
        /// </summary>
        private void cmbRemote_SelectedIndexChanged(object sender, EventArgs e)
        {
            int val = _cmbRemote.GetInternalVal();
            if (val == _remoteVal) return;
            if (val != 0)
            {
                PropEditorNXEventArgs args = new PropEditorNXEventArgs((int)PropEditorNXEventArgs.EventType.PageSystemBaseHostAuth);
                OnPageBaseViewEvent(args);
                if (args.ResultBool == false)
                {
                    _cmbRemote.SetInternalVal(_remoteVal);
                    return;
                }
            }
            _remoteVal = val;
        }
    }
}
