/*
 * Shows the download history one page of 100 records at a time. It reads the records, and sends
 * delete, retry and cancel requests, through the shared DownloadQueueModel instance. Every page
 * move, user action or queue event rebuilds RecordList from the page that starts at _start. Rows
 * whose IDs are still present keep their check marks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Lorvolin.Bus.Asx.Gui.ASMDownloadQueue
{
    /// <summary>
    /// ダウンロードキュー画面のビューモデル（Download履歴のページ表示）
    /// </summary>
    public class DownloadQueueingContentViewModel
    {
        /// <summary>
        /// 1ページの表示件数
        /// </summary>
        private const int PAGE_COUNT = 100;

        /// <summary>
        /// 表示開始位置
        /// </summary>
        private int _start = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DownloadQueueingContentViewModel()
        {
            RecordList = new RecordDataCollection();

            DownloadQueueModel model = DownloadQueueModel.Instance;
            model.QueueingEvent += DownloadQueueModel_Event;
            model.DownloadingEvent += DownloadQueueModel_Event;
            model.DownloadSuccessEvent += DownloadQueueModel_Event;
            model.DownloadFailEvent += DownloadQueueModel_Event;
            model.DownloadEndEvent += DownloadQueueModel_Event;
        }

        /// <summary>
        /// 表示中のDownload履歴
        /// </summary>
        public RecordDataCollection RecordList { get; private set; }

        /// <summary>
        /// 前ページ
        /// </summary>
        public void GetPrevRecords()
        {
            // Keeps _start at zero or above and a multiple of PAGE_COUNT: from 100 it moves back
            // to 0, and at 0 nothing happens.
            if (PAGE_COUNT <= _start)
            {
                _start -= PAGE_COUNT;
                Refresh();
            }
        }

        /// <summary>
        /// 次ページ
        /// </summary>
        public void GetNextRecord()
        {
            // Moves forward only when the next page holds at least one record. With 250 records,
            // _start steps 0, 100, 200 and then stops, because 300 is not below 250.
            if (_start + PAGE_COUNT < DownloadQueueModel.Instance.RecordTotalNum)
            {
                _start += PAGE_COUNT;
                Refresh();
            }
        }

        /// <summary>
        /// Download履歴削除
        /// </summary>
        /// <param name="idList">Download情報IDリスト</param>
        public void DeleteDownload(List<String> idList)
        {
            DownloadQueueModel.Instance.Delete(idList);

            // 削除で表示ページが無くなった場合は前ページへ
            while ((0 < _start) && (DownloadQueueModel.Instance.RecordTotalNum <= _start))
            {
                // For example, with _start at 200 and 150 records left, the loop steps back to
                // 100. With no records left, it stops at 0.
                _start -= PAGE_COUNT;
            }
            Refresh();
        }

        /// <summary>
        /// 再開
        /// </summary>
        /// <param name="idList">Download情報IDリスト</param>
        public void RetryDownload(List<String> idList)
        {
            DownloadQueueModel.Instance.ChangeToTarget(idList);
            Refresh();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="idList">Download情報IDリスト</param>
        public void CancelDownload(List<String> idList)
        {
            DownloadQueueModel.Instance.ChangeToCancel(idList);
            Refresh();
        }

        /// <summary>
        /// ダウンロードキューのイベント（ダウンロードスレッドからも通知されるため画面スレッドで更新）
        /// </summary>
        private void DownloadQueueModel_Event(object sender, DownloadQueueEventArgs e)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(Refresh));
        }

        /// <summary>
        /// 表示ページを再取得（チェック状態は引き継ぐ）
        /// </summary>
        private void Refresh()
        {
            // The checked IDs are collected before Clear, because clearing throws away the rows
            // that hold the check state.
            List<String> checkedIds = RecordList.Where(data => data.IsChecked).Select(data => data.Id).ToList();

            RecordList.Clear();
            foreach (DownloadInformationModel info in DownloadQueueModel.Instance.GetRecordList(_start, PAGE_COUNT))
            {
                RecordList.Add(new DownloadQueueViewModel(info, checkedIds.Contains(info.Id)));
            }
        }
    }
}
