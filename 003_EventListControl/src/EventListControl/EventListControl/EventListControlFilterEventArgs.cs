using System.Windows;

namespace Lorvolin.Bus.Asx.Gui.ASMWpfLibrary.EventListControl
{
    /// <summary>
    ///     フィルターイベント引数
    /// </summary>
    public class EventListControlFilterEventArgs : RoutedEventArgs
    {
        /// <summary>
        ///     コンストラクタ
        /// </summary>
        /// <param name="routedEvent"></param>
        /// <param name="filter">フィルター文字列(null:フィルター解除)</param>
        /// <param name="column">列番号</param>
        /// <param name="count">フィルター後の件数</param>
        public EventListControlFilterEventArgs(RoutedEvent routedEvent, string filter, int column, int count)
            : base(routedEvent)
        {
            Filter = filter;
            Column = column;
            Count = count;
        }

        // フィルター文字列
        public string Filter { get; }

        // 列番号
        public int Column { get; }

        // 件数
        public int Count { get; }
    }
}
