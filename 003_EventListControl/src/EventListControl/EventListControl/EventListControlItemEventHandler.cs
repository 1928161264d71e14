namespace Lorvolin.Bus.Asx.Gui.ASMWpfLibrary.EventListControl
{
    /// <summary>
    ///     リストアイテム選択イベント
    /// </summary>
    public delegate void EventListControlItemEventHandler(object sender, EventListControlItemEventArgs e);
}
