namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// テキスト入力の属性 (設定項目ごと)
    /// </summary>
    public class TextProperty
    {
        /// <summary>入力文字を制限するか</summary>
        public bool LimitedMode;

        /// <summary>最大文字数</summary>
        public int MaxLen;

        /// <summary>入力モードに加えて許可する文字</summary>
        public string PattenChar;

        /// <summary>入力モード (TextBoxExt.InputModeType: 0=自由, 1=数字, 2=英字, 3=英数字, 4=英数字記号)</summary>
        public int PattenMode;

        /// <summary>コピー・貼り付けを許可するか</summary>
        public bool PermitCopyPaste;

        /// <summary>パスワード文字で表示するか</summary>
        public bool UseSystemPassChar;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TextProperty()
        {
            LimitedMode = false;
            MaxLen = 32767;
            PattenChar = string.Empty;
            PattenMode = 0;
            PermitCopyPaste = true;
            UseSystemPassChar = false;
        }
    }
}
