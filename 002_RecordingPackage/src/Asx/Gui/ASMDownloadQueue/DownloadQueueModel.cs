/*
 * Keeps one shared queue of file download requests for recorders and cameras, runs them one at a
 * time, and keeps a history of every accepted request. Requests enter through DownloadInfoCheck,
 * which hands them to a background worker. The worker decides, per equipment, whether .n3r/.n3a
 * files may be fetched over HTTP and posts the verdict to the UI dispatcher. CheckCompletedEvent
 * then adds accepted items to _listTarget and _listRecord. The front of _listTarget is the item
 * being downloaded; status callbacks from the download component move it to OK, NoData, NG or
 * FailedToBurn, raise events and start the next item, with all list changes made under _objLock.
 */
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Gui.ASMDownloadQueue.Properties;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using Lorvolin.Bus.Asx.Logic.DataModel.DeviceEditorDataModel;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace Lorvolin.Bus.Asx.Gui.ASMDownloadQueue
{
    /// <summary>
    /// Download情報モデル
    /// </summary>
    public class DownloadQueueModel
    {
        #region 定数

        /// <summary>
        /// コマンド種別：ファイルダウンロード
        /// </summary>
        private const String COMMAND_TYPE_DOWNLOAD = "Download";

        /// <summary>
        /// コマンド種別：HTTPファイルダウンロード
        /// </summary>
        private const String COMMAND_TYPE_HTTP_DOWNLOAD = "HttpDownload";

        /// <summary>
        /// コマンド種別：レコーダMP4ファイルダウンロード
        /// </summary>
        private const String COMMAND_TYPE_MP4_DOWNLOAD = "Mp4Download";

        /// <summary>
        /// コマンド種別：カメラSDカード操作
        /// </summary>
        private const String COMMAND_TYPE_CAMERA_SDDOWNLOAD = "SDMemoryCardOperation";

        /// <summary>
        /// コマンド種別：カメラSDカードCGI操作
        /// </summary>
        private const String COMMAND_TYPE_CAMERA_SDCGIDOWNLOAD = "SDMemoryCardCgiOperation";

        /// <summary>
        /// 機器種別名：レコーダ
        /// </summary>
        private const String EQUIPMENT_TYPE_NAME_RECORDER = "Recorder";

        /// <summary>
        /// Download履歴件数上限 定義値
        /// </summary>
        private const int RECORD_MAX = 10000;

        /// <summary>
        /// Download自交待ち件数上限 定義値
        /// </summary>
        private const int QUEUEING_MAX = 10000;

        /// <summary>
        /// データ無しとするファイルの最小サイズ
        /// </summary>
        private const long MinimumFileSize = 2048;

        #endregion

        #region 宣言

        /// <summary>
        /// インスタンス
        /// </summary>
        private static DownloadQueueModel _instance = null;

        #endregion

        #region プロパティ

        /// <summary>
        /// インスタンス
        /// </summary>
        public static DownloadQueueModel Instance
        {
            // Created on first access. The constructor is private, so every caller shares this one
            // instance, with its lists, events and checking worker.
            get
            {
                if (_instance == null)
                {
                    _instance = new DownloadQueueModel();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Download履歴件数上限
        /// </summary>
        public int RecordMax
        {
            get;
            private set;
        }

        /// <summary>
        /// Download自交待ち件数上限
        /// </summary>
        public int QueueingMax
        {
            get;
            set;
        }

        /// <summary>
        /// Download自交待ち件数
        /// </summary>
        public Int32 QueueingNum
        {
            // Counts items that are waiting, failed or canceled, including the one being
            // downloaded, which stays in _listTarget until it reports a result. OK and NoData
            // items leave every working list and remain only in _listRecord, so they are not
            // counted here.
            get
            {
                Int32 count = 
                    (_listTarget.Count + _listNG.Count + _listCancel.Count);
                    
                return count;
            }
        }

        /// <summary>
        /// Download履歴総件数
        /// </summary>
        public Int32 RecordTotalNum
        {
            get
            {
                // Includes finished OK and NoData items until CheckCompletedEvent trims the
                // history, so this can be larger than QueueingNum.
                Int32 count = _listRecord.Count;

                return count;
            }
        }

        #endregion

        #region イベント

        /// <summary>
        /// Queueingンイベント
        /// </summary>
        public event EventHandler<DownloadQueueEventArgs> QueueingEvent;

        /// <summary>
        /// Downloading中イベント
        /// </summary>
        public event EventHandler<DownloadQueueEventArgs> DownloadingEvent;

        /// <summary>
        /// DownloadOKイベント
        /// </summary>
        public event EventHandler<DownloadQueueEventArgs> DownloadSuccessEvent;

        /// <summary>
        /// DownloadNGイベント
        /// </summary>
        public event EventHandler<DownloadQueueEventArgs> DownloadFailEvent;

        /// <summary>
        /// DownloadEndイベント
        /// </summary>
        public event EventHandler<DownloadQueueEventArgs> DownloadEndEvent;

        #endregion

        #region 内部定義

        /// <summary>
        /// ファイルダウンロードコンポーネント
        /// </summary>
        private IFtpDownload _downloadComponent = null;

        /// <summary>
        /// カメラSDカードダウンロードコンポーネント
        /// </summary>
        private ICameraFtpDownload _cameraDownloadComponent = null;

        /// <summary>
        /// ロックオブジェクト
        /// </summary>
        private object _objLock = new object();

        /// <summary>
        /// Separate from _objLock, it serializes only the check-and-start of the checking worker in
        /// DownloadInfoCheck.
        /// </summary>
        private object _checkobjLock = new object();

        /// <summary>
        /// Loop condition of N3rHttpDlCheck. It is set true before a worker starts and false by
        /// ChangeToCancel(null); the loop then exits after finishing its current pass.
        /// </summary>
        private bool _checkContinueFlg = true;

        /// <summary>
        /// Download対象リスト
        /// </summary>
        private List<DownloadInformationModel> _listTarget = new List<DownloadInformationModel>();

        /// <summary>
        /// Download中止リスト
        /// </summary>
        private List<DownloadInformationModel> _listCancel = new List<DownloadInformationModel>();

        /// <summary>
        /// Downloadエラー結果リスト
        /// </summary>
        private List<DownloadInformationModel> _listNG = new List<DownloadInformationModel>();

        /// <summary>
        /// Downloading情報
        /// </summary>
        private DownloadInformationModel _downloadingInfo = null;

        /// <summary>
        /// Download履歴
        /// </summary>
        private SortedList<String, DownloadInformationModel> _listRecord =
            new SortedList<String, DownloadInformationModel>();

        /// <summary>
        /// N3/N3Aファイル判定OKリスト
        /// </summary>
        private List<int> _n3rHttpDlOkList = new List<int>();

        /// <summary>
        /// N3/N3Aファイル判定NGリスト
        /// </summary>
        private List<int> _n3rHttpDlNgList = new List<int>();

        /// <summary>
        /// N3/N3Aファイル判定TimeOutリスト
        /// </summary>
        public List<int> _timeOutList = new List<int>();

        /// <summary>
        /// Requests waiting for the HTTP check. Queue.Synchronized lets DownloadInfoCheck enqueue
        /// on the caller's thread while the worker dequeues on its own.
        /// </summary>
        private Queue _dlInfoQ = Queue.Synchronized(new Queue());

        /// <summary>
        /// Worker running N3rHttpDlCheck. Null means no worker has been started, or
        /// ChangeToCancel(null) has released it; the next DownloadInfoCheck then starts a new one.
        /// </summary>
        private Task _dlCheckTask = null;

        #endregion

        #region delegate定義

        #region 判定処理完了時のdelegate定義

        /// <summary>
        /// 判定完了処理のデリゲート
        /// </summary>
        /// <param name="downloadInformation">ダウンロード対象情報モデル</param>
        /// <param name="checkResult">判定結果</param>
        private delegate void CheckCompletedEventDelegate
            (DownloadInformationModel downloadInformation, CheckResult checkResult);

        /// <summary>
        /// ファイルダウンロード判定結果
        /// </summary>
        public enum CheckResult
        {
            /// <summary>
            /// 対象外
            /// </summary>
            NotSubjectToCheck,
            /// <summary>
            /// ダウンロード判定結果：NG
            /// </summary>
            JudgNg,
            /// <summary>
            /// ダウンロード判定結果：OK
            /// </summary>
            JudgOk,
            /// <summary>
            /// 判定異常
            /// </summary>
            JudgErr
        }
        #endregion

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Downloadモデル、コンストラクタ
        /// </summary>
        private DownloadQueueModel()
        {
            // Downloadモデル初期化
            RecordMax = RECORD_MAX;
            QueueingMax = QUEUEING_MAX;
        }

        #endregion


        #region メソッド

        /// <summary>
        /// Download履歴取得
        /// </summary>
        /// <param name="start">取得開始位置</param>
        /// <param name="count">取得件数</param>
        /// <returns>Download履歴</returns>
        public List<DownloadInformationModel> GetRecordList(int start, int count)
        {
            // Values are taken in SortedList key order, which is by Id under the default string
            // comparison, so page positions stay stable between calls unless items are added or
            // removed.
            List<DownloadInformationModel> list =
                new List<DownloadInformationModel>(_listRecord.Values);
            int totalCount = list.Count;

            // 開始位置チェック

            if ((start < 0) || (totalCount <= start))
            {
                // A start outside 0..totalCount-1 returns an empty list instead of throwing, which
                // also covers an empty history.
                return new List<DownloadInformationModel>();
            }


            // 取得件数チェック

            int maxCount = start + count;

            // Clips the window to the end of the history. With 5 records, start 3 and count 10,
            // maxCount is 13, so count becomes 2 and records 3 and 4 are returned.
            if (totalCount < maxCount)
            {
                count = totalCount - start;
            }


            // Download履歴取得

            DownloadInformationModel[] infos = new DownloadInformationModel[count];

            // Copies out of the snapshot taken above, so the returned list is a new list that
            // later changes to _listRecord do not alter.
            list.CopyTo(start, infos, 0, count);

            List<DownloadInformationModel> listInfos = new List<DownloadInformationModel>(infos);


            return listInfos;
        }

        /// <summary>
        /// Download履歴取得
        /// </summary>
        /// <param name="key">Download情報ID</param>
        /// <returns>Download情報</returns>
        public DownloadInformationModel GetRecord(String key)
        {
            // An unknown key gives null; a null key makes SortedList.ContainsKey throw
            // ArgumentNullException.
            if (_listRecord.ContainsKey(key))
            {
                // Download情報を返す
                return _listRecord[key];
            }

            // nullを返す

            return null;
        }

        /// <summary>
        /// ダウンロード対象情報判定
        /// </summary>
        /// <param name="downloadInformation">ダウンロード対象情報モデル</param>
        /// <param name="mainWindow">メインウィンドウインスタンス</param>
        public void DownloadInfoCheck(DownloadInformationModel downloadInformation, MainWindow mainWindow)
        {
            // Locked so that two simultaneous calls cannot both see _dlCheckTask as null and start
            // two workers on the same queue.
            lock (_checkobjLock)
            {
                if (_dlCheckTask == null)
                {
                    // Reset before starting because ChangeToCancel(null) leaves the flag false
                    // when it releases the previous worker.
                    _checkContinueFlg = true;
                    // The worker keeps mainWindow so that it can post each verdict back through
                    // that window's Dispatcher.
                    _dlCheckTask = Task.Run(() => N3rHttpDlCheck(mainWindow));
                }

            }
            //情報判定要求
            _dlInfoQ.Enqueue(downloadInformation);
        }

        /// <summary>
        ///  HTTPダウンロード確認処理
        /// </summary>
        /// <param name="mainWindow"></param>
        private void N3rHttpDlCheck(MainWindow mainWindow)
        {

            // Polls instead of blocking. Each pass takes one request if any is waiting; otherwise
            // it clears the time-out list and sleeps 100 ms. A time-out verdict therefore lasts
            // only while requests keep arriving without the queue running empty.
            while (_checkContinueFlg)
            {
                if (_dlInfoQ.Count > 0)
                {


                    // Each request is judged on its own, and whatever branch it takes, its verdict
                    // is posted at the end of the pass.
                    DownloadInformationModel downloadInformation = (DownloadInformationModel)_dlInfoQ.Dequeue();
                    int equipmentId = downloadInformation.EquipmentId;
                    EquipmentModel equipModel = null;
                    GetInfoData cgiGetInfo = null;
                    // Stays NotSubjectToCheck for anything that is not an .n3r/.n3a file requested
                    // over HTTP. CheckCompletedEvent queues such requests unchanged.
                    CheckResult result = CheckResult.NotSubjectToCheck;

                    //機器情報CGI(取得コマンド)

                    try
                    {
                        // An equipment id of 0, the int default, counts as missing and gives
                        // JudgErr, which makes CheckCompletedEvent drop the request.
                        if (equipmentId != default(int))
                        {
                            // The extension test is case-sensitive and also requires HTTP as the
                            // method, so only lowercase .n3r/.n3a names requested over HTTP go
                            // through the version logic.
                            if ((downloadInformation.DownloadFileName.EndsWith(".n3r") || downloadInformation.DownloadFileName.EndsWith(".n3a")) &&
                                downloadInformation.DownloadMethodType == DownloadInformationModel.DownloadType.HTTP)


                            {

                                // Verdicts are cached per equipment for the life of this instance.
                                // The OK list is consulted first, so an id found in both lists
                                // counts as OK. NG and time-out entries give JudgNg without
                                // contacting the database or the device.
                                if (_n3rHttpDlOkList.Contains(equipmentId))
                                {
                                    //レコーダ判定OKリストに存在する場合
                                    result = CheckResult.JudgOk;
                                }
                                else if ((_n3rHttpDlNgList.Contains(equipmentId) || _timeOutList.Contains(equipmentId)))
                                {
                                    result = CheckResult.JudgNg;
                                }
                                else if (ASDBRemoteObjectManager.Instance.ASDB.CheckHttpDlEquip(equipmentId) == true)
                                {
                                    //ファイル作成日時との比較で更新があったとみなしてレコーダ判定OKリストに追加
                                    _n3rHttpDlOkList.Add(equipmentId);
                                    // A true answer from the database is cached in the OK list, so
                                    // later requests for the same equipment skip the database
                                    // call.
                                    result = CheckResult.JudgOk;
                                }
                                else
                                {
                                    //商品名文字列からNX機種判定
                                    ASDBRemoteObjectManager.Instance.ASDB.GetEquipmentInfo(equipmentId, out equipModel);
                                    // If the equipment model or its catalog name is null, the
                                    // exception reaches the outer catch and the request becomes
                                    // JudgErr.
                                    string catName = equipModel.CatalogName;
                                    double dRecVersion = 0d;
                                    // Parsed with the invariant culture, so a stored "2.50" reads
                                    // as 2.5 regardless of the PC's regional settings. An
                                    // unparsable value sets blRcVersion false.
                                    Boolean blRcVersion = double.TryParse(equipModel.VersionNo, NumberStyles.Any,
                                        CultureInfo.InvariantCulture, out dRecVersion);

                                    // Three outcomes. If the catalog contains the model marker
                                    // tested here and the version parsed, the version rules apply.
                                    // If the version did not parse, the result is JudgErr whatever
                                    // the catalog. Otherwise, with a parsed version but no marker,
                                    // the equipment is cached as NG.
                                    if ((catName.IndexOf("NX") >= 0) && blRcVersion)
                                    {
                                        //NXであったばあいバージョンでN3r/N3aダウンロード判定を行う

                                        Boolean bnewVer = versionCheck(catName, dRecVersion);

                                        // Only when the stored version falls short of the
                                        // threshold is the device itself asked for its version.
                                        if (bnewVer == true)
                                        {
                                            _n3rHttpDlOkList.Add(equipmentId);
                                            result = CheckResult.JudgOk;
                                        }
                                        else
                                        {
                                            //cgiを発行して機器からレコーダバージョンを取得
                                            //商品名接頭子はNX300でNX7を含む機種があるので、バージョンで判定する

                                            try
                                            {
                                                // Address, port, SSL flag and authentication all
                                                // come from the equipment model read from the
                                                // database above.
                                                HttpConnection connection = new HttpConnection(equipModel.IPAddress,
                                                           equipModel.HttpPortNo, equipModel.SslFlag, equipModel.Authentication);
                                                cgiGetInfo = (GetInfoData)CgiSender.Instance.CallCgi(
                                                        connection, "Recorder_GetInfo_Cgi", CgiSender.GetRandomValue
                                                        );

                                                // Any CGI result other than Complete is recorded as
                                                // a time-out, so later requests for this equipment
                                                // get JudgNg until the queue next runs empty.
                                                if (cgiGetInfo.Result == CatalogInfoCallCgiResult.Complete)
                                                {
                                                    // double.Parse throws on an unparsable version
                                                    // string. That is not a WebException, so it goes to
                                                    // the outer catch and yields JudgErr, with nothing
                                                    // cached.
                                                    bnewVer = versionCheck(catName, double.Parse(cgiGetInfo.Item.Version, CultureInfo.InvariantCulture));
                                                    if (bnewVer == true)
                                                    {
                                                        // A version from the device that meets the threshold
                                                        // is cached as OK and also reported to the database
                                                        // through SetEquipId.
                                                        _n3rHttpDlOkList.Add(equipmentId);
                                                        result = CheckResult.JudgOk;
                                                        //CGI取得の際にバージョンが上がっていれば更新結果を保存
                                                        ASDBRemoteObjectManager.Instance.ASDB.SetEquipId(equipmentId);
                                                    }
                                                    else
                                                    {
                                                        // A device version below the threshold is cached as
                                                        // NG. This list is never cleared here, so the
                                                        // equipment keeps falling back to FTP while this
                                                        // instance lives.
                                                        _n3rHttpDlNgList.Add(equipmentId);
                                                        result = CheckResult.JudgNg;
                                                 
                                                    }
                                                }
                                                else
                                                {
                                                    _timeOutList.Add(equipmentId);
                                                    result = CheckResult.JudgNg;
                                            
                                                }
                                            }

                                            catch (WebException ex)
                                            {
                                                // Network failures of the CGI call are logged and
                                                // treated like a non-Complete result: a time-out
                                                // entry and JudgNg.
                                                APLog.Print(
                                                "ASMDownloadQueue",
                                                APLog.LogLevel.Info,
                                                  "タイムアウト:" + ex.ToString());
                                                _timeOutList.Add(equipmentId);
                                                result = CheckResult.JudgNg;

                                            }

                                        }
                                    }
                                    else if (!blRcVersion)
                                    {
                                        APLog.Print(
                                        "ASMDownloadQueue",
                                        APLog.LogLevel.Info,
                                          "バージョン判定エラー：バージョン取得失敗"
                                          );
                                        result = CheckResult.JudgErr;
                                    }
                                    else
                                    {
                                        // Equipment whose catalog lacks the model marker is cached
                                        // as NG, so its HTTP .n3r/.n3a requests are switched to
                                        // FTP.
                                        _n3rHttpDlNgList.Add(equipmentId);
                                        result = CheckResult.JudgNg;
                                     
                                    }
                                }
                            }
                        }
                        else
                        {
                            result = CheckResult.JudgErr;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any other exception, including ones from the database calls, becomes
                        // JudgErr. JudgErr is not cached, so the next request for the same
                        // equipment is checked again.
                        APLog.Print(
                        "ASMDownloadQueue",
                        APLog.LogLevel.Info,
                          "バージョン判定エラー:" + ex.ToString());
                        result = CheckResult.JudgErr;
                    }
                    // BeginInvoke returns without waiting, and CheckCompletedEvent runs later on
                    // the window's UI thread. Posts at the same priority run in the order they
                    // were made, so accepted requests join the queue in arrival order.
                    mainWindow.Dispatcher.BeginInvoke(
                      new CheckCompletedEventDelegate(CheckCompletedEvent),
                      downloadInformation,
                      result
                    );
                }else
                {
                    // Time-out verdicts are forgotten whenever the queue is idle, so a device that
                    // timed out is asked again on the next batch of requests.
                    _timeOutList.Clear();
                    Thread.Sleep(100);
                }
            }
        }



        /// <summary>
        /// 機器の最新バージョンチェック
        /// </summary>
        /// <param name="catalogName"></param>
        /// <param name="versionNo"></param>
        /// <returns></returns>
        private Boolean versionCheck(string catalogName,double versionNo)
        {
            // Returns true only when the upper-cased catalog name matches one of the model groups
            // below and the version is at or above that group's threshold. Any other catalog name
            // gives false.
            Boolean blResult = false;

            //機器判定を行いバージョン判定行う
            //入力された機種名からバージョン判定を行い、結果をRetuenする

            if (catalogName.ToUpper().Contains("NX100"))
            {
                // Thresholds are RecVersion values converted by
                // DeviceEditorDefine.RecVersionToDouble and compared numerically with the parsed
                // version.
                if (versionNo >= DeviceEditorDefine.RecVersionToDouble(DeviceEditorDefine.RecVersion.VER_1_10))
                {
                    blResult = true;
                }
            }
            else if (catalogName.ToUpper().Contains("NX200") || catalogName.ToUpper().Contains("NX300")
                  || catalogName.ToUpper().Contains("NX400"))
            {

                // The three model names in this branch share the higher VER_2_50 threshold.
                if (versionNo >= DeviceEditorDefine.RecVersionToDouble(DeviceEditorDefine.RecVersion.VER_2_50))
                {
                    blResult = true;
                }
            }

            return blResult;
        }



        /// <summary>
        /// 判定完了後にQueueingする(WDirectX-30)
        /// </summary>
        /// <param name="downloadInformation">ダウンロード対象情報モデル</param>
        /// <param name="checkResult">判定結果</param>
        public void CheckCompletedEvent(DownloadInformationModel downloadInformation, CheckResult checkResult)
        {
            // Runs on the UI thread through the dispatcher. It takes _objLock because the download
            // callbacks change the same lists from the component's side.
            lock (_objLock)
            {
                // Download前件数
                int oldCount = _listTarget.Count;
                Boolean blskip = false;
                //取得した状態にしたがってダウンロードフォーマットを入れ替える
                switch (checkResult)
                {
                    // A negative verdict keeps the request but switches it to FTP retrieval before
                    // it is queued.
                    case CheckResult.JudgNg:
                        downloadInformation.DownloadMethodType = DownloadInformationModel.DownloadType.FTP;
                        break;
                    // When HTTP is allowed, an .n3a request is dropped and an .n3r request is
                    // queued unchanged over HTTP.
                    case CheckResult.JudgOk:
                        //判定OKの場合n3aをダウンロード対象から除外する
                        if (downloadInformation.DownloadFileName.EndsWith(".n3a"))
                        {
                            blskip = true;
                        }
                        break;
                    // A check error drops the request entirely: it enters neither _listTarget nor
                    // the history, and no QueueingEvent is raised.
                    case CheckResult.JudgErr:
                        //判定異常の場合ダウンロード対象から除外する
                        blskip = true;
                        break;
                    case CheckResult.NotSubjectToCheck:
                        break;
                }

                // SortedList.Add throws ArgumentException for an Id that is already in the
                // history, so each accepted request needs a unique Id.
                if (blskip == false)
                {
                    // Download対象リストに追加
                    _listTarget.Add(downloadInformation);
                    // Download履歴リストに追加
                    _listRecord.Add(downloadInformation.Id, downloadInformation);

                    // Download履歴リストの件数チェック

                    if (RecordMax < _listRecord.Count)
                    {
                        // Trims the history toward RecordMax by removing finished entries only (OK
                        // or NoData), scanning in key order. With RecordMax 10000 and 10001
                        // entries, delCount is 1 and the first finished entry by Id is removed. If
                        // fewer finished entries exist, fewer are removed and the history stays
                        // above the limit.
                        int delCount = _listRecord.Count - RecordMax;
                        List<String> keys = new List<String>();
                        foreach (DownloadInformationModel info in _listRecord.Values)
                        {
                            if ((info.DownloadResult == DownloadInformationModel.DownloadResults.OK) ||
                                (info.DownloadResult == DownloadInformationModel.DownloadResults.NoData))
                            {
                                keys.Add(info.Id);
                                if (delCount <= keys.Count)
                                {
                                    break;
                                }
                            }
                        }

                        // Keys are collected first and removed afterwards because changing
                        // _listRecord while enumerating its Values would throw
                        // InvalidOperationException.
                        foreach (String key in keys)
                        {
                            _listRecord.Remove(key);
                        }
                    }

                    // Downloadを開始

                    if (oldCount <= 0)
                    {
                        // oldCount was taken before the add. A value of 0 means nothing was
                        // downloading, so the new item, now at index 0, starts at once; otherwise
                        // it waits behind the earlier items.
                        StartFtpDownload(_listTarget[0]);
                    }

                    // Queueingンイベント
                    DownloadQueueEventArgs eventArgs =
                        new DownloadQueueEventArgs(DownloadQueueEventStatus.Add, downloadInformation);
                    // Raised only for accepted requests, after any download has been started and
                    // while _objLock is still held.
                    QueueingEvent?.Invoke(this, eventArgs);
                }
            }
        }

        /// <summary>
        /// Download履歴削除（指定）
        /// </summary>
        /// <param name="keyList">Download情報IDリスト</param>
        public void Delete(List<String> keyList)
        {
            // Ids not found in the history are skipped, so a stale or repeated Id is harmless.
            lock (_objLock)
            {
                // Remove takes NotYet, NG and Canceled items out of their working list. OK and
                // NoData items are in no working list, so for them only the history entry is
                // removed.
                foreach (String id in keyList)
                {
                    // 存在チェック

                    if (_listRecord.ContainsKey(id) == false)
                    {
                        continue;
                    }

                    // 削除
                    Remove(_listRecord[id]);

                    // 削除

                    _listRecord.Remove(id);
                }
            }
        }

        /// <summary>
        /// 取消へ変更（指定）
        /// </summary>
        /// <param name="keyList">Download情報IDリスト</param>
        public void ChangeToCancel(List<String> keyList)
        {
            // With null the whole queue is canceled: pending checks are discarded, the checking
            // worker is released, and every target is canceled. With a list, only the listed Ids
            // are canceled.
            lock (_objLock)
            {
                if (keyList == null)
                {
                    // Requests still waiting for the HTTP check are dropped without a verdict, so
                    // they never reach the history or raise QueueingEvent.
                    _dlInfoQ.Clear();
                    _checkContinueFlg = false;
                    // Clearing _dlCheckTask lets the next DownloadInfoCheck start a fresh worker.
                    // The old loop exits after its current pass, and a verdict from that pass can
                    // still be posted and queued.
                    _dlCheckTask = null;
                    List<string> listOrdrDownloadNo = new List<string>();
                    //あとから追加したものから取りやめにする
                    foreach (DownloadInformationModel info in _listTarget)
                    {
                        listOrdrDownloadNo.Add(info.Id);
                    }
                    // Reversed so that the front item, the one being downloaded, is canceled last.
                    // With targets A (Loading), B and C, the order is C, B, then A; when A stops,
                    // _listTarget is empty and RemoveToCancel has nothing to start.
                    listOrdrDownloadNo.Reverse();

                    foreach (String id in listOrdrDownloadNo)
                    {
                        // 存在チェック
                        if (_listRecord.ContainsKey(id) == false)
                        {
                            continue;
                        }

                        // 取消

                        RemoveToCancel(_listRecord[id]);
                    }
                }
                else
                {
                    // 対象リストを逆順にする
                    keyList.Reverse();
                    // keyList.Reverse() above reorders the caller's list in place. Ids given in
                    // queue order are canceled back to front, so a Loading item among them is
                    // stopped after the later ones are gone and does not start one of them.
                    foreach (String id in keyList)
                    {
                        // 存在チェック

                        if (_listRecord.ContainsKey(id) == false)
                        {
                            continue;
                        }

                        // 削除

                        RemoveToCancel(_listRecord[id]);
                    }

                    // 対象リストが無い場合

                    if (_listTarget.Count == 0)
                    {
                        // Downloadを中止するイベント
                        DownloadStop();

                        // Downloadのが終了しました」イベント
                        DownloadQueueEventArgs eventArgs =
                            new DownloadQueueEventArgs(DownloadQueueEventStatus.DownloadOK, _downloadingInfo);
                        // Unlike the null path, this path raises DownloadEndEvent when no targets
                        // remain. It carries the last downloading item, which is null if nothing
                        // has been started yet.
                        DownloadEndEvent?.Invoke(this, eventArgs);
                    }
                }
            }
        }

        /// <summary>
        /// 対象へ変更（指定）
        /// </summary>
        /// <param name="keyList">Download情報IDリスト</param>
        public void ChangeToTarget(List<String> keyList)
        {
            lock (_objLock)
            {
                // For each Id, RemoveToTarget is called once per history entry. The first call
                // moves an NG, FailedToBurn or Canceled item back to NotYet; later calls find it
                // NotYet and return without change.
                foreach (String id in keyList)
                {
                    int start = 0;
                    while (start < _listRecord.Count)
                    {
                        // 存在チェック

                        if (_listRecord.ContainsKey(id))
                        {
                            // 対象へ変更

                            RemoveToTarget(_listRecord[id]);
                        }
                        start++;
                    }
                }
            }
        }

        /// <summary>
        /// 削除（指定）当メソッド内にてロックしない
        /// </summary>
        /// <param name="info">Download情報</param>
        private void Remove(DownloadInformationModel info)
        {
            String id = info.Id;

            // ダウンロード中の場合

            if (info.DownloadResult == DownloadInformationModel.DownloadResults.Loading)
            {
                // 削除できない

                return;
            }

            // 未ダウンロードの場合

            if (info.DownloadResult == DownloadInformationModel.DownloadResults.NotYet)
            {
                // 対象リストから削除

                List<DownloadInformationModel> list = _listTarget;

                // Stops at the first match, so at most one entry with this Id is removed from the
                // list.
                for (int cnt = 0; cnt < list.Count; cnt++)
                {
                    if (list[cnt].Id.CompareTo(id) == 0)
                    {
                        list.RemoveAt(cnt);
                        break;
                    }
                }
            }

            // NGの場合

            else if (info.DownloadResult == DownloadInformationModel.DownloadResults.NG)
            {
                // エラー結果リストから削除

                List<DownloadInformationModel> list = _listNG;

                for (int cnt = 0; cnt < list.Count; cnt++)
                {
                    if (list[cnt].Id.CompareTo(id) == 0)
                    {
                        list.RemoveAt(cnt);
                        break;
                    }
                }
            }

            // 中止したの場合

            else if (info.DownloadResult == DownloadInformationModel.DownloadResults.Canceled)
            {
                // 中止リストから削除

                List<DownloadInformationModel> list = _listCancel;

                for (int cnt = 0; cnt < list.Count; cnt++)
                {
                    if (list[cnt].Id.CompareTo(id) == 0)
                    {
                        list.RemoveAt(cnt);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 取消へ変更（指定）当メソッド内にてロックしない
        /// </summary>
        /// <param name="info">Download情報</param>
        private void RemoveToCancel(DownloadInformationModel info)
        {
            // Only Loading and NotYet items can be canceled; items in any other state are left as
            // they are.
            String id = info.Id;

            // ダウンロード中の場合

            if (info.DownloadResult == DownloadInformationModel.DownloadResults.Loading)
            {
                // 中止する

                DownloadStop();

                // 対象リストから削除

                List<DownloadInformationModel> list = _listTarget;

                // The running transfer is stopped and its handlers detached before the item leaves
                // _listTarget, so no later status from that component reaches the handlers here.
                for (int cnt = 0; cnt < list.Count; cnt++)
                {
                    if (list[cnt].Id.CompareTo(id) == 0)
                    {
                        list.RemoveAt(cnt);
                        break;
                    }
                }


                // 結果を変更
                info.DownloadResult = DownloadInformationModel.DownloadResults.Canceled;

                //中止リストに追加
                _listCancel.Add(info);


                // 他、対象リストがある場合、ダウンロード開始する

                if (0 < _listTarget.Count)
                {
                    // Canceling the active item immediately starts the next target, if there is
                    // one. This is why the bulk cancel in ChangeToCancel works back to front.
                    StartFtpDownload(_listTarget[0]);
                }
            }

            // 未ダウンロードの場合

            else if (info.DownloadResult == DownloadInformationModel.DownloadResults.NotYet)
            {
                // 対象リストから削除

                List<DownloadInformationModel> list = _listTarget;

                for (int cnt = 0; cnt < list.Count; cnt++)
                {
                    if (list[cnt].Id.CompareTo(id) == 0)
                    {
                        list.RemoveAt(cnt);
                        break;
                    }
                }

                // 結果を変更

                info.DownloadResult = DownloadInformationModel.DownloadResults.Canceled;

                //中止リストに追加
                _listCancel.Add(info);
            }
        }

        /// <summary>
        /// 対象へ変更（指定）当メソッド内にてロックしない
        /// </summary>
        /// <param name="info">Download情報</param>
        private void RemoveToTarget(DownloadInformationModel info)
        {
            // Target count before the move. Only a move into an empty queue starts a download.
            // With _listTarget empty, a retried NG item sees count 0 and starts at once; with one
            // item running, count is 1 and the retried item waits at the end.
            int count = _listTarget.Count;
            String id = info.Id;

            // エラー結果の場合

            if ((info.DownloadResult == DownloadInformationModel.DownloadResults.NG)
               || (info.DownloadResult == DownloadInformationModel.DownloadResults.FailedToBurn))
            {
                // エラー結果リストから削除

                List<DownloadInformationModel> list = _listNG;

                for (int cnt = 0; cnt < list.Count; cnt++)
                {
                    if (list[cnt].Id.CompareTo(id) == 0)
                    {
                        list.RemoveAt(cnt);
                        break;
                    }
                }

                // 結果を変更

                info.DownloadResult = DownloadInformationModel.DownloadResults.NotYet;

                // 対象リストに追加

                _listTarget.Add(info);
            }

            // 中止したの場合

            else if (info.DownloadResult == DownloadInformationModel.DownloadResults.Canceled)
            {
                // 中止したリストから削除

                List<DownloadInformationModel> list = _listCancel;

                for (int cnt = 0; cnt < list.Count; cnt++)
                {
                    if (list[cnt].Id.CompareTo(id) == 0)
                    {
                        list.RemoveAt(cnt);
                        break;
                    }
                }

                // 結果を変更

                info.DownloadResult = DownloadInformationModel.DownloadResults.NotYet;

                // 対象リストに追加

                _listTarget.Add(info);
            }

            // 上記以外

            else
            {
                // 終了する

                return;
            }

            // Download前件数

            if (0 < count)
            {
                // 終了する

                return;
            }

            // Downloadを開始

            StartFtpDownload(_listTarget[0]);
        }

        /// <summary>
        /// OKへ変更（指定）当メソッド内にてロックしない
        /// </summary>
        /// <param name="info">Download情報</param>
        private void RemoveToOK(DownloadInformationModel info)
        {
            // Acts only on the item while it is Loading. It detaches the component, takes the item
            // off _listTarget and marks it OK. The item joins no working list, so it stays only in
            // the history, where trimming may later remove it.
            String id = info.Id;

            // ダウンロード中の場合

            if (info.DownloadResult == DownloadInformationModel.DownloadResults.Loading)
            {
                // Downloading終了

                DownloadEnd();

                // 対象リストから削除

                List<DownloadInformationModel> list = _listTarget;

                for (int cnt = 0; cnt < list.Count; cnt++)
                {
                    if (list[cnt].Id.CompareTo(id) == 0)
                    {
                        list.RemoveAt(cnt);
                        break;
                    }
                }

                // 結果を変更

                info.DownloadResult = DownloadInformationModel.DownloadResults.OK;
            }
        }

        /// <summary>
        /// データ無しへ変更（指定）当メソッド内にてロックしない
        /// </summary>
        /// <param name="info">Download情報</param>
        private void RemoveToNoData(DownloadInformationModel info)
        {
            // Same steps as RemoveToOK but marks NoData. Such items likewise stay only in the
            // history and count as finished when the history is trimmed.
            String id = info.Id;

            // ダウンロード中の場合

            if (info.DownloadResult == DownloadInformationModel.DownloadResults.Loading)
            {
                // Downloading終了

                DownloadEnd();

                // 対象リストから削除

                List<DownloadInformationModel> list = _listTarget;

                for (int cnt = 0; cnt < list.Count; cnt++)
                {
                    if (list[cnt].Id.CompareTo(id) == 0)
                    {
                        list.RemoveAt(cnt);
                        break;
                    }
                }

                // 結果を変更

                info.DownloadResult = DownloadInformationModel.DownloadResults.NoData;
            }
        }

        /// <summary>
        /// NGへ変更（指定）当メソッド内にてロックしない
        /// </summary>
        /// <param name="info">Download情報</param>
        private void RemoveToNG(DownloadInformationModel info)
        {
            // Uses DownloadEnd, which only detaches the handlers, unlike DownloadStop, which also
            // asks the component to stop. The item is kept in _listNG, from where ChangeToTarget
            // can requeue it.
            String id = info.Id;

            // ダウンロード中の場合

            if (info.DownloadResult == DownloadInformationModel.DownloadResults.Loading)
            {
                // Downloading終了

                DownloadEnd();

                // 対象リストから削除

                List<DownloadInformationModel> list = _listTarget;

                for (int cnt = 0; cnt < list.Count; cnt++)
                {
                    if (list[cnt].Id.CompareTo(id) == 0)
                    {
                        list.RemoveAt(cnt);
                        break;
                    }
                }

                // 結果を変更

                info.DownloadResult = DownloadInformationModel.DownloadResults.NG;

                // エラー結果リストに追加

                _listNG.Add(info);
            }
        }

        /// <summary>
        /// NGへ変更（指定）当メソッド内にてロックしない
        /// </summary>
        /// <param name="info">Download情報</param>
        private void RemoveToDataWriteNG(DownloadInformationModel info)
        {
            // Write failures share _listNG with ordinary failures but carry FailedToBurn, which
            // RemoveToTarget also accepts for a retry.
            String id = info.Id;

            // ダウンロード中の場合

            if (info.DownloadResult == DownloadInformationModel.DownloadResults.Loading)
            {
                // Downloading終了

                DownloadEnd();

                // 対象リストから削除

                List<DownloadInformationModel> list = _listTarget;

                for (int cnt = 0; cnt < list.Count; cnt++)
                {
                    if (list[cnt].Id.CompareTo(id) == 0)
                    {
                        list.RemoveAt(cnt);
                        break;
                    }
                }

                // 結果を変更

                info.DownloadResult = DownloadInformationModel.DownloadResults.FailedToBurn;

                // エラー結果リストに追加

                _listNG.Add(info);
            }
        }

        /// <summary>
        /// ファイルダウンロードを開始
        /// </summary>
        /// <param name="info">Download情報</param>
        private void StartFtpDownload(DownloadInformationModel info)
        {
            // Sets the shared current item first, because every status handler later acts on
            // _downloadingInfo rather than on the event data. Every caller in this class holds
            // _objLock here.
            _downloadingInfo = info;
            // Marked Loading before the component starts, because RemoveToOK, RemoveToNG and the
            // other result methods act only on Loading items.
            _downloadingInfo.DownloadResult = DownloadInformationModel.DownloadResults.Loading;
            int equipmentId = _downloadingInfo.EquipmentId;
            bool chkViewer = _downloadingInfo.ViewerOn;
            bool chkReservedSD = _downloadingInfo.ReservedSD;
            bool chkAudio = _downloadingInfo.AudioOn;
            string dirPath = _downloadingInfo.DirPath;
            string uid = _downloadingInfo.Uid;
            string channel = _downloadingInfo.Channel;
            int cameraCh = _downloadingInfo.CameraCH;
            DownloadInformationModel.DownloadType downloadType = _downloadingInfo.DownloadMethodType;
            System.Collections.ObjectModel.Collection<
                SDDownloadInfo> downloadList = _downloadingInfo.DownloadList;
            System.Collections.ObjectModel.Collection<String> downloadFileList =
                        new System.Collections.ObjectModel.Collection<String>();
            // Each queue entry downloads exactly one named file; the component API takes a
            // collection.
            downloadFileList.Add(_downloadingInfo.DownloadFileName);


            // 機器コンポーネント初期化
            APLog.Print(
                "ASMDownloadQueue",
                APLog.LogLevel.Info,
                String.Format("{0}.{1}(): ダウンロード開始前に機器コンポーネントを初期化します...",
                    MethodBase.GetCurrentMethod().ReflectedType.Name, MethodBase.GetCurrentMethod().Name));

            // Component initialization runs before every single download start, not once per
            // queue.
            EquipmentInitializer.Initialize();


            APLog.Print(
                "ASMDownloadQueue",
                APLog.LogLevel.Info,
                String.Format("{0}.{1}(): Save=[{2}], Download=[{3}]",
                    MethodBase.GetCurrentMethod().ReflectedType.Name, MethodBase.GetCurrentMethod().Name,
                    info.SaveFileName, info.DownloadFileName));

            // DL.
            DownloadStart(equipmentId, chkViewer, chkReservedSD, chkAudio,
                downloadFileList, dirPath, downloadList, uid, channel, cameraCh, downloadType);
        }

        /// <summary>
        /// ファイルダウンロード（共通処理）
        /// </summary>
        /// <param name="equipmentID">機器ID</param>
        /// <param name="chkViewer">レコ映像取りこみ ONチェック条件</param>
        /// <param name="chkReservedSD">予約SDフラグ</param>
        /// <param name="chkAudio">音声ダウンロードフラグ</param>
        /// <param name="downloadFileList">ダウンロードファイルリスト</param>
        /// <param name="dirPath">ダウンロード先フォルダ名</param>
        /// <param name="downloadList">ダウンロードリスト</param>
        /// <param name="uid">UID</param>
        /// <param name="channel">channel</param>
        /// <param name="cameraCh">Camera CH</param>
        /// <param name="downloadType">download type</param>
        private void DownloadStart(
            int equipmentID,
            bool chkViewer,
            bool chkReservedSD,
            bool chkAudio,
            Collection<String> downloadFileList,
            String dirPath,
            Collection<SDDownloadInfo> downloadList,
            String uid,
            String channel,
            int cameraCh,
            DownloadInformationModel.DownloadType downloadType)
        {
            //ダウンロードコンポーネント初期化
            _downloadComponent = null;
            // Both references are cleared so that the checks after the branches see only a
            // component obtained for this item.
            _cameraDownloadComponent = null;
            // The equipment's Type decides the path: exactly "Recorder" uses the recorder
            // commands, and any other value uses the camera SD card commands.
            String type = EquipmentManager.Instance.GetInfo(equipmentID, "Type");

            // レコーダの場合
            if (type.CompareTo(EQUIPMENT_TYPE_NAME_RECORDER) == 0)
            {
                // The recorder command is chosen in steps: plain Download first; then HttpDownload
                // if the HSMode setting is "1" or the HttpDownload constant is non-zero and the
                // equipment offers that command; then Mp4Download for MP4 files, or for HTTP .n3r
                // requests on equipment that offers it.
                string strProcCom = COMMAND_TYPE_DOWNLOAD;
                // HSModeでON
                if (ConstantManager.Instance.GetAsString("HSMode") == "1" ||
                    ConstantManager.Instance.GetAsInt(COMMAND_TYPE_HTTP_DOWNLOAD) != 0)
                {
                    // Http ダウンロードコマンド存在チェック
                    bool isHttpDL = EquipmentManager.Instance.IsQueryCommand(equipmentID, COMMAND_TYPE_HTTP_DOWNLOAD);

                    if (isHttpDL == true)
                    {
                        // Httpでのダウンロードを試みる
                        strProcCom = COMMAND_TYPE_HTTP_DOWNLOAD;
                    }
                }
                // An exception while choosing is logged, and the command chosen so far is kept so
                // that the download still goes ahead.
                try
                {
                    // Extensions are upper-cased here, so names of any case match. An .MP4 file
                    // selects Mp4Download without the capability query that the .N3R case needs.
                    int cntMp4 = downloadFileList.Where(fileName => fileName.ToUpper().EndsWith(".MP4")).Count();
                    int cntN3x = downloadFileList.Where(fileName => fileName.ToUpper().EndsWith(".N3R")).Count();

                    if ((cntMp4 > 0) || ((cntN3x > 0) &&
                        (downloadType == DownloadInformationModel.DownloadType.HTTP) &&
                        (EquipmentManager.Instance.IsQueryCommand(equipmentID, COMMAND_TYPE_MP4_DOWNLOAD))
                        ))
                    {
                          strProcCom = COMMAND_TYPE_MP4_DOWNLOAD;
                    }
                }
                catch (Exception ex)
                {
                    // 取りこぼしの救済のため、Httpでダウンロード出来ない場合でも処理を継続させる
                    APLog.PrintEx(
                        "ASMDownloadQueue",
                        APLog.LogLevel.Info,
                        "Error:" + ex);
                }

                CommandInfo commandInfo =
                    EquipmentManager.Instance.QueryCommand(equipmentID,strProcCom);

                // If the command cannot be obtained, _downloadComponent stays null and the final
                // else below reports the item as NG.
                if (commandInfo.CommandStatus == CommandStatus.Success)
                {
                    //ダウンロード宣言
                    _downloadComponent = (IFtpDownload)commandInfo.Command;
                    // Handlers are attached for each download; DownloadEnd and DownloadStop remove
                    // them.
                    _downloadComponent.DownloadEvent += DownloadEvent;
                    _downloadComponent.DownloadFinalEvent += DownloadFinalEvent;
                }
            }

            // カメラの場合
            else
            {
                // Without a downloadList, the first camera's capability decides between the CGI
                // and the plain SD card command. A non-null list always uses the CGI command.
                String strProcCom;

                //カメラカードカートダウンロード ダウンロードの様式を選択
                if (downloadList == null)
                {
                    //通常カメラ?
                    if (checkFarmS2Amba(equipmentID))
                    {
                        //カスタムコマンド(CGI)
                        strProcCom = COMMAND_TYPE_CAMERA_SDCGIDOWNLOAD;
                    }
                    else
                    {
                        //カスタムコマンド
                        strProcCom = COMMAND_TYPE_CAMERA_SDDOWNLOAD;
                    }
                }
                else
                {
                    //カスタムコマンド(CGI)
                    strProcCom = COMMAND_TYPE_CAMERA_SDCGIDOWNLOAD;
                }

                //機器コンポーネントの取得
                CommandInfo commandInfo =
                    EquipmentManager.Instance.QueryCommand(equipmentID, strProcCom);

                // Same success check as the recorder path; on failure the camera component stays
                // null.
                if (commandInfo.CommandStatus == CommandStatus.Success)
                {
                    //ダウンロード宣言
                    _cameraDownloadComponent = (ICameraFtpDownload)commandInfo.Command;
                    _cameraDownloadComponent.DownloadEvent += CameraDownloadEvent;
                    _cameraDownloadComponent.DownloadFinalEvent += CameraDownloadFinalEvent;
                }
            }

            if (_downloadComponent != null)
            {
                // For the one display catalog name compared here, StartDownloadFiles is not
                // called.
                String type2 = EquipmentManager.Instance.GetInfo(equipmentID, "DispCatalogName1");
                if (type2.CompareTo("WV-ASR500") == 0)
                {
                    // 都合悪いのでパス
                }
                else
                {
                    // レコーダのダウンロード開始
                    _downloadComponent.StartDownloadFiles(downloadFileList, dirPath,
                           chkViewer, chkReservedSD, chkAudio);
                }
            }
            else if (_cameraDownloadComponent != null)
            {
                // カメラのダウンロード開始
                _cameraDownloadComponent.Uid = uid;
                bool bSD2ndOrMini = false;
                // Only the channel string "2" sets bSD2ndOrMini; any other value, including null,
                // leaves it false.
                if (channel == "2")
                {
                    bSD2ndOrMini = true;
                }
                // The third argument is always false on this path, and chkViewer, chkReservedSD
                // and chkAudio are not passed to cameras.
                _cameraDownloadComponent.StartFTPDownload(
                        downloadFileList, dirPath, false,
                        bSD2ndOrMini, downloadList, cameraCh);
            }
            else
            {
                // With no component, the item fails through the normal NG path, which also starts
                // the next target. ProcessDownloadEventNG locks the same monitor the caller
                // already holds; C# locks are reentrant, so this does not deadlock.
                ProcessDownloadEventNG(null);
            }
        }

        /// <summary>
        /// FarmS2/Ambarella判定
        /// </summary>
        /// <param name="equipmentId">機器ID</param>
        /// <returns>S2/Ambarella機器の場合はtrue</returns>
        private Boolean checkFarmS2Amba(int equipmentId)
        {
            bool NXMode = false;
            String strCatalogName = "";
            String strVersion = "";

            Collection<CameraModel> cameraList = null;
            // A non-zero return from GetCameraList counts as failure and gives false.
            if (ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(equipmentId, ref cameraList) == 0)
            {
                // Only the first camera in the list is examined; the break runs whatever its
                // result.
                foreach (CameraModel cameraModel in cameraList)
                {
                    // NXMode判定
                    strCatalogName = cameraModel.DispCatalogName;
                    strVersion = cameraModel.VersionNo;
                    if (CapabilityInfoCommon.CheckS2AmbaFunction(strCatalogName, strVersion))
                    {
                        NXMode = true;
                    }
                    break;
                }
            }
            // The log shows that first camera's catalog name and version, or empty strings if the
            // list could not be read.
            if (NXMode == false)
            {
                APLog.Print("MainForm", APLog.LogLevel.Info,
                    "checkFarmS2Amba() Not S2/Ambarella. " + strCatalogName
                    + ", Version = " + strVersion);
            }
            return NXMode;
        }

        /// <summary>
        /// Downloadを中止する
        /// </summary>
        private void DownloadStop()
        {
            // Stops, then detaches and clears whichever components are set. With neither set it
            // does nothing, so calling it twice is harmless.
            if (_downloadComponent != null)
            {
                _downloadComponent.StopDownloadFiles();
                _downloadComponent.DownloadEvent -= DownloadEvent;
                _downloadComponent.DownloadFinalEvent -= DownloadFinalEvent;
                _downloadComponent = null;
            }

            if (_cameraDownloadComponent != null)
            {
                _cameraDownloadComponent.StopFTPDownload();
                _cameraDownloadComponent.DownloadEvent -= CameraDownloadEvent;
                _cameraDownloadComponent.DownloadFinalEvent -= CameraDownloadFinalEvent;
                _cameraDownloadComponent = null;
            }
        }

        /// <summary>
        /// Downloadが終わる
        /// </summary>
        private void DownloadEnd()
        {
            // Used once a component has reported a final status: it detaches and clears without
            // sending a stop request.
            if (_downloadComponent != null)
            {
                _downloadComponent.DownloadEvent -= DownloadEvent;
                _downloadComponent.DownloadFinalEvent -= DownloadFinalEvent;
                _downloadComponent = null;
            }

            if (_cameraDownloadComponent != null)
            {
                _cameraDownloadComponent.DownloadEvent -= CameraDownloadEvent;
                _cameraDownloadComponent.DownloadFinalEvent -= CameraDownloadFinalEvent;
                _cameraDownloadComponent = null;
            }
        }

        /// <summary>
        /// Downloadイベント
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">Downloadイベントパラメータ</param>
        private void DownloadEvent(object sender, DownloadEventArgs e)
        {
            APLog.Print(
                "ASMDownloadQueue",
                APLog.LogLevel.Info,
                String.Format("{0}.{1}(): Status=[{2}]",
                    MethodBase.GetCurrentMethod().ReflectedType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    e.ResultDownloadFilesStatus));

            // Routes recorder statuses to the result handlers; any status not listed is only
            // logged. The handlers act on _downloadingInfo, and only the OK paths read e, for its
            // file names and subfolder.
            switch (e.ResultDownloadFilesStatus)
            {
                // Downloading中

                case DownloadStatus.Downloading:
                    ProcessDownloadEventDownloading(e);
                    break;
                case DownloadStatus.OK:
                    ProcessDownloadEventOK(e);
                    break;
                // FileExistenceWarning follows the OK rules but copies the files to their new
                // names instead of moving them.
                case DownloadStatus.FileExistenceWarning:
                    ProcessDownloadEventFileExistence(e);
                    break;
                // データ無し

                case DownloadStatus.NoData:
                    ProcessDownloadEventNoData(e);
                    break;

                // NG

                case DownloadStatus.NG:
                    ProcessDownloadEventNG(e);
                    break;

                case DownloadStatus.DataWriteNG:
                    ProcessDownloadEventWriteNG(e);
                    break;
            }
        }

        /// <summary>
        /// Download終了
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">Download終了イベントパラメータ</param>
        private void DownloadFinalEvent(object sender, DownloadFinalEventArgs e)
        {
            // Only logs the viewer copy result; queue state is changed by DownloadEvent.
            APLog.Print(
                    "ASMDownloadQueue",
                    APLog.LogLevel.Info,
                    String.Format("{0}.{1}(): ViewerCopyResult=[{2}]",
                        MethodBase.GetCurrentMethod().ReflectedType.Name, MethodBase.GetCurrentMethod().Name,
                        e.ViewerCopyResult));
        }

        /// <summary>
        /// Download情報（Loading）
        /// </summary>
        /// <param name="e">Downloadイベントパラメータ</param>
        private void ProcessDownloadEventDownloading(DownloadEventArgs e)
        {
            // Downloadingン中イベント
            DownloadQueueEventArgs eventArgs = new DownloadQueueEventArgs(
                DownloadQueueEventStatus.Downloading, _downloadingInfo);
            // Progress notification only; no list or state changes.
            DownloadingEvent?.Invoke(this, eventArgs);
        }

        /// <summary>
        /// Download情報（OK）
        /// </summary>
        /// <param name="e">Downloadイベントパラメータ</param>
        private void ProcessDownloadEventOK(DownloadEventArgs e)
        {
            // File renaming happens outside _objLock. Any exception in it is logged by the catch
            // below, and the item is still marked OK afterwards.
            try
            {
                // サブ・フォルダ名
                string subFolder = e.SubFolder;
                // A missing subfolder becomes empty so that Path.Combine skips it; a null segment
                // would make Path.Combine throw.
                if (String.IsNullOrEmpty(subFolder))
                {
                    subFolder = "";
                }

                // ファイルの件数
                int downCnt = e.FileNames.Count;
                // fileCount numbers renamed files from 1. Each .n3a and each other file moves it
                // on, but an .n3r file with audio does not.
                int fileCount = 1;
                foreach (String fileName in e.FileNames)
                {
                    // 保存ファイル名(src)
                    String srcFilePath = Path.Combine(_downloadingInfo.DirPath,
                        subFolder, fileName);

                    // バージョンチェックをしていない場合の、n3rn3bファイルチェック（S2V2対応）
                    if (!_downloadingInfo.NameChanged)
                    {
                        // When no name change was recorded for the request, HTTP .n3r/.n3a files
                        // keep their downloaded names and are deleted only if at most
                        // MinimumFileSize bytes. MP4 files are left exactly as downloaded.
                        if ((Path.GetExtension(fileName).ToUpper() == ".N3R"
                            || Path.GetExtension(fileName).ToUpper() == ".N3A")
                            && _downloadingInfo.DownloadMethodType == DownloadInformationModel.DownloadType.HTTP)
                        {
                            // n3/n3aファイルではなかった場合でも、ファイル名を変えずにダウンロードする。
                            APLog.PrintEx(
                                "ASMDownloadQueue",
                                APLog.LogLevel.Warning,
                                "N3 file " + fileName + " was not name change request.");

                            n3FileDel(srcFilePath);//条件付き削除要求
                            continue;
                        }
                        else if(Path.GetExtension(fileName).ToUpper() == ".MP4")//MP4も同じ扱い
                        {
                            APLog.PrintEx(
                                "ASMDownloadQueue",
                                APLog.LogLevel.Warning,
                                "MP4 file " + fileName + " was not name change request.");

                            continue;
                        }
                    }


                    // 保存するファイル名
                    String fileNameWithoutExt = Path.GetFileNameWithoutExtension(_downloadingInfo.SaveFileName);

                    // 拡張子を取得
                    String extension = Path.GetExtension(fileName);

                    // ダウンロードするファイル名
                    String dstFilePath = Path.Combine(_downloadingInfo.DirPath,
                        subFolder, fileNameWithoutExt + extension);

                    // Names are built from SaveFileName's base plus the downloaded file's
                    // extension. An .n3r with audio and every .n3a go through n3FileRename, which
                    // adds #count only when more than two files arrived: with base "rec" and three
                    // .n3a files, they become rec#1.n3a, rec#2.n3a and rec#3.n3a.
                    if (extension.ToUpper() == ".N3R" && _downloadingInfo.AudioOn == true)
                    {
                        // ファイルリネーム(n3rマルチファイル対応&&音声を含むダウンロードを行う場合)
                        n3FileRename(ref dstFilePath, srcFilePath, subFolder, fileNameWithoutExt, extension
                            , downCnt, fileCount);
                    }
                    else if(extension.ToUpper() == ".N3A")
                    {
                        // ファイルリネーム(n3aのときは常にファイル名に順番をふる)
                        n3FileRename(ref dstFilePath, srcFilePath, subFolder, fileNameWithoutExt, extension
                            , downCnt, fileCount);
                        fileCount++;
                    }
                    else
                    {
                        //それ以外のファイルならダウンロードしたファイル数が2つ以上のときには通しで番号をつける
                        if (downCnt > 1)
                        {
                            // Other extensions are numbered as soon as two or more files arrived.
                            // Base "rec" with two .dat files gives rec#1.dat and rec#2.dat; a
                            // single file stays rec.dat.
                            dstFilePath = Path.Combine(_downloadingInfo.DirPath,
                                subFolder, fileNameWithoutExt + String.Format("#{0}", fileCount) + extension);
                        }
                        fileCount++;
                    }

                    // Exact string comparison; when the built name already equals the downloaded
                    // path, nothing is moved.
                    if (srcFilePath.CompareTo(dstFilePath) != 0)
                    {
                        //ファイルが上書きダウンロード対象だったら
                        if (File.Exists(dstFilePath))
                        {
                            // An existing file at the target name is deleted first because the
                            // two-argument File.Move throws when the destination exists.
                            File.Delete(dstFilePath);
                        }

                        APLog.Print(
                            "ASMDownloadQueue",
                            APLog.LogLevel.Info,
                            "DownloadEvent ダウンロードファイル：" + _downloadingInfo.SaveFileName);
                        if (File.Exists(srcFilePath))
                        {
                            // A missing source, such as one just deleted by n3FileDel, is skipped
                            // without error.
                            File.Move(srcFilePath, dstFilePath);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                APLog.Print(
                    "ASMDownloadQueue",
                    APLog.LogLevel.Info,
                    String.Format("{0}.{1}(): 保存ファイル名変更失敗 ex={2}",
                        MethodBase.GetCurrentMethod().ReflectedType.Name, MethodBase.GetCurrentMethod().Name,
                        ex.ToString()));
            }

            // State changes and events follow the file work, so the next download starts only
            // after this item's files have been renamed.
            lock (_objLock)
            {
                RemoveToOK(_downloadingInfo);

                // ダウンロードが完了しました」イベント（OK）
                DownloadQueueEventArgs eventArgs = new DownloadQueueEventArgs(
                    DownloadQueueEventStatus.DownloadOK, _downloadingInfo);
                DownloadSuccessEvent?.Invoke(this, eventArgs);

                // 他、対象リストがある場合、ダウンロードを開始する

                if (0 < _listTarget.Count)
                {
                    // StartFtpDownload replaces _downloadingInfo. The end event below therefore
                    // fires only when nothing was started, and it still carries the finished item.
                    StartFtpDownload(_listTarget[0]);
                }

                // 対象リストが無い場合

                if (_listTarget.Count == 0)
                {
                    // Downloadを中止するイベント

                    DownloadStop();

                    // 「ダウンロードが終了しました」イベント

                    DownloadQueueEventArgs endEventArgs = new DownloadQueueEventArgs(
                        DownloadQueueEventStatus.DownloadOK, _downloadingInfo);
                    // When the queue empties, DownloadEndEvent carries the DownloadOK status
                    // whatever the last item's outcome; the other result handlers do the same.
                    DownloadEndEvent?.Invoke(this, endEventArgs);
                }
            }
        }

        /// <summary>
        /// Download情報（FileExistenceWarning）
        /// </summary>
        /// <param name="e">Downloadイベントパラメータ</param>
        private void ProcessDownloadEventFileExistence(DownloadEventArgs e)
        {
            // Same naming rules as ProcessDownloadEventOK, but File.Copy keeps the downloaded file
            // under its original name as well.
            try
            {
                // サブ・フォルダ名
                string subFolder = e.SubFolder;
                if (String.IsNullOrEmpty(subFolder))
                {
                    subFolder = "";
                }

                // ファイルの件数
                int downCnt = e.FileNames.Count;
                int fileCount = 1;
                foreach (String fileName in e.FileNames)
                {
                    // 保存ファイル名(src)
                    String srcFilePath = Path.Combine(_downloadingInfo.DirPath,
                        subFolder, fileName);

                    // バージョンチェックをしていない場合の、n3rn3bファイルチェック（S2V2対応）
                    if (!_downloadingInfo.NameChanged)
                    {
                        if ((Path.GetExtension(fileName).ToUpper() == ".N3R" || Path.GetExtension(fileName).ToUpper() == ".N3A") 
                            && _downloadingInfo.DownloadMethodType == DownloadInformationModel.DownloadType.HTTP)
                        {
                            // n3/n3aファイルではなかった場合でも、ファイル名を変えずにダウンロードする。
                            APLog.PrintEx(
                                "ASMDownloadQueue",
                                APLog.LogLevel.Warning,
                                "N3 file " + fileName + " was not name change request.");
                            n3FileDel(srcFilePath);//条件付き削除要求
                            continue;
                        }
                        else if (Path.GetExtension(fileName).ToUpper() == ".MP4")//MP4も同じ扱い
                        {
                            APLog.PrintEx(
                                "ASMDownloadQueue",
                                APLog.LogLevel.Warning,
                                "MP4 file " + fileName + " was not name change request.");
                            continue;
                        }
                    }


                    // 保存するファイル名
                    String fileNameWithoutExt = Path.GetFileNameWithoutExtension(_downloadingInfo.SaveFileName);

                    // 拡張子を取得
                    String extension = Path.GetExtension(fileName);

                    // ダウンロードするファイル名
                    String dstFilePath = Path.Combine(_downloadingInfo.DirPath,
                        subFolder, fileNameWithoutExt + extension);

                    if (extension.ToUpper() == ".N3R" && _downloadingInfo.AudioOn == true)
                    {
                        // ファイルリネーム(n3rマルチファイル対応&&音声を含むダウンロードを行う場合)
                        n3FileRename(ref dstFilePath, srcFilePath, subFolder, fileNameWithoutExt, extension
                            , downCnt, fileCount);
                    }
                    else if (extension.ToUpper() == ".N3A")
                    {
                        // ファイルリネーム(n3aのときは常にファイル名に順番をふる)
                        n3FileRename(ref dstFilePath, srcFilePath, subFolder, fileNameWithoutExt, extension
                            , downCnt, fileCount);
                        fileCount++;
                    }
                    else
                    {
                        //それ以外のファイルならダウンロードしたファイル数が2つ以上のときには通しで番号をつける
                        if (downCnt > 1)
                        {
                            dstFilePath = Path.Combine(_downloadingInfo.DirPath,
                                subFolder, fileNameWithoutExt + String.Format("#{0}", fileCount) + extension);
                        }
                        fileCount++;
                    }

                    if (srcFilePath.CompareTo(dstFilePath) != 0)
                    {
                        //ファイルが上書きダウンロード対象だったら
                        if (File.Exists(dstFilePath))
                        {
                            File.Delete(dstFilePath);
                        }

                        APLog.Print(
                            "ASMDownloadQueue",
                            APLog.LogLevel.Info,
                            "DownloadEvent ダウンロードファイル複製：" + _downloadingInfo.SaveFileName);
                        if (File.Exists(srcFilePath))
                        {
                            // File.Copy without an overwrite flag throws if the target exists,
                            // which the deletion just above prevents.
                            File.Copy(srcFilePath, dstFilePath);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                APLog.Print(
                    "ASMDownloadQueue",
                    APLog.LogLevel.Info,
                    String.Format("{0}.{1}(): 保存ファイル名変更失敗 ex={2}",
                        MethodBase.GetCurrentMethod().ReflectedType.Name, MethodBase.GetCurrentMethod().Name,
                        ex.ToString()));
            }

            lock (_objLock)
            {
                // Treated as a success: the item is marked OK and DownloadSuccessEvent is raised
                // with the DownloadOK status.
                RemoveToOK(_downloadingInfo);

                // ダウンロードが完了しました」イベント（初期設定確認）
                DownloadQueueEventArgs eventArgs = new DownloadQueueEventArgs(
                    DownloadQueueEventStatus.DownloadOK, _downloadingInfo);
                DownloadSuccessEvent?.Invoke(this, eventArgs);

                // 他、対象リストがある場合、ダウンロードを開始する

                if (0 < _listTarget.Count)
                {
                    StartFtpDownload(_listTarget[0]);
                }

                // 対象リストが無い場合

                if (_listTarget.Count == 0)
                {
                    // Downloadを中止するイベント

                    DownloadStop();

                    // 「ダウンロードが終了しました」イベント

                    DownloadQueueEventArgs endEventArgs = new DownloadQueueEventArgs(
                        DownloadQueueEventStatus.DownloadOK, _downloadingInfo);
                    DownloadEndEvent?.Invoke(this, endEventArgs);
                }
            }
        }

        /// <summary>
        /// N3ファイルダウンロード時のファイルリネーム
        /// </summary>
        /// <param name="dstFilePath">リネーム後のファイルパス</param>
        /// <param name="srcFilePath">srcファイルパス</param>
        /// <param name="subFolder">サブフォルダパス</param>
        /// <param name="saveFileName">保存ファイル名(保存ファイル名を編集中に使用することがあるので)</param>
        /// <param name="extention">拡張子名</param>
        /// <param name="fileCount">ファイルダウンロードのファイル数</param>
        /// <param name="count">ダウンロードの順番</param>
        private void n3FileRename(ref string dstFilePath, string srcFilePath, 
            string subFolder, string saveFileName, string extention,
            int fileCount, int count)
        {
            //N3,N3A共通処理
            if (n3FileDel(srcFilePath))//条件付き削除要求
            {
                // A file at or below MinimumFileSize has just been deleted, so dstFilePath is left
                // as the caller built it.
                return;
            }

            // fileCount is the total number of files in the event and count is this file's
            // position. With two files the name stays unnumbered; with three the second becomes
            // base#2 plus the extension.
            if (fileCount > 2)//n3r/n3aファイルがメタデータファイルを除いて2より多いならば連番を付ける
            {
                dstFilePath = Path.Combine(_downloadingInfo.DirPath,
                    subFolder, saveFileName + String.Format("#{0}", count) + extention);
            }
        }

        /// <summary>
        /// n3ファイル削除判定
        /// </summary>
        /// <param name="srcFilePath">srcファイルパス</param>
        /// <returns>削除した場合はTrue、それ以外はFalseが返ります</returns>
        private bool n3FileDel(string srcFilePath)
        {
            bool res = false;//ファイルを消した時に立てる

            // FileInfo.Length throws FileNotFoundException for a missing file. The callers' catch
            // blocks then log it, and the remaining files of that event are not processed.
            FileInfo fileInfo = new FileInfo(srcFilePath);

            //最小ファイルサイズよりも小さい場合には削除。
            //※ダウンロードした結果、取得したデータが無い場合はこのパスに入るので注意。
            if (fileInfo.Length <= MinimumFileSize)
            {
                // The bound is inclusive and MinimumFileSize is 2048, so a 2048-byte file is
                // deleted and a 2049-byte file is kept.
                File.Delete(srcFilePath);//ファイルを消す
                res = true;//ファイルの削除フラグ
            }

            return res;
        }

        /// <summary>
        /// Download情報（NoData）
        /// </summary>
        /// <param name="e">Downloadイベントパラメータ</param>
        private void ProcessDownloadEventNoData(DownloadEventArgs e)
        {
            lock (_objLock)
            {
                // NoData is reported through DownloadSuccessEvent, not DownloadFailEvent, with the
                // DownloadNoData status, and no files are touched.
                RemoveToNoData(_downloadingInfo);

                // 「ダウンロードするデータがありません」イベント（NoData）
                DownloadQueueEventArgs eventArgs = new DownloadQueueEventArgs(
                    DownloadQueueEventStatus.DownloadNoData, _downloadingInfo);
                DownloadSuccessEvent?.Invoke(this, eventArgs);

                // 他、対象リストがある場合、ダウンロードを開始する

                if (0 < _listTarget.Count)
                {
                    StartFtpDownload(_listTarget[0]);
                }

                // 対象リストが無い場合

                if (_listTarget.Count == 0)
                {
                    // Downloadを中止するイベント

                    DownloadStop();

                    // 「ダウンロードが終了しました」イベント

                    DownloadQueueEventArgs endEventArgs = new DownloadQueueEventArgs(
                        DownloadQueueEventStatus.DownloadOK, _downloadingInfo);
                    DownloadEndEvent?.Invoke(this, endEventArgs);
                }
            }
        }

        /// <summary>
        /// Download情報（NG）
        /// </summary>
        /// <param name="e">Downloadイベントパラメータ</param>
        private void ProcessDownloadEventNG(DownloadEventArgs e)
        {
            lock (_objLock)
            {
                // The failed item moves to _listNG, where ChangeToTarget can requeue it. e may be
                // null when this is called from DownloadStart; it is not read here.
                RemoveToNG(_downloadingInfo);

                // ダウンロードに失敗しました」イベント
                DownloadQueueEventArgs eventArgs = new DownloadQueueEventArgs(
                    DownloadQueueEventStatus.DownloadNG, _downloadingInfo);
                DownloadFailEvent?.Invoke(this, eventArgs);

                // 他、対象リストがある場合、ダウンロード開始する

                if (0 < _listTarget.Count)
                {
                    StartFtpDownload(_listTarget[0]);
                }

                // 対象リストが無い場合

                if (_listTarget.Count == 0)
                {
                    // Downloadを中止するイベント

                    DownloadStop();

                    // 「ダウンロードが終了しました」イベント

                    DownloadQueueEventArgs endEventArgs = new DownloadQueueEventArgs(
                        DownloadQueueEventStatus.DownloadOK, _downloadingInfo);
                    DownloadEndEvent?.Invoke(this, endEventArgs);
                }
            }
        }

        /// <summary>
        /// Download情報（Write NG）
        /// </summary>
        /// <param name="e">Downloadイベントパラメータ</param>
        private void ProcessDownloadEventWriteNG(DownloadEventArgs e)
        {
            lock (_objLock)
            {
                RemoveToDataWriteNG(_downloadingInfo);

                // ダウンロードに失敗しました」イベント
                DownloadQueueEventArgs eventArgs = new DownloadQueueEventArgs(
                    DownloadQueueEventStatus.DownloadDataWriteNG, _downloadingInfo);
                // The modal MessageBox below blocks this thread while _objLock is held, so the
                // next download does not start, and other callers of this model wait, until the
                // user closes it.
                DownloadFailEvent?.Invoke(this, eventArgs);

                // ダウンロードに失敗したことを伝えるダイアログ表示
                MessageBox.Show(
                    Resources.FILE_SAVE_ERROR_MESSAGE, Resources.FILE_SAVE_ERROR_TITLE,
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);

                // 他、対象リストがある場合、ダウンロード開始する

                if (0 < _listTarget.Count)
                {
                    StartFtpDownload(_listTarget[0]);
                }

                // 対象リストが無い場合

                if (_listTarget.Count == 0)
                {
                    // Downloadを中止するイベント

                    DownloadStop();

                    // 「ダウンロードが終了しました」イベント

                    DownloadQueueEventArgs endEventArgs = new DownloadQueueEventArgs(
                        DownloadQueueEventStatus.DownloadOK, _downloadingInfo);
                    DownloadEndEvent?.Invoke(this, endEventArgs);
                }
            }
        }

        /// <summary>
        /// カメラSDダウンロードイベント
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">カメラSDダウンロードイベントパラメータ</param>
        private void CameraDownloadEvent(object sender, CameraDownloadEventArgs e)
        {
            APLog.Print(
                "ASMDownloadQueue",
                APLog.LogLevel.Info,
                String.Format("{0}.{1}(): Status=[{2}]",
                    MethodBase.GetCurrentMethod().ReflectedType.Name,
                    MethodBase.GetCurrentMethod().Name,
                    e.ResultDownloadFilesStatus));

            // Camera statuses map onto the same result methods as recorder statuses but raise
            // camera-specific event statuses. FileNum changes nothing.
            switch (e.ResultDownloadFilesStatus)
            {
                // Downloading中
                case CameraDownloadStatus.Downloading:
                    ProcessCameraDownloadEventDownloading(e);
                    break;

                // ファイル数
                case CameraDownloadStatus.FileNum:
                    ProcessCameraDownloadEventFileNum(e);
                    break;

                // Download情報（OK）
                case CameraDownloadStatus.OK:
                    ProcessCameraDownloadEventOK(e);
                    break;

                // Download情報（FileExistenceWarning）
                case CameraDownloadStatus.FileExistenceWarning:
                    // FileExistenceWarning is handled exactly like OK on cameras; no files are
                    // renamed or copied.
                    ProcessCameraDownloadEventOK(e);
                    break;
                // Download情報（なし）
                case CameraDownloadStatus.NoData:
                    ProcessCameraDownloadEventNoData(e);
                    break;

                // NG
                case CameraDownloadStatus.NG:
                    ProcessCameraDownloadEventNG(e);
                    break;

                // Write Error
                case CameraDownloadStatus.DataWriteNG:
                    ProcessCameraDownloadEventWriteNG(e);
                    break;

                // Restreaming
                case CameraDownloadStatus.Restreaming:
                    // Restreaming and AnotherDownloading both fail the item as NG and differ only
                    // in the status passed to DownloadFailEvent.
                    ProcessCameraDownloadEventRestreaming(e);
                    break;

                // AnotherDownloading
                case CameraDownloadStatus.AnotherDownloading:
                    ProcessCameraDownloadeventAnotherDownloading(e);
                    break;
            }
        }

        /// <summary>
        /// カメラSDカードダウンロード終了
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ダウンロード終了イベントパラメータ</param>
        private void CameraDownloadFinalEvent(object sender, DownloadFinalEventArgs e)
        {
            // Only logs; queue state is changed by CameraDownloadEvent.
            APLog.Print(
            "ASMDownloadQueue",
            APLog.LogLevel.Info,
            String.Format("{0}.{1}()",
                MethodBase.GetCurrentMethod().ReflectedType.Name,
                MethodBase.GetCurrentMethod().Name));

        }

        /// <summary>
        /// Download情報（Loading）
        /// </summary>
        /// <param name="e">Downloadイベントパラメータ</param>
        private void ProcessCameraDownloadEventDownloading(CameraDownloadEventArgs e)
        {
            // Downloadingン中イベント
            DownloadQueueEventArgs eventArgs =
                new DownloadQueueEventArgs(DownloadQueueEventStatus.CameraDownloading, _downloadingInfo);
            // Progress notification only, with the CameraDownloading status.
            DownloadingEvent?.Invoke(this, eventArgs);
        }

        /// <summary>
        /// カメラSDダウンロード情報（ファイル数取得）
        /// </summary>
        /// <param name="e">カメラSDダウンロードイベントパラメータ</param>
        private void ProcessCameraDownloadEventFileNum(CameraDownloadEventArgs e)
        {
            // File-count reports leave the queue and the item unchanged.
            return;
        }

        /// <summary>
        /// Download情報（OK）
        /// </summary>
        /// <param name="e">Downloadイベントパラメータ</param>
        private void ProcessCameraDownloadEventOK(CameraDownloadEventArgs e)
        {
            // Camera files are not renamed; the item is only marked OK, and the next target starts
            // or the queue ends.
            lock (_objLock)
            {
                RemoveToOK(_downloadingInfo);

                // ダウンロードが完了しました」イベント（OK）
                DownloadQueueEventArgs eventArgs = new DownloadQueueEventArgs(
                    DownloadQueueEventStatus.CameraDownloadOK, _downloadingInfo);
                DownloadSuccessEvent?.Invoke(this, eventArgs);

                // 他、対象リストがある場合、ダウンロードを開始する

                if (0 < _listTarget.Count)
                {
                    StartFtpDownload(_listTarget[0]);
                }

                // 対象リストが無い場合

                if (_listTarget.Count == 0)
                {
                    // Downloadを中止するイベント

                    DownloadStop();

                    // 「ダウンロードが終了しました」イベント

                    DownloadQueueEventArgs endEventArgs = new DownloadQueueEventArgs(
                        DownloadQueueEventStatus.DownloadOK, _downloadingInfo);
                    DownloadEndEvent?.Invoke(this, endEventArgs);
                }
            }
        }

        /// <summary>
        /// Download情報（NoData）
        /// </summary>
        /// <param name="e">Downloadイベントパラメータ</param>
        private void ProcessCameraDownloadEventNoData(CameraDownloadEventArgs e)
        {
            lock (_objLock)
            {
                // Marks NoData and reports it through DownloadSuccessEvent with the
                // CameraDownloadNoData status.
                RemoveToNoData(_downloadingInfo);

                // 「ダウンロードするデータがありません」イベント（NoData）
                DownloadQueueEventArgs eventArgs = new DownloadQueueEventArgs(
                    DownloadQueueEventStatus.CameraDownloadNoData, _downloadingInfo);
                // Raised as a success event, as on the recorder path, so listeners must check the
                // status to tell NoData from OK.
                DownloadSuccessEvent?.Invoke(this, eventArgs);

                // 他、対象リストがある場合、ダウンロードを開始する

                if (0 < _listTarget.Count)
                {
                    StartFtpDownload(_listTarget[0]);
                }

                // 対象リストが無い場合

                if (_listTarget.Count == 0)
                {
                    // Downloadを中止するイベント

                    DownloadStop();

                    // 「ダウンロードが終了しました」イベント

                    DownloadQueueEventArgs endEventArgs = new DownloadQueueEventArgs(
                        DownloadQueueEventStatus.DownloadOK, _downloadingInfo);
                    DownloadEndEvent?.Invoke(this, endEventArgs);
                }
            }
        }

        /// <summary>
        /// Download情報（NG）
        /// </summary>
        /// <param name="e">Downloadイベントパラメータ</param>
        private void ProcessCameraDownloadEventNG(CameraDownloadEventArgs e)
        {
            lock (_objLock)
            {
                // The failed camera item joins _listNG and can be requeued with ChangeToTarget.
                RemoveToNG(_downloadingInfo);

                // ダウンロードに失敗しました」イベント
                DownloadQueueEventArgs eventArgs = new DownloadQueueEventArgs(
                    DownloadQueueEventStatus.CameraDownloadNG, _downloadingInfo);
                DownloadFailEvent?.Invoke(this, eventArgs);

                // 他、対象リストがある場合、ダウンロード開始する

                if (0 < _listTarget.Count)
                {
                    StartFtpDownload(_listTarget[0]);
                }

                // 対象リストが無い場合

                if (_listTarget.Count == 0)
                {
                    // Downloadを中止するイベント

                    DownloadStop();

                    // 「ダウンロードが終了しました」イベント

                    DownloadQueueEventArgs endEventArgs = new DownloadQueueEventArgs(
                        DownloadQueueEventStatus.DownloadOK, _downloadingInfo);
                    DownloadEndEvent?.Invoke(this, endEventArgs);
                }
            }
        }

        /// <summary>
        /// Download情報（Write NG）
        /// </summary>
        /// <param name="e">Downloadイベントパラメータ</param>
        private void ProcessCameraDownloadEventWriteNG(CameraDownloadEventArgs e)
        {
            lock (_objLock)
            {
                // Raises the general DownloadDataWriteNG status, not a camera-specific one, and
                // shows the same blocking MessageBox as the recorder path while _objLock is held.
                RemoveToDataWriteNG(_downloadingInfo);

                // ダウンロードに失敗しました」イベント
                DownloadQueueEventArgs eventArgs = new DownloadQueueEventArgs(
                    DownloadQueueEventStatus.DownloadDataWriteNG, _downloadingInfo);
                DownloadFailEvent?.Invoke(this, eventArgs);

                // ダウンロードに失敗したことを伝えるダイアログ表示
                MessageBox.Show(
                    Resources.FILE_SAVE_ERROR_MESSAGE, Resources.FILE_SAVE_ERROR_TITLE,
                    MessageBoxButton.OK, MessageBoxImage.Exclamation);

                // 他、対象リストがある場合、ダウンロード開始する

                if (0 < _listTarget.Count)
                {
                    StartFtpDownload(_listTarget[0]);
                }

                // 対象リストが無い場合

                if (_listTarget.Count == 0)
                {
                    // Downloadを中止するイベント

                    DownloadStop();

                    // 「ダウンロードが終了しました」イベント

                    DownloadQueueEventArgs endEventArgs = new DownloadQueueEventArgs(
                        DownloadQueueEventStatus.DownloadOK, _downloadingInfo);
                    DownloadEndEvent?.Invoke(this, endEventArgs);
                }
            }
        }

        /// <summary>
        /// Download情報（Restreaming）
        /// </summary>
        /// <param name="e">Downloadイベントパラメータ</param>
        private void ProcessCameraDownloadEventRestreaming(CameraDownloadEventArgs e)
        {
            lock (_objLock)
            {
                // A camera that reports restreaming ends the item as a plain NG, so it can be
                // requeued later like any other failure.
                RemoveToNG(_downloadingInfo);

                // ダウンロードに失敗しました」イベント
                DownloadQueueEventArgs eventArgs = new DownloadQueueEventArgs(
                    DownloadQueueEventStatus.CameraSDStreaming, _downloadingInfo);
                DownloadFailEvent?.Invoke(this, eventArgs);

                // 他、対象リストがある場合、ダウンロード開始する

                if (0 < _listTarget.Count)
                {
                    StartFtpDownload(_listTarget[0]);
                }

                // 対象リストが無い場合

                if (_listTarget.Count == 0)
                {
                    // Downloadを中止するイベント

                    DownloadStop();

                    // 「ダウンロードが終了しました」イベント

                    DownloadQueueEventArgs endEventArgs = new DownloadQueueEventArgs(
                        DownloadQueueEventStatus.DownloadOK, _downloadingInfo);
                    DownloadEndEvent?.Invoke(this, endEventArgs);
                }
            }
        }

        /// <summary>
        /// Download情報（AnotherDownoloading）
        /// </summary>
        /// <param name="e">Downloadイベントパラメータ</param>
        private void ProcessCameraDownloadeventAnotherDownloading(CameraDownloadEventArgs e)
        {
            lock (_objLock)
            {
                // A camera reporting another download in progress also ends the item as a plain
                // NG, retryable through ChangeToTarget.
                RemoveToNG(_downloadingInfo);

                // ダウンロードに失敗しました」イベント
                DownloadQueueEventArgs eventArgs = new DownloadQueueEventArgs(
                    DownloadQueueEventStatus.CameraAnotherDownloading, _downloadingInfo);
                DownloadFailEvent?.Invoke(this, eventArgs);

                //他、対象リストがある場合、ダウンロード開始する
                if (0 < _listTarget.Count)
                {
                    StartFtpDownload(_listTarget[0]);
                }

                //対象リストが無い場合
                if (_listTarget.Count == 0)
                {
                    //Downloadを中止するイベント
                    DownloadStop();


                    //「ダウンロードが終了しました」イベント
                    DownloadQueueEventArgs endEventArgs = new DownloadQueueEventArgs(
                        DownloadQueueEventStatus.DownloadOK, _downloadingInfo);
                    // As in every result handler, the DownloadOK status here marks the end of the
                    // queue, not the last item's outcome.
                    DownloadEndEvent?.Invoke(this, endEventArgs);
                }
            }
        }

        #endregion

    }
}
