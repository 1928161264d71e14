/*
 * Base user control that, on load, puts one font face and size from SharedInstance on itself and
 * every nested control, while keeping each control's own font style. It also offers a recursive
 * helper that sets the drop-down height of every ComboBox in a control tree. Subclasses can
 * override ApplyStandardFormProperty to change what runs at load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 管理コンソール共通のユーザーコントロール
    /// 表示時に標準フォントを各コントロールへ適用する
    /// </summary>
    public class CmnUserCtrl : UserControl
    {
        public CmnUserCtrl()
        {
        }

        /// <summary>
        /// ロード時に標準フォント情報を適用する
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Fonts are set before base.OnLoad raises the Load event, so Load handlers already see
            // the standard font.
            this.ApplyStandardFormProperty();
            base.OnLoad(e);
        }

        /// <summary>
        /// コントローラに登録された標準フォント情報を元に、各コントロールのフォントを整える
        /// </summary>
        protected virtual void ApplyStandardFormProperty()
        {
            UpdateFontAll(this, SharedInstance.StdFontFaceName, SharedInstance.StdFontSize);
        }

        /// <summary>
        /// 指定コントロールと配下の全コントロールのフォントを変更する (スタイルは維持)
        /// </summary>
        /// <param name="ctrl">対象コントロール</param>
        /// <param name="fontFaceName">フォント名</param>
        /// <param name="fontSize">フォントサイズ</param>
        public void UpdateFontAll(Control ctrl, string fontFaceName, float fontSize)
        {
            UpdateFontAll(ctrl, fontFaceName, fontSize, new Dictionary<FontStyle, Font>());
        }

        private void UpdateFontAll(Control ctrl, string fontFaceName, float fontSize, Dictionary<FontStyle, Font> fonts)
        {
            Font font;
            // Fonts are cached per style for one traversal. For example, a tree with one bold
            // label and ten regular boxes creates just two Font objects, which the controls then
            // share.
            if (!fonts.TryGetValue(ctrl.Font.Style, out font))
            {
                font = new Font(fontFaceName, fontSize, ctrl.Font.Style);
                fonts.Add(ctrl.Font.Style, font);
            }
            ctrl.Font = font;
            foreach (Control child in ctrl.Controls)
            {
                UpdateFontAll(child, fontFaceName, fontSize, fonts);
            }
        }

        /// <summary>
        /// 配下の全コンボボックスのドロップダウンの高さを設定し、項目をスクロール可能にする
        /// </summary>
        /// <param name="ctrl">対象コントロール</param>
        /// <param name="dropDownHeight">ドロップダウンの高さ</param>
        public void SetComboboxProperties(Control ctrl, int dropDownHeight)
        {
            ComboBox cmb = ctrl as ComboBox;
            if (cmb != null)
            {
                // IntegralHeight is turned off so the list is not resized to a whole number of
                // items and keeps the given height.
                cmb.IntegralHeight = false;
                cmb.DropDownHeight = dropDownHeight;
            }
            foreach (Control child in ctrl.Controls)
            {
                SetComboboxProperties(child, dropDownHeight);
            }
        }
    }
}
