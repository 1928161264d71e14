/*
 * Shows one page of queued download rows with check boxes and lets the user delete, retry or
 * cancel the checked rows. The view model is the control's data context, and its RecordList
 * becomes the grid's data context on load. Every button handler collects the Ids of the checked
 * rows from that collection and passes them to the view model. Row and header check boxes stay in
 * step in two ways: ChangeListDataState recomputes button enablement and the header box after each
 * change, and the header handlers push the header state down to the rows.
 */
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.Gui.ASM300AP.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Lorvolin.Bus.Asx.Gui.ASMDownloadQueue
{
    /// <summary>
    /// 録画ファイルの存在状況確認画面
    /// </summary>
    public partial class DownloadQueueingContent : UserControl
    {
        private RecordDataCollection _data = new RecordDataCollection();
        private DownloadQueueingContentViewModel _viewModel = new DownloadQueueingContentViewModel();

        public DownloadQueueingContent()
        {
            InitializeComponent();

            this.DataContext = _viewModel;

            // Nothing is checked yet, so the action buttons start disabled until
            // ChangeListDataState enables them.
            DeleteBtn.IsEnabled = false;
            RetryBtn.IsEnabled = false;
            CancelBtn.IsEnabled = false;
            DeleteBtn.Click += DeleteBtn_Click;
            RetryBtn.Click += RetryBtn_Click;
            CancelBtn.Click += CancelBtn_Click;
            PrevBtn.Click += PrevBtn_Click;
            NextBtn.Click += NextBtn_Click;
            DLDataGridHeaderCheckBox.Checked += DLDataGridHeaderCheckBox_Checked;
            DLDataGridHeaderCheckBox.Unchecked += DLDataGridHeaderCheckBox_Unchecked;
        }

        /// <summary>
        /// Loadedイベント
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            RecordList.DataContext = _viewModel.RecordList;
        }

        /// <summary>
        /// 前ページへボタン
        /// </summary>
        private void PrevBtn_Click(object sender, RoutedEventArgs e)
        {
            // After the view model moves to the previous page, the header box is recomputed from
            // the checked state of the rows in the grid's collection.
            _viewModel.GetPrevRecords();

            int i = 0;
            RecordDataCollection RDC = (RecordList.DataContext as RecordDataCollection);
            foreach (var rd in RDC)
            {
                if (rd.IsChecked)
                {
                    i++;
                }
            }
            // 全行チェックされていたらチェックマーク有
            if (i == RDC.Count)
            {
                DLDataGridHeaderCheckBox.IsChecked = true;
            }
            else
            {
                DLDataGridHeaderCheckBox.IsChecked = false;
            }
        }

        /// <summary>
        /// 次ページへボタン
        /// </summary>
        private void NextBtn_Click(object sender, RoutedEventArgs e)
        {
            // Same recount as PrevBtn_Click, done after moving to the next page.
            _viewModel.GetNextRecord();

            int i = 0;
            RecordDataCollection RDC = (RecordList.DataContext as RecordDataCollection);
            foreach (var rd in RDC)
            {
                if (rd.IsChecked)
                {
                    i++;
                }
            }
            // 全行チェックされていたらチェックマーク有
            if (i == RDC.Count)
            {
                DLDataGridHeaderCheckBox.IsChecked = true;
            }
            else
            {
                DLDataGridHeaderCheckBox.IsChecked = false;
            }
        }

        /// <summary>
        /// 削除ボタン
        /// </summary>
        private void DeleteBtn_Click(object sender, RoutedEventArgs e)
        {
            RecordDataCollection list = (RecordDataCollection)RecordList.DataContext;
            List<string> chkList = new List<string>();
            foreach (DownloadQueueViewModel data in list)
            {
                if (data.IsChecked)
                {
                    chkList.Add(data.Id);
                }
            }
            // With nothing checked the view model is not called, but ChangeListDataState still
            // runs so the buttons and header match the rows now in the collection.
            if (0 < chkList.Count)
            {
                _viewModel.DeleteDownload(chkList);
            }

            ChangeListDataState();
        }

        /// <summary>
        /// 再開ボタン
        /// </summary>
        private void RetryBtn_Click(object sender, RoutedEventArgs e)
        {
            List<string> chkList = new List<string>();
            foreach (DownloadQueueViewModel data in (RecordDataCollection)RecordList.DataContext)
            {
                if (data.IsChecked)
                {
                    chkList.Add(data.Id);
                }
            }
            if (0 < chkList.Count)
            {
                _viewModel.RetryDownload(chkList);
            }
        }

        /// <summary>
        /// ｷｬﾝｾﾙﾎﾞﾀﾝ
        /// </summary>
        private void CancelBtn_Click(object sender, RoutedEventArgs e)
        {
            List<string> chkList = new List<string>();
            foreach (DownloadQueueViewModel data in (RecordDataCollection)RecordList.DataContext)
            {
                if (data.IsChecked)
                {
                    chkList.Add(data.Id);
                }
            }
            if (0 < chkList.Count)
            {
                // Cancelling needs OK in a confirmation box; choosing Cancel there leaves the
                // downloads untouched.
                if (MessageBox.Show(MainAPResource.DL_MSG_CANCEL
                                    , MainAPResource.DL_MSG_TITLE_0001
                                    , MessageBoxButton.OKCancel
                                    , MessageBoxImage.Question) == MessageBoxResult.OK)
                {
                    _viewModel.CancelDownload(chkList);
                }
            }
        }

        /// <summary>
        /// ﾍｯﾀﾞﾁｪｯｸ時の挙動
        /// </summary>
        private void DLDataGridHeaderCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            RecordDataCollection RDC = (RecordDataCollection)RecordList.DataContext;
            // Only rows not yet checked are assigned, so afterwards every row on the page is
            // checked.
            foreach (DownloadQueueViewModel data in RDC)
            {
                if (!data.IsChecked)
                {
                    data.IsChecked = true;
                }
            }
            ChangeListDataState();
        }

        /// <summary>
        /// ﾍｯﾀﾞﾁｪｯｸ解除時の挙動
        /// </summary>
        private void DLDataGridHeaderCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            RecordDataCollection RDC = (RecordList.DataContext as RecordDataCollection);
            int cnt = RDC.Where(m => m.IsChecked).Count();
            // Rows are cleared only when all of them were checked, meaning the user untied the
            // header on a full selection. When PrevBtn_Click or NextBtn_Click sets the header to
            // false because some row was unchecked, the other rows keep their ticks.
            if (RDC.Count == cnt)
            {
                foreach (DownloadQueueViewModel data in (RecordDataCollection)RecordList.DataContext)
                {
                    if (data.IsChecked)
                    {
                        data.IsChecked = false;
                    }
                }
            }
            ChangeListDataState();
        }

        /// <summary>
        /// ﾁｪｯｸ時の挙動
        /// </summary>
        private void DLDataGridCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // One row changing can alter both button enablement and the header box, so both are
            // recomputed.
            ChangeListDataState();
        }

        /// <summary>
        /// ﾁｪｯｸ解除時の挙動
        /// </summary>
        private void DLDataGridCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            ChangeListDataState();    
        }

        /// <summary>
        /// 操作Enable/Disable切替
        /// </summary>
        private void ChangeListDataState()
        {
            var RDCollection = RecordList.DataContext as RecordDataCollection;

            // The work is queued at Loaded priority instead of running at once. It therefore runs
            // after higher-priority dispatcher work that is already pending, such as data-binding
            // updates from the row check boxes.
            RecordList.Dispatcher.BeginInvoke(new Action(() =>
            {
                int nCount = RDCollection.Where(data => data.IsChecked).Count();
                // cnt counts the checked rows whose Result is already OK, and Retry and Cancel are
                // enabled only if some checked row is not OK. For example, 3 checked with 2 OK
                // gives 3 > 2, so both are enabled; 3 checked with 3 OK disables them while Delete
                // stays enabled.
                int cnt = RDCollection.Where(data => data.IsChecked).Where(data => data.Result == DownloadInformationModel.DownloadResults.OK).Count();
                if (0 < nCount)
                {
                    DeleteBtn.IsEnabled = true;
                    RetryBtn.IsEnabled = nCount > cnt;
                    CancelBtn.IsEnabled = nCount > cnt;
                }
                else
                {
                    DeleteBtn.IsEnabled = false;
                    RetryBtn.IsEnabled = false;
                    CancelBtn.IsEnabled = false;
                }

                // ヘッダーチェック部の設定
                if (RDCollection.Count != 0)
                {
                    // The header handlers are detached while IsChecked is set, so this sync does
                    // not in turn check or clear every row; they are reattached right after.
                    DLDataGridHeaderCheckBox.Checked -= DLDataGridHeaderCheckBox_Checked;
                    DLDataGridHeaderCheckBox.Unchecked -= DLDataGridHeaderCheckBox_Unchecked;
                    DLDataGridHeaderCheckBox.IsChecked = ((nCount == RDCollection.Count) ? true : false);
                    DLDataGridHeaderCheckBox.Checked += DLDataGridHeaderCheckBox_Checked;
                    DLDataGridHeaderCheckBox.Unchecked += DLDataGridHeaderCheckBox_Unchecked;
                }

            }), System.Windows.Threading.DispatcherPriority.Loaded);
        }
    }
}
