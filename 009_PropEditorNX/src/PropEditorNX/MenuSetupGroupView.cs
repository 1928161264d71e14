/*
 * Builds a vertical column of flat menu buttons from a list of words, highlights one of them as
 * selected, and passes button clicks on to subscribers. Each word's position in the list becomes
 * its button's Tag, so a ClickMenuEvent handler reads the menu index from the sender. A click does
 * not move the highlight, so the handler has to call ChangeMenuBtnColor itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 設定メニュー (グループボタンの列)
    /// </summary>
    public class MenuSetupGroupView : UserControl
    {
        /// <summary>ボタンの高さ</summary>
        private const int ButtonHeight = 40;

        private List<Button> _menuButtons = new List<Button>();

        /// <summary>
        /// メニューボタン押下 (sender: Button, Tag: メニューインデックス)
        /// </summary>
        public event EventHandler ClickMenuEvent;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MenuSetupGroupView()
        {
            this.BackColor = Properties.Settings.Default.ConfigArea_Menu_BackColor;
            this.AutoScroll = true;
        }

        /// <summary>
        /// メニューのワードをセットしてボタンを作る
        /// </summary>
        /// <param name="menuWord">メニュー表示ワード (並び順がメニューインデックス)</param>
        public void SetMenuWord(List<string> menuWord)
        {
            // Buttons from an earlier call are removed and disposed, so each call replaces the
            // whole menu instead of adding to it.
            foreach (Button old in _menuButtons)
            {
                this.Controls.Remove(old);
                old.Dispose();
            }
            _menuButtons.Clear();

            for (int idx = 0; idx < menuWord.Count; idx++)
            {
                Button btn = new Button();
                btn.Tag = idx;
                btn.Text = menuWord[idx];
                btn.FlatStyle = FlatStyle.Flat;
                btn.FlatAppearance.BorderColor = Properties.Settings.Default.ConfigArea_Menu_BackColor;
                btn.ForeColor = Properties.Settings.Default.ConfigArea_Menu_FontColor;
                btn.TextAlign = ContentAlignment.MiddleLeft;
                // Buttons stack with a 2-pixel gap, so the third word (idx 2) sits at y = 4 + 2 ×
                // 42 = 88.
                btn.Location = new Point(4, 4 + idx * (ButtonHeight + 2));
                // The width comes from the control's width at this moment, and the right anchor
                // keeps each button stretched when the control is resized later.
                btn.Size = new Size(this.Width - 8, ButtonHeight);
                btn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                btn.Click += MenuButton_Click;
                _menuButtons.Add(btn);
                this.Controls.Add(btn);
            }
            // After a rebuild the first entry shows as selected, and an empty list leaves nothing
            // to color.
            ChangeMenuBtnColor(0);
        }

        /// <summary>
        /// 選択中のメニューボタンの色を変える
        /// </summary>
        /// <param name="menuIndex">選択中のメニューインデックス</param>
        public void ChangeMenuBtnColor(int menuIndex)
        {
            // An index outside 0..Count-1, such as -1, leaves every button in the unselected
            // color.
            for (int idx = 0; idx < _menuButtons.Count; idx++)
            {
                _menuButtons[idx].BackColor = (idx == menuIndex)
                    ? Properties.Settings.Default.ConfigArea_Menu_Sel_BackColor
                    : Properties.Settings.Default.ConfigArea_Menu_NotSel_BackColor;
            }
        }

        private void MenuButton_Click(object sender, EventArgs e)
        {
            if (ClickMenuEvent != null)
            {
                ClickMenuEvent(sender, e);
            }
        }
    }
}
