/*
 * Lists the download states reported by the download services. DownloadOk to DataWriteError take
 * the implicit values 0 to 9.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// ダウンロードステータス
    /// </summary>
    public enum DownloadStatus
    {
        // ダウンロード正常終了
        DownloadOk = 0,
        // ダウンロード異常終了
        DownloadNg,
        // ダウンロード中
        Downloading,
        // データなし
        NotData,
        // ファイル存在チェックエラー
        FileExistence,
        // ループエラー
        LoopError,
        // ダウンロード要求エラー
        DownloadStartNg,
        // ダウンロードスキップ
        DownloadSkip,
        // データ異常
        DataError,
        // Webコピー↓SDメモリーカード書き出しを使用し、終了条件が時刻一致の場合
        // 且つ、書き込み中にデータ迷子になった場合
        DataWriteError,
        /// <summary>
        /// The aliases reuse the values 0 to 9. The states added from Ready onward start at 10
        /// directly after DataWriteError, so a new implicit member inserted before this line would
        /// collide with Ready.
        /// </summary>
        OK = DownloadOk, Success = DownloadOk, FTP_OK = DownloadOk, NG = DownloadNg, Error = DownloadNg, DownloadFail = DownloadNg, OccurError = DownloadNg, FTP_FAILED = DownloadNg, DownloadingState = Downloading, FTP_START = Downloading, NoData = NotData, FTP_NO_DOWNLOAD = NotData, FileExistenceWarning = FileExistence, ImpossibleRetry = LoopError, BlockVideoError = DataError, DataWriteNG = DataWriteError, FTP_WRITE_OVER = DataWriteError, Ready = 10, NormalDownload = 11, UpdateDownload = 12, PseudoFileDownload = 13, FileDataDownload = 14, SaveIndiation = 15, Restreaming = 16,
    }
}
