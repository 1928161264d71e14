namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// アラーム通知設定 (SNMPトラップの送信先、バージョン、アラーム)
    /// </summary>
    public class PageNetworkAlmView : PageRowsView
    {
    }
}
