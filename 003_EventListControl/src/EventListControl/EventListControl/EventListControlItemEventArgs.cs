/*
 * Routed event argument that passes the selected event-list row to handlers.
 */
using System.Windows;

namespace Lorvolin.Bus.Asx.Gui.ASMWpfLibrary.EventListControl
{
    /// <summary>
    ///     リストアイテム選択イベント引数
    /// </summary>
    public class EventListControlItemEventArgs : RoutedEventArgs
    {
        /// <summary>
        ///     コンストラクタ
        /// </summary>
        /// <param name="routedEvent"></param>
        /// <param name="data">選択データ</param>
        public EventListControlItemEventArgs(RoutedEvent routedEvent, EventListControl.EventListData data)
            : base(routedEvent)
        {
            // Kept as passed, with no null check.
            Data = data;
        }

        // 選択データ
        public EventListControl.EventListData Data { get; }
    }
}
