/*
 * A WPF list control that shows rows of up to twelve columns, sorts them by a clicked column,
 * narrows them with stacked per-column value filters, and lets columns be hidden and shown again
 * from a header menu. Rows come in through SetEventData, and every path that changes what is shown
 * (adding a filter, refresh, sort, clear) ends in SetEventDataForLocal. That method runs all
 * stored filters in order before it assigns ItemsSource. While filters are active, _originalList
 * keeps the unfiltered rows so the refresh menu can bring them back, and Sort works from that list
 * rather than from the filtered view. Sort direction is held in twelve flags and the header icons,
 * and SetSortMode clears all of them before marking one column, so only one column shows an arrow
 * at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace Lorvolin.Bus.Asx.Gui.ASMWpfLibrary.EventListControl
{
    /// <summary>
    ///     EventListControl.xaml の相互作用ロジック
    /// </summary>
    public partial class EventListControl : UserControl
    {
        // ソート設定
        private bool _header00Sort;

        // ソート設定
        private bool _header01Sort;

        // ソート設定
        private bool _header02Sort;

        // ソート設定
        private bool _header03Sort;

        // ソート設定
        private bool _header04Sort;

        // ソート設定
        private bool _header05Sort;

        // ソート設定
        private bool _header06Sort;

        // ソート設定
        private bool _header07Sort;

        // ソート設定
        private bool _header08Sort;

        // ソート設定
        private bool _header09Sort;

        // ソート設定
        private bool _header10Sort;

        // ソート設定
        private bool _header11Sort;

        // ヘッダー00の表示サイズ
        private double _header00Width;

        // ヘッダー01の表示サイズ
        private double _header01Width;

        // ヘッダー02の表示サイズ
        private double _header02Width;

        // ヘッダー03の表示サイズ
        private double _header03Width;

        // ヘッダー04の表示サイズ
        private double _header04Width;

        // ヘッダー05の表示サイズ
        private double _header05Width;

        // ヘッダー06の表示サイズ
        private double _header06Width;

        // ヘッダー07の表示サイズ
        private double _header07Width;

        // ヘッダー08の表示サイズ
        private double _header08Width;

        // ヘッダー09の表示サイズ
        private double _header09Width;

        // ヘッダー10の表示サイズ
        private double _header10Width;

        // ヘッダー11の表示サイズ
        private double _header11Width;

        /// <summary>
        /// Only InitializeComponent runs here. Field initializers, such as the two arrow images and
        /// the empty filter list, have already run by this point. Every named element the handlers
        /// use, such as EventList, the HeaderNN columns and the HeaderContext menu items, exists
        /// only after this call. All sort flags start as false and all saved column widths start at
        /// 0.0.
        /// </summary>
        public EventListControl()
        {
            InitializeComponent();
        }

        // フィルター
        private List<Filter> _filterList = new List<Filter>();
        /// <summary>
        /// Upper limit on stacked filters, read only by FilterMenuItem_Loaded. Zero or a negative
        /// value means there is no limit. Lowering it later hides the filter menu item but does not
        /// remove filters already in _filterList.
        /// </summary>
        private int _maxFilterCount;

        // 元データ
        private List<EventListData> _originalList;

        // 昇順アイコン
        private BitmapImage _ascending =
            new BitmapImage(
                new Uri("/EventListControl;Component/Resources/Ascending.png", UriKind.RelativeOrAbsolute));

        // 降順アイコン
        private BitmapImage _descending =
            new BitmapImage(
                new Uri("/EventListControl;Component/Resources/Descending.png", UriKind.RelativeOrAbsolute));

        // 処理中フラグ
        private volatile bool _isProcessing;

        // ヘッダー名
        public string HeaderName00
        {
            // Reading returns the column title text. Writing sets both the title block and the
            // matching show/hide menu item header, so the column and its menu entry always carry
            // the same label.
            get { return HeaderName_00_Title.Text.ToString(); }
            set
            {
                HeaderName_00_Title.Text = value;
                HeaderContext_00.Header = value;
            }
        }

        /// <summary>
        /// Same pairing as HeaderName00, for column 01: one value sets both the title and the
        /// HeaderContext_01 menu item.
        /// </summary>
        public string HeaderName01
        {
            get { return HeaderName_01_Title.Text.ToString(); }
            set
            {
                HeaderName_01_Title.Text = value;
                HeaderContext_01.Header = value;
            }
        }

        /// <summary>
        /// Column 02 follows the same pattern. Each of the twelve HeaderName properties touches
        /// only its own pair of elements.
        /// </summary>
        public string HeaderName02
        {
            get { return HeaderName_02_Title.Text.ToString(); }
            set
            {
                HeaderName_02_Title.Text = value;
                HeaderContext_02.Header = value;
            }
        }

        public string HeaderName03
        {
            get { return HeaderName_03_Title.Text.ToString(); }
            set
            {
                HeaderName_03_Title.Text = value;
                HeaderContext_03.Header = value;
            }
        }

        public string HeaderName04
        {
            get { return HeaderName_04_Title.Text.ToString(); }
            set
            {
                HeaderName_04_Title.Text = value;
                HeaderContext_04.Header = value;
            }
        }

        public string HeaderName05
        {
            get { return HeaderName_05_Title.Text.ToString(); }
            set
            {
                HeaderName_05_Title.Text = value;
                HeaderContext_05.Header = value;
            }
        }

        public string HeaderName06
        {
            get { return HeaderName_06_Title.Text.ToString(); }
            set
            {
                HeaderName_06_Title.Text = value;
                HeaderContext_06.Header = value;
            }
        }

        public string HeaderName07
        {
            get { return HeaderName_07_Title.Text.ToString(); }
            set
            {
                HeaderName_07_Title.Text = value;
                HeaderContext_07.Header = value;
            }
        }

        public string HeaderName08
        {
            get { return HeaderName_08_Title.Text.ToString(); }
            set
            {
                HeaderName_08_Title.Text = value;
                HeaderContext_08.Header = value;
            }
        }

        public string HeaderName09
        {
            get { return HeaderName_09_Title.Text.ToString(); }
            set
            {
                HeaderName_09_Title.Text = value;
                HeaderContext_09.Header = value;
            }
        }

        public string HeaderName10
        {
            get { return HeaderName_10_Title.Text.ToString(); }
            set
            {
                HeaderName_10_Title.Text = value;
                HeaderContext_10.Header = value;
            }
        }

        public string HeaderName11
        {
            get { return HeaderName_11_Title.Text.ToString(); }
            set
            {
                HeaderName_11_Title.Text = value;
                HeaderContext_11.Header = value;
            }
        }

        // フィルター最大数
        public int MaxFilterCount
        {
            // Plain accessor for the stored limit. A new value takes effect the next time the
            // filter menu item raises its Loaded handler.
            get { return _maxFilterCount; }
            set { _maxFilterCount = value; }
        }

        // リスト選択データ
        public EventListData SelectedItem
        {
            // A null selection reads as null. A non-null selection that is not an EventListData
            // makes the cast throw an InvalidCastException.
            get { return (EventListData) EventList.SelectedItem; }
            set { EventList.SelectedItem = value; }
        }

        /// <summary>
        /// Raised by Sort when it has a subscriber. Its return value is passed to SetSortMode as
        /// the ascending flag, and while a handler is attached the control does not reorder the
        /// rows itself.
        /// </summary>
        public event EventListControlHeaderEventHandler ControlListHeaderSelectedEvent;
        /// <summary>
        /// Raised with the chosen row by EventList_SelectionChanged. EventList_MouseDown also
        /// raises it when a single left click lands on a row whose IsSelected is already true.
        /// </summary>
        public event EventListControlItemEventHandler ControlListItemSelectedEvent;
        /// <summary>
        /// Raised before a filter or refresh menu click is acted on. A handler that sets e.Handled
        /// to true stops that click completely, so no filter is added or cleared.
        /// </summary>
        public event RoutedEventHandler PreviewFilterEvent;
        /// <summary>
        /// Raised after a filter is added or all filters are cleared. It carries the filter text
        /// (null on refresh), the column index taken from the menu item's Tag, and the number of
        /// rows now shown.
        /// </summary>
        public event EventListControlFilterEventHandler FilteredEvent;

        /// <summary>
        /// Target of OutputLogEvent. With no subscriber the log call does nothing, although callers
        /// still evaluate MethodBase.GetCurrentMethod() to build its argument.
        /// </summary>
        public event OutputLogEventHandler ControlOutputLog;

        /// <summary>
        ///     画面選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The pattern match below skips a null selection and any selected object that is not
            // an EventListData. In those cases only the log entry is written.
            OutputLogEvent(MethodBase.GetCurrentMethod().Name, null);

            if (EventList.SelectedItem is EventListData ed)
            {
                if (ControlListItemSelectedEvent != null)
                {
                    // 画面切り替え時に後のレスポンスを防ぐ
                    _isProcessing = true;
                    // The flag is set before the event is raised. It is cleared by a dispatcher
                    // callback at ApplicationIdle priority, which runs only after higher-priority
                    // queued work has finished. Until then, EventList_MouseDown and
                    // EventList_PreviewKeyDown swallow mouse presses and keys, so input that
                    // arrives while the subscriber's work is still pending has no effect.
                    Dispatcher.BeginInvoke(new Action(() => _isProcessing = false), DispatcherPriority.ApplicationIdle);

                    // The routed event of the selection change is forwarded together with the
                    // newly selected row.
                    ControlListItemSelectedEvent(sender, new EventListControlItemEventArgs(e.RoutedEvent, ed));
                }
            }
        }

        /// <summary>
        /// リストアイテムマウス押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventList_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // 画面切り替え時に後のレスポンスを防ぐ
            if (_isProcessing)
            {
                // While the post-selection window is open, the press is marked handled and the
                // method returns before logging or raising anything.
                e.Handled = true;
                return;
            }

            OutputLogEvent(MethodBase.GetCurrentMethod().Name, null);

            // Only a single left click can re-raise the item event. Double clicks and other
            // buttons take the else branch and are marked handled.
            if (e.ChangedButton == MouseButton.Left && e.ClickCount == 1)
            {
                if (sender is ListViewItem li)
                {
                    // Only a row whose IsSelected is already true at this point raises the event,
                    // with its DataContext cast to EventListData as the data. This lets a click on
                    // the current row notify subscribers again.
                    if (li.IsSelected)
                    {
                        if (ControlListItemSelectedEvent != null)
                        {
                            ControlListItemSelectedEvent(sender,
                                new EventListControlItemEventArgs(e.RoutedEvent, (EventListData) li.DataContext));
                        }
                    }
                }
            }
            else
            {
                // Marking the press handled stops further routing of double clicks and of presses
                // from buttons other than the left one.
                e.Handled = true;
            }
        }

        /// <summary>
        /// リストアイテムキー押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventList_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // 画面切り替え時に後のレスポンスを防ぐ
            if (_isProcessing)
            {
                // Same guard as in EventList_MouseDown: keys are swallowed until the idle callback
                // clears _isProcessing.
                e.Handled = true;
                return;
            }

            OutputLogEvent(MethodBase.GetCurrentMethod().Name, null);

            // sender must be a ListViewItem whose DataContext is an EventListData, or these casts
            // throw.
            EventListData current = (EventListData) ((ListViewItem) sender).DataContext;
            // IndexOf searches the items as currently shown, so the index reflects filtering and
            // sorting. A row that is not found gives -1.
            int index = EventList.Items.IndexOf(current);

            // Up on the first row (or on an unfound row at -1) and Down on the last row are
            // swallowed, so arrow keys stop at the ends of the list. Example: with 3 rows and
            // index 2, Count - 1 = 2 <= 2, so Down is handled. With index 1, Down passes through.
            if ((index <= 0 && e.Key == Key.Up) || (e.Key == Key.Down && (EventList.Items.Count - 1) <= index))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        ///     列フィルターメニュー表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FilterMenuItem_Loaded(object sender, RoutedEventArgs e)
        {
            // Each time the menu item loads, it is shown only while another filter may still be
            // added. Example: with a limit of 2 and two stored filters, 2 < 2 fails and the limit
            // is positive, so the item collapses. With a limit of 0 it is always visible.
            OutputLogEvent(MethodBase.GetCurrentMethod().Name, null);

            // 上限許容値判定
            if (_filterList.Count < _maxFilterCount || _maxFilterCount <= 0)
            {
                ((MenuItem) sender).Visibility = Visibility.Visible;
            }
            else
            {
                ((MenuItem) sender).Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        ///     列フィルタ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FilterMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Subscribers see the click first and can cancel it through e.Handled. With no
            // subscriber, the filter is always applied.
            if (PreviewFilterEvent != null)
            {
                PreviewFilterEvent(sender, e);

                if (e.Handled)
                {
                    return;
                }
            }

            // The clicked item's header holds the filter's display text. The steps below strip
            // away the resource format's text around {0} to leave the bare column value.
            string sendStr = ((MenuItem) sender).Header.ToString();
            // Replacing {0} with a newline and splitting gives the text before and after the
            // placeholder. formatd has exactly two parts only when the format contains a single
            // {0} and no newline of its own; otherwise the header text is used unchanged.
            string[] formatd =
                Properties.Resources.STR_FILTER_LIST.Replace("{0}", "\n").Split('\n');

            if (formatd.Length == 2)
            {
                if (!string.IsNullOrEmpty(formatd[0]))
                {
                    // TrimStart treats the prefix as a set of characters and removes every leading
                    // character found in that set, rather than one copy of the prefix string.
                    sendStr = sendStr.TrimStart(formatd[0].ToCharArray());
                }

                if (!string.IsNullOrEmpty(formatd[1]))
                {
                    // The suffix is trimmed from the end in the same way. Together these two steps
                    // undo the string.Format that the EventListData constructor applies with the
                    // same resource when it builds its context names.
                    sendStr = sendStr.TrimEnd(formatd[1].ToCharArray());
                }
            }

            // The column index comes from the menu item's Tag. A Tag that is not an integer string
            // throws FormatException here, before any filter is stored.
            int column = int.Parse(((MenuItem) sender).Tag.ToString());

            OutputLogEvent(MethodBase.GetCurrentMethod().Name, "Filter = " + sendStr + ", Column = " + column);

            // フィルターを追加
            Filter filter = new Filter();
            // Filters accumulate: each click adds one more Filter, and every stored filter is
            // applied again, in order, each time the view is set.
            filter.Column = column;
            filter.FilterString = sendStr;
            _filterList.Add(filter);

            // 元データが無ければフィルター前のデータを保存
            if (_originalList == null)
            {
                // Only the first filter saves the unfiltered rows, so later filters never
                // overwrite them. What is saved is exactly what was shown at that moment,
                // including any order a previous sort produced.
                _originalList = (List<EventListData>) EventList.ItemsSource;
            }

            // The currently shown, already filtered rows are passed in and every stored filter
            // runs on them again. Re-running an earlier filter keeps all of its rows, so the net
            // effect is narrowing by the new filter only.
            SetEventDataForLocal((List<EventListData>) EventList.ItemsSource);

            // 選択状態解除
            EventList.UnselectAll();

            // The count is read from the new ItemsSource, so it reports the rows left after all
            // filters, not the size of the saved original.
            if (FilteredEvent != null)
            {
                FilteredEvent(sender,
                    new EventListControlFilterEventArgs(e.RoutedEvent, sendStr, column,
                        ((List<EventListData>) EventList.ItemsSource).Count));
            }
        }

        /// <summary>
        ///     列リフレッシュ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefleshMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Same cancel pattern as the filter click: a handler that marks the click handled
            // leaves filters and rows as they are.
            if (PreviewFilterEvent != null)
            {
                PreviewFilterEvent(sender, e);

                if (e.Handled)
                {
                    return;
                }
            }

            OutputLogEvent(MethodBase.GetCurrentMethod().Name, null);

            // フィルター情報クリア
            _filterList.Clear();

            // 元データが残っていたら復元
            if (_originalList != null)
            {
                // Filters are cleared first, so SetEventDataForLocal shows the saved rows without
                // narrowing them. The saved list is then dropped, so the next filter saves a fresh
                // one. If no filter was active, _originalList is null and the shown rows stay as
                // they are.
                SetEventDataForLocal(_originalList);
                _originalList = null;
            }

            // 選択状態解除
            EventList.UnselectAll();

            if (FilteredEvent != null)
            {
                // The Tag is parsed only when someone listens. A null filter text marks a reset,
                // and a null ItemsSource is reported as 0 rows.
                int column = int.Parse(((MenuItem) sender).Tag.ToString());
                FilteredEvent(sender,
                    new EventListControlFilterEventArgs(e.RoutedEvent, null, column,
                        ((List<EventListData>) EventList.ItemsSource)?.Count ?? 0));
            }
        }

        /// <summary>
        ///     ヘッダークリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Header_Click(object sender, RoutedEventArgs e)
        {
            string headerName = ((GridViewColumnHeader) sender).Name;
            // The clicked GridViewColumnHeader is matched by Name against the twelve headers, and
            // a name that matches none does nothing. Because SetSortMode clears every flag before
            // setting one, a first click on any column flips false to true and sorts ascending. A
            // second click on the same column sorts descending, and moving to another column
            // starts again at ascending.
            OutputLogEvent(MethodBase.GetCurrentMethod().Name, "Sort Target = " + headerName);

            // ヘッダークリックイベント
            // ※ソートと昇降設定
            if (headerName == HeaderName_00.Name)
            {
                // ソート設定
                _header00Sort = !_header00Sort;

                // ソート処理
                Sort(0, _header00Sort);
            }
            else if (headerName == HeaderName_01.Name)
            {
                // Columns 01 to 11 repeat the same flip-then-sort step, each with its own flag.
                _header01Sort = !_header01Sort;
                Sort(1, _header01Sort);
            }
            else if (headerName == HeaderName_02.Name)
            {
                _header02Sort = !_header02Sort;
                Sort(2, _header02Sort);
            }
            else if (headerName == HeaderName_03.Name)
            {
                _header03Sort = !_header03Sort;
                Sort(3, _header03Sort);
            }
            else if (headerName == HeaderName_04.Name)
            {
                _header04Sort = !_header04Sort;
                Sort(4, _header04Sort);
            }
            else if (headerName == HeaderName_05.Name)
            {
                _header05Sort = !_header05Sort;
                Sort(5, _header05Sort);
            }
            else if (headerName == HeaderName_06.Name)
            {
                _header06Sort = !_header06Sort;
                Sort(6, _header06Sort);
            }
            else if (headerName == HeaderName_07.Name)
            {
                _header07Sort = !_header07Sort;
                Sort(7, _header07Sort);
            }
            else if (headerName == HeaderName_08.Name)
            {
                _header08Sort = !_header08Sort;
                Sort(8, _header08Sort);
            }
            else if (headerName == HeaderName_09.Name)
            {
                _header09Sort = !_header09Sort;
                Sort(9, _header09Sort);
            }
            else if (headerName == HeaderName_10.Name)
            {
                _header10Sort = !_header10Sort;
                Sort(10, _header10Sort);
            }
            else if (headerName == HeaderName_11.Name)
            {
                _header11Sort = !_header11Sort;
                Sort(11, _header11Sort);
            }
        }

        /// <summary>
        ///     ヘッダーコンテキスト表示時に操作制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FilterColumn_Loaded(object sender, RoutedEventArgs e)
        {
            // When the column menu loads, every item is first re-enabled so the state from the
            // previous opening does not carry over. sender must be a ContextMenu whose items are
            // all MenuItem objects, or the cast in the loop throws.
            ContextMenu cMenu = sender as ContextMenu;
            List<MenuItem> checkedList = new List<MenuItem>();

            foreach (MenuItem menuItem in cMenu.Items)
            {
                menuItem.IsEnabled = true;

                // Checked items are the columns currently shown. They are collected so the count
                // can be tested after the loop.
                if (menuItem.IsChecked)
                {
                    checkedList.Add(menuItem);
                }
            }

            // チェックしたものをアクチ化
            if (checkedList.Count <= 1)
            {
                // When at most one column is still checked, that item is disabled so the last
                // visible column cannot be unchecked and hidden. Example: with 01 and 03 checked,
                // both stay enabled; after 03 is unchecked, the next opening disables 01. With
                // nothing checked, nothing is disabled.
                foreach (MenuItem menuItem in checkedList)
                {
                    menuItem.IsEnabled = false;
                }
            }
        }

        /// <summary>
        ///     ヘッダーコンテキスト変更時に操作制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FilterColumn_Checked(object sender, RoutedEventArgs e)
        {
            // The checked menu item is matched by Name to its column. sender as MenuItem gives
            // null for any other sender, and the log line below would then throw.
            MenuItem currentItem = sender as MenuItem;

            OutputLogEvent(MethodBase.GetCurrentMethod().Name, "Check Column = " + currentItem.Name);

            if (currentItem.Name == HeaderContext_00.Name)
            {
                // Showing a column restores the width that FilterColumn_Unchecked saved and
                // re-enables its header, so Header_Click can sort that column again.
                Header00Column.Width = _header00Width;
                HeaderName_00.IsEnabled = true;
            }
            else if (currentItem.Name == HeaderContext_01.Name)
            {
                Header01Column.Width = _header01Width;
                HeaderName_01.IsEnabled = true;
            }
            else if (currentItem.Name == HeaderContext_02.Name)
            {
                Header02Column.Width = _header02Width;
                HeaderName_02.IsEnabled = true;
            }
            else if (currentItem.Name == HeaderContext_03.Name)
            {
                Header03Column.Width = _header03Width;
                HeaderName_03.IsEnabled = true;
            }
            else if (currentItem.Name == HeaderContext_04.Name)
            {
                Header04Column.Width = _header04Width;
                HeaderName_04.IsEnabled = true;
            }
            else if (currentItem.Name == HeaderContext_05.Name)
            {
                Header05Column.Width = _header05Width;
                HeaderName_05.IsEnabled = true;
            }
            else if (currentItem.Name == HeaderContext_06.Name)
            {
                Header06Column.Width = _header06Width;
                HeaderName_06.IsEnabled = true;
            }
            else if (currentItem.Name == HeaderContext_07.Name)
            {
                Header07Column.Width = _header07Width;
                HeaderName_07.IsEnabled = true;
            }
            else if (currentItem.Name == HeaderContext_08.Name)
            {
                Header08Column.Width = _header08Width;
                HeaderName_08.IsEnabled = true;
            }
            else if (currentItem.Name == HeaderContext_09.Name)
            {
                Header09Column.Width = _header09Width;
                HeaderName_09.IsEnabled = true;
            }
            else if (currentItem.Name == HeaderContext_10.Name)
            {
                Header10Column.Width = _header10Width;
                HeaderName_10.IsEnabled = true;
            }
            else if (currentItem.Name == HeaderContext_11.Name)
            {
                Header11Column.Width = _header11Width;
                HeaderName_11.IsEnabled = true;
            }
        }

        /// <summary>
        ///     ヘッダーコンテキスト変更時に操作制御
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FilterColumn_Unchecked(object sender, RoutedEventArgs e)
        {
            // The unchecked menu item is matched by Name in the same way as in
            // FilterColumn_Checked.
            MenuItem currentItem = sender as MenuItem;

            OutputLogEvent(MethodBase.GetCurrentMethod().Name, "Uncheck Column = " + currentItem.Name);

            if (currentItem.Name == HeaderContext_00.Name)
            {
                // The current width is saved before it is set to 0.0. If these two lines were
                // swapped, 0.0 would be saved and the column could not return to its size.
                // Disabling the header keeps a hidden column from being sorted by a click.
                _header00Width = Header00Column.Width;
                Header00Column.Width = 0.0;
                HeaderName_00.IsEnabled = false;
            }
            else if (currentItem.Name == HeaderContext_01.Name)
            {
                _header01Width = Header01Column.Width;
                Header01Column.Width = 0.0;
                HeaderName_01.IsEnabled = false;
            }
            else if (currentItem.Name == HeaderContext_02.Name)
            {
                _header02Width = Header02Column.Width;
                Header02Column.Width = 0.0;
                HeaderName_02.IsEnabled = false;
            }
            else if (currentItem.Name == HeaderContext_03.Name)
            {
                _header03Width = Header03Column.Width;
                Header03Column.Width = 0.0;
                HeaderName_03.IsEnabled = false;
            }
            else if (currentItem.Name == HeaderContext_04.Name)
            {
                _header04Width = Header04Column.Width;
                Header04Column.Width = 0.0;
                HeaderName_04.IsEnabled = false;
            }
            else if (currentItem.Name == HeaderContext_05.Name)
            {
                _header05Width = Header05Column.Width;
                Header05Column.Width = 0.0;
                HeaderName_05.IsEnabled = false;
            }
            else if (currentItem.Name == HeaderContext_06.Name)
            {
                _header06Width = Header06Column.Width;
                Header06Column.Width = 0.0;
                HeaderName_06.IsEnabled = false;
            }
            else if (currentItem.Name == HeaderContext_07.Name)
            {
                _header07Width = Header07Column.Width;
                Header07Column.Width = 0.0;
                HeaderName_07.IsEnabled = false;
            }
            else if (currentItem.Name == HeaderContext_08.Name)
            {
                _header08Width = Header08Column.Width;
                Header08Column.Width = 0.0;
                HeaderName_08.IsEnabled = false;
            }
            else if (currentItem.Name == HeaderContext_09.Name)
            {
                _header09Width = Header09Column.Width;
                Header09Column.Width = 0.0;
                HeaderName_09.IsEnabled = false;
            }
            else if (currentItem.Name == HeaderContext_10.Name)
            {
                _header10Width = Header10Column.Width;
                Header10Column.Width = 0.0;
                HeaderName_10.IsEnabled = false;
            }
            else if (currentItem.Name == HeaderContext_11.Name)
            {
                _header11Width = Header11Column.Width;
                Header11Column.Width = 0.0;
                HeaderName_11.IsEnabled = false;
            }
        }

        #region 関数

        /// <summary>
        /// ログ出力
        /// </summary>
        /// <param name="method"></param>
        /// <param name="message"></param>
        private void OutputLogEvent(string method, string message)
        {
            // The log record carries the runtime type's full name, the caller's method name and an
            // optional message. Plain entry logs pass null as the message.
            if (ControlOutputLog != null)
            {
                ControlOutputLog(this, new OutputLogEventArgs(GetType().ToString(), method, message));
            }
        }

        /// <summary>
        ///     リスト情報取得
        /// </summary>
        /// <returns></returns>
        public List<EventListData> GetEventData()
        {
            // Returns the rows as shown now, after filtering and sorting, not the saved unfiltered
            // list. A null ItemsSource, or one that is not a List<EventListData>, gives null.
            OutputLogEvent(MethodBase.GetCurrentMethod().Name, null);
            return EventList.ItemsSource as List<EventListData>;
        }

        /// <summary>
        ///     リスト情報設定
        /// </summary>
        /// <param name="eList"></param>
        /// <param name="isBase"></param>
        public void SetEventData(List<EventListData> eList, bool isBase = true)
        {
            // With isBase true (the default) the new list replaces everything: the stored filters
            // and the saved original are dropped, so the rows appear unfiltered.
            OutputLogEvent(MethodBase.GetCurrentMethod().Name, null);

            if (isBase)
            {
                _originalList = null;
                _filterList.Clear();
            }

            // フィルター競合回避
            if (_originalList != null)
            {
                // With isBase false and a filter active, the new list becomes the saved original,
                // so a later refresh restores these rows, and the stored filters are applied to it
                // below. With no filter active, _originalList stays null.
                _originalList = eList;
            }

            // Both branches end here, so any filters that remain are applied before the rows are
            // displayed.
            SetEventDataForLocal(eList);
        }

        /// <summary>
        ///     リスト情報クリア
        /// </summary>
        public void ClearEventData()
        {
            OutputLogEvent(MethodBase.GetCurrentMethod().Name, null);
            _originalList = null;
            _filterList.Clear();

            // Filters are cleared before the call with null, so no filter tries to walk a null
            // list and ItemsSource simply becomes null. Sort arrows and flags are reset
            // afterwards, so the next header click sorts ascending.
            SetEventDataForLocal(null);

            // ソートアイコンクリア
            ClearSortIcon();
        }

        /// <summary>
        ///     リスト選択データ削除
        /// </summary>
        public void ClearSelectedData()
        {
            OutputLogEvent(MethodBase.GetCurrentMethod().Name, null);
            // Only the selection is cleared. Rows, filters and sort state stay as they are.
            EventList.UnselectAll();
        }

        /// <summary>
        ///     リスト選択子を下げる
        /// </summary>
        public void SelectNextItem()
        {
            // Nothing happens without a current selection. The new index is clamped to the last
            // row. Example: with 5 rows and SelectedIndex 4, 4 + 1 = 5 > 4, so the selection stays
            // at 4; with SelectedIndex 2 it moves to 3.
            if (EventList.SelectedItem != null)
            {
                int newIndex = EventList.SelectedIndex + 1 > EventList.Items.Count - 1
                    ? EventList.Items.Count - 1
                    : EventList.SelectedIndex + 1;

                EventList.SelectedIndex = newIndex;
            }
        }

        /// <summary>
        ///     リスト選択子を上げる
        /// </summary>
        public void SelectPrevItem()
        {
            if (EventList.SelectedItem != null)
            {
                // The new index is clamped at 0. Example: SelectedIndex 0 gives -1 < 0, so the
                // first row stays selected; index 3 moves to 2. Nothing happens without a
                // selection.
                int newIndex = EventList.SelectedIndex - 1 < 0 ? 0 : EventList.SelectedIndex - 1;

                EventList.SelectedIndex = newIndex;
            }
        }

        /// <summary>
        ///     ヘッダーサイズ変更
        /// </summary>
        /// <param name="header00"></param>
        /// <param name="header01"></param>
        /// <param name="header02"></param>
        /// <param name="header03"></param>
        /// <param name="header04"></param>
        /// <param name="header05"></param>
        /// <param name="header06"></param>
        /// <param name="header07"></param>
        /// <param name="header08"></param>
        /// <param name="header09"></param>
        /// <param name="header10"></param>
        /// <param name="header11"></param>
        public void SetHeaderSize(double header00, double header01, double header02, double header03, double header04,
            double header05, double header06, double header07, double header08, double header09, double header10,
            double header11)
        {
            // All twelve requested widths are logged in one message before any of them is applied.
            OutputLogEvent(MethodBase.GetCurrentMethod().Name,
                "header00 = " + header00 + ", header01 = " + header01 + ", header02 = " + header02 + ", header03 = " +
                header03 + ", header04 = " + header04 + ", header05 = " + header05 + ", header06 = " + header06 +
                ", header07 = " + header07 + ", header08 = " + header08 + ", header09 = " + header09 + ", header10 = " +
                header10 + ", header11 = " + header11);

            // Only the live column widths change. The widths saved for hidden columns and the
            // check marks in the show/hide menu are not touched.
            Header00Column.Width = header00;
            Header01Column.Width = header01;
            Header02Column.Width = header02;
            Header03Column.Width = header03;
            Header04Column.Width = header04;
            Header05Column.Width = header05;
            Header06Column.Width = header06;
            Header07Column.Width = header07;
            Header08Column.Width = header08;
            Header09Column.Width = header09;
            Header10Column.Width = header10;
            Header11Column.Width = header11;
        }

        /// <summary>
        ///     ソート
        /// </summary>
        /// <param name="column"></param>
        /// <param name="isAscending"></param>
        public void Sort(int column, bool isAscending)
        {
            // Sort either builds a newly ordered list with an insertion sort and shows it through
            // SetEventDataForLocal, or, when ControlListHeaderSelectedEvent has a subscriber,
            // leaves the ordering to that subscriber and only updates the header arrow.
            OutputLogEvent(MethodBase.GetCurrentMethod().Name, "Column = " + column + ", isAscending = " + isAscending);

            // フィルターで明示的にソートした場合は元データからソートする(複合ソート無し)
            List<EventListData> targetList;

            // While a filter is active, the saved unfiltered list is the one sorted, and the
            // stored filters then narrow the sorted result again. Filtering keeps order, so the
            // shown rows still come out sorted. _originalList keeps its own order, so a later
            // refresh shows the rows in their saved order.
            if (_originalList == null)
            {
                targetList = (List<EventListData>) EventList.ItemsSource;
            }
            else
            {
                targetList = _originalList;
            }
                
            if (ControlListHeaderSelectedEvent != null)
            {
                // The subscriber receives the column, the requested direction and the list to
                // sort. Its bool result decides which arrow SetSortMode shows and what the
                // column's flag becomes.
                SetSortMode(column,
                    ControlListHeaderSelectedEvent(this, new EventListControlHeaderEventArgs(null, column, isAscending, targetList)));
            }
            else
            {
                // The arrow and flags are set even when the list is null or the column is outside
                // 0 to 11. In those cases nothing is reordered, and for an out-of-range column
                // every arrow ends up cleared.
                SetSortMode(column, isAscending);

                if (targetList != null && (0 <= column && column < 12))
                {
                    // Insertion sort: each row of targetList is placed into sortedList at the
                    // first position where it belongs, found by a linear scan, so the work grows
                    // with the square of the row count.
                    List<EventListData> sortedList = new List<EventListData>();

                    foreach (EventListData ld in targetList)
                    {
                        // insertIndex ends at the first existing row that the new row must
                        // precede, or at the end of sortedList if there is no such row.
                        int insertIndex = 0;

                        foreach (EventListData sd in sortedList)
                        {
                            bool isInsert = false;

                            if (isAscending)
                            {
                                switch (column)
                                {
                                    case 0:

                                        // For column 0 only the presence of an icon counts, and
                                        // the row being compared against plays no part. Ascending
                                        // puts a row without an icon at position 0 and appends a
                                        // row with one. Example: the input A(icon), B(none),
                                        // C(none) gives C, B, A, that is, rows without an icon
                                        // first in reverse input order, then rows with an icon in
                                        // input order.
                                        if (ld.Header00Icon == null)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 1:

                                        // Text columns compare with string.CompareTo, which uses
                                        // the current culture. A new row stops before the first
                                        // row it is strictly less than, so equal values keep their
                                        // input order. Example: inserting b into [a, c] passes a
                                        // and stops at c, giving [a, b, c].
                                        if (ld.Header01Name.CompareTo(sd.Header01Name) < 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 2:

                                        if (ld.Header02Name.CompareTo(sd.Header02Name) < 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 3:

                                        if (ld.Header03Name.CompareTo(sd.Header03Name) < 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 4:

                                        if (ld.Header04Name.CompareTo(sd.Header04Name) < 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 5:

                                        if (ld.Header05Name.CompareTo(sd.Header05Name) < 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 6:

                                        if (ld.Header06Name.CompareTo(sd.Header06Name) < 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 7:

                                        if (ld.Header07Name.CompareTo(sd.Header07Name) < 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 8:

                                        if (ld.Header08Name.CompareTo(sd.Header08Name) < 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 9:

                                        if (ld.Header09Name.CompareTo(sd.Header09Name) < 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 10:

                                        if (ld.Header10Name.CompareTo(sd.Header10Name) < 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 11:

                                        if (ld.Header11Name.CompareTo(sd.Header11Name) < 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;
                                }
                            }
                            else
                            {
                                switch (column)
                                {
                                    case 0:

                                        // Descending column 0 mirrors the ascending case: a row
                                        // with an icon goes to position 0 and a row without one is
                                        // appended.
                                        if (ld.Header00Icon != null)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 1:

                                        // Descending stops before the first row that the new row
                                        // is strictly greater than, so equal values again keep
                                        // their input order. Example: inserting b into [c, a]
                                        // passes c and stops at a, giving [c, b, a].
                                        if (ld.Header01Name.CompareTo(sd.Header01Name) > 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 2:

                                        if (ld.Header02Name.CompareTo(sd.Header02Name) > 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 3:

                                        if (ld.Header03Name.CompareTo(sd.Header03Name) > 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 4:

                                        if (ld.Header04Name.CompareTo(sd.Header04Name) > 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 5:

                                        if (ld.Header05Name.CompareTo(sd.Header05Name) > 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 6:

                                        if (ld.Header06Name.CompareTo(sd.Header06Name) > 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 7:

                                        if (ld.Header07Name.CompareTo(sd.Header07Name) > 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 8:

                                        if (ld.Header08Name.CompareTo(sd.Header08Name) > 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 9:

                                        if (ld.Header09Name.CompareTo(sd.Header09Name) > 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 10:

                                        if (ld.Header10Name.CompareTo(sd.Header10Name) > 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;

                                    case 11:

                                        if (ld.Header11Name.CompareTo(sd.Header11Name) > 0)
                                        {
                                            isInsert = true;
                                        }

                                        break;
                                }
                            }

                            if (isInsert)
                            {
                                // The scan stops at the first position that needs the new row.
                                // Otherwise insertIndex moves past this row.
                                break;
                            }

                            insertIndex++;
                        }

                        // If the scan ran off the end (including on an empty sortedList),
                        // insertIndex equals Count and the row is appended.
                        sortedList.Insert(insertIndex, ld);
                    }

                    // The sorted list goes through the filter pass before display. This matters
                    // when the sort started from the unfiltered _originalList.
                    SetEventDataForLocal(sortedList);
                }
            }
        }

        /// <summary>
        ///     フィルターメソッド
        /// </summary>
        /// <param name="column"></param>
        /// <param name="filter"></param>
        /// <param name="targetList"></param>
        /// <returns></returns>
        private List<EventListData> GetFilteredEventListData(int column, string filter,
            List<EventListData> targetList)
        {
            // Returns a new list of the rows of targetList whose given column exactly matches
            // filter, in their original order. targetList itself is not changed.
            List<EventListData> targetEvents = new List<EventListData>();

            foreach (EventListData le in targetList)
            {
                switch (column)
                {
                    case 0:

                        // Column 0 keeps every row that has an icon and ignores the filter text.
                        if (le.Header00Icon != null)
                        {
                            targetEvents.Add(le);
                        }

                        break;

                    case 1:

                        // string.Equals is an ordinal, case-sensitive comparison, so a value that
                        // differs only in case or spacing does not match. Columns 02 to 11 use the
                        // same test on their own values.
                        if (le.Header01Name.Equals(filter))
                        {
                            targetEvents.Add(le);
                        }

                        break;

                    case 2:

                        if (le.Header02Name.Equals(filter))
                        {
                            targetEvents.Add(le);
                        }

                        break;

                    case 3:

                        if (le.Header03Name.Equals(filter))
                        {
                            targetEvents.Add(le);
                        }

                        break;

                    case 4:

                        if (le.Header04Name.Equals(filter))
                        {
                            targetEvents.Add(le);
                        }

                        break;

                    case 5:

                        if (le.Header05Name.Equals(filter))
                        {
                            targetEvents.Add(le);
                        }

                        break;

                    case 6:

                        if (le.Header06Name.Equals(filter))
                        {
                            targetEvents.Add(le);
                        }

                        break;

                    case 7:

                        if (le.Header07Name.Equals(filter))
                        {
                            targetEvents.Add(le);
                        }

                        break;

                    case 8:

                        if (le.Header08Name.Equals(filter))
                        {
                            targetEvents.Add(le);
                        }

                        break;

                    case 9:

                        if (le.Header09Name.Equals(filter))
                        {
                            targetEvents.Add(le);
                        }

                        break;

                    case 10:

                        if (le.Header10Name.Equals(filter))
                        {
                            targetEvents.Add(le);
                        }

                        break;

                    case 11:

                        if (le.Header11Name.Equals(filter))
                        {
                            targetEvents.Add(le);
                        }

                        break;
                }
            }

            // A column outside 0 to 11 matches no case, so the result is an empty list.
            return targetEvents;
        }

        /// <summary>
        ///     リスト情報設定（ローカル用）
        /// </summary>
        /// <param name="eList"></param>
        private void SetEventDataForLocal(List<EventListData> eList)
        {
            // This is the one place where ItemsSource is assigned. The list object itself becomes
            // ItemsSource, so GetEventData and the casts in the other handlers get this same List
            // instance back.
            OutputLogEvent(MethodBase.GetCurrentMethod().Name, null);

            List<EventListData> targetEvents = eList;

            // フィルターを全て実行して捜査対象を絞る
            foreach (Filter filter in _filterList)
            {
                // Each filter narrows the output of the one before it. Example: the filters
                // (column 2 = x) and then (column 5 = y) keep only rows where both hold. With no
                // filters, eList is shown as it is, even when it is null.
                targetEvents = GetFilteredEventListData(filter.Column, filter.FilterString, targetEvents);
            }

            EventList.BeginInit();
            EventList.ItemsSource = targetEvents;
            EventList.EndInit();
        }

        /// <summary>
        ///     ソート状態とソートアイコンを設定する
        /// </summary>
        /// <param name="column"></param>
        /// <param name="isAscending"></param>
        private void SetSortMode(int column, bool isAscending)
        {
            // All icons and all twelve flags are cleared first, so at most one column carries an
            // arrow and a flag that can be true.
            OutputLogEvent(MethodBase.GetCurrentMethod().Name,
                "column = " + column + ", isAscending = " + isAscending);

            // 一旦ソートを落とす
            ClearSortIcon();

            switch (column)
            {
                case 0:
                    // The column's flag records the direction now shown. Header_Click flips this
                    // flag on the next click of the same header.
                    _header00Sort = isAscending;

                    if (_header00Sort)
                    {
                        HeaderName_00_Icon.Source = _ascending;
                    }
                    else
                    {
                        HeaderName_00_Icon.Source = _descending;
                    }

                    break;

                case 1:
                    // Columns 01 to 11 repeat the same steps with their own flag and icon image.
                    _header01Sort = isAscending;

                    if (_header01Sort)
                    {
                        HeaderName_01_Icon.Source = _ascending;
                    }
                    else
                    {
                        HeaderName_01_Icon.Source = _descending;
                    }

                    break;

                case 2:
                    _header02Sort = isAscending;

                    if (_header02Sort)
                    {
                        HeaderName_02_Icon.Source = _ascending;
                    }
                    else
                    {
                        HeaderName_02_Icon.Source = _descending;
                    }

                    break;

                case 3:
                    _header03Sort = isAscending;

                    if (_header03Sort)
                    {
                        HeaderName_03_Icon.Source = _ascending;
                    }
                    else
                    {
                        HeaderName_03_Icon.Source = _descending;
                    }

                    break;

                case 4:
                    _header04Sort = isAscending;

                    if (_header04Sort)
                    {
                        HeaderName_04_Icon.Source = _ascending;
                    }
                    else
                    {
                        HeaderName_04_Icon.Source = _descending;
                    }

                    break;

                case 5:
                    _header05Sort = isAscending;

                    if (_header05Sort)
                    {
                        HeaderName_05_Icon.Source = _ascending;
                    }
                    else
                    {
                        HeaderName_05_Icon.Source = _descending;
                    }

                    break;

                case 6:
                    _header06Sort = isAscending;
                    if (_header06Sort)
                    {
                        HeaderName_06_Icon.Source = _ascending;
                    }
                    else
                    {
                        HeaderName_06_Icon.Source = _descending;
                    }

                    break;

                case 7:
                    _header07Sort = isAscending;

                    if (_header07Sort)
                    {
                        HeaderName_07_Icon.Source = _ascending;
                    }
                    else
                    {
                        HeaderName_07_Icon.Source = _descending;
                    }

                    break;

                case 8:
                    _header08Sort = isAscending;

                    if (_header08Sort)
                    {
                        HeaderName_08_Icon.Source = _ascending;
                    }
                    else
                    {
                        HeaderName_08_Icon.Source = _descending;
                    }

                    break;

                case 9:
                    _header09Sort = isAscending;

                    if (_header09Sort)
                    {
                        HeaderName_09_Icon.Source = _ascending;
                    }
                    else
                    {
                        HeaderName_09_Icon.Source = _descending;
                    }

                    break;

                case 10:
                    _header10Sort = isAscending;

                    if (_header10Sort)
                    {
                        HeaderName_10_Icon.Source = _ascending;
                    }
                    else
                    {
                        HeaderName_10_Icon.Source = _descending;
                    }

                    break;

                case 11:
                    _header11Sort = isAscending;

                    if (_header11Sort)
                    {
                        HeaderName_11_Icon.Source = _ascending;
                    }
                    else
                    {
                        HeaderName_11_Icon.Source = _descending;
                    }

                    break;
            }
        }

        /// <summary>
        ///     ソート情報初期化
        /// </summary>
        private void ClearSortIcon()
        {
            // Besides removing every arrow image, this resets every direction flag to false, so
            // the next click on any header sorts ascending.
            OutputLogEvent(MethodBase.GetCurrentMethod().Name, null);

            // ソートアイコンクリア
            HeaderName_00_Icon.Source = null;
            HeaderName_01_Icon.Source = null;
            HeaderName_02_Icon.Source = null;
            HeaderName_03_Icon.Source = null;
            HeaderName_04_Icon.Source = null;
            HeaderName_05_Icon.Source = null;
            HeaderName_06_Icon.Source = null;
            HeaderName_07_Icon.Source = null;
            HeaderName_08_Icon.Source = null;
            HeaderName_09_Icon.Source = null;
            HeaderName_10_Icon.Source = null;
            HeaderName_11_Icon.Source = null;

            // ソートフラグ初期化
            _header00Sort = false;
            _header01Sort = false;
            _header02Sort = false;
            _header03Sort = false;
            _header04Sort = false;
            _header05Sort = false;
            _header06Sort = false;
            _header07Sort = false;
            _header08Sort = false;
            _header09Sort = false;
            _header10Sort = false;
            _header11Sort = false;
        }
        #endregion

        #region 内部クラス

        /// <summary>
        ///     リスト情報クラス
        /// </summary>
        public class EventListData : INotifyPropertyChanged
        {
            /// <summary>
            /// Each column has a text value, the filter menu text built from it, and a visibility;
            /// columns 00 to 02 also have an icon. String fields start as empty strings. Visibility
            /// fields start at Visibility.Visible, the enum's zero value, unless the constructor
            /// collapses them.
            /// </summary>
            private string _header00ContextName = "";
            private BitmapImage _header00Icon;
            private string _header01ContextName = "";
            private string _header01Name = "";
            private BitmapImage _header01Icon;
            private Visibility _header01Visible;
            private string _header02ContextName = "";
            private string _header02Name = "";
            private BitmapImage _header02Icon;
            private Visibility _header02Visible;
            private string _header03ContextName = "";
            private string _header03Name = "";
            private Visibility _header03Visible;
            private string _header04ContextName = "";
            private string _header04Name = "";
            private Visibility _header04Visible;
            private string _header05ContextName = "";
            private string _header05Name = "";
            private Visibility _header05Visible;
            private string _header06ContextName = "";
            private string _header06Name = "";
            private Visibility _header06Visible;
            private string _header07ContextName = "";
            private string _header07Name = "";
            private Visibility _header07Visible;
            private string _header08ContextName = "";
            private string _header08Name = "";
            private Visibility _header08Visible;
            private string _header09ContextName = "";
            private string _header09Name = "";
            private Visibility _header09Visible;
            private string _header10ContextName = "";
            private string _header10Name = "";
            private Visibility _header10Visible;
            private string _header11ContextName = "";
            private string _header11Name = "";
            private Visibility _header11Visible;

            private Visibility _header00Visible;

            private Visibility _contextVisible;
            private object _tag;

            public BitmapImage Header00Icon
            {
                // Each property setter stores the value and raises PropertyChanged with the
                // property's name, so bound cells update. The string passed must match the
                // property name exactly for a binding to react.
                get { return _header00Icon; }
                set
                {
                    _header00Icon = value;
                    OnPropertyChanged("Header00Icon");
                }
            }

            public Visibility Header00Visible
            {
                get { return _header00Visible; }
                set
                {
                    _header00Visible = value;
                    OnPropertyChanged("Header00Visible");
                }
            }

            public string Header00ContextName
            {
                get { return _header00ContextName; }
                set
                {
                    _header00ContextName = value;
                    OnPropertyChanged("Header00ContextName");
                }
            }

            public BitmapImage Header01Icon
            {
                get { return _header01Icon; }
                set
                {
                    _header01Icon = value;
                    OnPropertyChanged("Header01Icon");
                }
            }

            /// <summary>
            /// Sort and the filter pass read these Name values. The constructor never stores null
            /// here, but the setter accepts any value.
            /// </summary>
            public string Header01Name
            {
                get { return _header01Name; }
                set
                {
                    _header01Name = value;
                    OnPropertyChanged("Header01Name");
                }
            }

            public Visibility Header01Visible
            {
                get { return _header01Visible; }
                set
                {
                    _header01Visible = value;
                    OnPropertyChanged("Header01Visible");
                }
            }

            public string Header01ContextName
            {
                get { return _header01ContextName; }
                set
                {
                    _header01ContextName = value;
                    OnPropertyChanged("Header01ContextName");
                }
            }

            public BitmapImage Header02Icon
            {
                get { return _header02Icon; }
                set
                {
                    _header02Icon = value;
                    OnPropertyChanged("Header02Icon");
                }
            }
            public string Header02Name
            {
                get { return _header02Name; }
                set
                {
                    _header02Name = value;
                    OnPropertyChanged("Header02Name");
                }
            }

            public Visibility Header02Visible
            {
                get { return _header02Visible; }
                set
                {
                    _header02Visible = value;
                    OnPropertyChanged("Header02Visible");
                }
            }

            public string Header02ContextName
            {
                get { return _header02ContextName; }
                set
                {
                    _header02ContextName = value;
                    OnPropertyChanged("Header02ContextName");
                }
            }
            public string Header03Name
            {
                get { return _header03Name; }
                set
                {
                    _header03Name = value;
                    OnPropertyChanged("Header03Name");
                }
            }

            public Visibility Header03Visible
            {
                get { return _header03Visible; }
                set
                {
                    _header03Visible = value;
                    OnPropertyChanged("Header03Visible");
                }
            }

            public string Header03ContextName
            {
                get { return _header03ContextName; }
                set
                {
                    _header03ContextName = value;
                    OnPropertyChanged("Header03ContextName");
                }
            }
            public string Header04Name
            {
                get { return _header04Name; }
                set
                {
                    _header04Name = value;
                    OnPropertyChanged("Header04Name");
                }
            }

            public Visibility Header04Visible
            {
                get { return _header04Visible; }
                set
                {
                    _header04Visible = value;
                    OnPropertyChanged("Header04Visible");
                }
            }

            public string Header04ContextName
            {
                get { return _header04ContextName; }
                set
                {
                    _header04ContextName = value;
                    OnPropertyChanged("Header04ContextName");
                }
            }

            public string Header05Name
            {
                get { return _header05Name; }
                set
                {
                    _header05Name = value;
                    OnPropertyChanged("Header05Name");
                }
            }

            public Visibility Header05Visible
            {
                get { return _header05Visible; }
                set
                {
                    _header05Visible = value;
                    OnPropertyChanged("Header05Visible");
                }
            }

            public string Header05ContextName
            {
                get { return _header05ContextName; }
                set
                {
                    _header05ContextName = value;
                    OnPropertyChanged("Header05ContextName");
                }
            }
            public string Header06Name
            {
                get { return _header06Name; }
                set
                {
                    _header06Name = value;
                    OnPropertyChanged("Header06Name");
                }
            }

            public Visibility Header06Visible
            {
                get { return _header06Visible; }
                set
                {
                    _header06Visible = value;
                    OnPropertyChanged("Header06Visible");
                }
            }

            public string Header06ContextName
            {
                get { return _header06ContextName; }
                set
                {
                    _header06ContextName = value;
                    OnPropertyChanged("Header06ContextName");
                }
            }

            public string Header07Name
            {
                get { return _header07Name; }
                set
                {
                    _header07Name = value;
                    OnPropertyChanged("Header07Name");
                }
            }

            public Visibility Header07Visible
            {
                get { return _header07Visible; }
                set
                {
                    _header07Visible = value;
                    OnPropertyChanged("Header07Visible");
                }
            }

            public string Header07ContextName
            {
                get { return _header07ContextName; }
                set
                {
                    _header07ContextName = value;
                    OnPropertyChanged("Header07ContextName");
                }
            }
            public string Header08Name
            {
                get { return _header08Name; }
                set
                {
                    _header08Name = value;
                    OnPropertyChanged("Header08Name");
                }
            }

            public Visibility Header08Visible
            {
                get { return _header08Visible; }
                set
                {
                    _header08Visible = value;
                    OnPropertyChanged("Header08Visible");
                }
            }

            public string Header08ContextName
            {
                get { return _header08ContextName; }
                set
                {
                    _header08ContextName = value;
                    OnPropertyChanged("Header08ContextName");
                }
            }
            public string Header09Name
            {
                get { return _header09Name; }
                set
                {
                    _header09Name = value;
                    OnPropertyChanged("Header09Name");
                }
            }

            public Visibility Header09Visible
            {
                get { return _header09Visible; }
                set
                {
                    _header09Visible = value;
                    OnPropertyChanged("Header09Visible");
                }
            }

            public string Header09ContextName
            {
                get { return _header09ContextName; }
                set
                {
                    _header09ContextName = value;
                    OnPropertyChanged("Header09ContextName");
                }
            }
            public string Header10Name
            {
                get { return _header10Name; }
                set
                {
                    _header10Name = value;
                    OnPropertyChanged("Header10Name");
                }
            }

            public Visibility Header10Visible
            {
                get { return _header10Visible; }
                set
                {
                    _header10Visible = value;
                    OnPropertyChanged("Header10Visible");
                }
            }

            public string Header10ContextName
            {
                get { return _header10ContextName; }
                set
                {
                    _header10ContextName = value;
                    OnPropertyChanged("Header10ContextName");
                }
            }
            public string Header11Name
            {
                get { return _header11Name; }
                set
                {
                    _header11Name = value;
                    OnPropertyChanged("Header11Name");
                }
            }

            public Visibility Header11Visible
            {
                get { return _header11Visible; }
                set
                {
                    _header11Visible = value;
                    OnPropertyChanged("Header11Visible");
                }
            }

            public string Header11ContextName
            {
                get { return _header11ContextName; }
                set
                {
                    _header11ContextName = value;
                    OnPropertyChanged("Header11ContextName");
                }
            }

            public Visibility ContextVisible
            {
                get { return _contextVisible; }
                set
                {
                    _contextVisible = value;
                    OnPropertyChanged("ContextVisible");
                }
            }

            /// <summary>
            /// Holds caller data for the row. Unlike the other properties, its setter raises no
            /// change notification.
            /// </summary>
            public object Tag
            {
                get { return _tag; }
                set { _tag = value; }
            }

            public EventListData(BitmapImage header00Icon, string iconName, BitmapImage header01Icon, string header01Name,
                BitmapImage header02Icon, string header02Name, string header03Name, string header04Name,
                string header05Name, string header06Name, string header07Name, string header08Name, string header09Name,
                string header10Name, string header11Name, bool contextEnable = true, object tag = null)
            {
                // Column 00 depends on whether an icon is given, not on iconName. iconName is used
                // only to build the menu text, and a missing icon collapses the column.
                if (header00Icon != null)
                {
                    _header00Icon = header00Icon;
                    _header00ContextName = string.Format(Properties.Resources.STR_FILTER_LIST, iconName);
                }
                else
                {
                    _header00Icon = null;
                    _header00ContextName = "";
                    _header00Visible = Visibility.Collapsed;
                }

                // Column 01 keeps its icon only when it also has a name. An icon passed with an
                // empty name is dropped and the column is collapsed.
                if (!string.IsNullOrEmpty(header01Name))
                {
                    _header01Icon = header01Icon;
                    _header01Name = header01Name;
                    _header01ContextName = string.Format(Properties.Resources.STR_FILTER_LIST, header01Name);
                }
                else
                {
                    _header01Icon = null;
                    _header01Name = "";
                    _header01ContextName = "";
                    _header01Visible = Visibility.Collapsed;
                }

                // Column 02 follows the same rule as column 01: no name means no icon, empty
                // strings and a collapsed visibility.
                if (!string.IsNullOrEmpty(header02Name))
                {
                    _header02Icon = header02Icon;
                    _header02Name = header02Name;
                    _header02ContextName = string.Format(Properties.Resources.STR_FILTER_LIST, header02Name);
                }
                else
                {
                    _header02Icon = null;
                    _header02Name = "";
                    _header02ContextName = "";
                    _header02Visible = Visibility.Collapsed;
                }

                // Columns 03 to 11 have no icon. A non-empty value is stored with its menu text
                // built from the same STR_FILTER_LIST format, and an empty value gives empty
                // strings and a collapsed column.
                if (!string.IsNullOrEmpty(header03Name))
                {
                    _header03Name = header03Name;
                    _header03ContextName = string.Format(Properties.Resources.STR_FILTER_LIST, header03Name);
                }
                else
                {
                    _header03Name = "";
                    _header03ContextName = "";
                    _header03Visible = Visibility.Collapsed;
                }

                if (!string.IsNullOrEmpty(header04Name))
                {
                    _header04Name = header04Name;
                    _header04ContextName = string.Format(Properties.Resources.STR_FILTER_LIST, header04Name);
                }
                else
                {
                    _header04Name = "";
                    _header04ContextName = "";
                    _header04Visible = Visibility.Collapsed;
                }

                if (!string.IsNullOrEmpty(header05Name))
                {
                    _header05Name = header05Name;
                    _header05ContextName = string.Format(Properties.Resources.STR_FILTER_LIST, header05Name);
                }
                else
                {
                    _header05Name = "";
                    _header05ContextName = "";
                    _header05Visible = Visibility.Collapsed;
                }

                if (!string.IsNullOrEmpty(header06Name))
                {
                    _header06Name = header06Name;
                    _header06ContextName = string.Format(Properties.Resources.STR_FILTER_LIST, header06Name);
                }
                else
                {
                    _header06Name = "";
                    _header06ContextName = "";
                    _header06Visible = Visibility.Collapsed;
                }

                if (!string.IsNullOrEmpty(header07Name))
                {
                    _header07Name = header07Name;
                    _header07ContextName = string.Format(Properties.Resources.STR_FILTER_LIST, header07Name);
                }
                else
                {
                    _header07Name = "";
                    _header07ContextName = "";
                    _header07Visible = Visibility.Collapsed;
                }

                if (!string.IsNullOrEmpty(header08Name))
                {
                    _header08Name = header08Name;
                    _header08ContextName = string.Format(Properties.Resources.STR_FILTER_LIST, header08Name);
                }
                else
                {
                    _header08Name = "";
                    _header08ContextName = "";
                    _header08Visible = Visibility.Collapsed;
                }

                if (!string.IsNullOrEmpty(header09Name))
                {
                    _header09Name = header09Name;
                    _header09ContextName = string.Format(Properties.Resources.STR_FILTER_LIST, header09Name);
                }
                else
                {
                    _header09Name = "";
                    _header09ContextName = "";
                    _header09Visible = Visibility.Collapsed;
                }

                if (!string.IsNullOrEmpty(header10Name))
                {
                    _header10Name = header10Name;
                    _header10ContextName = string.Format(Properties.Resources.STR_FILTER_LIST, header10Name);
                }
                else
                {
                    _header10Name = "";
                    _header10ContextName = "";
                    _header10Visible = Visibility.Collapsed;
                }

                if (!string.IsNullOrEmpty(header11Name))
                {
                    _header11Name = header11Name;
                    _header11ContextName = string.Format(Properties.Resources.STR_FILTER_LIST, header11Name);
                }
                else
                {
                    _header11Name = "";
                    _header11ContextName = "";
                    _header11Visible = Visibility.Collapsed;
                }

                // contextEnable false collapses ContextVisible; otherwise it stays at the default
                // Visible.
                if (!contextEnable)
                {
                    _contextVisible = Visibility.Collapsed;
                }

                _tag = tag;
            }

            public event PropertyChangedEventHandler PropertyChanged;

            protected void OnPropertyChanged(string name)
            {
                // The handler is copied to a local before the null check, so a subscriber removed
                // between the check and the call cannot cause a null invocation.
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        /// <summary>
        /// One stored filter: the column index and the exact value that rows must have in that
        /// column, both taken from the clicked menu item by FilterMenuItem_Click.
        /// </summary>
        protected class Filter
        {
            public int Column { get; set; }
            public string FilterString { get; set; }
        }

        #endregion
    }
}
