using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.ConfigModel.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// N-2.ネット to PC モードのサービス
    /// </summary>
    public interface ICameraHttpDownload : ICommand
    {
        /// <summary>
        /// ダウンロード途中経過イベント
        /// </summary>
        event EventHandler<CameraDownloadEventArgs> DownloadEvent;

        /// <summary>
        /// ダウンロード最終終了イベント
        /// </summary>
        event EventHandler<DownloadFinalEventArgs> DownloadFinalEvent;

        /// <summary>
        /// ネット送信CGIでのカメラ記録データ抽出
        /// </summary>
        /// <param name="imageType">1：音声＋映像</param>
        /// <param name="fFtpFileList">リストへ結果書き出し用変数</param>
        /// <returns>エラーコード（0：エラー無し、3：タイムアウト、4：解析エラー</returns>
        int GetLogFileList(int imageType, ref List<FoFtpFileListInfoDisp> fFtpFileList);

        /// <summary>
        /// SDCardやネットワークドライブからTMPフォルダにテンポラリデータとして画像・音声ファイルをDL保存する
        /// </summary>
        /// <param name="downloadFileNameList">ダウンロード対象ファイル一覧</param>
        /// <param name="path">ファイル保存先パス</param>
        /// <param name="FileType">ダウンロードファイル種別(0:映像＋音声 1: 映像)</param>
        void StartDownloadFiles(Collection<String> downloadFileNameList, String path, bool FileType);

        ///<summary>
        /// Mp4ファイルを取得します。
        /// </summary>
        /// <param name="dlFile">Mp4ファイル名</param>
        /// <param name="stream2"> true:stream2:510x421, false:D1:720x480</param>
        /// <returns>Mp4ファイル</returns>
        HttpBinData GetMP4File(string dlFile, bool stream2);

        /// <summary>
        /// Web記録映像検索(n3r)
        /// </summary>
        /// <param name="dataFrom">取得結果を指定する開始日時</param>
        /// <param name="dataTo">取得結果を指定する終了日時</param>
        /// <param name="stream2"> true:stream2:510x421,false:D1:720x480</param>
        bool getRecordingSummary(ref string dataFrom, ref string dataTo, bool stream2);

        /// <summary>
        /// HTTP記録映像抽出(n3r)
        /// </summary>
        /// <param name="dataFrom">指定の機器の時刻基準での検索開始日時</param>
        /// <param name="dataTo">指定の機器の時刻基準での検索終了日時</param>
        /// <param name="searchToken">検索結果を出力</param>
        bool FindRecordingSeqs(string dataFrom, string dataTo, ref string searchToken);

        /// <summary>
        /// カメラWebサーバ基本通信
        /// </summary>
        /// <param name="dic">カメラWebサーバ基本通信に用いるパラメータ設定</param>
        bool GetSetData(ref Dictionary<string, string> dic);

        /// <summary>
        /// Web記録映像検索(n3r)レスポンス
        /// </summary>
        /// <param name="searchToken">検索トークン</param>
        /// <param name="extInfo">true:取得する情報を拡張する</param>
        /// <param name="searchResult">検索結果</param>
        bool getRecordingSeqSearchResults(string searchToken, bool extInfo, ref GetRecSeqSearchResultsInfoCommon searchResult);

        /// <summary>
        /// Web記録映像検索(mp4)
        /// </summary>
        /// <param name="dataFrom">指定の機器の時刻基準での検索開始日時</param>
        /// <param name="dataTo">指定の機器の時刻基準での検索終了日時</param>
        /// <param name="stream2"> true:stream2:510x421, false:D1:720x480</param>
        /// <param name="searchResult">記録結果格納リスト出力用</param>
        bool getMp4List(string dataFrom, string dataTo, bool stream2, ref GetMp4ListInfoCommon searchResult);

        /// <summary>
        /// ダウンロードをする前に、それぞれの種類によってダウンロードファイル数の制限チェック(500件)
        /// digiサーバからのダウンロードファイルが500件を超えた場合にダウンロード要求を中止する(Webダウンロードcsvを複数ファイルで作成のため固定値)
        /// </summary>
        /// <param name="downloadFileNameList">ダウンロード対象ファイルパス</param>
        /// <param name="path">ファイル保存先パス</param>
        /// <returns></returns>
        int CheckFileNameINFolder(Collection<string> downloadFileNameList, string path);
    }
}
