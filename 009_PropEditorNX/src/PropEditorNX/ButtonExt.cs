/*
 * A button whose BackColor is set again each time Enabled changes, using Control.DefaultBackColor
 * when enabled and SystemColors.Control when disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public class ButtonExt : Button
    {
        /// <summary>
        /// 有効非活性のボタンを作成する。
        /// </summary>
        public ButtonExt()
        {
        }


        /// <summary>
        /// ボタンの有効無効を変更する
        /// </summary>
        /// <param name="e">有効無効フラグ</param>
        protected override void OnEnabledChanged(EventArgs e)
        {
            // The base call goes first, so EnabledChanged subscribers run before the colour is
            // set.
            base.OnEnabledChanged(e);
            if (Enabled)
            {
                this.BackColor = Control.DefaultBackColor;
            }
            else if(!Enabled)
            {
                this.BackColor = SystemColors.Control;
            }
        }
    }
}
