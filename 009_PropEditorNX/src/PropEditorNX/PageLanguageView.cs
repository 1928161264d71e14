namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 言語設定
    /// </summary>
    public class PageLanguageView : PageRowsView
    {
    }
}
