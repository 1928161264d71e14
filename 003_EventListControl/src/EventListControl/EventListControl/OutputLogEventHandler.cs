namespace Lorvolin.Bus.Asx.Gui.ASMWpfLibrary.EventListControl
{
    /// <summary>
    ///     ログ出力イベント
    /// </summary>
    public delegate void OutputLogEventHandler(object sender, OutputLogEventArgs e);
}
