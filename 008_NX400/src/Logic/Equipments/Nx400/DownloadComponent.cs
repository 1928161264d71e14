/*
 * Builds the names of recording files and their .n3n info files for given channels and a time
 * range, then fetches them from the device. StartDownloadFiles maps each name to a local .tmp path
 * and an FTP URL and runs FtpDownloadThread asynchronously, which raises per-file and final events
 * on the thread that built this component. SvStartDownloadFiles fetches synchronously, over FTP
 * or, when the device reports the SECFUNC function, over an HTTP CGI. Both retry each file and
 * drop the .tmp suffix only on success. Only the name-list methods clear the shared stop flag, so
 * after a stop a new list must be built before the next transfer.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.Exceptions;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.RegistryRemoteObject;
using System.Threading;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// FTPによるファイルのダウンロードを制御するコンポーネント
    /// </summary>
    public class DownloadComponent : IFtpDownload, ICommand, IDisposable
    {
        /// <summary>
        /// ハンドラ
        /// </summary>
        protected IAsyncResult _asynResult;
        /// <summary>
        /// 機器定義
        /// </summary>
        protected Nx400Component _equipment;
        /// <summary>
        /// ダウンロード中止フラグ
        /// </summary>
        protected bool _stopFlg;
        /// <summary>
        /// 取得通知用イベント
        /// </summary>
        public event EventHandler<DownloadEventArgs> DownloadEvent;
        /// <summary>
        /// FTP取得完了通知イベント
        /// </summary>
        public event EventHandler<DownloadFinalEventArgs> DownloadFinalEvent;
        /// <summary>
        /// イベント通知用コントロール
        /// </summary>
        private EventControl _eventCtrl;
        /// <summary>
        /// FTPタイムアウト
        /// </summary>
        protected Int32 _ftpTimeout;
        /// <summary>
        /// FTP3nタイムアウト
        /// </summary>
        protected Int32 _ftpN3nTimeout;
        /// <summary>
        /// ダウンロードリトライ回数
        /// </summary>
        protected Int32 _ftpDownloadMaxRetryCount;
        /// <summary>
        /// ダウンロードリトライ間隔
        /// </summary>
        protected Int32 _ftpDownloadMaxRetryInterval;
        /// <summary>
        /// TL内リトライ回数
        /// </summary>
        protected Int32 _ftpDownloadMaxRetryCountForTL;
        /// <summary>
        /// ダウンロード時間
        /// </summary>
        private String _maxDownLoadTime;
        /// <summary>
        /// ダウンロード時間
        /// </summary>
        private String _maxInfoDownLoadTime;
        /// <summary>
        /// Milliseconds that SvStartDownloadFiles sleeps after each file before starting the next
        /// one; read from the TimelineManager setting getN3nSplitInterval only when an equipment is
        /// given, otherwise it keeps the default 0.
        /// </summary>
        protected Int32 _getN3nSplitInterval;
        /// <summary>
        /// Set by the first FTP 550 reply in SvStartDownloadFiles. While true, each attempt there
        /// cuts one "_00" group in front of the remote extension before the request, and a further
        /// 550 is logged as an error. No statement in this class sets it back to false, so it
        /// carries over to later calls on the same instance.
        /// </summary>
        private Boolean _oldVerCheck;
        /// <summary>
        /// ネットワーク復帰から情報ダウンロード開始までのインターバル
        /// </summary>
        private Int32 _collectRetryInterval;
        /// <summary>
        /// Httpによるダウンロードを行うかどうか
        /// </summary>
        private Boolean isHttp;

        #region 定数
        /// <summary>
        /// ダウンロードが終了したかどうかを示す拡張子
        /// </summary>
        protected const String EndFileName = ".tmp";
        /// <summary>
        /// 画像データファイルの拡張子
        /// </summary>
        private const String ImageFileExtension = ".n3r";
        /// <summary>
        /// 画像データファイルの拡張子
        /// </summary>
        private const String ImageFileExtensionMP4 = ".mp4";
        /// <summary>
        /// 画像情報ファイルの拡張子
        /// </summary>
        private const String ImageInfoExtension = ".n3n";
        /// <summary>
        /// 音声データファイルの拡張子
        /// </summary>
        private const String AudioFileExtension = ".n3a";
        /// <summary>
        /// FTPダウンロードファイルのフィルタ定義
        /// </summary>
        protected const String DownloadFiltering = "_00_00_00";
        /// <summary>
        /// 01.60配列新規のダウンロードファイルのフィルタ定義
        /// </summary>
        protected const String DownloadFilteringNew = "_00";
        /// <summary>
        /// FTPダウンロードファイルのフィルタ定義(SD用)
        /// </summary>
        protected const String DownloadFilteringSD = "_80_00_00";
        /// <summary>
        /// FTPダウンロードファイルのフィルタ加工定義(SD用)
        /// </summary>
        protected const String FilteringSD = "_SD";
        /// <summary>
        /// ダウンロードFTPのディレクトリ名
        /// </summary>
        private const String DownloadDirectoryName = "/MASTER_DATA/";
        /// <summary>
        /// ビュワーの実行ファイル名
        /// </summary>
        protected const String ViewerName = "/n3vsetupnx.exe";
        /// <summary>
        /// ビュワーのDir　UsbSaveの時に使用する
        /// </summary>
        protected const String ViewerDir = "/Viewer";
        /// <summary>
        /// 一つのデータファイルの最小サイズ(2KB)
        /// </summary>
        protected const Int64 MinimumFileSize = 2 * 1024;
        /// <summary>
        /// 追加暗号化の機器個別定義利用可否判定用ファンクション名
        /// </summary>
        protected const String SECFUNC = "FUNCTION_20201031-SEC";
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="equipment">機器定義</param>
        public DownloadComponent(IEquipment equipment)
        {   
            // Defaults used when no equipment is supplied or a setting is empty: timeouts in
            // milliseconds, retry counts as extra attempts after the first try, and the retry
            // interval in milliseconds.
            _ftpTimeout = 10000;
            _ftpN3nTimeout = 10000;
            _ftpDownloadMaxRetryCount = 2;
            _ftpDownloadMaxRetryInterval = 1000;
            _ftpDownloadMaxRetryCountForTL = 2;
            // Initial length segments in minutes-then-seconds form; the name-list methods
            // overwrite them with the configured chunk minutes followed by "00", so 60 gives
            // "6000".
            _maxDownLoadTime = "1000";
            _maxInfoDownLoadTime = "3000";
            // Explicit cast: an IEquipment that is not a Nx400Component throws
            // InvalidCastException here, while a null reference passes through the cast.
            _equipment = (Nx400Component)equipment;
            _eventCtrl = new EventControl();

            // リトライに関する項目はNX400独立型の場合のみ
            if (_equipment != null)
            {
                // Per-type settings replace the defaults only when non-empty; int.Parse throws
                // FormatException on a non-numeric value, which aborts construction.
                if (!String.IsNullOrEmpty(_equipment.EquipmentType.GetInfo("FtpDownloadTimeout")))
                {
                    _ftpTimeout = int.Parse(_equipment.EquipmentType.GetInfo("FtpDownloadTimeout"));
                }
                // The n3n timeout and the split interval come from TimelineManager whenever an
                // equipment is given, replacing the 10000 ms default without any range check.
                _ftpN3nTimeout = TimelineManager.Instance.GetAsInt("FtpN3nDownloadTimeout");
                _getN3nSplitInterval = TimelineManager.Instance.GetAsInt("getN3nSplitInterval");

                if (!String.IsNullOrEmpty(_equipment.EquipmentType.GetInfo("FtpDownloadMaxRetryCount")))
                {
                    _ftpDownloadMaxRetryCount = int.Parse(_equipment.EquipmentType.GetInfo("FtpDownloadMaxRetryCount"));
                }
                
                if (!String.IsNullOrEmpty(_equipment.EquipmentType.GetInfo("FtpDownloadMaxRetryInterval")))
                {
                    _ftpDownloadMaxRetryInterval = int.Parse(_equipment.EquipmentType.GetInfo("FtpDownloadMaxRetryInterval"));
                }
            }

            //DownloadMaxRetryCountForTL値検査
            _ftpDownloadMaxRetryCountForTL = TimelineManager.Instance.GetAsInt("CollectRetryMax");
            // CollectRetryMax is accepted only in 0..9; anything else falls back to 3, which gives
            // SvStartDownloadFiles 4 attempts per file because its retry loop runs j = 0 up to and
            // including this count.
            if (_ftpDownloadMaxRetryCountForTL < 0 || _ftpDownloadMaxRetryCountForTL >= 10)
            {
            	_ftpDownloadMaxRetryCountForTL = 3;
            }

            // Seconds to wait after a failed network attempt in SvStartDownloadFiles; values
            // outside 0..300 fall back to 30.
            _collectRetryInterval = TimelineManager.Instance.GetAsInt("CollectRetryInterval");
            if (_collectRetryInterval < 0 || _collectRetryInterval > 300)
            {
                _collectRetryInterval = 30;
            }

            //Httpによるネットワークハードウェア情報の取得
            GetInfoData data = GetInfoCgiSender.SendGetInfoCgi(new HttpConnection(_equipment.HostName, _equipment.HttpPort, _equipment.ProxyName, _equipment.ProxyPort, _equipment.ProxySetting,
                                                                                    _equipment.UserName, _equipment.Password, _equipment.SslFlag, _equipment.Authentication), EquipmentHardwareType.NX300NX400);
            // A GetInfo CGI query picks the transfer mode at construction: if any
            // extended-function entry ends with SECFUNC, isHttp becomes true and info files are
            // later fetched through httpdl.cgi instead of FTP. A null reply or item leaves isHttp
            // false, and GetDownloadInfoFileNames then asks the device again.
            if ((data != null) && (data.Item != null))
            {
                GetInfoItem item = data.Item;

                var resultFilterItem = item.ExtFunctions.Where(function =>
                {
                    return function.EndsWith(SECFUNC);
                });

                if (resultFilterItem.Count() > 0)
                {
                    // isHttp is only ever switched from false to true; no statement in this class
                    // resets it, so one positive reply fixes HTTP mode for the life of the
                    // instance.
                    isHttp = true;
                }
            }
        }
        #region 共通プロセス
        #region イベント通知メソッド
        /// <summary>
        /// FTPダウンロードイベントの非同期呼び出しのデリゲート定義
        /// </summary>
        private delegate void AsyncDownloadEvent(DownloadEventArgs e);

        /// <summary>
        /// FTPダウンロード完了イベントの非同期呼び出しのデリゲート定義
        /// </summary>
        private delegate void AsyncDownloadFinalEvent(DownloadFinalEventArgs e);

        /// <summary>
        /// 非同期でイベントを呼び出す
        /// </summary>
        /// <param name="downloadEventArgs">取得通知</param>
        private void AsyncFtpDownloadEvent(DownloadEventArgs downloadEventArgs)
        {
            // Runs on the thread that owns _eventCtrl after BeginInvoke has posted it there; the
            // null check skips delivery when no handler is attached.
            if (DownloadEvent != null)
            {
                DownloadEvent(this, downloadEventArgs);
            }
        }
        /// <summary>
        /// 非同期でイベントを呼び出す
        /// </summary>
        /// <param name="downloadEventArgs">取得完了通知</param>
        private void AsyncFtpDownloadFinalEvent(DownloadFinalEventArgs downloadFinalEventArgs)
        {
            if (DownloadFinalEvent != null)
            {
                DownloadFinalEvent(this, downloadFinalEventArgs);
            }
        }
        #endregion
        #region FTPダウンロードイベント通知
        /// <summary>
        /// FTPダウンロードイベント通知
        /// </summary>
        /// <param name="downloadEventArgs">取得通知</param>
        protected void FtpDownloadEvent(DownloadEventArgs downloadEventArgs)
        {
            // BeginInvoke posts the call to the control's thread and returns at once, so the
            // download thread never waits for handlers to finish.
            _eventCtrl.BeginInvoke(new AsyncDownloadEvent(AsyncFtpDownloadEvent), new object[] { downloadEventArgs });
        }
        #endregion
        #region FTPダウンロード終了通知
        /// <summary>
        /// FTPダウンロード完了イベント通知
        /// </summary>
        /// <param name="downloadEventArgs">取得完了通知</param>
        protected void FtpDownloadFinalEvent(DownloadFinalEventArgs downloadFinalEventArgs)
        {
            // Posts like FtpDownloadEvent. After Dispose, _eventCtrl is null and this call throws,
            // so the component must not be disposed while a download thread can still report.
            _eventCtrl.BeginInvoke(new AsyncDownloadFinalEvent(AsyncFtpDownloadFinalEvent), new object[] { downloadFinalEventArgs });
        }
        #endregion
        #region ダウンロードリスト取得
        /// <summary>
        /// ダウンロードInfoファイル一覧を取得する。
        /// </summary>
        /// <param name="chNo">機器のチャンネル番号</param>
        /// <param name="startTime">開始時間</param>
        /// <param name="endTime">終了時間</param>
        /// <param name="dir">ダウンロードファイルの検索方向</param>
        /// <param name="extension">拡張子(SDZIP or SDZIP4D）</param>
        /// <returns>ダウンロードするファイル名一覧</returns>
        public Collection<String> GetDownloadInfoFileNames(
            Int32[] chNo,
            AsDateTime startTime,
            AsDateTime endTime,
            Int32 dir,
            EXTENSION extension,
            out Int32 certificateError)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.GetDownloadInfoFileNames()");
            // Clears the stop flag shared with the transfer loops; the two name-list methods are
            // the only places that clear it, so one of them must run after a stop before the next
            // transfer is started.
            _stopFlg = false;
            // certificateError stays 0 unless the GetInfo query below, made only while isHttp is
            // false, returns one of the certificate results.
            certificateError = 0;
            Collection<String> downloadFileNameList = new Collection<String>();
            // Arguments are checked before any device query; an empty chNo is not rejected and
            // simply yields an empty list.
            if (chNo == null)
            {
                throw new ArgumentNullException("chNo");
            }
            if (startTime == null)
            {
                throw new ArgumentNullException("startTime");
            }
            if (endTime == null)
            {
                throw new ArgumentNullException("endTime");
            }
            // When the constructor's query did not enable HTTP, the device is asked again, so a
            // later positive reply switches this instance to HTTP for this call and all later
            // ones.
            if (!isHttp)
            {
                //Httpによるネットワークハードウェア情報の取得
                GetInfoData data = GetInfoCgiSender.SendGetInfoCgi(new HttpConnection(_equipment.HostName, _equipment.HttpPort, _equipment.ProxyName, _equipment.ProxyPort, _equipment.ProxySetting,
                                                                                        _equipment.UserName, _equipment.Password, _equipment.SslFlag, _equipment.Authentication), EquipmentHardwareType.NX300NX400);
                if ((data != null) && (data.Item != null))
                {
                    GetInfoItem item = data.Item;

                    var resultFilterItem = item.ExtFunctions.Where(function =>
                    {
                        return function.EndsWith(SECFUNC);
                    });

                    if (resultFilterItem.Count() > 0)
                    {
                        isHttp = true;
                    }
                }

                // Certificate results map to codes 1 (URL normal), 2 (URL contains an IP address),
                // 3 (response residue) and 4 (download); any other result leaves 0. The name list
                // is built whatever the code is.
                if ((data != null) && (data.Result == CatalogInfoCallCgiResult.CertificateErrorUrlNormal))
                {
                    certificateError = 1;
                }
                else if ((data != null) && (data.Result == CatalogInfoCallCgiResult.CertificateErrorUrlContainsIpAdress))
                {
                    certificateError = 2;
                }
                else if ((data != null) && (data.Result == CatalogInfoCallCgiResult.CertificateErrorResponseResidue))
                {
                    certificateError = 3;
                }
                else if ((data != null) && (data.Result == CatalogInfoCallCgiResult.CertificateErrorDownload))
                {
                    certificateError = 4;
                }
            }
            // Any exception inside, including the start-after-end ArgumentException, is only
            // logged; the method then returns whatever names were added so far, which may be an
            // empty list.
            try
            {
                //ダウンロードInfoファイル名を生成する。
                DateTime sDateTime;
                DateTime eDateTime3;

                // HTTP names use GMT stamps and FTP names use local time. With dir 0 the end is
                // moved back one minute before the range is split; any other dir value uses the
                // end as given.
                if (dir == 0)
                {
                    if (isHttp)
                    {
                        sDateTime = startTime.Gmt;
                    }
                    else
                    {
                        sDateTime = startTime.LocalTime;
                    }

                    TimeSpan promptDelayTime = new TimeSpan(0, 1, 0);
                    // The minute is taken off the GMT value and a new AsDateTime is built with the
                    // original time zone and summertime flag, so its LocalTime is derived from the
                    // shifted instant.
                    AsDateTime eDateTime2 = new AsDateTime(endTime.Gmt - promptDelayTime, endTime.TimeZone, endTime.Summertime);

                    if (isHttp)
                    {
                        eDateTime3 = eDateTime2.Gmt;
                    }
                    else
                    {
                        eDateTime3 = eDateTime2.LocalTime;
                    }
                }   
                else
                {
                    if (isHttp)
                    {
                        sDateTime = startTime.Gmt;
                        eDateTime3 = endTime.Gmt;
                    }
                    else
                    {
                        sDateTime = startTime.LocalTime;
                        eDateTime3 = endTime.LocalTime;
                    }
                }

                // An end before the start throws, which the catch below turns into an empty or
                // partial result.
                if (eDateTime3.CompareTo(sDateTime) < 0)
                {
                    throw new ArgumentException("開始日付、終了日付が不正");
                }

                TimeSpan dateDifference = eDateTime3 - sDateTime;

                // tempMinites truncates to whole minutes and difMinitesSeconds appends the
                // leftover seconds as two digits, giving a number read as minutes then seconds:
                // 150 min 20 s gives "15020", 5 min 7 s gives "507".
                Int32 tempMinites = (Int32)dateDifference.TotalMinutes;
                String difMinitesSeconds = tempMinites.ToString() + dateDifference.Seconds.ToString("00");

                // Chunk length in minutes, clamped to 1..60 with 60 as the fallback; each info
                // file covers at most this many minutes.
                Int32 maxDownLoadMinute = ConstantManager.Instance.GetAsInt("NX400FTPInfoDownloadTime");
                if (maxDownLoadMinute < 1 || maxDownLoadMinute > 60)
                {
                    maxDownLoadMinute = 60;
                }
                
                // Index of the last chunk. The minus one keeps an exact multiple from producing an
                // empty trailing chunk: 120 min with 60-min chunks gives 119 / 60 = 1, so two
                // chunks, and 150 min gives 2, so three. For 0 min, -1 / 60 truncates toward zero
                // to 0, still one chunk.
                Int32 difMinites = (tempMinites - 1) / maxDownLoadMinute;


                // Full-chunk length in minutes-then-seconds form, e.g. 60 becomes "6000"; stored
                // in the field and reused for every non-final FTP chunk.
                _maxInfoDownLoadTime = maxDownLoadMinute.ToString("00") + "00";
                // Names are emitted channel by channel, each channel's chunks in time order, so
                // the list holds chNo.Length × (difMinites + 1) entries.
                for (Int32 ch = 0; ch < chNo.Length; ch++)
                {
                    for (Int32 difMinitesIter = 0; difMinitesIter <= difMinites; difMinitesIter++)
                    {
                        // Chunk k starts k × maxDownLoadMinute minutes after sDateTime, formatted
                        // yyMMddHHmmss with the invariant culture so the digits never depend on
                        // the user's locale settings.
                        String dtime = sDateTime.AddMinutes(maxDownLoadMinute * difMinitesIter).ToString("yyMMddHHmmss", CultureInfo.InvariantCulture);
                        String ttime;
                        // The last chunk's length is what remains after the full chunks. FTP with
                        // 150 min 20 s: 15020 − 2 × 60 × 100 = 3020, i.e. 30 min 20 s. In HTTP
                        // mode the segment is an absolute end stamp instead of a length, and
                        // non-final chunks end at the next chunk's start.
                        if (difMinitesIter == difMinites)
                        {
                            if (isHttp)
                            {
                                ttime = eDateTime3.ToString("yyMMddHHmmss", CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                ttime = (int.Parse(difMinitesSeconds) - (difMinites * maxDownLoadMinute * 100)).ToString("0000");
                            }
                        }
                        else
                        {
                            if (isHttp)
                            {
                                ttime = sDateTime.AddMinutes(maxDownLoadMinute * (difMinitesIter + 1)).ToString("yyMMddHHmmss", CultureInfo.InvariantCulture);
                            }
                            else
                            {
                                ttime = _maxInfoDownLoadTime;
                            }
                        }
                        // Layout host_channel_start_lengthOrEnd.n3n with a three-digit channel;
                        // the transfer methods cut names apart at the underscores, so this order
                        // has to stay as it is.
                        downloadFileNameList.Add(_equipment.HostName + "_" + chNo[ch].ToString("000") + "_" + dtime + "_" + ttime + ImageInfoExtension);
                    }
                }
            }
            catch (Exception ex)
            {
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponent.GetDownloadInfoFileNames() Exception ex=" + ex.ToString());
            }
            return downloadFileNameList;
        }
        /// <summary>
        /// Builds recording data file names for each channel and time chunk, always in local time
        /// and without the one-minute end shift. Unlike GetDownloadInfoFileNames, argument and
        /// range errors reach the caller instead of being caught, and a zero-length final chunk is
        /// left out.
        /// </summary>
        public Collection<String> GetDownloadFileNames(Int32[] chNo, AsDateTime startTime, AsDateTime endTime, Boolean audioCheck, EXTENSION extension)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.GetDownloadFileNames()");
            // Clears the shared stop flag, like GetDownloadInfoFileNames, so a transfer can run
            // again after a stop.
            _stopFlg = false;
            Collection<String> downloadFileNameList = new Collection<String>();
            if (chNo == null)
            {
                throw new ArgumentNullException("chNo");
            }
            if (startTime == null)
            {
                throw new ArgumentNullException("startTime");
            }
            if (endTime == null)
            {
                throw new ArgumentNullException("endTime");
            }

            //ダウンロードファイル名を生成する。
            DateTime sDateTime = startTime.LocalTime;
            DateTime eDateTime = endTime.LocalTime;

            if (eDateTime.CompareTo(sDateTime) < 0)
            {
                throw new ArgumentException("開始日付、終了日付が不正");
            }
            TimeSpan dateDifference = eDateTime - sDateTime;

            Int32 tempMinites = (Int32)dateDifference.TotalMinutes;
            String difMinitesSeconds = tempMinites.ToString() + dateDifference.Seconds.ToString("00");

            Int32 maxDownLoadMinute = ConstantManager.Instance.GetAsInt("NX400FTPDownloadTime"); // 制約時間を読み込む
            if (maxDownLoadMinute < 1 || maxDownLoadMinute > 60)
            {
                maxDownLoadMinute = 60;
            }

            // No minus one here: an exact multiple yields a last chunk of length "0000", which is
            // skipped below. For 120 min with 60-min chunks difMinites is 2 and the third chunk
            // computes 12000 − 2 × 6000 = 0.
            Int32 difMinites = (tempMinites) / maxDownLoadMinute;

            _maxDownLoadTime = maxDownLoadMinute.ToString("00") + "00";
            for (Int32 ch = 0; ch < chNo.Length; ch++)
            {
                for (Int32 difMinitesIter = 0; difMinitesIter <= difMinites; difMinitesIter++)
                {
                    String dtime = sDateTime.AddMinutes(maxDownLoadMinute * difMinitesIter).ToString("yyMMddHHmmss", CultureInfo.InvariantCulture);
                    String ttime;
                    if (difMinitesIter == difMinites)
                    {
                        // Remaining length as minutes then seconds: 95 min 10 s with 60-min chunks
                        // gives difMinites 1 and 9510 − 1 × 6000 = 3510, written as "3510".
                        ttime = (int.Parse(difMinitesSeconds) - (difMinites * maxDownLoadMinute * 100)).ToString("0000");
                    }
                    else
                    {
                        ttime = _maxDownLoadTime;
                    }
                    // 時刻がゼロの場合はダウンロードファイル一覧に含めない
                    if (!ttime.Equals("0000"))
                    {
                        // MP4 replaces the .n3r image name; every other extension value keeps
                        // .n3r. The .n3a audio name is added only for SDZIP with audioCheck set,
                        // so MP4 requests never get an audio entry.
                        if (extension == EXTENSION.MP4)
                        {
                            downloadFileNameList.Add(_equipment.HostName + "_" + chNo[ch].ToString("000") + "_" + dtime + "_" + ttime + ImageFileExtensionMP4);
                        }
                        else
                        {
                            downloadFileNameList.Add(_equipment.HostName + "_" + chNo[ch].ToString("000") + "_" + dtime + "_" + ttime + ImageFileExtension);
                        }
                        if (extension == EXTENSION.SDZIP)
                        {
                            if (audioCheck)
                            {
                                downloadFileNameList.Add(_equipment.HostName + "_" + chNo[ch].ToString("000") + "_" + dtime + "_" + ttime + AudioFileExtension);
                            }
                        }
                    }
                }
            }
            return downloadFileNameList;
        }
#endregion
        /// <summary>
        /// ファイル名が存在するかどうかチェックを行い、存在していれば1;存在していなければ0;
        /// </summary>
        /// <param name="downloadFileNameList">ダウンロードするファイル名一覧</param>
        /// <param name="path">ダウンロードパス</param>
        public Int32 CheckFileNameINFolder(Collection<String> downloadFileNameList, String path, Boolean sdCheck)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.CheckFileNameinFolder()");
            // A null list or an empty path throws before the folder is read.
            if (downloadFileNameList == null || String.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("CheckFileNameINFolder ParameterErr");
            }

            try
            {
                // Returns 1 on the first expected name found among the folder's top-level files, 0
                // when none matches, and -1 when listing or name handling throws, for example on a
                // missing folder or an expected name without a dot.
                String[] files = Directory.GetFiles(path);
                String tempName;

                foreach (String file in downloadFileNameList)
                {
                    foreach (String paraFile in files)
                    {
                        tempName = file;

                        if (sdCheck)
                        {
                            // With sdCheck the expected local name carries _SD before the
                            // extension, the same way the start methods name SD files:
                            // "a_001_b_c.n3r" becomes "a_001_b_c_SD.n3r".
                            tempName = file.Insert(file.LastIndexOf("."), FilteringSD);
                        }

                        if (Path.GetFileName(paraFile).Equals(tempName))
                        {
                            return 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.CheckFileNameinFolder() exception=" + ex.ToString());
                return -1;
            }
            return 0;
        }
#region ファイル取得
        /// <summary>
        /// 機器からファイルのダウンロードを開始する
        /// </summary>
        /// <param name="downlodFileNameList">ダウンロード対象のファイル名一覧</param>
        /// <param name="path">ダウンロード先ファイルパス</param>
        /// <param name="viewerCheck"></param>
        /// <param name="sdCheck"></param>
        public virtual void StartDownloadFiles(Collection<String> downloadFileNameList, String path, Boolean viewerCheck, Boolean sdCheck, Boolean audioCheck)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.StartDownloadFiles()");
            if (downloadFileNameList == null || String.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("StartDownloadFiles ParameterErr");
            }
            // eraceStr goes into the remote name and addStr into the local name: non-SD files use
            // DownloadFiltering remotely and no local suffix, SD files use DownloadFilteringSD
            // remotely and _SD locally.
            String eraceStr = DownloadFiltering;
            String addStr = String.Empty;

            // ビュワーダウンロードをチェック時はSDファイル以外も全てダウンロード
            if (sdCheck)
            {
                eraceStr = DownloadFilteringSD;
                addStr = FilteringSD;
            }
            // Asks the device to enable FTP through the CGI once before anything is queued;
            // failures there are only logged, so the transfer starts regardless.
            SendFtpOnCgi();
            // saveFileName and downloadFileName are parallel arrays: entry i of each belongs to
            // list entry i, and the download thread relies on that pairing.
            string[] saveFileName = new string[downloadFileNameList.Count];
            string[] downloadFileName = new string[downloadFileNameList.Count];
            int i = 0;

            String subFolder = null;
            foreach (string str in downloadFileNameList)
            {
                String data = "";
                // Finds the third underscore from the end, the one after the host part, so host
                // names that contain underscores still split right: "host_001_S_T.n3r" gives data
                // "001_S_T.n3r". With fewer than three underscores, or only one at index 0, data
                // is the whole name.
                int temp = str.LastIndexOf("_");
                temp = temp > 0 ? str.LastIndexOf("_", temp - 1) : -1;
                temp = temp > 0 ? str.LastIndexOf("_", temp - 1) : -1;
                if (temp > 0)
                {
                    data = str.Substring(temp + 1);
                }
                else
                {
                    data = str;
                }

                // 機器独自フォルダにダウンロードファイルを保存するか
                if (ConstantManager.Instance.GetAsInt("MultiDownloadFolder") == 0)
                {
                    // 全ての機器が1つのフォルダにダウンロードする場合
                    saveFileName[i] = path + @"/" + str.Insert(str.LastIndexOf("."), addStr) + EndFileName;
                }
                else
                {
                    // 各機器ごとにフォルダを分けてダウンロードする場合
                    if (temp > 0)
                    {
                        // With MultiDownloadFolder not 0 each file goes into a subfolder named
                        // after the host part, or the equipment host name when the name has no
                        // such split, created on demand; with 0 everything is saved flat under its
                        // full name. The last subfolder set is what the thread reports in its
                        // events.
                        subFolder = str.Substring(0, temp);
                    }
                    else
                    {
                        subFolder = _equipment.HostName;
                    }

                    // ディレクトリがなかったら作成する
                    if (!Directory.Exists(path + @"/" + subFolder))
                    {
                        Directory.CreateDirectory(path + @"/" + subFolder);
                    }

                    // 機器ホスト名+ダウンロードファイル名にファイルパスをセット
                    saveFileName[i] = path + @"/" + subFolder + @"/" + data.Insert(data.LastIndexOf("."), addStr) + EndFileName;
                }
                // Remote URL: the device's FtpPort, the MASTER_DATA folder and data with eraceStr
                // before the extension, e.g. "001_S_T_00_00_00.n3r"; with a proxy the path gets
                // the /user/HDR prefix. Local names always end with the .tmp suffix, which is
                // dropped only after a good download.
                if (_equipment.ProxySetting == false)
                {
                    downloadFileName[i] = "ftp://" + _equipment.HostName + ":" + _equipment.FtpPort + DownloadDirectoryName + data.Insert(data.LastIndexOf("."), eraceStr);
                }
                else
                {
                    downloadFileName[i] = "ftp://" + _equipment.HostName + ":" + _equipment.FtpPort + @"/user/HDR/MASTER_DATA/" + data.Insert(data.LastIndexOf("."), eraceStr);
                }
                i++;
            }

            // The transfer runs as an asynchronous delegate call, so this method returns at once;
            // _asynResult is kept so StopDownloadFiles can wait for it. subFolder is null in flat
            // mode.
            FTPConnectionDelegate ftpConnectionDelegate = new FTPConnectionDelegate(FtpDownloadThread);
            _asynResult = ftpConnectionDelegate.BeginInvoke(saveFileName, subFolder, downloadFileName, _equipment, path, viewerCheck, null, null);
        }

        /// <summary>
        /// 機器からファイルのダウンロードを開始する
        /// </summary>
        /// <param name="downlodFileNameList">ダウンロード対象のファイル名一覧</param>
        /// <param name="path">ダウンロード先ファイルパス</param>
        /// <param name="viewerCheck"></param>
        /// <param name="sdCheck"></param>
        /// <return>ダウンロードのリターン値</return>
        public virtual Int32 SvStartDownloadFiles(Collection<String> downloadFileNameList, String path, Boolean viewerCheck, Boolean sdCheck, Boolean audioCheck, out Int32 certificateError)
        {
            // Synchronous variant returning 0 when every file ended Normal, Update or Pseudo, 1
            // when any file failed, on an HTTP logon failure or an unexpected error in an attempt,
            // and -1 when stopped.
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.StartDownloadFiles()");
            if (downloadFileNameList == null || String.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("StartDownloadFiles ParameterErr");
            }
            certificateError = 0;
            // Four-group remote suffixes here against three in StartDownloadFiles; a 550 reply
            // later makes the loop drop one group through _oldVerCheck.
            string eraceStr = "_00_00_00_00";
            string addStr = String.Empty;

            // ダウンロード結果
            Int32 result = 0;

            // ビュワーダウンロードをチェック時はSDファイル以外も全てダウンロード
            if (sdCheck)
            {
                eraceStr = "_80_00_00_00";
                addStr = FilteringSD;
            }

            String uId = string.Empty;

            //Httpによるネットワークハードウェア情報の取得
            if (isHttp)
            {
                // In HTTP mode a recorder UID is obtained first and placed in every httpdl.cgi
                // URL; any result other than Succeed returns 1 before any file is touched, after
                // certificateError has been set.
                LogOnResult logOnResult = RecorderLogOnCgiSender.AcquireRecorderUIdOnly(_equipment.HostName, _equipment.HttpPort, _equipment.UserName, _equipment.Password,
                                                _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.SslFlag, ref uId);

                // Codes here differ from GetDownloadInfoFileNames: URL normal 1, response residue
                // 2, download 3, URL containing an IP address 4.
                if (logOnResult == LogOnResult.CertificateErrorUrlNormal)
                {
                    certificateError = 1;
                }
                else if (logOnResult == LogOnResult.CertificateErrorResponseResidue)
                {
                    certificateError = 2;
                }
                else if (logOnResult == LogOnResult.CertificateErrorDownload)
                {
                    certificateError = 3;
                }
                else if (logOnResult == LogOnResult.CertificateErrorUrlContainsIpAdress)
                {
                    certificateError = 4;
                }

                if (logOnResult != LogOnResult.Succeed)
                {
                    return 1;
                }
            }
            else
            {
                // FTP mode enables FTP on the device through the CGI first, as StartDownloadFiles
                // does.
                SendFtpOnCgi();
            }

            string[] saveFileName = new string[downloadFileNameList.Count];
            string[] downloadFileName = new string[downloadFileNameList.Count];
            int i = 0;

            foreach (string str in downloadFileNameList)
            {
                // Local names are always flat in path here, with addStr before the extension and
                // the .tmp suffix after, whatever MultiDownloadFolder says.
                saveFileName[i] = path + @"/" + str.Insert(str.LastIndexOf("."), addStr) + EndFileName;

                String data = "";
                int temp = str.LastIndexOf("_");
                temp = temp > 0 ? str.LastIndexOf("_", temp - 1) : -1;
                temp = temp > 0 ? str.LastIndexOf("_", temp - 1) : -1;
                if (temp > 0)
                {
                    data = str.Substring(temp + 1);
                }
                else
                {
                    data = str;
                }

                if (isHttp)
                {
                    // Splitting the shortened name on '_' and '.' yields channel, start and end:
                    // "001_S_E.n3n" gives CAM=001, STARTTIME=S and ENDTIME=E, matching the
                    // absolute end stamps GetDownloadInfoFileNames writes in HTTP mode. A name
                    // with fewer parts throws IndexOutOfRangeException here, before the try block.
                    string[] strArray = data.Split(new char[] { '_', '.' });
                    string str1 = strArray[0];
                    string str2 = strArray[1];
                    string str3 = strArray[2];

                    String declare;
                    if (_equipment.SslFlag)
                    {
                        declare = "https";
                    }
                    else
                    {
                        declare = "http";
                    }

                    // The scheme follows SslFlag, and TEMP carries a fresh
                    // CgiSender.GetRandomValue in each URL.
                    downloadFileName[i] = declare + "://" + _equipment.HostName + ":" + _equipment.HttpPort + "/cgi-bin/httpdl.cgi?UID=" + uId + "&STARTTIME="
                                                + str2 + "&ENDTIME="+ str3 + "&KIND=LIST&TEMP=" + CgiSender.GetRandomValue + "&CAM=" + str1;
                }
                else
                {
                    if (_equipment.ProxySetting == false)
                    {
                        downloadFileName[i] = "ftp://" + _equipment.HostName + ":" + _equipment.FtpPort + DownloadDirectoryName + data.Insert(data.LastIndexOf("."), eraceStr);
                    }
                    else
                    {
                        downloadFileName[i] = "ftp://" + _equipment.HostName + ":" + _equipment.FtpPort + @"/user/HDR/MASTER_DATA/" + data.Insert(data.LastIndexOf("."), eraceStr);
                    }
                }

                i++;
            }

            // 取得Byte数
            Int64 getBytes = 0;

            // ファイルダウンロード終了ステータス
            DownloadStatus endStatus = DownloadStatus.DownloadFail;

            // ネットワークエラーからの復帰中かどうか
            Boolean isOnTheProgress = false;

            // Holds the system-log IDs already written during this call, so an error repeated
            // across attempts and files reaches the database log only once.
            List<String> errMsgList = new List<String>();

            try
            {
                // Files are handled in list order; endStatus and isOnTheProgress carry over from
                // one attempt, and from one file, to the next.
                for (i = 0; i < downloadFileName.Length; i++)
                {
                    if (_stopFlg == true)
                    {
                        return -1;
                    }

                    // Display name: the text between the last slash and the last dot, i.e. the
                    // local name without the .tmp suffix.
                    String fileName = saveFileName[i].Substring(saveFileName[i].LastIndexOf("/") + 1,
                        saveFileName[i].LastIndexOf(".") - (saveFileName[i].LastIndexOf("/") + 1));

                    APLog.Print("Nx400", APLog.LogLevel.DEBUG,
                        "DownloadComponent ダウンロード開始：" + fileName);

                    //ダウンロードファイルストリーム
                    System.IO.FileStream fileStream = null;

                    // リトライループ
                    for (Int32 j = 0; j <= _ftpDownloadMaxRetryCountForTL; j++)
                    {
                        // Attempts run j = 0 up to and including _ftpDownloadMaxRetryCountForTL.
                        // Success, a pseudo file, a stop or an unexpected exception leaves the
                        // loop; a WebException or a failed content check falls through to the wait
                        // and the next attempt.
                        try
                        {
                            if (_stopFlg == true)
                            {
                                return -1;
                            }

                            //FTPのON CGIを送信
                            if (isOnTheProgress && endStatus == DownloadStatus.DownloadFail)
                            {
                                // After a WebException the FTP CGI is sent again before retrying,
                                // in HTTP mode as well; endStatus is still DownloadFail at that
                                // point.
                                SendFtpOnCgi();
                            }

                            if (_oldVerCheck)
                            {
                                // Removes 3 characters starting 4 before the last dot, which drops
                                // one "_00" group: "_00_00_00_00.n3n" becomes "_00_00_00.n3n". The
                                // result is written back into the array, so each later pass while
                                // the flag is set works on the already shortened name.
                                downloadFileName[i] = downloadFileName[i].Remove(downloadFileName[i].LastIndexOf(".") - DownloadFilteringNew.Length - 1, DownloadFilteringNew.Length);
                            }

                            //Httpによるダウンロードの場合
                            if (isHttp)
                            {
                                // 指定したファイルを検索をサーバへ要求
                                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(downloadFileName[i]);

                                // ネットワーク読み取り、書き込みタイムアウトを設定
                                request.ReadWriteTimeout = _ftpN3nTimeout;

                                // 要求タイムアウトを設定
                                request.Timeout = _ftpN3nTimeout;

                                // 持続性通信をしない
                                request.KeepAlive = false;

                                // A configured proxy is used for HTTP as well, and null turns off
                                // the default system proxy. Further down,
                                // ServicePointManager.SecurityProtocol is process-wide, so setting
                                // TLS 1.1/1.2 there affects every later connection in the process,
                                // while the certificate callback is attached to this request only.
                                if (_equipment.ProxySetting == true)
                                {
                                    request.Proxy = new WebProxy(_equipment.ProxyName, _equipment.ProxyPort);
                                }
                                else
                                {
                                    request.Proxy = null;
                                }

                                // ログイン認証を設定
                                request.Credentials = new NetworkCredential(_equipment.UserName, _equipment.Password);

                                // メソッドを指定
                                request.Method = "GET";

                                //3nファイル取得時の証明書検証
                                request.ServerCertificateValidationCallback = OnRemoteCertificateValidationCallback;

                                // 通信プロトコルを設定
                                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 |
                                                                       SecurityProtocolType.Tls12;

                                // ファイルの検索要求（レスポンスを作成する）
                                using (WebResponse response = request.GetResponse())
                                {
                                    // レスポンスからストリームを取得
                                    using (Stream stream = response.GetResponseStream())
                                    {
                                        // ダウンロードファイルの出力ストリームを作成
                                        fileStream = new System.IO.FileStream(saveFileName[i], System.IO.FileMode.Create);
                                        // ネットワーク読み取り、書き込みタイムアウトを設定
                                        stream.ReadTimeout = _ftpN3nTimeout;

                                        // ダウンロードのバイトデータを格納するByte型配列を生成
                                        byte[] bytes = new byte[1024];
                                        // 取得byte数
                                        int size = bytes.Length;

                                        // ダウンロード開始
                                        while (size != 0)
                                        {
                                            // The stop flag is checked before each 1 KB read; on
                                            // stop the request is aborted and the partial .tmp
                                            // file is closed and deleted before -1 is returned.
                                            if (_stopFlg == true)
                                            {
                                                // ダウンロードを終了する
                                                request.Abort();

                                                if (fileStream != null)
                                                {
                                                    fileStream.Close();
                                                    // ダウンロードファイルを削除する
                                                    DeleteFile(saveFileName[i]);
                                                }

                                                return -1;
                                            }

                                            // データのバイト数を取得
                                            size = stream.Read(bytes, 0, bytes.Length);

                                            // ダウンロードファイルにデータを書き込む
                                            fileStream.Write(bytes, 0, size);
                                        }
                                        // A Read returning 0 ends the loop, and the last Write of
                                        // 0 bytes writes nothing. getBytes is the file length
                                        // after the copy and feeds the size check below.
                                        getBytes = fileStream.Length;
                                        if (fileStream != null)
                                        {
                                            fileStream.Close();
                                        }
                                    }
                                }

                            }
                            //Ftpによるダウンロードの場合
                            else
                            {
                                // FTPダウンロード先ファイルを要求
                                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(downloadFileName[i]);
                                // ネットワーク読み取り、書き込みタイムアウトを設定
                                request.ReadWriteTimeout = _ftpN3nTimeout;
                                // 要求タイムアウトを設定
                                request.Timeout = _ftpN3nTimeout;
                                // 持続性通信をしない。これをセットしないと10060エラーが発生する場合がある
                                request.KeepAlive = false;
                                // FTP uses FtpUserName/FtpPassword, while the HTTP branch above
                                // uses the web UserName/Password; both use _ftpN3nTimeout for
                                // their timeouts.
                                if (_equipment.ProxySetting == true)
                                {
                                    request.Proxy = new WebProxy(_equipment.ProxyName, _equipment.ProxyPort);
                                }
                                else
                                {
                                    request.Proxy = null;
                                }
                                // ログイン認証を設定
                                request.Credentials = new NetworkCredential(_equipment.FtpUserName, _equipment.FtpPassword);

                                // FTPの操作（メソッド）を設定
                                request.Method = "RETR";

                                // レスポンスを要求(ここでログイン過多エラーとかが出る)
                                using (WebResponse response = request.GetResponse())
                                {
                                    // ダウンロードバイナリストリームを作成
                                    using (Stream stream = response.GetResponseStream())
                                    {
                                        // ダウンロードファイル出力ストリームを作成
                                        fileStream = new System.IO.FileStream(saveFileName[i], System.IO.FileMode.Create);
                                        // ネットワーク読み取り、書き込みタイムアウトを設定
                                        stream.ReadTimeout = _ftpN3nTimeout;

                                        // ダウンロードのストリームを格納するByte型配列を生成
                                        byte[] bytes = new byte[1024];
                                        // FTPからのデータのバイト数
                                        int size = bytes.Length;

                                        // ダウンロード開始
                                        while (size != 0)
                                        {

                                            if (_stopFlg == true)
                                            {
                                                // ダウンロードを終了する
                                                request.Abort();
                                                if (fileStream != null)
                                                {
                                                    fileStream.Close();
                                                    // ダウンロードファイルを削除する
                                                    DeleteFile(saveFileName[i]);
                                                }
                                                return -1;
                                            }

                                            // FTPからのデータのバイト数を取得
                                            size = stream.Read(bytes, 0, bytes.Length);

                                            // ダウンロードファイルにデータを書き込む
                                            fileStream.Write(bytes, 0, size);
                                        }
                                        getBytes = fileStream.Length;
                                        if (fileStream != null)
                                        {
                                            fileStream.Close();
                                        }
                                    }
                                }
                            }

                            // バイナリファイルの拡張子を取る
                            String binExt = saveFileName[i].Substring(0, saveFileName[i].LastIndexOf("."));
                            // The data extension sits under the .tmp suffix:
                            // ".../001_S_T_SD.n3r.tmp" gives ".n3r". An .mp4 file matches neither
                            // size rule below.
                            binExt = binExt.Substring(binExt.LastIndexOf("."));

                            // ダウンロードするファイルの最小サイズ以下のものは異常で取ったものと判定する
                            if (((binExt == ImageFileExtension) || (binExt == AudioFileExtension)) && getBytes <= MinimumFileSize ||
                                ((binExt == ImageInfoExtension) && getBytes <= 0))
                            {
                                // Image and audio files of 2048 bytes or less, and info files of 0
                                // bytes, count as pseudo files: the .tmp is deleted and the file
                                // ends without retry and without counting as a failure.
                                endStatus = DownloadStatus.PseudoFileDownload;
                                // 中途ファイルを削除する
                                System.IO.File.Delete(saveFileName[i]);
                                break;
                            }

                            #region n3nファイル差分チェック
                            // ダウンロードしたファイル内容チェック
                            if (x3nFileDataCheck(saveFileName[i]) == false)
                            {
                                // Every file fetched here, not only .n3n, must consist of
                                // printable ASCII lines; a failure deletes the .tmp and leads to
                                // another attempt after a 2-second wait.
                                endStatus = DownloadStatus.FileDataDownload;
                                System.IO.File.Delete(saveFileName[i]); //中途ファイルを削除する
                            }
                            else
                            {
                                // On success an existing final file is deleted first, because
                                // File.Move does not overwrite; the status then becomes
                                // UpdateDownload instead of NormalDownload.
                                endStatus = DownloadStatus.NormalDownload;

                                // すでに同名のファイルがあったら、先に削除する
                                if (System.IO.File.Exists(saveFileName[i].Substring(0, saveFileName[i].LastIndexOf("."))))
                                {
                                    APLog.Print("Nx400", APLog.LogLevel.DEBUG,
                                       "DownloadComponent ダウンロードファイル上書き：" + fileName);
                                    endStatus = DownloadStatus.UpdateDownload;
                                    System.IO.File.Delete(saveFileName[i].Substring(0, saveFileName[i].LastIndexOf("."))); //既存ファイルを削除する
                                }

                                // ダウンロード成功したら、ファイル名から.tmpをはずす
                                System.IO.File.Move(saveFileName[i], saveFileName[i].Substring(0, saveFileName[i].LastIndexOf(".")));
                                // Clearing isOnTheProgress means the FTP CGI is not sent again
                                // before the next file's first attempt.
                                isOnTheProgress = false;
                                break;
                            }
                            #endregion
                        }
                        catch (WebException webException)
                        {
                            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread() ★WebException ダウンロードエラー：" + webException);
                            // The stream is closed but the .tmp file stays; the next attempt
                            // recreates it with FileMode.Create, and after the last attempt the
                            // cleanup below deletes it.
                            if (fileStream != null)
                            {
                                try
                                {
                                    fileStream.Close();
                                }
                                catch (System.IO.IOException e)
                                {
                                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread() ★WebException中のIOException ダウンロードエラー：" + e);
                                }
                            }
                            // ログイン認証失敗時のシステムログ添え字
                            String errMsgId = String.Empty;
                            if (webException.Status == WebExceptionStatus.ProtocolError)
                            {
                                // The code is read from HttpWebResponse in HTTP mode and from
                                // FtpWebResponse otherwise. 530 and 531 map to fixed IDs, and
                                // other codes map to SYS_LOG_DOWNLOAD_OTHERS_ERR with the code
                                // appended, e.g. "/[500]".
                                int statusCode = (webException.Response is HttpWebResponse) ? (int)((HttpWebResponse)webException.Response).StatusCode : (int)((FtpWebResponse)webException.Response).StatusCode;

                                switch (statusCode)
                                {
                                    case 530:
                                        errMsgId = "SYS_LOG_DOWNLOAD_LOGIN_ERR";
                                        break;
                                    case 531:
                                        errMsgId = "SYS_LOG_DOWNLOAD_OVERLOGINS_ERR";
                                        break;
                                    case 550:
                                        // The first 550 only switches to the shorter remote name
                                        // and writes no system log; a 550 after that is logged
                                        // like any other code.
                                        if (!_oldVerCheck)
                                        {
                                            _oldVerCheck = true;
                                        }
                                        else
                                        {
                                            // 両方転送失敗した場合
                                            errMsgId = "SYS_LOG_DOWNLOAD_OTHERS_ERR" + String.Format("/[{0}]", statusCode);
                                        }
                                        break;
                                    default:
                                        errMsgId = "SYS_LOG_DOWNLOAD_OTHERS_ERR" + String.Format("/[{0}]", statusCode);
                                        break;
                                }

                                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread() ProtocolError Status Code :" + statusCode);
                                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread() ProtocolError Status Description :" + ((webException.Response is HttpWebResponse) ? ((HttpWebResponse)webException.Response).StatusDescription : ((FtpWebResponse)webException.Response).StatusDescription));
                            }
                            else
                            {
                                // 切断系のエラー
                                errMsgId = "SYS_LOG_DOWNLOAD_CONNECT_ERR";


                                // Any status other than ProtocolError, such as a timeout or a
                                // refused connection, is recorded as a connection error.
                                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread() ProtocolError以外 e.Status=" + webException.Status.ToString());
                            }

                            // Each ID goes to the system log at most once per call. Without an FTP
                            // user name it is written to the application log instead, but it is
                            // still marked as reported.
                            if (!String.IsNullOrEmpty(errMsgId))
                            {
                                Boolean sameSystemStatus = false;
                                for (Int32 k = 0; k < errMsgList.Count; k++)
                                {
                                    if (errMsgId == errMsgList[k])
                                    {
                                        sameSystemStatus = true;
                                        break;
                                    }
                                }

                                // 同じシステムログで出力していなければ
                                if (!sameSystemStatus)
                                {
                                    if (_equipment.FtpUserName != null && _equipment.FtpUserName != "")
                                    {
                                        ASDBRemoteObjectManager.Instance.ASDB.AddSystemErrorLogExt(errMsgId, _equipment.EquipmentId, 0, _equipment.FtpUserName);
                                    }
                                    else
                                    {
                                        APLog.Print("Nx400", APLog.LogLevel.ERROR, string.Format("システムログ 出力エラー logId = {0}", errMsgId));
                                    }
                                    // 追加
                                    errMsgList.Add(errMsgId);
                                }
                            }

                            // A WebException does not end the file: the attempt counts as failed,
                            // and the FTP CGI is sent again before the next attempt.
                            endStatus = DownloadStatus.DownloadFail;
                            isOnTheProgress = true;
                        }
                        catch (Exception ex)
                        {
                            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread() ★Exception ダウンロードエラー：" + ex);
                            if (fileStream != null)
                            {
                                try
                                {
                                    fileStream.Close();
                                }
                                catch (System.IO.IOException e)
                                {
                                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread() ★Exception中のIOException ダウンロードエラー：" + e);
                                }
                            }
                            // Any other exception ends the whole call with 1 at once, without
                            // trying the remaining files.
                            endStatus = DownloadStatus.DownloadFail;
                            return 1;
                        }
                        // A stop raised during a failed attempt removes the partial file and
                        // returns -1 before any wait.
                        if (_stopFlg == true)
                        {
                            DeleteFile(saveFileName[i]);
                            return -1;
                        }

                        APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownloadComponent ダウンロード失敗リトライ");

                        // No wait after the last attempt. A failed content check waits 2 seconds;
                        // a network failure waits _collectRetryInterval seconds, 30 by default.
                        if (j < _ftpDownloadMaxRetryCountForTL)
                        {
                            if (endStatus == DownloadStatus.FileDataDownload)
                            {
                                Thread.Sleep(2000);
                            }
                            else
                            {
                                Thread.Sleep(_collectRetryInterval * 1000);
                            }
                        }
                    }

                    // Only Normal, Pseudo and Update count as success; DownloadFail and
                    // FileDataDownload set result to 1, but the remaining files are still tried.
                    if (endStatus == DownloadStatus.DownloadFail)
                    {
                        result = 1;
                    }

                    if (endStatus != DownloadStatus.NormalDownload &&
                        endStatus != DownloadStatus.PseudoFileDownload &&
                        endStatus != DownloadStatus.UpdateDownload)
                    {
                        result = 1;
                    }

                    // fileStream is non-null whenever an attempt opened the file, even after
                    // success; DeleteFile only removes the .tmp if it still exists, which after a
                    // success it no longer does because it was renamed.
                    if (fileStream != null)
                    {
                        fileStream.Close();
                        fileStream.Dispose();
                        fileStream = null;
                        DeleteFile(saveFileName[i]);
                    }

                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownloadComponent ダウンロード終了：" + fileName);

                    // Pause between files, in milliseconds from getN3nSplitInterval.
                    System.Threading.Thread.Sleep(_getN3nSplitInterval);
                }
            }
            catch (Exception ex)
            {
                // Exceptions outside the per-attempt handlers go to ExceptionManager; if that call
                // returns, the HTTP logoff below still runs and result is returned.
                ExceptionManager.Instance.ThrowException(ex);
            }

            // Httpアクセスだったときは、LogOff
            if (isHttp)
            {
                // Releases the UID acquired at the start; the return statements inside the loop
                // leave before this call is reached.
                RecorderLogOnCgiSender.ReleaseRecorderUId(_equipment.HostName, _equipment.HttpPort, _equipment.ProxySetting, _equipment.ProxyName,
                                                            _equipment.ProxyPort, _equipment.SslFlag, uId);
            }

            return result;
        }
#endregion

#region ファイル取得停止
        /// <summary>
        /// ファイルダウンロード停止
        /// </summary>
        public void StopDownloadFiles()
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.StopDownloadFiles()");
            // Sets the flag the transfer loop checks before each file, each attempt and each 1 KB
            // read, then blocks until the asynchronous FtpDownloadThread call has ended. Events
            // are posted, not sent, so the wait does not depend on their delivery. After a stop no
            // final event is raised.
            _stopFlg = true;
            if (_asynResult != null)
            {
                _asynResult.AsyncWaitHandle.WaitOne();
            }
        }

        /// <summary>
        /// ファイルダウンロード停止
        /// </summary>
        public void SvStopDownloadFiles()
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.StopDownloadFiles()");
            // Only sets the flag: SvStartDownloadFiles runs on its caller's thread, so there is
            // nothing to wait for, and the running call returns -1 at its next check.
            _stopFlg = true;
        }
        #endregion
        #region 取得実行
        /// <summary>
        /// ファイルダウンロードスレッド
        /// </summary>
        /// <param name="saveFileName">保存先ファイル名一覧</param>
        /// <param name="fileName">ダウンロード先ファイル名一覧</param>
        /// <param name="equipment">機器定義</param>
        /// <param name="path">取得先.</param>
        protected delegate void FTPConnectionDelegate(String[] saveFileName, String folder, String[] downloadFileName, Nx400Component equipment, String path, Boolean viewerCheck);
        /// <summary>
        /// ファイルダウンロードスレッド
        /// </summary>
        /// <param name="saveFileName">ダウンロード先保存先ファイル名一覧</param>
        /// <param name="downloadFileName">ダウンロードファイル名一覧</param>
        protected virtual void FtpDownloadThread(String[] saveFileName, String subFolder, String[] downloadFileName, Nx400Component equipment, String path, Boolean viewerCheck)
        {
            // Copies the viewer if asked, then fetches each file over FTP with its own retry
            // count, interval and timeout, raising a DownloadingState event before and a result
            // event after each file, and a final event with the viewer copy result unless stopped.
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread()");

            // 取得Byte数
            Int64 getBytes = 0;

            // ファイルダウンロード終了ステータス
            DownloadStatus endStatus = DownloadStatus.DownloadFail;
            Boolean isOnTheProgress = false;

            // n3viewerの準備ができたかどうか
            ViewerCopyResult viewerCopy = ViewerCopyResult.NotCopied;

            List<String> errMsgList = new List<String>();

            // n3viewerのコピー
            if (viewerCheck)
            {
                try
                {
                    // 言語に沿ったファイルコピーが行われる
                    String defaultLanguage = RegistryRemoteObjectManager.Instance.ASDB.GetStringRegistry("ASM300_Setting", "LanguageDefault");

                    // USBの場合、ビュワーフォルダ以下すべてのファイルを取得先にコピー
                    DriveInfo drive = new DriveInfo(Path.GetPathRoot(path));

                    // With Japanese as the default language or a CD-ROM target drive, the whole
                    // Viewer folder tree is copied and a bin folder is created under path;
                    // otherwise only the setup executable is copied into path. Existing files are
                    // overwritten.
                    if (defaultLanguage == "ja" || drive.DriveType == DriveType.CDRom)
                    {
                        String[] filePaths = Directory.GetFiles(ConstantManager.GetAssemblyPath() + ViewerDir, @"*", SearchOption.AllDirectories);
                        // bin フォルダを作成
                        Directory.CreateDirectory(path + @"/bin");

                        foreach (String file in filePaths)
                        {
                            // USB場合に格納するべき位置
                            int i = file.LastIndexOf(ViewerDir);
                            // The target is the part of the source path after its last ViewerDir,
                            // appended to path, so the folder layout below Viewer is kept.
                            String newFile = file.Substring(i + ViewerDir.Length);

                            System.IO.File.Copy(file, path + newFile, true);
                        }

                    }
                    else
                    {
                        // ローカルツリーの場合、n3viewerのみをコピー
                        String execFilePath = path + ViewerName;

                        // 実行ファイルをコピー
                        System.IO.File.Copy(ConstantManager.GetAssemblyPath() + ViewerName, execFilePath, true);
                    }

                    // Copying marks a finished copy for the final event; a failure only marks
                    // CopyNg and the downloads still run. Without viewerCheck the result stays
                    // NotCopied.
                    viewerCopy = ViewerCopyResult.Copying;
                }
                catch (Exception ex)
                {
                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread() ★Exception n3vsetupCopyエラー：" + ex);
                    viewerCopy = ViewerCopyResult.CopyNg;
                }
            }

            try
            {
                // 各ファイル生成数のループ
                for (Int32 i = 0; i < downloadFileName.Length; i++)
                {
                    // 「ダウンロードを中止する」のクライアント要求が合った場合
                    if (_stopFlg == true)
                    {
                        // A stop returns without a final event; files already renamed stay in
                        // place.
                        return;
                    }

                    String fileName = saveFileName[i].Substring(saveFileName[i].LastIndexOf("/") + 1,
                        saveFileName[i].LastIndexOf(".") - (saveFileName[i].LastIndexOf("/") + 1));

                    // Announces the file before its first attempt; the total count lets the
                    // listener show progress.
                    FtpDownloadEvent(new DownloadEventArgs(fileName, subFolder, DownloadStatus.DownloadingState, downloadFileName.Length));

                    APLog.Print("Nx400", APLog.LogLevel.DEBUG,
                        "DownloadComponent ダウンロード開始：" + fileName);

                    // ダウンロードファイルストリーム
                    System.IO.FileStream fileStream = null;

                    // リトライループの開始
                    for (Int32 j = 0; j <= _ftpDownloadMaxRetryCount; j++)
                    {
                        // Attempts run j = 0 up to and including _ftpDownloadMaxRetryCount, 3 in
                        // all with the default 2; after each attempt that neither succeeded nor
                        // broke out there is a wait of _ftpDownloadMaxRetryInterval ms, including
                        // after the last one.
                        try
                        {
                            // ダウンロードの中止
                            if (_stopFlg == true)
                            {
                                return;
                            }

                            // FTPのON CGIを送信
                            if (isOnTheProgress && endStatus == DownloadStatus.DownloadFail)
                            {
                                // The FTP CGI is sent again only after a network failure in an
                                // earlier attempt.
                                SendFtpOnCgi();
                            }

                            // FTPダウンロード先ファイルを要求
                            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(downloadFileName[i]);
                            // アクティブ/パッシブモードを設定
                            request.UsePassive = equipment.FtpActionMode;
                            // ネットワーク読み取り、書き込みタイムアウトを設定
                            request.ReadWriteTimeout = _ftpTimeout;
                            // 要求タイムアウトを設定
                            request.Timeout = _ftpTimeout;
                            // 持続性通信をしない。これをセットしないとFTPサーバの負荷が非常に高くなって10060エラーが発生する
                            request.KeepAlive = false;
                            // UsePassive comes from the equipment's FtpActionMode, and the
                            // timeouts use _ftpTimeout rather than the n3n timeout
                            // SvStartDownloadFiles uses.
                            if (equipment.ProxySetting == true)
                            {
                                request.Proxy = new WebProxy(equipment.ProxyName, equipment.ProxyPort);
                            }
                            else
                            {
                                request.Proxy = null;
                            }
                            // ログイン認証を設定
                            request.Credentials = new NetworkCredential(_equipment.FtpUserName, _equipment.FtpPassword);

                            // FTPの操作（メソッド）を設定
                            request.Method = "RETR";

                            // レスポンスを要求(ここでログイン過多エラーとかが出る)
                            using (WebResponse response = request.GetResponse())
                            {
                                // ダウンロードバイナリストリームを作成
                                using (Stream stream = response.GetResponseStream())
                                {
                                    // ダウンロードファイル出力ストリームを作成
                                    fileStream = new System.IO.FileStream(saveFileName[i], System.IO.FileMode.Create);
                                    // ネットワーク読み取り、書き込みタイムアウトを設定
                                    stream.ReadTimeout = _ftpTimeout;

                                    // ダウンロードのストリームを格納するByte型配列を生成
                                    byte[] bytes = new byte[1024];
                                    // 取得byte数
                                    int size = bytes.Length;

                                    // ダウンロード開始
                                    while (size != 0)
                                    {
                                        if (_stopFlg == true)
                                        {
                                            // ダウンロードを終了する
                                            request.Abort();

                                            if (fileStream != null)
                                            {
                                                fileStream.Close();
                                                // ダウンロードファイルの削除
                                                DeleteFile(saveFileName[i]);
                                            }
                                            return;
                                        }

                                        // FTPからのデータのバイト数を取得
                                        size = stream.Read(bytes, 0, bytes.Length);

                                        // ダウンロードファイルにデータを書き込む
                                        fileStream.Write(bytes, 0, size);
                                    }
                                    getBytes = fileStream.Length;
                                    if (fileStream != null)
                                    {
                                        fileStream.Close();
                                    }
                                }
                            }

                            // バイナリファイルの拡張子を取る
                            String binExt = saveFileName[i].Substring(0, saveFileName[i].LastIndexOf("."));
                            // Same size rules as SvStartDownloadFiles, but this path has no
                            // content check: any file above the size limit is accepted.
                            binExt = binExt.Substring(binExt.LastIndexOf("."));

                            // *.n3r, *.n3a取得でサイズが2KB以下ならば異常としてとらえる or //*.n3nファイル取得で、サイズが0なら異常としてとらえる
                            if (((binExt == ImageFileExtension) || (binExt == AudioFileExtension)) && getBytes <= MinimumFileSize ||
                                ((binExt == ImageInfoExtension) && getBytes <= 0))
                            {
                                endStatus = DownloadStatus.PseudoFileDownload;
                                // 中途ファイルを削除する
                                System.IO.File.Delete(saveFileName[i]);
                                break;
                            }

                            // Success handling mirrors SvStartDownloadFiles: an existing final
                            // file is deleted so the .tmp file can be moved onto its name.
                            endStatus = DownloadStatus.NormalDownload;

                            // すでに同名のファイルがあったら、先に削除する
                            if (System.IO.File.Exists(saveFileName[i].Substring(0, saveFileName[i].LastIndexOf("."))))
                            {
                                APLog.Print("Nx400", APLog.LogLevel.DEBUG,
                                   "DownloadComponent ダウンロードファイル上書き：" + fileName);
                                endStatus = DownloadStatus.UpdateDownload;
                                // 既存ファイルを削除する
                                System.IO.File.Delete(saveFileName[i].Substring(0, saveFileName[i].LastIndexOf(".")));
                            }

                            // ダウンロード成功したら、ファイル名から.tmpをはずす
                            System.IO.File.Move(saveFileName[i], saveFileName[i].Substring(0, saveFileName[i].LastIndexOf(".")));

                            isOnTheProgress = false;
                            break;
                        }
                        catch (WebException webException)
                        {
                            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread() ★WebException ダウンロードエラー：" + webException);
                            if (fileStream != null)
                            {
                                try
                                {
                                    fileStream.Close();
                                }
                                catch (System.IO.IOException e)
                                {
                                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread() ★WebException中のIOException ダウンロードエラー：" + e);
                                }
                            }
                            // ログイン認証失敗時のシステムログ添え字
                            String errMsgId = String.Empty;
                            if (webException.Status == WebExceptionStatus.ProtocolError)
                            {
                                // Only FtpWebResponse is read here because this path uses FTP
                                // alone; 550 gets no special handling and is logged as an other
                                // error.
                                int statusCode = (int)((FtpWebResponse)webException.Response).StatusCode;

                                switch (statusCode)
                                {
                                    case 530:
                                        errMsgId = "SYS_LOG_DOWNLOAD_LOGIN_ERR";
                                        break;
                                    case 531:
                                        errMsgId = "SYS_LOG_DOWNLOAD_OVERLOGINS_ERR";
                                        break;
                                    default:
                                        errMsgId = "SYS_LOG_DOWNLOAD_OTHERS_ERR" + String.Format("/[{0}]", statusCode);
                                        break;
                                }

                                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread() ProtocolError Status Code :" + statusCode);
                                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread() ProtocolError Status Description :" + ((FtpWebResponse)webException.Response).StatusDescription);
                            }
                            else
                            {
                                // 切断系のエラー
                                errMsgId = "SYS_LOG_DOWNLOAD_CONNECT_ERR";
                                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread() ProtocolError以外 e.Status=" + webException.Status.ToString());
                            }

                            if (!String.IsNullOrEmpty(errMsgId))
                            {
                                Boolean sameSystemStatus = false;
                                for (Int32 k = 0; k < errMsgList.Count; k++)
                                {
                                    if (errMsgId == errMsgList[k])
                                    {
                                        sameSystemStatus = true;
                                        break;
                                    }
                                }

                                // 同じシステムログで出力していなければ
                                if (!sameSystemStatus)
                                {
                                    if (equipment.FtpUserName != null && equipment.FtpUserName != "")
                                    {
                                        ASDBRemoteObjectManager.Instance.ASDB.AddSystemErrorLogExt(errMsgId, equipment.EquipmentId, 0, equipment.FtpUserName);
                                    }
                                    else
                                    {
                                        APLog.Print("Nx400", APLog.LogLevel.ERROR, string.Format("システムログ 出力エラー logId = {0}", errMsgId));
                                    }
                                    errMsgList.Add(errMsgId);
                                }
                            }

                            endStatus = DownloadStatus.DownloadFail;
                            isOnTheProgress = true;
                        }
                        catch (IOException e)
                        {
                            // An IOException ends the file at once with SaveIndiation and removes
                            // the partial file; it is not retried, and the next file follows.
                            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNv200.FtpDownloadThread() ★IOException ダウンロードエラー：" + e);
                            endStatus = DownloadStatus.SaveIndiation;
                            if (fileStream != null)
                            {
                                try
                                {
                                    fileStream.Close();
                                }
                                catch (System.IO.IOException)
                                {
                                }
                            }
                            DeleteFile(saveFileName[i]);
                            break;
                        }
                        catch (Exception ex)
                        {
                            // Any other exception also ends the file without retry, marked
                            // DownloadFail, and the loop moves on to the next file.
                            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread() ★Exception ダウンロードエラー：" + ex);
                            if (fileStream != null)
                            {
                                try
                                {
                                    fileStream.Close();
                                }
                                catch (System.IO.IOException e)
                                {
                                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.FtpDownloadThread() ★Exception中のIOException ダウンロードエラー：" + e);
                                }
                            }
                            endStatus = DownloadStatus.DownloadFail;
                            break;
                        }
                        if (_stopFlg == true)
                        {
                            DeleteFile(saveFileName[i]);
                            return;
                        }

                        APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownloadComponent ダウンロード失敗リトライ");

                        Thread.Sleep(_ftpDownloadMaxRetryInterval);
                    }

                    // Same cleanup as in SvStartDownloadFiles: a leftover .tmp from a failed last
                    // attempt is removed, a renamed file is untouched.
                    if (fileStream != null)
                    {
                        fileStream.Close();
                        fileStream.Dispose();
                        fileStream = null;
                        DeleteFile(saveFileName[i]);
                    }
                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownloadComponent ダウンロード終了：" + fileName);
                    // Result event with the file's final status: PseudoFileDownload for an
                    // undersized file, DownloadFail when all attempts failed.
                    FtpDownloadEvent(new DownloadEventArgs(fileName, subFolder, endStatus, downloadFileName.Length));
                }
                // ダウンロード終了イベント
                if (_stopFlg == false)
                {
                    // The final event follows all files and is raised only when no stop was
                    // requested.
                    FtpDownloadFinalEvent(new DownloadFinalEventArgs(viewerCopy));
                }
            }
            catch (Exception e)
            {
                // Errors outside the per-attempt handlers go to ExceptionManager, and no final
                // event is raised for them.
                ExceptionManager.Instance.ThrowException(e);
            }
        }
        #endregion
        #region CGIメッセージ送信
        /// <summary>
        /// ON CGIメッセージ送信
        /// </summary>
        private void SendFtpOnCgi()
        {
            // Sends the FTP-on CGI with the equipment's UID and a random value; nothing is sent
            // while the health check reports UnNormalBooting.
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.SendFtpOnCgi()");
            // 処理系確認
            if (_equipment.HealthCheckResult != HealthCheckStatus.UnNormalBooting)
            {
                // ログオン
                LogOnResult logOnResult= _equipment.RetryContinueRecorderLogOn();

                // The CGI goes out on a successful logon or when a logon is already registered;
                // only a logon made here is logged off afterwards, leaving an existing session in
                // place.
                if (logOnResult == LogOnResult.Succeed || logOnResult == LogOnResult.AlreadyRegistered)
                {
                    try
                    {
                        // ONCGI通信を行う
                        HttpConnection connection = 
                            new HttpConnection(_equipment.HostName, _equipment.HttpPort, _equipment.ProxyName, _equipment.ProxyPort, _equipment.ProxySetting, _equipment.SslFlag);
                        CgiSender.Instance.CallCgi(connection, "FTP_On_Cgi", new string[] { _equipment.Uid, CgiSender.GetRandomValue });
                    }
                    catch (WebException ex)
                    {
                        // A WebException is only logged, so callers do not learn whether FTP was
                        // enabled; other exception types reach the caller.
                        APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.SendFtpOnCgi() ★WebException ex=" + ex.ToString());
                    }
                    if (logOnResult == LogOnResult.Succeed)
                    {
                        // ログオフ
                        _equipment.RecorderLogOff(NetworkErrorStatus.Normal);
                    }
                }
            }
        }
#endregion
        #region ダウンロードファイル削除
        /// <summary>
        /// ダウンロード途中で中止したファイルを削除する
        /// </summary>
        /// <param name="deleteFileName">削除対象のファイル</param>
        protected static void DeleteFile(String deleteFileName)
        {
            // Static helper: null or empty names and missing files are ignored, and delete
            // failures such as a locked file are only logged.
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponentNx400.DeleteFile()");
            if (!String.IsNullOrEmpty(deleteFileName))
            {
                APLog.Print("Nx400", APLog.LogLevel.DEBUG,
                    "DownloadComponent ダウンロードファイル削除：" + deleteFileName);
                try
                {
                    if (System.IO.File.Exists(deleteFileName))
                    {
                        // 中途のファイルを削除する
                        System.IO.File.Delete(deleteFileName);
                    }
                }
                catch (Exception ex)
                {
                    APLog.Print("Nx400", APLog.LogLevel.DEBUG,
                        "DownLoadComponentNx400.DeleteFile() ★Exception ダウンロードファイル削除エラー：" + ex);
                }
            }
        }
#endregion
#region 内部メソッド
        /// <summary>
        /// x3nファイル異常チェック
        /// 不正な1行があれば、異常であると判断する
        /// Shift_JISで表現できる文字を1行とみなす
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <returns>チェックする行のASCIIの判定 | ファイルデータ正常:True 、ファイルデータ異常:False</returns>
        private Boolean x3nFileDataCheck(String filePath)
        {
            // Returns false on the first character below 0x20 or at or above 0x7F in any line, and
            // when the file cannot be read. ReadLine strips line ends, so CR/LF pass, but a tab or
            // any multi-byte Shift_JIS character fails; an empty file passes.
            Boolean retBool = true;

            try
            {
                //指定されたファイルのディレクトリ/ファイル名を指定して読み込み
                StreamReader sr = null;

                //Shift_JISで読み込む
                sr = new StreamReader(filePath, System.Text.Encoding.GetEncoding("Shift_JIS"));

                String textLine;
                while ((textLine = sr.ReadLine()) != null)
                {
                    Char[] onelineChar = textLine.ToCharArray();
                    for (Int32 i = 0; i < onelineChar.Length; i++)
                    {
                        if ((onelineChar[i] < 0x20) || (onelineChar[i] >= 0x7f))
                        {
                            retBool = false;
                            break;
                        }
                    }
                    if (retBool == false)
                    {
                        break;
                    }
                }
                sr.Close();
            }
            catch (Exception ex)
            {
                retBool = false;
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "DownLoadComponent.FileDataCheck() ★Exception ex =" + ex.ToString());

            }
            return retBool;
        }
        #region ご注意：証明書検証に起因するエラーとは
        /// <summary>
        /// 証明書検証に起因するエラーとは
        /// 1.SslPolicyErrorsのRemoteCertificateChainErrorsの場合において
        /// ChainStatusのStatusに対し以下条件を満たす判断を行う
        ///　※RemoteCertificateChainErrorsの場合は判定データが1件以上存在する
        /// ・NotTimeValid以外のエラーが１件でも存在する場合
        /// ・NotTimeValidのエラーが存在し、有効期間の判定を行う設定の場合
        /// 以上２点により証明書検証に起因するエラーと判定出来る
        /// 2.RemoteCertificateNotAvailableの場合
        /// NXの場合は証明書は必須なのでこの場合は証明書検証に起因するエラーとして対応する
        /// 3.検証時刻と証明書の有効期間を比較
        /// ・証明書の開始日＞検証時刻
        /// ・証明書の終了日＜検証時刻
        /// 4.RemoteCertificateNameMismatchの場合
        /// ①デバイスのホスト名と証明書のホスト名の判定
        /// 5.IPアドレスチェック
        /// 　デバイスのホスト名がIPアドレスの場合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <returns></returns>
        private Boolean OnRemoteCertificateValidationCallback(
            Object sender,
            X509Certificate certificate,
            X509Chain chain,
            SslPolicyErrors sslPolicyErrors)
        {
            // Any null argument accepts the certificate without further checks.
            if(sender == null || certificate == null || chain == null)
            {
                APLog.Print("DownLoadComponent", APLog.LogLevel.DEBUG, "OnRemoteCertificateValidationCallback　nullの為trueを返す");
                return true;
            }

            // Every check is gated by bits of CgiSender.Instance.SslPlocyMode: with bit 0x01 clear
            // nothing is checked and every certificate is accepted; 0x02 adds the validity-period
            // checks, 0x04 the host-name check, and 0x08 exempts IPv4 host addresses from that
            // name check.
            Boolean retVal_flag = true;

            //①SslPolicyErrorsのRemoteCertificateChainErrorsエラーの判定
            if ((CgiSender.Instance.SslPlocyMode & 0x01) == 0x01)
                {
                if (retVal_flag && (sslPolicyErrors & SslPolicyErrors.RemoteCertificateChainErrors) ==
                    SslPolicyErrors.RemoteCertificateChainErrors)
                {
                    Boolean NotTimeVaild_flag = false;
                    Boolean isErr_notTimeVaild = false;

                    // Chain statuses are scanned only when the chain has elements; any status
                    // other than NotTimeValid rejects, and NotTimeValid alone rejects only with
                    // bit 0x02. With only NotTimeValid present, mode 0x03 rejects and mode 0x01
                    // accepts.
                    if (chain.ChainElements.Count > 0)
                    {
                        foreach (X509ChainStatus iter in chain.ChainStatus)
                        {
                            if (iter.Status == X509ChainStatusFlags.NotTimeValid)
                            {
                                NotTimeVaild_flag = true;
                            }
                            else
                            {
                                isErr_notTimeVaild = true;
                            }
                        }
                    }

                    if (isErr_notTimeVaild)
                    {
                        retVal_flag = false;
                    }
                    else if (NotTimeVaild_flag && (CgiSender.Instance.SslPlocyMode & 0x02) == 0x02)
                    {
                        retVal_flag = false;
                    }
                }
                //証明書が取得できない場合
                if (retVal_flag && (sslPolicyErrors & SslPolicyErrors.RemoteCertificateNotAvailable) ==
                    SslPolicyErrors.RemoteCertificateNotAvailable)
                {
                    // A missing server certificate rejects whenever bit 0x01 is set.
                    retVal_flag = false;
                }

                //証明書の有効期間の検証に失敗した場合
                if (retVal_flag && !validationServerCertificate(certificate, chain) &&
                    (CgiSender.Instance.SslPlocyMode & 0x02) == 0x02)
                {
                    // Compares the verification time with the certificate's own dates, so an
                    // out-of-period certificate is rejected with bit 0x02 even when the chain did
                    // not report it.
                    retVal_flag = false;
                }

                //②IPアドレスチェック　uriがIpだったら判定しないようにする
                if (retVal_flag && (CgiSender.Instance.SslPlocyMode & 0x04) == 0x04)
                {
                    Boolean checkHostFlag = false;

                    if((CgiSender.Instance.SslPlocyMode & 0x08) == 0x08)
                    {
                        // The sender is cast to HttpWebRequest, which holds because this callback
                        // is attached only to the HTTP request in SvStartDownloadFiles; with 0x08
                        // set, a request to a dotted IPv4 address skips the name-mismatch check.
                        checkHostFlag = Uri.CheckHostName(((HttpWebRequest)sender).Address.Host) != UriHostNameType.IPv4;
                    }
                    else
                    {
                        checkHostFlag = true;
                    }

                    if (checkHostFlag && (sslPolicyErrors & SslPolicyErrors.RemoteCertificateNameMismatch) ==
                        SslPolicyErrors.RemoteCertificateNameMismatch)
                    {
                        retVal_flag = false;
                    }
                }
            }

            return retVal_flag;
        }

        /// <summary>
        /// サーバー証明書の有効期間の検証処理
        /// </summary>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <returns>検証成功したらtrue。失敗で、falseを返す</returns>
        private Boolean validationServerCertificate(
            X509Certificate certificate,
            X509Chain chain)
        {
            if(certificate == null || chain == null)
            {
                APLog.Print("DownLoadComponent", APLog.LogLevel.DEBUG, "validationServerCertificate　nullの為trueを返す");
                return true;
            }

            Boolean retVal_flag = true;

            //証明書有効期間をChainPolicyに設定したVerificationTimeと比較する
            DateTime chainPolicyTime = chain.ChainPolicy.VerificationTime;
            DateTime effectiveDate;
            DateTime expirationDate;

            // The date strings are parsed back with DateTime.TryParse under the current culture; a
            // parse failure rejects, as does a verification time outside the
            // effective-to-expiration range.
            if (!System.DateTime.TryParse(
                certificate.GetEffectiveDateString(), out effectiveDate))
            {
                retVal_flag = false;
            }

            if (!System.DateTime.TryParse(
                certificate.GetExpirationDateString(), out expirationDate))
            {
                retVal_flag = false;
            }

            //④有効期間外の場合
            if (chainPolicyTime < effectiveDate ||
                chainPolicyTime > expirationDate)
            {
                retVal_flag = false;
            }

            return retVal_flag;
        }
        #endregion

        /// <summary>
        /// IDisposeインターフェースの実装
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// リソースの解放(内部メソッド)
        /// </summary>
        /// <param name="disposing">Disposeフラグ</param>
        protected virtual void Dispose(Boolean disposing)
        {
            // Disposing frees the control's window handle and nulls the field, after which event
            // posting throws; a second call finds null and does nothing.
            if (disposing && _eventCtrl != null)
            {
                _eventCtrl.Dispose();
                _eventCtrl = null;
            }
        }

        /// <summary>
        /// イベント通知用のコントロール
        /// </summary>
        private class EventControl : Control
        {
            public EventControl()
            {
                // Forces the window handle at construction, so BeginInvoke has a handle and event
                // delivery is bound to the thread that built the DownloadComponent; that thread
                // needs a running message loop for the events to fire.
                this.CreateControl();
            }
        }
        #endregion
        #endregion
    }
}
