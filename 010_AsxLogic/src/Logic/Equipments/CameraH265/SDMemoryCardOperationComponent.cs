/*
 * Copies files from the camera's SD memory card into a local folder on a background thread. The
 * fetch goes either over FTP or, when a download info list is given, through the SD download CGI
 * with the stored Uid. Host, ports, proxy and credentials are read from the CameraH265Component
 * for each file, and each file is read fully into memory before it is written. A volatile flag
 * lets StopFTPDownload end the loop between files. The remaining interface members return fixed
 * values without contacting the camera.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Threading;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.CameraH265
{
    /// <summary>
    /// カメラの SD メモリーカードからのダウンロード（SDMemoryCardOperation / SDMemoryCardCgiOperation）
    /// </summary>
    /// <remarks>
    /// ファイル名はカメラの FTP（機器登録の FTP ポート、カメラのアカウント）上のパス。ダウンロード情報リストがあれば、
    /// 同じ順のファイルを SD ダウンロード CGI（UID、スロット・種別・日付）で取得する。保存名はパスのファイル名。
    /// ファイルごとに Downloading を通知し、全て取得できたら OK、取得できないファイルがあれば NG、書き込めなければ
    /// DataWriteNG を通知してそこで止め、最後に DownloadFinalEvent を通知する（ダウンロードのスレッドから）。
    /// </remarks>
    public class SDMemoryCardOperationComponent : ICameraFtpDownload
    {
        /// <summary>機器コンポーネントの参照</summary>
        private readonly CameraH265Component _equipment;

        /// <summary>中止要求</summary>
        private volatile bool _stopFlg;

        /// <summary>コンストラクタ</summary>
        public SDMemoryCardOperationComponent(IEquipment equipment)
        {
            APLog.Print("CameraH265", APLog.LogLevel.Trace, "SDMemoryCardOperationComponent.SDMemoryCardOperationComponent()");
            // The cast throws InvalidCastException for any other IEquipment type; the component is
            // kept only to read its connection settings.
            _equipment = (CameraH265Component)equipment;
        }

        /// <summary>SD ダウンロード CGI に付けるカメラの UID</summary>
        public string Uid { get; set; }

        /// <summary>ダウンロード途中経過イベント</summary>
        public event EventHandler<CameraDownloadEventArgs> DownloadEvent;

        /// <summary>ダウンロード最終終了イベント</summary>
        public event EventHandler<DownloadFinalEventArgs> DownloadFinalEvent;

        /// <summary>
        /// SD メモリーカードのファイルをフォルダにダウンロードする（別スレッドで行い、イベントで通知する）
        /// </summary>
        /// <param name="downloadFileNameList">ダウンロード対象ファイル一覧（カメラの FTP 上のパス）</param>
        /// <param name="path">ファイル保存先パス</param>
        /// <param name="FileType">ダウンロードファイル種別（未使用）</param>
        /// <param name="stream2">2 ストリーム（未使用：ファイルのパスが示す）</param>
        /// <param name="downloadList">ダウンロード情報リスト（null なら FTP）</param>
        /// <param name="cameraCH">カメラCH（未使用）</param>
        public void StartFTPDownload(Collection<String> downloadFileNameList, String path, bool FileType, bool stream2, Collection<SDDownloadInfo> downloadList, int cameraCH)
        {
            APLog.Print("CameraH265", APLog.LogLevel.DEBUG, "SDMemoryCardOperationComponent.StartFTPDownload() files=" + downloadFileNameList.Count
                + " cgi=" + (downloadList != null));
            // The stop flag is cleared before the thread starts, so an earlier Stop does not
            // cancel this run.
            _stopFlg = false;
            // Returns at once; a background thread does not keep the process alive, and callers
            // learn the outcome only through the events.
            new Thread(() => DownloadThread(downloadFileNameList, path, downloadList)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// SDメモリーカードからのダウンロード処理を止めます（取得中のファイルの後で止まる）。
        /// </summary>
        public void StopFTPDownload()
        {
            // When the run is stopped, no final status DownloadEvent is raised; only
            // DownloadFinalEvent follows.
            _stopFlg = true;
        }

        private void DownloadThread(Collection<String> files, String path, Collection<SDDownloadInfo> downloadList)
        {
            // An empty list starts as NoData, so the loop never runs and NoData is reported with 0
            // of 0 files.
            CameraDownloadStatus status = files.Count == 0 ? CameraDownloadStatus.NoData : CameraDownloadStatus.OK;
            string fileName = string.Empty;
            int done = 0;
            // done is the index of the current file. After a break it stays at the failed file's
            // index, and a full run leaves it equal to the file count.
            for (; done < files.Count && status == CameraDownloadStatus.OK && !_stopFlg; done++)
            {
                fileName = files[done];
                // Example with three files where the second fetch fails: Downloading events with 0
                // and 1 done, then one NG event for the second file with 1 done.
                RaiseDownloadEvent(fileName, CameraDownloadStatus.Downloading, files.Count, done);
                byte[] data;
                try
                {
                    // downloadList is indexed by the same position as files, so it needs an entry
                    // for each file name.
                    data = downloadList == null ? FtpGet(fileName) : CgiGet(downloadList[done]);
                }
                catch (Exception ex) when (ex is WebException || ex is IOException)
                {
                    APLog.Print("CameraH265", APLog.LogLevel.ERROR, "SDMemoryCardOperationComponent.DownloadThread() ★WebException " + fileName + " ex=" + ex.Message);
                    // A failed fetch ends the whole run, and later files are not tried.
                    status = CameraDownloadStatus.NG;
                    break;
                }
                try
                {
                    // Only the last path segment is kept, so files with the same name from
                    // different folders overwrite each other, and an existing local file is
                    // replaced.
                    File.WriteAllBytes(Path.Combine(path, Path.GetFileName(fileName)), data);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    APLog.Print("CameraH265", APLog.LogLevel.ERROR, "SDMemoryCardOperationComponent.DownloadThread() ★書き込みエラー " + fileName + " ex=" + ex.Message);
                    status = CameraDownloadStatus.DataWriteNG;
                    break;
                }
            }
            if (!_stopFlg)
            {
                RaiseDownloadEvent(fileName, status, files.Count, done);
            }
            // Raised on every run that reaches this point, including stopped and empty ones,
            // always with NoCopy.
            DownloadFinalEvent?.Invoke(this, new DownloadFinalEventArgs(ViewerCopyResult.NoCopy));
        }

        private void RaiseDownloadEvent(string fileName, CameraDownloadStatus status, int fileMax, int downloadedNum)
        {
            DownloadEvent?.Invoke(this, new CameraDownloadEventArgs(fileName, status, fileMax, downloadedNum));
        }

        /// <summary>カメラの FTP からファイルを取得する</summary>
        private byte[] FtpGet(string fileName)
        {
            int timeout = ConstantManager.Instance.GetAsInt("CgiTimeout");
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + _equipment.HostName + ":" + _equipment.FtpPort + "/" + fileName.TrimStart('/'));
            request.Method = WebRequestMethods.Ftp.DownloadFile;
            // The same CgiTimeout constant bounds both the request and each read.
            request.Timeout = timeout;
            request.ReadWriteTimeout = timeout;
            // With keep-alive off, the FTP control connection is closed after each file.
            request.KeepAlive = false;
            // A null proxy sends the request directly instead of through any default proxy.
            request.Proxy = _equipment.ProxySetting ? new WebProxy(_equipment.ProxyName, _equipment.ProxyPort) : null;
            request.Credentials = new NetworkCredential(_equipment.UserName, _equipment.Password);
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (MemoryStream memory = new MemoryStream())
            {
                // The whole file is buffered in memory before the caller writes it out.
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        /// <summary>SD ダウンロード CGI でファイルを取得する</summary>
        private byte[] CgiGet(SDDownloadInfo info)
        {
            // A new connection is built for each file, using the same settings as the component's
            // own CGI calls.
            HttpConnection connection = new HttpConnection(_equipment.HostName, _equipment.HttpPort, _equipment.ProxyName, _equipment.ProxyPort,
                _equipment.ProxySetting, _equipment.UserName, _equipment.Password, _equipment.SslFlag, _equipment.Authentication);
            // Uid must be set before the download starts. The slot, type and date of the matching
            // SDDownloadInfo select the file, and the result is cast to a byte array.
            return (byte[])CgiSender.Instance.CallDlCgi(connection, "CameraH265_SDDownload_Cgi", 1.0f, ConstantManager.Instance.GetAsInt("CgiTimeout"), null,
                Uid, info.sdslot.ToString(), info.type, info.sDate, CgiSender.GetRandomValue);
        }

        #region 呼び出し元の無いメンバ

        /// <summary>リソースを解放する</summary>
        public void Dispose()
        {
        }

        /// <summary>動作モードをネットtoSDモードに遷移する（0：成功）</summary>
        public int SetFTPParameta()
        {
            // Reports success without sending anything to the camera.
            return 0;
        }

        /// <summary>ネット送信CGIでのカメラ記録データ抽出（0：エラー無し）</summary>
        public int GetLogFileList(int imageType, ref List<FoFtpFileListInfoDisp> fFtpFileList)
        {
            // Leaves the list untouched and reports no error.
            return 0;
        }

        /// <summary>ダウンロードファイル数の制限チェック（0：制限内）</summary>
        public int CheckFileNameINFolder(Collection<string> downloadFileNameList, string path)
        {
            return 0;
        }

        /// <summary>Webダウンロードの記録映像検索(mp4)</summary>
        public bool getMp4List(string dataFrom, string dataTo, bool stream2, ref GetMp4ListInfoCommon searchResult)
        {
            return false;
        }

        /// <summary>Webダウンロードの記録映像検索(n3r)</summary>
        public bool getRecordingSummary(ref GetRecordingSummaryInfoCommon recordingSummary, bool stream2)
        {
            return false;
        }

        /// <summary>Web記録映像検索(n3r)レスポンス</summary>
        public bool getRecordingSeqSearchResults(string searchToken, bool extInfo, ref GetRecSeqSearchResultsInfoCommon searchResult)
        {
            return false;
        }

        /// <summary>Webダウンロードの記録映像抽出(n3r)</summary>
        public bool FindRecordingSeqs(string dataFrom, string dataTo, bool stream2, ref FindRecSeqInfoCommon frsic)
        {
            return false;
        }

        /// <summary>カメラWebサーバ基本通信</summary>
        public HttpStatusCode GetSetData(ref Dictionary<string, string> dic, out int error)
        {
            error = 0;
            // Reports NotImplemented with error code 0 and leaves dic unchanged.
            return HttpStatusCode.NotImplemented;
        }

        /// <summary>UID値を保存する</summary>
        public bool setCameraUID(Mutex mutex, SharedMemoryName shareMemName, ref bool sendCgi, out int error)
        {
            error = 0;
            return false;
        }

        /// <summary>UIDの対応状況を取得する</summary>
        public bool getCameraUIDHealthCheck(Mutex mutex, SharedMemoryName shareMemName, bool formCloseFlag, out int error)
        {
            error = 0;
            return false;
        }

        /// <summary>Webコピー↓SD書き出し用記録映像検索</summary>
        public bool getSDRecordingSearchResult(string type, string from, string fromDate, string to, string toDate,
                                               string page, string channel, string device,
                                               Mutex mutex, SharedMemoryName shareMemName, int cameraCH, ref GetRecSeqSearchResultsInfoCommon searchResult)
        {
            return false;
        }

        /// <summary>カメラが持つファイル情報を取得する</summary>
        public bool getSDFileID(string res_type, string get_type, string alm_kind, string time_info, string channel,
                                string device, string uid,
                                Mutex mutex, SharedMemoryName shareMemName, int cameraCH, ref Collection<string> searchResult, out int error)
        {
            error = 0;
            return false;
        }

        #endregion
    }
}
