namespace Lorvolin.Bus.AdminConsole.PropEditorNV.Spec
{
    /// <summary>
    /// エディタの起動形態
    /// </summary>
    public enum PropEditorModeKind
    {
        /// <summary>メインウィンドウ (メニュー・ツールバーあり)</summary>
        Main = 0,
    }
}
