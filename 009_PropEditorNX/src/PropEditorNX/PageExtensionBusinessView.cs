/*
 * Lays out per-camera business settings as a table and asks the controller before accepting some
 * combo box changes. Setting a face-detection combo to a nonzero value, or changing a minimum-size
 * combo, raises a check event that carries the row index, and the combo is reverted if the
 * controller answers false. _lastVal holds the last accepted value of each hooked combo and is
 * rebuilt on every SetPageData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 拡張機能 業務設定 (顔検出カメラごとの設定)
    /// 顔検出を有効にするときは uniS 対応と顔照合モードへの切替を、最小検出サイズを変えるときは SXVGA 対応を
    /// コントローラに確認させ、不可なら元に戻す
    /// </summary>
    public class PageExtensionBusinessView : PageBaseView
    {
        private readonly PageRowBuilder _rows;
        private readonly Dictionary<ComboBoxExt, int> _lastVal = new Dictionary<ComboBoxExt, int>();

        public PageExtensionBusinessView()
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
            // Entries for the previous build's combos are dropped because Build disposed those
            // controls. Hook must run after Build, since Build creates the cells it attaches to.
            _lastVal.Clear();
            Hook(Define.DEFINE_ITEMID_BUSINESS_FACEENABLE, cmbFaceEnable_SelectedIndexChanged);
            Hook(Define.DEFINE_ITEMID_BUSINESS_MINSIZE, cmbMinSize_SelectedIndexChanged);
        }

        private void Hook(int itemId, EventHandler handler)
        {
            foreach (Control cell in _rows.GetCells(itemId))
            {
                ComboBoxExt cmb = cell as ComboBoxExt;
                // Cells that are not combo boxes, such as the empty labels that pad short lists,
                // are skipped and get no handler or _lastVal entry.
                if (cmb == null) continue;
                _lastVal[cmb] = cmb.GetInternalVal();
                cmb.SelectedIndexChanged += handler;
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
        /// 確認イベントを上げ、不可なら元の値に戻す
        /// </summary>
        /// <returns>変更してよいか</returns>
        private bool CheckChange(ComboBoxExt cmb, int ch, PropEditorNXEventArgs.EventType eventType)
        {
            PropEditorNXEventArgs args = new PropEditorNXEventArgs((int)eventType);
            args.ResultInt = ch;
            // ResultBool is read right after the event returns, so the controller has to set it
            // before returning. ResultInt carries the zero-based row index of the changed combo.
            OnPageBaseViewEvent(args);
            if (args.ResultBool == false)
            {
                cmb.SetInternalVal(_lastVal[cmb]);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 顔検出 有効設定の変更
        /// </summary>
        private void cmbFaceEnable_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxExt cmb = (ComboBoxExt)sender;
            int val = cmb.GetInternalVal();
            // An unchanged value returns at once. This also stops a second pass if the revert in
            // CheckChange raises this event again.
            if (val == _lastVal[cmb]) return;
            int ch = _rows.GetCells(Define.DEFINE_ITEMID_BUSINESS_FACEENABLE).IndexOf(cmb);
            // Only turning detection on is checked, and setting it back to 0 is accepted without
            // asking. After a passed check, FaceModeChange is sent for the same row.
            if (val != 0)
            {
                if (!CheckChange(cmb, ch, PropEditorNXEventArgs.EventType.PageSystemBase_UniSchangeCheck)) return;
                OnPageBaseViewEvent(new PropEditorNXEventArgs((int)PropEditorNXEventArgs.EventType.PageSystemBase_FaceModeChange) { ResultInt = ch });
            }
            _lastVal[cmb] = val;
        }

        /// <summary>
        /// 最小検出サイズの変更
        /// </summary>
        private void cmbMinSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxExt cmb = (ComboBoxExt)sender;
            int val = cmb.GetInternalVal();
            if (val == _lastVal[cmb]) return;
            int ch = _rows.GetCells(Define.DEFINE_ITEMID_BUSINESS_MINSIZE).IndexOf(cmb);
            if (!CheckChange(cmb, ch, PropEditorNXEventArgs.EventType.PageSystemBase_SxvgachangeCheck)) return;
            _lastVal[cmb] = val;
        }
    }
}
