using System.Collections.ObjectModel;

namespace Lorvolin.Bus.Asx.Gui.ASMDownloadQueue
{
    /// <summary>
    /// Download履歴の表示リスト
    /// </summary>
    public class RecordDataCollection : ObservableCollection<DownloadQueueViewModel>
    {
    }
}
