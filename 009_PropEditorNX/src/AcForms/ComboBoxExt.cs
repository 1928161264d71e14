/*
 * ComboBox that stores ComboItemInfo entries, each pairing an int with display text, so callers
 * select and read items by the int instead of by index or text. SetInternalVal and GetInternalVal
 * map between the int and the selection, and Clone builds a new box with the same settings and
 * items.
 */
using System;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 内部値付きの項目(ComboItemInfo)を扱うコンボボックス
    /// </summary>
    public class ComboBoxExt : ComboBox
    {
        public ComboBoxExt()
        {
        }

        /// <summary>
        /// 項目を追加する
        /// </summary>
        /// <param name="value">内部値</param>
        /// <param name="valueString">表示文字列</param>
        public void Add(int value, string valueString)
        {
            this.Items.Add(new ComboItemInfo(value, valueString));
        }

        /// <summary>
        /// 項目を追加する
        /// </summary>
        public void Add(ComboItemInfo info)
        {
            this.Items.Add(info);
        }

        /// <summary>
        /// 全項目を削除する
        /// </summary>
        public void Clear()
        {
            this.Items.Clear();
        }

        /// <summary>
        /// 内部値に一致する項目を選択する
        /// </summary>
        /// <param name="value">内部値</param>
        /// <returns>一致する項目が無ければ未選択にしてfalse</returns>
        public bool SetInternalVal(int value)
        {
            for (int i = 0; i < this.Items.Count; i++)
            {
                // Items that are not ComboItemInfo are skipped, and when several items share a
                // value the first one wins.
                ComboItemInfo info = this.Items[i] as ComboItemInfo;
                if (info != null && info.Value == value)
                {
                    this.SelectedIndex = i;
                    return true;
                }
            }
            // No match clears the selection rather than keeping the previous one, so the box never
            // shows a stale value.
            this.SelectedIndex = -1;
            return false;
        }

        /// <summary>
        /// 選択中の項目の内部値を取得する
        /// </summary>
        /// <returns>内部値 (未選択時は-1)</returns>
        public int GetInternalVal()
        {
            ComboItemInfo info = this.SelectedItem as ComboItemInfo;
            // -1 stands for no selection, so an item whose Value is -1 reads the same as an empty
            // box.
            if (info == null) return -1;
            return info.Value;
        }

        /// <summary>
        /// 表示設定と項目を引き継いだ複製を作成する (イベントは引き継がない)
        /// </summary>
        public ComboBoxExt Clone()
        {
            // The copy has no parent, no selected item and no event handlers; the caller must add
            // it to a container and wire its events.
            ComboBoxExt cmb = new ComboBoxExt();
            cmb.Name = this.Name;
            cmb.Tag = this.Tag;
            cmb.Font = this.Font;
            cmb.BackColor = this.BackColor;
            cmb.ForeColor = this.ForeColor;
            cmb.DropDownStyle = this.DropDownStyle;
            cmb.FlatStyle = this.FlatStyle;
            cmb.FormattingEnabled = this.FormattingEnabled;
            cmb.IntegralHeight = this.IntegralHeight;
            cmb.DropDownHeight = this.DropDownHeight;
            cmb.DropDownWidth = this.DropDownWidth;
            cmb.MaxDropDownItems = this.MaxDropDownItems;
            cmb.Anchor = this.Anchor;
            cmb.Margin = this.Margin;
            cmb.Location = this.Location;
            cmb.Size = this.Size;
            cmb.TabIndex = this.TabIndex;
            cmb.Enabled = this.Enabled;
            foreach (object item in this.Items)
            {
                // The same item objects are added, so the original and the clone share each
                // ComboItemInfo, and editing an item's fields changes it in both lists.
                cmb.Items.Add(item);
            }
            return cmb;
        }
    }
}
