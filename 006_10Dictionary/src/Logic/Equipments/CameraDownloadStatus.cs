namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// カメラダウンロードステータス
    /// </summary>
    public enum CameraDownloadStatus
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
        /// <summary>
        /// ネットtoSD型PCからカメラ
        /// カメラ再配信中エラー
        /// </summary>
        ReStreaming,
        /// <summary>
        /// 既に他端末からダウンロード中のため開始できない場合
        /// </summary>
        AnotherDownloading,
        /// <summary>
        /// 0件の場合0、1件の場合1(Webダウンロードcsvを複数ファイルで作成のため固定値)
        /// </summary>
        FileNum,
        /// <summary>
        /// Webコピー↓SDメモリーカード書き出しを使用し、終了条件が時刻一致の場合
        /// 且つ、書き込み中にデータ迷子になった場合
        /// </summary>
        DataWriteError,
        /// <summary>
        /// Each alias takes the value of the member it names, so reordering the members above also
        /// shifts these aliases. Paired names compare equal, and ToString may print either one.
        /// </summary>
        OK = DownloadOk, NG = DownloadNg, NoData = NotData, FileExistenceWarning = FileExistence, Restreaming = ReStreaming, DataWriteNG = DataWriteError,
    }
}
