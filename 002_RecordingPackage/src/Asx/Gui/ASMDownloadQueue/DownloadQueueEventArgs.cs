using System;

namespace Lorvolin.Bus.Asx.Gui.ASMDownloadQueue
{
    /// <summary>
    /// ダウンロードキューイベントパラメータ
    /// </summary>
    public class DownloadQueueEventArgs : EventArgs
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="status">イベント状態</param>
        /// <param name="downloadInformation">ダウンロード対象情報</param>
        public DownloadQueueEventArgs(DownloadQueueEventStatus status, DownloadInformationModel downloadInformation)
        {
            // DownloadInformation can be null. The queue passes its current item, which is unset
            // until a first download has started, e.g. on an end event after canceling before any
            // start.
            Status = status;
            DownloadInformation = downloadInformation;
        }

        /// <summary>
        /// イベント状態
        /// </summary>
        public DownloadQueueEventStatus Status { get; private set; }

        /// <summary>
        /// ダウンロード対象情報
        /// </summary>
        public DownloadInformationModel DownloadInformation { get; private set; }
    }
}
