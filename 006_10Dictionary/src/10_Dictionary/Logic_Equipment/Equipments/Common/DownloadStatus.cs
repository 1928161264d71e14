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
        DataWriteError
    }
}
