using System;
using System.Collections.Generic;
using System.Net;
using System.Collections.ObjectModel;
using System.Threading;

using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.Logic.DataModel.EventDataModel;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Wrap.File;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;


namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// N-1.ネット to SD モードのサービス
    /// </summary>
    public interface ICameraFtpDownload : ICommand
    {
        /// <summary>
        /// HealthCheckの内容DBの「外部サーバ情報テーブル.HealthCheckの内容」に更新する時のUID値(0～9)
        /// </summary>
        string Uid { get; set; }

        /// <summary>
        /// リソースを解放する
        /// </summary>
        void Dispose();

        /// <summary>
        /// 動作モードをネットtoSDモードに遷移する。
        /// </summary>
        /// <returns>0：成功、1：FTPエラー、2：未サポートﾊﾟﾀｰﾝ</returns>
        int SetFTPParameta();

        /// <summary>
        /// ネット送信CGIでのカメラ記録データ抽出
        /// </summary>
        /// <param name="imageType">0：映像</param>
        /// <param name="fFtpFileList">リストへ結果書き出し用変数</param>
        /// <returns>エラーコード（0：エラー無し、3：タイムアウト、4：解析エラー</returns>
        int GetLogFileList(int imageType, ref List<FoFtpFileListInfoDisp> fFtpFileList);

        /// <summary>
        ///  SDCardやネットワークドライブからTMPフォルダにテンポラリデータとして画像・音声ファイルをDL保存する
        /// </summary>
        /// <param name="downloadFileNameList">ダウンロード対象ファイル一覧</param>
        /// <param name="path">ファイル保存先パス</param>
        /// <param name="FileType">ダウンロードファイル種別(0:映像＋音声 1: 映像)</param>
        /// <param name="stream2">true:2ストリームのダウンロードを行う。</param>
        /// <param name="downloadList">ダウンロード情報リスト(Webダウンロード対応)</param>
        /// <param name="cameraCH">カメラCH</param>
        void StartFTPDownload(Collection<String> downloadFileNameList, String path, bool FileType, bool stream2, Collection<SDDownloadInfo> downloadList, int cameraCH);

        /// <summary>
        /// SDメモリーカードからのダウンロード処理を止めます。
        /// </summary>
        void StopFTPDownload();

        /// <summary>
        /// ダウンロード途中経過イベント
        /// </summary>
        event EventHandler<CameraDownloadEventArgs> DownloadEvent;

        /// <summary>
        /// ダウンロード最終終了イベント
        /// </summary>
        event EventHandler<DownloadFinalEventArgs> DownloadFinalEvent;

        /// <summary>
        /// ダウンロードをする前に、それぞれの種類によってダウンロードファイル数の制限チェック(500件)
        /// digiサーバからのダウンロードファイルが500件を超えた場合にダウンロード要求を中止する(Webダウンロードcsvを複数ファイルで作成のため固定値)
        /// </summary>
        /// <param name="downloadFileNameList">ダウンロード対象ファイルパス</param>
        /// <param name="path">ファイル保存先パス</param>
        /// <returns></returns>
        int CheckFileNameINFolder(Collection<string> downloadFileNameList, string path);

        /// <summary>
        /// Webダウンロードの記録映像検索(mp4)
        /// </summary>
        /// <param name="dataFrom">指定の機器の時刻基準での検索開始日時</param>
        /// <param name="dataTo">指定の機器の時刻基準での検索終了日時</param>
        /// <param name="stream2">true:stream2:510x421, false:D1:720x480</param>
        /// <param name="searchResult">記録結果格納リスト出力用</param>
        bool getMp4List(string dataFrom, string dataTo, bool stream2, ref GetMp4ListInfoCommon searchResult);

        /// <summary>
        /// Webダウンロードの記録映像検索(n3r)
        /// </summary>
        /// <param name="recordingSummary">記録結果格納出力用</param>
        /// <param name="stream2">true:stream2:510x421, false:D1:720x480</param>
        bool getRecordingSummary(ref GetRecordingSummaryInfoCommon recordingSummary, bool stream2);

        /// <summary>
        /// Web記録映像検索(n3r)レスポンス
        /// </summary>
        /// <param name="searchToken">検索トークン</param>
        /// <param name="extInfo">true:取得する情報を拡張する</param>
        /// <param name="searchResult">検索結果</param>
        bool getRecordingSeqSearchResults(string searchToken, bool extInfo, ref GetRecSeqSearchResultsInfoCommon searchResult);

        /// <summary>
        /// Webダウンロードの記録映像抽出(n3r)
        /// </summary>
        /// <param name="dataFrom">指定の機器の時刻基準での検索開始日時</param>
        /// <param name="dataTo">指定の機器の時刻基準での検索終了日時</param>
        /// <param name="stream2">true:stream2:510x421, false:D1:720x480</param>
        /// <param name="frsic">結果格納リスト出力用</param>
        bool FindRecordingSeqs(string dataFrom, string dataTo, bool stream2, ref FindRecSeqInfoCommon frsic);

        /// <summary>
        /// カメラWebサーバ基本通信
        /// </summary>
        /// <param name="dic">データ削除要求に用いるパラメータ設定</param>
        /// <param name="error">errorType:0（削除成功）1：タイムアウト 2：解析エラー</param>
        HttpStatusCode GetSetData(ref Dictionary<string, string> dic, out int error);

        /// <summary>
        /// 前回呼び出し時に使用したUID値(0-9)を、M_UID_SAVE(Exclusively)に上書き保存
        /// </summary>
        /// <param name="mutex">Mutexインスタンス使用ログ送信CGI実行結果エラー</param>
        /// <param name="shareMemName">ミューテックスを使用する共有メモリのエイリアス 使用ログ送信CGI実行結果エラー</param>
        /// <param name="sendCgi">使用ログ送信CGI送信成功：true 送信失敗：false 使用ログ送信CGI実行結果エラー</param>
        /// <param name="error">0：正常 -1:タイムアウト -2:解析エラー 使用ログ送信CGI実行結果エラー</param>
        bool setCameraUID(Mutex mutex, SharedMemoryName shareMemName, ref bool sendCgi, out int error);

        /// <summary>
        /// UIDの対応状況を取得する
        /// </summary>
        /// <param name="mutex">Mutexインスタンス カメラウィンドウを必要な時だけ自動表示するCGIを使用した機器の登録チェック　描画系CGI実行失敗エラーを出力(UIDヘルスチェック)</param>
        /// <param name="shareMemName">ミューテックスを使用する共有メモリのエイリアス カメラウィンドウを必要な時だけ自動表示するCGIを使用した機器の登録チェック　描画系CGI実行失敗エラーを出力(UIDヘルスチェック)</param>
        /// <param name="formCloseFlag">カメラウィンドウを閉じたフラグ　カメラウィンドウを必要な時だけ自動表示するCGIを使用した機器の登録チェック　描画系CGI実行失敗エラーを出力(UIDヘルスチェック)</param>
        /// <param name="error">0：正常 -1:タイムアウト -2:解析エラー</param>
        bool getCameraUIDHealthCheck(Mutex mutex, SharedMemoryName shareMemName, bool formCloseFlag, out int error);

        /// <summary>
        /// Webコピー↓SD書き出し用記録映像検索
        /// </summary>
        /// <param name="type">0：最終記録データから1件（condition=1）、
        /// 1：最終記録データから任意の件数（condition=1）
        /// 2：記録結果から指定日時（condition=1）、
        /// 3：記録結果から指定日時（condition=0）web経由で最終データから取得</param>
        /// <param name="from">検索開始指定 type=2と3のときに指定可</param>
        /// <param name="fromDate">検索開始日時 type=2と3のときに指定可
        /// yyyyMMddHHmmss(指定文字列長は14)</param>
        /// <param name="to">検索終了指定 type=1のとき、任意の件数（必須）
        /// type=2のとき、前後指定1ビット目（必須）
        /// type=3のとき、前か後の片方指定</param>
        /// <param name="toDate">検索終了日時 yyyyMMddHHmmss</param>
        /// <param name="page">ページ番号 指定可能値(0～9999999)</param>
        /// <param name="channel">チャンネル番号(0～64)</param>
        /// <param name="device">記録サーバ端末</param>
        /// <param name="mutex">Mutexインスタンス</param>
        /// <param name="shareMemName">ミューテックスを使用する共有メモリのエイリアス</param>
        /// <param name="cameraCH">カメラCH</param>
        /// <param name="searchResult">Web出力用リスト出力用</param>
        bool getSDRecordingSearchResult(string type, string from, string fromDate, string to, string toDate,
                                        string page, string channel, string device,
                                        Mutex mutex, SharedMemoryName shareMemName, int cameraCH, ref GetRecSeqSearchResultsInfoCommon searchResult);

        /// <summary>
        /// 画像ファイルフォーマット種類レスポンス状況を更新
        /// </summary>
        /// <param name="res_type">情報種別</param>
        /// <param name="get_type">画像ファイルフォーマット種類</param>
        /// <param name="alm_kind">イベント種別</param>
        /// <param name="time_info">検索範囲の進む方向次取得するデータの時刻情報</param>
        /// <param name="channel">チャンネル番号</param>
        /// <param name="device">記録サーバ端末</param>
        /// <param name="uid">UID</param>
        /// <param name="mutex">Mutexインスタンス カメラが持つFile情報応答CGIを送信</param>
        /// <param name="shareMemName">ミューテックスを使用する共有メモリのエイリアス カメラが持つFile情報応答CGIを送信</param>
        /// <param name="cameraCH">カメラチャンネル番号</param>
        /// <param name="searchResult">ファイル名リスト出力用</param>
        /// <param name="error">0：正常-1:タイムアウト -2:解析エラー</param>
        bool getSDFileID(string res_type, string get_type, string alm_kind, string time_info, string channel,
                         string device, string uid,
                         Mutex mutex, SharedMemoryName shareMemName, int cameraCH, ref Collection<string> searchResult, out int error);
    }
}
