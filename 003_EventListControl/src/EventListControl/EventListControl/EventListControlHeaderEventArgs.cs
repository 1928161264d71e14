/*
 * Carries a header sort request through a routed event: the column, the direction and the list of
 * rows to sort.
 */
using System.Collections.Generic;
using System.Windows;

namespace Lorvolin.Bus.Asx.Gui.ASMWpfLibrary.EventListControl
{
    /// <summary>
    ///     ヘッダー選択(ソート)イベント引数
    /// </summary>
    public class EventListControlHeaderEventArgs : RoutedEventArgs
    {
        /// <summary>
        ///     コンストラクタ
        /// </summary>
        /// <param name="routedEvent"></param>
        /// <param name="column">列番号</param>
        /// <param name="isAscending">昇順</param>
        /// <param name="list">ソート対象リスト</param>
        public EventListControlHeaderEventArgs(RoutedEvent routedEvent, int column, bool isAscending,
            List<EventListControl.EventListData> list)
            : base(routedEvent)
        {
            Column = column;
            IsAscending = isAscending;
            // The list is kept as the same reference, so a handler that sorts it changes the order
            // of the caller's list.
            List = list;
        }

        // 列番号
        public int Column { get; }

        // 昇順
        public bool IsAscending { get; }

        // ソート対象リスト
        public List<EventListControl.EventListData> List { get; }
    }
}
