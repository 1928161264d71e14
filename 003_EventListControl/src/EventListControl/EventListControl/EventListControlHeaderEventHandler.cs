namespace Lorvolin.Bus.Asx.Gui.ASMWpfLibrary.EventListControl
{
    /// <summary>
    ///     ヘッダー選択(ソート)イベント
    /// </summary>
    /// <returns>ソート方向(true:昇順)</returns>
    public delegate bool EventListControlHeaderEventHandler(object sender, EventListControlHeaderEventArgs e);
}
