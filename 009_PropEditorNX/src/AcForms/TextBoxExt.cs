/*
 * A WinForms TextBox that filters typed and pasted characters and can block clipboard use. Typed
 * characters go through OnKeyPress. Every paste request, whether from Ctrl+V, Shift+Insert or a
 * WM_PASTE message, ends in PasteText, so both paths share IsValidChar as their filter. Filtering
 * applies only while LimitedMode is true; then the input mode and the extra characters in
 * ValidCharcters decide what passes. When EnableCopyPaste is false, copy and cut are swallowed in
 * ProcessCmdKey and WndProc, and PasteText does nothing.
 */
using System;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 入力文字を制限できるテキストボックス
    /// LimitedMode時は入力モードの文字と ValidCharcters の文字だけを受け付ける
    /// EnableCopyPaste=false でコピー・切り取り・貼り付けを禁止する
    /// </summary>
    public class TextBoxExt : TextBox
    {
        /// <summary>
        /// 入力モード (TextProperty.PattenMode の値)
        /// </summary>
        public enum InputModeType
        {
            /// <summary>制限なし</summary>
            Free = 0,
            /// <summary>数字 0-9</summary>
            Numeric = 1,
            /// <summary>英字 a-z A-Z</summary>
            Alphabet = 2,
            /// <summary>英数字</summary>
            AlphaNumeric = 3,
            /// <summary>半角英数記号 (0x20-0x7E)</summary>
            AlphaNumericSign = 4,
        }

        /// <summary>
        /// Windows message IDs for cut, copy and paste. These arrive in WndProc when the operation
        /// comes as a message, for example from the default context menu, rather than as a key
        /// handled in ProcessCmdKey.
        /// </summary>
        private const int WM_CUT = 0x0300;
        private const int WM_COPY = 0x0301;
        private const int WM_PASTE = 0x0302;

        private InputModeType _inputMode = InputModeType.Free;
        private bool _enableCopyPaste = true;
        /// <summary>
        /// The ValidCharcters setter turns null into an empty string, so IndexOf in IsValidChar
        /// never runs on null.
        /// </summary>
        private string _validCharcters = string.Empty;

        public TextBoxExt()
        {
        }

        /// <summary>
        /// 入力制限を行うか
        /// </summary>
        public bool LimitedMode { get; set; }

        /// <summary>
        /// 入力モードに加えて受け付ける文字
        /// </summary>
        public string ValidCharcters
        {
            get { return _validCharcters; }
            set { _validCharcters = value ?? string.Empty; }
        }

        /// <summary>
        /// コピー・切り取り・貼り付けを許可するか
        /// </summary>
        public bool EnableCopyPaste
        {
            get { return _enableCopyPaste; }
            set
            {
                // When disabled, an empty ContextMenu replaces the default edit menu, so
                // right-click shows nothing; assigning null when enabled brings the default menu
                // back.
                _enableCopyPaste = value;
                // 禁止時は右クリックメニューも出さない
                this.ContextMenu = value ? null : new ContextMenu();
            }
        }

        /// <summary>
        /// 入力モードを設定する
        /// </summary>
        /// <param name="mode">InputModeType の値</param>
        public void SetInputMode(int mode)
        {
            // Any int is cast without a range check; a value outside 0–4 falls to the default
            // branch of IsValidChar and behaves like Free.
            _inputMode = (InputModeType)mode;
        }

        /// <summary>
        /// 入力モードと追加で受け付ける文字を設定する
        /// </summary>
        /// <param name="mode">InputModeType の値</param>
        /// <param name="validChars">追加で受け付ける文字</param>
        public void SetInputMode(int mode, string validChars)
        {
            _inputMode = (InputModeType)mode;
            this.ValidCharcters = validChars;
        }

        /// <summary>
        /// 入力可能な文字か判定する
        /// </summary>
        private bool IsValidChar(char c)
        {
            // With LimitedMode off every character passes, whatever the input mode.
            if (!this.LimitedMode) return true;
            // Extra characters are checked before the mode, so they widen any mode; for example,
            // Numeric with "-" accepts "-12".
            if (_validCharcters.IndexOf(c) >= 0) return true;
            switch (_inputMode)
            {
                case InputModeType.Numeric:
                    return ('0' <= c && c <= '9');
                case InputModeType.Alphabet:
                    return ('a' <= c && c <= 'z') || ('A' <= c && c <= 'Z');
                case InputModeType.AlphaNumeric:
                    return ('0' <= c && c <= '9') || ('a' <= c && c <= 'z') || ('A' <= c && c <= 'Z');
                case InputModeType.AlphaNumericSign:
                    // Printable ASCII from space (0x20) to tilde (0x7E); full-width and other
                    // non-ASCII characters are rejected.
                    return (0x20 <= c && c <= 0x7E);
                default:
                    return true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters such as Backspace skip the filter so editing keys keep working;
            // Handled=true drops a rejected character before it reaches the box.
            if (!char.IsControl(e.KeyChar) && !IsValidChar(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                // Ctrl+C and Ctrl+Insert copy, and Ctrl+X and Shift+Delete cut; returning true
                // marks the key as handled, so the default action never runs.
                case Keys.Control | Keys.C:
                case Keys.Control | Keys.Insert:
                case Keys.Control | Keys.X:
                case Keys.Shift | Keys.Delete:
                    if (!_enableCopyPaste) return true;
                    break;
                // Paste keys always go to PasteText and never to the default handler, so pasted
                // text is filtered even when copy and paste are allowed.
                case Keys.Control | Keys.V:
                case Keys.Shift | Keys.Insert:
                    PasteText();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_CUT:
                case WM_COPY:
                    // Returning without calling base.WndProc drops the message, so nothing is cut
                    // or copied.
                    if (!_enableCopyPaste) return;
                    break;
                case WM_PASTE:
                    // Pastes sent as messages take the same filtered path as the paste keys.
                    PasteText();
                    return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// クリップボードの文字列のうち入力可能な文字だけを貼り付ける
        /// </summary>
        private void PasteText()
        {
            // Nothing is pasted when clipboard use is off, the box is read-only or the clipboard
            // holds no text.
            if (!_enableCopyPaste || this.ReadOnly || !Clipboard.ContainsText()) return;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in Clipboard.GetText())
            {
                // Line breaks and tabs are control characters, so they are dropped here even in
                // Multiline mode.
                if (!char.IsControl(c) && IsValidChar(c)) sb.Append(c);
            }
            // Room is what MaxLength allows once the selection is replaced: MaxLength 10 with 8
            // characters and 3 selected gives 10-(8-3)=5, so a filtered "abcdefg" becomes "abcde";
            // a negative room empties the text.
            int room = this.MaxLength - (this.TextLength - this.SelectionLength);
            if (sb.Length > room) sb.Length = Math.Max(room, 0);
            // Assigning SelectedText replaces the selection, or inserts at the caret when nothing
            // is selected.
            this.SelectedText = sb.ToString();
        }

        /// <summary>
        /// 表示設定と入力制限を引き継いだ複製を作成する (イベントは引き継がない)
        /// </summary>
        public TextBoxExt Clone()
        {
            // Text and event handlers are not copied, so the clone starts empty and unwired.
            TextBoxExt txt = new TextBoxExt();
            txt.Name = this.Name;
            txt.Tag = this.Tag;
            txt.Font = this.Font;
            txt.BackColor = this.BackColor;
            txt.ForeColor = this.ForeColor;
            txt.BorderStyle = this.BorderStyle;
            txt.TextAlign = this.TextAlign;
            txt.ImeMode = this.ImeMode;
            txt.Multiline = this.Multiline;
            txt.ReadOnly = this.ReadOnly;
            txt.MaxLength = this.MaxLength;
            txt.UseSystemPasswordChar = this.UseSystemPasswordChar;
            txt.PasswordChar = this.PasswordChar;
            txt.Anchor = this.Anchor;
            txt.Margin = this.Margin;
            txt.Location = this.Location;
            txt.Size = this.Size;
            txt.TabIndex = this.TabIndex;
            txt.Enabled = this.Enabled;
            txt.LimitedMode = this.LimitedMode;
            txt.ValidCharcters = this.ValidCharcters;
            // The mode is copied through the field because SetInputMode only takes an int.
            txt._inputMode = this._inputMode;
            // Set through the property so the clone also gets the matching context menu.
            txt.EnableCopyPaste = this.EnableCopyPaste;
            return txt;
        }
    }
}
