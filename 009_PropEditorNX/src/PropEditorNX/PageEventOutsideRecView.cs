/*
 * Row-based page whose table gets a leading number column titled "No.".
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 外部録画 (カメラごとの通常録画データ・イベント録画データ)
    /// </summary>
    public class PageEventOutsideRecView : PageRowsView
    {
        public PageEventOutsideRecView()
        {
            _rows.NoTitle = "No.";
        }
    }
}
