namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// イベント動作 (各種入力の動作、強制録画、端子入力の設定)
    /// </summary>
    public class PageEventSetupView : PageRowsView
    {
    }
}
