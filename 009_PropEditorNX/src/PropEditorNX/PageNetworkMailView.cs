namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// メール通知設定 (送信者、SMTPサーバー、認証、アラームメール)
    /// </summary>
    public class PageNetworkMailView : PageRowsView
    {
    }
}
