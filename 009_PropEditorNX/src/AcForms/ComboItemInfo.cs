/*
 * Item for ComboBoxExt that holds an int value and its display text. ToString returns the text,
 * which is what a ComboBox shows for an item.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// コンボボックスの項目情報 (内部値と表示文字列)
    /// </summary>
    public class ComboItemInfo
    {
        /// <summary>内部値</summary>
        public int Value { get; set; }

        /// <summary>表示文字列</summary>
        public string ValueString { get; set; }

        public ComboItemInfo()
        {
            // The default constructor leaves Value at 0 and starts ValueString empty rather than
            // null.
            this.ValueString = string.Empty;
        }

        public ComboItemInfo(int value, string valueString)
        {
            this.Value = value;
            this.ValueString = valueString;
        }

        /// <summary>
        /// コンボボックスには表示文字列を出す
        /// </summary>
        public override string ToString()
        {
            return this.ValueString;
        }
    }
}
