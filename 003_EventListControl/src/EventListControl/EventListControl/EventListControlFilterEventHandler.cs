namespace Lorvolin.Bus.Asx.Gui.ASMWpfLibrary.EventListControl
{
    /// <summary>
    ///     フィルターイベント
    /// </summary>
    public delegate void EventListControlFilterEventHandler(object sender, EventListControlFilterEventArgs e);
}
