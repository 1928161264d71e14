/*
 * Runs a VMD search on a recorder through HTTP CGI calls and reports it through the SearchProgress
 * and SearchComplete events; it also has helpers that show one recorded frame in the viewer
 * ActiveX and read or edit that control's VMD areas. Execute starts the Searching cycle, which
 * logs on if needed, requests the search and polls. Its CycleEnd starts Listing, which requests
 * result pages, polls and passes each page to GetPage, then Closing clears the search, logs off a
 * session this class opened and raises SearchComplete. An ErrorEnd set during Searching skips
 * Closing and raises SearchComplete directly. The cycles share outerStatus, recorderUid, getPage
 * and the list of accepted result times, while searchMode and VMDmaskInterval are written by
 * GetVmdArea and read when the search request is built, so GetVmdArea has to run before Execute.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Timers;
using System.Net;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.Asx.FW.BusinessLogic;
using Lorvolin.Bus.Asx.FW.ActionLogLib;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.OperationLib;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.FW.Exceptions;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;
using AxWEBMEDIALib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// NX400 のVMD SEARCH コンポーネント
    /// </summary>
    public class VmdSearchComponent : IVmdSearch, Lorvolin.Bus.Asx.FW.Common.ICommand
    {
        #region Const
        /// <summary>
        /// 検索件数を無制限とする場合に使用します。
        /// </summary>
        /// <remarks>値 = -1</remarks>
        public const int SearchNumberUnlimited = -1;

        // サイクリック名
        private const string CS_SEARCHING_LOGON = "Searching_Logon";
        /// <summary>
        /// State names for the three CyclicStateChanger instances; each is registered once in the
        /// constructor, and CS_LISTING_REQUEST_PAGE is also the jump target used when another
        /// result page is needed.
        /// </summary>
        private const string CS_SEARCHING_REQUEST_SEARCH = "Searching_RequestSearch";
        private const string CS_SEARCHING_WAIT_REQUEST_SEARCH_COMPLETE = "Searching_WaitRequestSearchComplete";
        private const string CS_LISTING_REQUEST_PAGE = "Listing_RequestPage";
        private const string CS_LISTING_WAIT_REQUEST_PAGE = "Listing_WaitRequestPage";
        private const string CS_LISTING_WAIT_REQIUEST_PAGE_COMPLETE = "Listing_WaitReqiuestPageComplete";
        private const string CS_CLOSING_REQUEST_CLEAR = "Closing_RequestClear";
        private const string CS_CLOSING_WAIT_REQUEST_CLEAR_COMPLETE = "Closing_WaitRequestClearComplete";
        /// <summary>
        /// CGI identifiers handed to CgiSender, which resolves them to requests; the search request
        /// picks CGI_ID_SEARCH_1_1 for the Provisional mode and CGI_ID_SEARCH for every other mode.
        /// </summary>
        private const string CGI_ID_SEARCH = "NX400_VmdSearch_Cgi";
        private const string CGI_ID_SEARCH_16_9 = "NX400_VmdSearch_16_9_Cgi";
        private const string CGI_ID_SEARCH_1_1 = "NX400_VmdSearch_1_1_Cgi";
        private const string CGI_ID_SEARCH_9_16 = "NX400_VmdSearch_9_16_Cgi";
        private const string CGI_ID_SEARCH_CLEAR = "NX400_Search_Clear_Cgi";
        private const string CGI_ID_SEARCH_POLLING = "NX400_Search_Polling_Cgi";
        private const string CGI_ID_LIST_REQUET = "NX400_List_Request_Cgi";
        private const string CGI_ID_LIST_POLLING = "NX400_List_Polling_Cgi";
        /// <summary>
        /// Page keyword sent with each list request after the first one of a search; the first
        /// request sends "CURRENT" through getPage.
        /// </summary>
        private const string LIST_NEXT_PAGE = "PREV";
        /// <summary>
        /// Length of the camera mask string per model, one character per channel: NX400 uses 128
        /// characters, NX300 and NX200 use 32, NX100 uses 16, and any other catalog name falls back
        /// to 32.
        /// </summary>
        private const int NUM_OF_CHANNEL = 128;
        private const int NUM_OF_CHANNEL_NX200 = 32;
        private const int NUM_OF_CHANNEL_NX300 = 32;
        private const int NUM_OF_CHANNEL_NX100 = 16;
        /// <summary>
        /// Characters written into the channel mask: a selected channel gets CHANNEL_ENABLE and
        /// every other position stays '0'.
        /// </summary>
        private const char CHANNEL_ENABLE = '1';
        private const char CHANNEL_DISABLE = '0';
        /// <summary>
        /// Twelve-digit parameter format: two digits each for year, month, day, hour, minute and
        /// second, formatted with the invariant culture for the search start and end times.
        /// </summary>
        private const string DATE_TIME_PARAM_FORMAT = @"yyMMddHHmmss";
        private const int RECORDER_IDLE = 0;
        private const int MAX_PAGE_ITEMS = 16;
        
        // レスポンスエコー色
        private const int WHITE = 0;
        private const int BLUE  = 1;
        private const int GREEN = 2;
        private const int RED   = 3;

        /// <summary>
        /// Hard cap on accepted results; GetPage returns SearchTruncation once 200 result times are
        /// held, whatever MaxSearchNum is set to.
        /// </summary>
        private const int MAX_VMD_NUM = 200;
        #endregion
        #region Field
        // 録画装置コンポーネントインスタンス
        private Nx400Component _equipment;
        // セルフログオンしているかどうか
        private bool isSelfLogon;
        // UID
        private string recorderUid;

        // HTTPコネクション
        private HttpConnection httpConn;

        /// <summary>
        /// Page keyword for the next list request; it is reset to "CURRENT" at each search start
        /// and switched to LIST_NEXT_PAGE right after the first list request is sent.
        /// </summary>
        private string getPage = "CURRENT";

        // 状態遷移用
        private CyclicStateChanger cscSearching;
        /// <summary>
        /// The Listing and Closing cycles; Listing is started only from the Searching CycleEnd, and
        /// Closing from the Searching or Listing CycleEnd.
        /// </summary>
        private CyclicStateChanger cscListing;
        private CyclicStateChanger cscClosing;

        // Search外部プロパティ
        private int _maxSearchNum = SearchNumberUnlimited;

        // Search用内部変数
        // 検索対象機器
        private SearchTargetEquipmentInfo targetEquipment;
        // 検索条件
        private SearchCondition condition;
        // 検索処理内部ステータス
        private SearchProcessStatus outerStatus;
        /// <summary>
        /// Mask interval captured by GetVmdArea and sent as Mask_Interval in the search request; it
        /// keeps the value of the last GetVmdArea call, or 0 if none was made.
        /// </summary>
        private int VMDmaskInterval;
        /// <summary>
        /// Aspect mode recorded by GetVmdArea from the decoded image size; SetVmdArea reads it to
        /// shift x coordinates and the search request reads it to choose the CGI. It holds 0 until
        /// GetVmdArea first runs.
        /// </summary>
        private int searchMode;
        // ページ情報
        private int _searchMatchCount;
        /// <summary>
        /// Local record times of every result accepted in the current search; GetPage uses it to
        /// count results, enforce the limits and spot a repeated time, and the Searching CycleStart
        /// clears it.
        /// </summary>
        private Collection<DateTime> _resultItemRecordNoList;
        #endregion
        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="equipment">録画装置コンポーネントインスタンス</param>
        public VmdSearchComponent(IEquipment equipment)
        {
            // 変数初期化
            _equipment = (Nx400Component)equipment;
            // HTTPインスタンス生成
            httpConn = new HttpConnection(_equipment.HostName, _equipment.HttpPort, _equipment.ProxyName, _equipment.ProxyPort, _equipment.ProxySetting, _equipment.SslFlag);
            
            // A new component searches without a count limit until MaxSearchNum is set, and
            // reports Ready until a search starts.
            _maxSearchNum = SearchNumberUnlimited;
            outerStatus = SearchProcessStatus.Ready;

            _resultItemRecordNoList = new Collection<DateTime>();

            // Searching状態生成
            cscSearching = new CyclicStateChanger();
            // The Searching cycle: CycleStart resets per-search state, the three states are
            // registered in the order that StateChangeType.Next steps through (log on, request,
            // poll), and CycleEnd decides whether Listing or Closing follows.
            cscSearching.CycleStart += cscSearching_CycleStart;
            cscSearching.CycleEnd += cscSearching_CycleEnd;
            cscSearching.AddState(CS_SEARCHING_LOGON).StateRise += csSearchingPreSearch_StateRise;
            cscSearching.AddState(CS_SEARCHING_REQUEST_SEARCH).StateRise += csSearchingRequestSearch_StateRise;
            cscSearching.AddState(CS_SEARCHING_WAIT_REQUEST_SEARCH_COMPLETE).StateRise += csSearchingWaitRequestSearchComplete_StateRise;

            // Listing状態生成
            cscListing = new CyclicStateChanger();
            // Listing has no CycleStart handler, so the accepted-time list and getPage carry over
            // from the Searching cycle start rather than being reset here.
            cscListing.CycleEnd += cscListing_CycleEnd;
            cscListing.AddState(CS_LISTING_REQUEST_PAGE).StateRise += csListingRequestPage_StateRise;
            cscListing.AddState(CS_LISTING_WAIT_REQUEST_PAGE).StateRise += csListingWaitRequestPage_StateRise;
            cscListing.AddState(CS_LISTING_WAIT_REQIUEST_PAGE_COMPLETE).StateRise += csListingWaitReqiuestPageComplete_StateRise;

            // Closing状態生成
            cscClosing = new CyclicStateChanger();
            // Closing is the last cycle of every search that reaches it; its CycleEnd does the
            // self-logoff and raises SearchComplete.
            cscClosing.CycleEnd += cscClosing_CycleEnd;
            cscClosing.AddState(CS_CLOSING_REQUEST_CLEAR).StateRise += csClosingRequestClear_StateRise;
            cscClosing.AddState(CS_CLOSING_WAIT_REQUEST_CLEAR_COMPLETE).StateRise += csClosingWaitRequestClearComplete_StateRise;
        }
        #endregion
        #region Public Property
        /// <summary>
        /// 検索最大件数
        /// </summary>
        /// <remarks>初期値は-1（無限）</remarks>
        public int MaxSearchNum
        {
            get
            {
                return _maxSearchNum;
            }
            set
            {
                // Only positive counts and SearchNumberUnlimited (-1) are accepted; for example 5
                // is stored, while 0 or -2 throws ArgumentOutOfRangeException and leaves the old
                // value in place.
                if (value > 0 || value == SearchNumberUnlimited)
                {
                    _maxSearchNum = value;
                    return;
                }
                throw new ArgumentOutOfRangeException("value");
            }
        }
        #endregion
        #region Public Event
        /// <summary>
        /// 検索の進行状況が更新された時に呼び出されます。
        /// </summary>
        public event EventHandler<SearchProgressEventArgs> SearchProgress;

        /// <summary>
        /// 検索が完了／中止された時に呼び出されます。
        /// </summary>
        public event EventHandler<SearchCompleteEventArgs> SearchComplete;
        #endregion
        #region Public Method
        /// <summary>
        /// 検索の実施
        /// </summary>
        /// <param name="targetEquipment">検索対象機器情報</param>
        /// <param name="condition">検索条件</param>
        public void Execute(SearchTargetEquipmentInfo targetEquipment, SearchCondition condition)
        {
            APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "VmdSearchComponentNx400.Execute()");
            // While any of the three cycles is running, the call is only logged and ignored; the
            // arguments are not validated and the running search keeps its target and condition.
            if (!IsBusy)
            {
                // 録画装置の検索対象カメラ存在チェック
                if (targetEquipment == null)
                {
                    throw new ArgumentNullException("targetEquipment");
                }
                if (condition == null)
                {
                    throw new ArgumentNullException("condition");
                }
                // CheckTargetId throws before any field is assigned, so a rejected call leaves the
                // previous target and condition untouched and starts nothing.
                CheckTargetId(targetEquipment);
                // 引数を内部変数に保持
                this.targetEquipment = targetEquipment;
                this.condition = condition;

                // Starting Searching is the only entry point of the chain; results then arrive
                // through SearchProgress and the end through SearchComplete, both raised on
                // whatever thread the cycles run on.
                cscSearching.Start();
            }
            else
            {
                APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "VmdSearchComponentNx400.Execute : Method call overlapped.");
            }
        }

        /// <summary>
        /// 検索の中止
        /// </summary>
        /// <remarks>
        /// 検索を中止したい場合は、このメソッドを呼び出します。
        /// </remarks>
        public void Cancel()
        {
            APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "VmdSearchComponentNx400.Cancel()");
            // Once Closing is running, cancellation is ignored so the clear request and logoff are
            // not interrupted; otherwise both earlier cycles are cancelled, and whichever is
            // running reports UserCancel to its CycleEnd, which routes to Closing.
            if (!cscClosing.IsBusy)
            {
                // 検索中止処理
                cscSearching.Cancel();
                cscListing.Cancel();
            }
        }

        /// <summary>
        /// VmdSearch画面で再生
        /// </summary>
        /// <param name="activeX">親画面ActiveX</param>
        /// <param name="asDateTime">シークタイム</param>
        /// <param name="noRetry">リトライ可否</param>
        /// <returns>結果</returns>
        public bool GetImageData(IVideoActiveX activeX, AsDateTime asDateTime, out bool noRetry, double rate = 1.0, bool logout = true, bool st2 = false)
        {
            APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "VmdSearchComponentNx400.GetImageData()");
            // noRetry starts false, so when the recorder's health check is not Normal the method
            // returns false without logging on and the caller may try again later.
            noRetry = false;
            if (asDateTime == null)
            {
                throw new ArgumentNullException("asDateTime");
            }
            if (activeX == null)
            {
                throw new ArgumentNullException("activeX");
            }

            // レコーダ未ログオン
            if (_equipment.HealthCheckResult == HealthCheckStatus.Normal)
            {
                // LogOnNoRetry is treated as logged on as well, but only a Nomal result is
                // followed by the logoff at the end of a successful call.
                LogOnResult logOnResult = _equipment.RecorderLogOn(LogOnCondition.Normal);
                if (logOnResult == LogOnResult.Nomal || logOnResult == LogOnResult.LogOnNoRetry)
                {
                    // ログイン成功状態
                    // 指定日時を取得
                    DateTime tmpDat = asDateTime.Gmt;
                    // Builds a fourteen-digit yyyyMMddHHmmss string, then drops the first two year
                    // digits and appends "00", giving yyMMddHHmmss00; for example a year ending in
                    // 31 contributes "31" and the string stays fourteen characters long.
                    string frameDate = string.Format(null, "{0:D4}{1:D2}{2:D2}{3:D2}{4:D2}{5:D2}"
                        , tmpDat.Year
                        , tmpDat.Month
                        , tmpDat.Day
                        , tmpDat.Hour
                        , tmpDat.Minute
                        , tmpDat.Second);
                    // yyMMddHHmmss00：秒数指定に変更
                    frameDate = frameDate.Remove(0, 2) + ("00");

                    // Cgi送信
                    int certificateErr = 0;
                    // SendCgiGoToDate sends the channel mask and then the seek command; the
                    // ActiveX is configured and asked for an image only when both succeed.
                    if (SendCgiGoToDate(activeX.ChannelNo, frameDate, out certificateErr, st2) == true)
                    {
                        // AcitveX取得
                        AxWebMedia activeXObj = SetActiveXProperty(activeX, rate);

                        // IViewインタフェースプロパティ
                        if (!activeXObj.InvokeRequired)
                        {
                            // IViewインタフェースメソッド
                            activeXObj.NextImageSync();
                            activeXObj.ShowImage();
                            // ビデオ枚数をクリアする(CFT001対応)
                            activeXObj.ClearBuffer();
                        }
                        else
                        {
                            activeXObj.BeginInvoke((Action)(() =>
                            {
                                activeXObj.NextImageSync();
                                activeXObj.ShowImage();
                                // ビデオ枚数をクリアする(CFT001対応)
                                activeXObj.ClearBuffer();

                            }));
                        }
                        // Passing logout as false keeps the session open for the caller, who can
                        // end it later through RecorderLogOff.
                        if (logOnResult == LogOnResult.Nomal && logout == true)
                        {
                            _equipment.RecorderLogOff(NetworkErrorStatus.NetworkOk);
                        }

                        APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "VmdSearchComponentNx400.GetImageData(end)");
                        return true;
                    }
                    else
                    {
                        // 再生画像取得失敗
                        _equipment.Certificate_Error(certificateErr);
                        // ログインはしたがVMDエラーなのでリトライしても意味がない
                        noRetry = true;
                    }
                }
                else
                {
                    // ログイン失敗状態
                    _equipment.Certificate_LogOnResult_Error(logOnResult);
                    // A failed logon also sets noRetry to true after the result has been passed to
                    // the equipment's error handling.
                    noRetry = true;
                }
            }
            // Reached on either failure branch, or when the health check is not Normal; in that
            // last case noRetry is still false.
            return false;
        }

        /// <summary>
        /// Ends the recorder session, for callers that passed logout as false to GetImageData.
        /// </summary>
        public void RecorderLogOff()
        {
            _equipment.RecorderLogOff(NetworkErrorStatus.NetworkOk);
        }

        /// <summary>
        /// VmdSearch画面で指定したエリア番号を消去する
        /// </summary>
        /// <param name="activeX">親画面ActiveX</param>
        /// <param name="areaNo">消去したいエリア番号</param>
        public void DereteVmdArea(IVideoActiveX activeX,int areaNo)
        {
            APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "VmdSearchComponentNx400.DereteVmdArea()");

            if (activeX == null)
            {
                throw new ArgumentNullException("activeX");
            }
            ((AxWEBMEDIALib.AxWebMedia)activeX.AxHost).DeleteVMDArea(areaNo);
        }

        /// <summary>
        /// VmdSearch画面で全エリアを消去し、画面全体をエリアに設定する
        /// </summary>
        /// <param name="activeX">親画面ActiveX</param>
        /// <param name="rate">表示倍率</param>
        public void SetVmdAllArea(IVideoActiveX activeX, double rate=1.0)
        {
            APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "VmdSearchComponentNx400.SetVmdAllArea()");

            if (activeX == null)
            {
                throw new ArgumentNullException("activeX");
            }

            AxWEBMEDIALib.AxWebMedia webMedia;
            webMedia = (AxWEBMEDIALib.AxWebMedia)activeX.AxHost;

            // Clears areas 0 to 3 and then sets area 0 to the whole 320x240 frame scaled by rate,
            // so a rate of 1.5 gives a 480x360 area; the casts truncate any fraction.
            webMedia.DeleteVMDArea(0);
            webMedia.DeleteVMDArea(1);
            webMedia.DeleteVMDArea(2);
            webMedia.DeleteVMDArea(3);
            webMedia.SetVMDArea(0, (int)(0*rate), (int)(0*rate), (int)(320*rate), (int)(240*rate), 1);

        }

        /// <summary>
        /// VMD設定処理を行う
        /// </summary>
        /// <param name="activeX">親画面ActiveX</param>
        /// <param name="areaNo">エリア番号</param>
        /// <param name="coordinatesNo">座標</param>
        /// <param name="rate">表示倍率</param>
        public void SetVmdArea(IVideoActiveX activeX, int areaNo, int[] coordinatesNo, double rate=1.0)
        {
            APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "VmdSearchComponentNx400.SetVmdArea()");
            if (activeX == null)
            {
                throw new ArgumentNullException("activeX");
            }
            if (coordinatesNo == null)
            {
                throw new ArgumentNullException("coordinatesNo");
            }
            AxWEBMEDIALib.AxWebMedia webMedia;
            webMedia = (AxWEBMEDIALib.AxWebMedia)activeX.AxHost;

            // Demo and Normal modes send the coordinates unchanged; Provisional adds 40*rate to
            // elements 0 and 2, so with rate 2 both grow by 80. The caller's array is modified in
            // place, and searchMode comes from the last GetVmdArea call.
            if (searchMode == (int)VmdModeType.Demo)
            {
            }
            else if (searchMode == (int)VmdModeType.Provisional)
            {
                coordinatesNo[0] = coordinatesNo[0] + (int)(40*rate);
                coordinatesNo[2] = coordinatesNo[2] + (int)(40*rate);
            }

            // Elements 0 to 3 are passed in order to SetVMDArea, so the array must hold at least
            // four values or an IndexOutOfRangeException is thrown.
            webMedia.SetVMDArea(areaNo, coordinatesNo[0], coordinatesNo[1], coordinatesNo[2], coordinatesNo[3], 1);
        }

        /// <summary>
        /// VMD領域情報を取得する
        /// </summary>
        /// <param name="activeX">親画面ActiveX</param>
        /// <param name="areaNo">エリア番号</param>
        /// <param name="maskInterval">マスク判定タイミング</param>
        /// <param name="rate">表示倍率</param>
        /// <returns>領域情報</returns>
        public int[] GetVmdArea(IVideoActiveX activeX, int areaNo, int maskInterval, double rate=1.0)
        {
            APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "VmdSearchComponentNx400.GetVmdArea()");
            if (activeX == null)
            {
                throw new ArgumentNullException("activeX");
            }
            AxWEBMEDIALib.AxWebMedia webMedia;
            webMedia = (AxWEBMEDIALib.AxWebMedia)activeX.AxHost;

            // Each coordinate is read separately from the control for the given area; the array
            // order here (x, y, w, h) is the one SetVmdArea and the search request index into.
            int[] coordinatesNo = new int[4];  // 座標配列 (x,y,w,h)
            coordinatesNo[0] = webMedia.GetVMDArea(areaNo, (int)VmdCoordinateType.X);
            coordinatesNo[1] = webMedia.GetVMDArea(areaNo, (int)VmdCoordinateType.Y);
            coordinatesNo[2] = webMedia.GetVMDArea(areaNo, (int)VmdCoordinateType.W);
            coordinatesNo[3] = webMedia.GetVMDArea(areaNo, (int)VmdCoordinateType.H);

            // Tests for 16:9 by cross-multiplying rather than dividing; for example 1920x1080
            // gives 9*1920 = 17280 and 16*1080 = 17280. In that mode 30*rate is added to elements
            // 1 and 3, so with rate 1 both grow by 30.
            if ((9 * webMedia.ImageDecodeWidth) == (16 * webMedia.ImageDecodeHeight))
            {
                // 16:9モード
                searchMode = (int)VmdModeType.Demo;
                coordinatesNo[1] = coordinatesNo[1] + (int)(30 * rate);
                coordinatesNo[3] = coordinatesNo[3] + (int)(30 * rate);
            }
            else if (webMedia.ImageDecodeWidth == webMedia.ImageDecodeHeight)
            {
                // 1:1モード
                searchMode = (int)VmdModeType.Provisional;
                // The int is compared with a double product; with rate 1 a value of -40 becomes 0,
                // and with rate 1.5 only an exact -60 matches. Other values pass through unchanged
                // in the 1:1 mode.
                if (coordinatesNo[0] == (-40 * rate))
                {
                    coordinatesNo[0] = 0;
                }
                if (coordinatesNo[2] == (-40 * rate))
                {
                    coordinatesNo[2] = 0;
                }
            }
            else
            {
                // 通常モード
                searchMode = (int)VmdModeType.Normal;
            }

            // Stored for the next search request; the returned coordinates are not kept by this
            // class.
            VMDmaskInterval = maskInterval;
            return coordinatesNo;
        }
        #endregion
        #region Private Method
        /// <summary>
        /// 指定日時の画像再生の実施
        /// </summary>
        /// <param name="cameraCh">カメラチャンネル番号</param>
        /// <param name="frameDate">指定時間</param>
        /// <param name="certificateErr">エラーパターン</param>
        /// <param name="st2">ST2指定</param>
        /// <returns>物理プレーヤの起動に成功したか否かを表します。</returns>
        private bool SendCgiGoToDate(short cameraCh, string frameDate, out int certificateErr, bool st2=false)
        {
            // A fresh connection is built for each call with the same settings as the field,
            // leaving the field's connection to the search cycles.
            HttpConnection httpConn;

            httpConn = new HttpConnection(_equipment.HostName, _equipment.HttpPort, _equipment.ProxyName, _equipment.ProxyPort, _equipment.ProxySetting, _equipment.SslFlag);

            certificateErr = (int)PrintLogClassify.PrintLogClassifyCertificateErrorId.NoError;
            string tmpString = String.Empty;
         
            // 機種によりチャンネル数を判断する
            if (_equipment.EquipmentType.CatalogName == "NX400")
            {
                // 送信文字列生成
                tmpString = new string('0', NUM_OF_CHANNEL);
            }
            else if (_equipment.EquipmentType.CatalogName == "NX300")
            {
                // 送信文字列生成
                tmpString = new string('0', NUM_OF_CHANNEL_NX300);
            }
            else if (_equipment.EquipmentType.CatalogName == "NX200")
            {
                // 送信文字列生成
                tmpString = new string('0', NUM_OF_CHANNEL_NX200);
            }
            else if (_equipment.EquipmentType.CatalogName == "NX100")
            {
                // 送信文字列生成
                tmpString = new string('0', NUM_OF_CHANNEL_NX100);
            }
            else
            {
                tmpString = new string('0', NUM_OF_CHANNEL_NX200);

            }
            // Inserts '1' at index ch-1 and then removes the '0' that the insert pushed to index
            // ch, so the length is unchanged; for example channel 3 turns "0000" into "00100" and
            // then "0010". Channels below 1 or above the mask length throw here, outside the try
            // block.
            tmpString = tmpString.Insert(cameraCh - 1, CHANNEL_ENABLE.ToString());
            tmpString = tmpString.Remove(cameraCh, 1);

            try
            {
                // 先にマスク送信しておかないとプロキシーの環境で正しくseek操作が行われない。
                // まずはマスク送信してから再生
                PlayCgiRet playRet;
                playRet = (PlayCgiRet)CgiSender.Instance.CallCgi(
                    httpConn,                       // HTTPインスタンス
                    "NX400_VmdSendMask_Cgi",   // cgiid
                    _equipment.Uid,                 // First_UID
                    tmpString,                      // Mask_Ch
                    frameDate,                      // Date_Time
                    CgiSender.GetRandomValue);      // RND,CNT

                // When the mask CGI reports false, the seek is not sent and the method returns
                // false with certificateErr still NoError.
                if (playRet.CgiRet)
                {
                    // The ST2 flag is sent as the text "ON" or "OFF".
                    string tmpSt2argu = (st2) ? "ON" : "OFF";

                    // 送信
                    PlayCgiRet ret;
                    ret = (PlayCgiRet)CgiSender.Instance.CallCgi(
                        httpConn,                           // HTTPインスタンス
                        "NX400_VmdGoToDateCmd_Cgi",   // cgiid
                        _equipment.Uid,                     // First_UID
                        tmpSt2argu,
                        frameDate,                          // Date_Time
                        Convert.ToString(0),                // Play_Mode
                        CgiSender.GetRandomValue);          // RND,CNT
                    APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "NX400_VmdGoToDateCmd_Cgi(PlayMode):" + ret.PlayMode);

                    // A PlayModeInvalid answer counts as failure even if the CGI itself reported
                    // success.
                    if (ret.PlayMode == (int)PlayMode.PlayModeInvalid)
                    {                    
                        return false;
                    }

                    // 戻り値
                    return ret.CgiRet;
                }
            }
            catch (System.Net.WebException ex)
            {
                // Only WebException is caught here; any other exception from CallCgi leaves this
                // method.
                APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.WARN, "VmdSearchComponentNx400 ex=" + ex.Message);
                if (ex != null)
                {
                    // The CGI error code is read from the exception's Data under "errcode"; codes
                    // 1, 2, 4 and 16 map to specific error ids, and any other code leaves
                    // certificateErr as NoError.
                    if (ex.Data.Contains("errcode") == true)
                    {
                        int cgiErr = (int)(ex.Data["errcode"]);
                        switch (cgiErr)
                        {
                            case 1:     // 認証失敗
                                certificateErr = (int)PrintLogClassify.PrintLogClassifyCertificateErrorId.AuthenticationFailed;
                                break;
                            case 2:     // UID不正
                                certificateErr = (int)PrintLogClassify.PrintLogClassifyCertificateErrorId.UidWrongError;
                                break;
                            case 4:     // 録画装置ビジー
                                certificateErr = (int)PrintLogClassify.PrintLogClassifyCertificateErrorId.RecorderBusyError;
                                break;
                            case 16:    // VMD解析失敗
                                certificateErr = (int)PrintLogClassify.PrintLogClassifyCertificateErrorId.VmdAnalysisError;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            // Reached after a failed mask CGI or a caught WebException.
            return false;
        }

        /// <summary>
        /// ActiveX初期化
        /// <remarks>QX300、WJ-NT304、WJ-NT314でActiveXからメソッドを使用する場合に初期化が必要な物がある</remarks>
        /// </summary>
        ///
        /// <param name="activeX">親画面ActiveX</param>
        /// <param name="rate">表示倍率</param>
        private AxWebMedia SetActiveXProperty(IVideoActiveX activeX, double rate)
        {
            // カメラ情報画面ActiveXのActiveXオブジェクト
            AxWebMedia webMedia;
            webMedia = (AxWebMedia)activeX.AxHost;

            // The compression format is looked up by the ActiveX's camera id and mapped to
            // ImageFormat values Mpeg4 0, Mjpeg 1, H264 2, SVC 3; any other format throws
            // ArgumentException before any other property is touched.
            switch (_equipment.ImageFormat[activeX.CameraId])
            {
                case (int)CompressFormat.Mpeg4:
                    // Every write in this method follows one pattern: set it directly when already
                    // on the control's thread, otherwise post it with BeginInvoke, in which case
                    // the method returns before the posted writes have run.
                    if (!webMedia.InvokeRequired)
                    {
                        webMedia.ImageFormat = 0;
                    }
                    else
                    {
                        webMedia.BeginInvoke((Action)(() =>
                        {
                            webMedia.ImageFormat = 0;
                        }));
                    }
                    break;
                case (int)CompressFormat.Mjpeg:
                    if (!webMedia.InvokeRequired)
                    {
                        webMedia.ImageFormat = 1;
                    }
                    else
                    {
                        webMedia.BeginInvoke((Action)(() =>
                        {
                            webMedia.ImageFormat = 1;
                        }));
                    }
                    break;
                case (int)CompressFormat.Mpeg4H264:
                    if (!webMedia.InvokeRequired)
                    {
                        webMedia.ImageFormat = 2;
                    }
                    else
                    {
                        webMedia.BeginInvoke((Action)(() =>
                        {
                            webMedia.ImageFormat = 2;
                        }));
                    }
                    break;
                case (int)CompressFormat.Mpeg4H264Svc:
                    if (!webMedia.InvokeRequired)
                    {
                        webMedia.ImageFormat = 3;
                    }
                    else
                    {
                        webMedia.BeginInvoke((Action)(() =>
                        {
                            webMedia.ImageFormat = 3;
                        }));
                    }
                    break;
                default:
                    APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "ArgumentException(CompressType);");
                    throw new ArgumentException("CompressType");
            }

            if (!webMedia.InvokeRequired)
            {
                webMedia.RateEstimateMode = 0;
                // The player is given the same HTTP port as the recorder component.
                webMedia.HttpPort = (_equipment.HttpPort);
                webMedia.AudioMode = 0;
            }
            else
            {
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.RateEstimateMode = 0;
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.HttpPort =(_equipment.HttpPort);
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.AudioMode = 0;
                }));
            }

            // Without a proxy the player uses TcpAccess; with one it uses HttpProxy plus the
            // converted proxy name and the proxy port.
            if (_equipment.ProxySetting == false)
            {
                // プロキシ未使用の場合AccessTypeにTcpAccessを設定
                if (!webMedia.InvokeRequired)
                {
                    webMedia.AccessType = (int)UrlAccessType.TcpAccess;
                }
                else
                {
                    webMedia.BeginInvoke((Action)(() =>
                    {
                        webMedia.AccessType = (int)UrlAccessType.TcpAccess;
                    }));

                }
            }
            else
            {
                // プロキシ使用の場合AccessTypeにHttpProxyを設定
                if (!webMedia.InvokeRequired)
                {
                    webMedia.AccessType = (int)UrlAccessType.HttpProxy;
                    webMedia.ProxyName = _equipment.ConvertedProxyName;
                    webMedia.ProxyPort = _equipment.ProxyPort;
                }
                else
                {
                    webMedia.BeginInvoke((Action)(() =>
                    {
                        webMedia.AccessType = (int)UrlAccessType.HttpProxy;
                    }));
                    webMedia.BeginInvoke((Action)(() =>
                    {
                        webMedia.ProxyName = _equipment.ConvertedProxyName;
                    }));
                    webMedia.BeginInvoke((Action)(() =>
                    {
                        webMedia.ProxyPort = _equipment.ProxyPort;
                    }));
                }
            }

            if (!webMedia.InvokeRequired)
            {
                webMedia.RetryCount = 0;
                webMedia.TransMethod = 1;
                webMedia.ShowMode = 1;
                webMedia.FastPlay = 1.0;
                // SmoothFastPlaySkip is computed from FastPlay, which is set on the line before,
                // together with the player's raw image size, so the order of these two writes
                // matters.
                webMedia.SmoothFastPlaySkip = _equipment.GetSmoothFastPlaySkip((int)webMedia.FastPlay, webMedia.SmoothFastPlay, activeX.SmoothFastPlaySkipModeReg, webMedia.RawImageWidth, webMedia.RawImageHeight);
                webMedia.MaxViewRate = 0;
                webMedia.MPEG4DecMode = 0;
                webMedia.MPEG4ViewMode = 0;
                webMedia.RecordGapTime = 10000;
                webMedia.UseRecordGapEvent = 1;
                webMedia.EleZoom = 1;
                // The decode size is 320x240 scaled by rate, the same size used for the VMD scale
                // maximum below and for the full area in SetVmdAllArea.
                webMedia.MPEG4DecWidth = (int)(320 * rate);
                webMedia.MPEG4DecHeight = (int)(240 * rate);
                // All three pull URLs point to the same camera.cgi request, built from the scheme
                // string, converted host name, current UID and the ActiveX channel number.
                webMedia.JPEGPullUrl = string.Format(null, "{0}://{1}/cgi-bin/camera.cgi?UID={2}&CAM={3}"
                    , _equipment.SSLString
                    , _equipment.ConvertedHostName
                    , _equipment.Uid
                    , activeX.ChannelNo);
                webMedia.MPEG4PullUrl = string.Format(null, "{0}://{1}/cgi-bin/camera.cgi?UID={2}&CAM={3}"
                     , _equipment.SSLString
                     , _equipment.ConvertedHostName
                     , _equipment.Uid
                     , activeX.ChannelNo);
                webMedia.H264PullUrl = string.Format(null, "{0}://{1}/cgi-bin/camera.cgi?UID={2}&CAM={3}"
                    , _equipment.SSLString
                    , _equipment.ConvertedHostName
                    , _equipment.Uid
                    , activeX.ChannelNo);
                webMedia.RecorderType = 3;
                webMedia.VmdEnable = 1;
                // The VMD scale range matches the decode size, and area patterns are reset for the
                // four areas 0 to 3.
                webMedia.SetVMDScaleMAX(0, 0, (int)(320 * rate), (int)(240 * rate));
                webMedia.SetVMDScaleNum(0, 0);
                webMedia.SetVMDAreaPattern(0, 1, 0, 0);
                webMedia.SetVMDAreaPattern(1, 1, 0, 0);
                webMedia.SetVMDAreaPattern(2, 1, 0, 0);
                webMedia.SetVMDAreaPattern(3, 1, 0, 0);
            }
            else
            {
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.RetryCount = 0;
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.TransMethod = 1;
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.ShowMode = 1;
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.FastPlay = 1.0;
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    // When posted, this lambda reads FastPlay only when it runs, which is after
                    // the posted FastPlay write above it.
                    webMedia.SmoothFastPlaySkip = _equipment.GetSmoothFastPlaySkip((int)webMedia.FastPlay, webMedia.SmoothFastPlay, activeX.SmoothFastPlaySkipModeReg, webMedia.RawImageWidth, webMedia.RawImageHeight);
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.MaxViewRate = 0;
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.MPEG4DecMode = 0;
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.MPEG4ViewMode = 0;
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.RecordGapTime = 10000;
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.UseRecordGapEvent = 1;
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.EleZoom = 1;
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.MPEG4DecWidth = (int)(320 * rate);
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.MPEG4DecHeight = (int)(240 * rate);
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.JPEGPullUrl = string.Format(null, "{0}://{1}/cgi-bin/camera.cgi?UID={2}&CAM={3}"
                        , _equipment.SSLString
                        , _equipment.ConvertedHostName
                        , _equipment.Uid
                        , activeX.ChannelNo);
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.MPEG4PullUrl = string.Format(null, "{0}://{1}/cgi-bin/camera.cgi?UID={2}&CAM={3}"
                     , _equipment.SSLString
                     , _equipment.ConvertedHostName
                     , _equipment.Uid
                     , activeX.ChannelNo);
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.H264PullUrl = string.Format(null, "{0}://{1}/cgi-bin/camera.cgi?UID={2}&CAM={3}"
                    , _equipment.SSLString
                    , _equipment.ConvertedHostName
                    , _equipment.Uid
                    , activeX.ChannelNo);
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.RecorderType = 3;
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.VmdEnable = 1;
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.SetVMDScaleMAX(0, 0, (int)(320 * rate), (int)(240 * rate));
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.SetVMDScaleNum(0, 0);
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.SetVMDAreaPattern(0, 1, 0, 0);
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.SetVMDAreaPattern(1, 1, 0, 0);
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.SetVMDAreaPattern(2, 1, 0, 0);
                }));
                webMedia.BeginInvoke((Action)(() =>
                {
                    webMedia.SetVMDAreaPattern(3, 1, 0, 0);
                }));
            }
            APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "SetActiveXProperty(end)");

            return webMedia;
        }

        /// <summary>
        /// Checks that the equipment id is registered, that at least one camera is given, and that
        /// each camera id is registered for that equipment; each failure throws ArgumentException
        /// naming "searchTargetList".
        /// </summary>
        private void CheckTargetId(SearchTargetEquipmentInfo searchTargetInfo)
        {
            // 録画装置チェック
            int equipmentId = searchTargetInfo.EquipmentId;
            if (EquipmentManager.Instance.Equipments.ContainsKey(equipmentId))
            {
                // 録画装置のカメラリストチェック
                if (searchTargetInfo.TargetCameraIdList.Count > 0)
                {
                    foreach (int nowCameraId in searchTargetInfo.TargetCameraIdList)
                    {
                        // カメラ番号チェック
                        if (EquipmentManager.GetCameraKeyFromId(equipmentId, nowCameraId) == null)
                        {
                            throw new ArgumentException(
                                string.Format(null, "Camera ID({0}) is not registration in ASM200 Database(T_MCAMERA).", nowCameraId),
                                "searchTargetList");
                        }
                    }
                }
                else
                {
                    throw new ArgumentException(
                        string.Format(null, "Equipment (ID:{0}) is not stored to Camera ID.", equipmentId),
                        "searchTargetList");
                }
            }
            else
            {
                throw new ArgumentException(
                    string.Format(null, "Equipment ID({0}) is not registration in ASM200 Database(T_MEQUIPMENT).", equipmentId),
                    "searchTargetList");
            }
        }

        /// <summary>
        /// The last slot of cgiArgs is overwritten with a random value, so callers leave "" there;
        /// the array is changed in place.
        /// </summary>
        private void SendCgi(string cgiId, string[] cgiArgs, out SearchCgiRet searchRet, bool logWriting)
        {
            searchRet = null;

            // 最後の引数に乱数を設定する
            cgiArgs[cgiArgs.Length - 1] = CgiSender.GetRandomValue;

            try
            {
                // A non-OK HTTP status or a failed result analysis sets ErrorEnd and throws
                // InvalidOperationException, which the next catch lets through unchanged.
                searchRet = (SearchCgiRet)CgiSender.Instance.CallCgi(httpConn, cgiId, 10f, cgiArgs);
                if (searchRet.ResultStatus != HttpStatusCode.OK || !searchRet.AnalyzeSucceed)
                {
                    outerStatus = SearchProcessStatus.ErrorEnd;
                    throw new InvalidOperationException("CGI result analyze error.");
                }
            }
            catch (System.Net.WebException webException)
            {
                // Certificate error logging is skipped when logWriting is false, as the clear
                // request passes; the status becomes ErrorEnd and the exception leaves the state
                // handler either way.
                if (logWriting)
                {
                    _equipment.Certificate_WebException_Error(webException);
                }
                outerStatus = SearchProcessStatus.ErrorEnd;
                throw webException;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                throw invalidOperationException;
            }
            catch (Exception ex)
            {
                // Any other exception is handed to ExceptionManager; searchRet stays null in that
                // case.
                ExceptionManager.Instance.ThrowException(ex);
            }
        }

        /// <summary>
        /// Counts are checked before each item in this order: the 200-result cap, MaxSearchNum, the
        /// recorder's total, and a repeated time; the total is checked again after each add. With
        /// MaxItemNo 20 and two pages of 16, the first returns Searching with 16 and the second
        /// stops after 4 with SearchCompleted.
        /// </summary>
        private SearchProcessStatus GetPage(SearchCgiRet searchRet, out SearchResultCollection resultItems)
        {
            // The recorder's reported total is taken first; it is only lowered to the accepted
            // count when the search completes or a repeated time is found.
            _searchMatchCount = searchRet.MaxItemNo;

            resultItems = new SearchResultCollection();

            // ループ
            foreach (SearchResultItem nowResultItem in searchRet.ResultItems)
            {
                // VMDの設置上限
                if (_resultItemRecordNoList.Count >= MAX_VMD_NUM)
                {
                    APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "VmdSearchComponentNx400.GetPage() 検索打ち切り(VMD200件)");
                    return SearchProcessStatus.SearchTruncation;
                }

                // 最大件数に到達したかどうか
                if (_maxSearchNum != SearchNumberUnlimited && _resultItemRecordNoList.Count >= _maxSearchNum)
                {
                    // 到達した場合は終わる
                    APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "VmdSearchComponentNx400.GetPage() 検索打ち切り");
                    // Truncation leaves _searchMatchCount at the recorder's total; for example
                    // with MaxSearchNum 10 and 20 matches, the eleventh item stops the page and 20
                    // is still reported as the match total.
                    return SearchProcessStatus.SearchTruncation;
                }

                // 検索完了したかどうか
                if ((searchRet.MaxItemNo != SearchNumberUnlimited) && _resultItemRecordNoList.Count >= (searchRet.MaxItemNo))
                {
                    // 到達した場合は終わる
                    APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "VmdSearchComponentNx400.GetPage() 検索完了");
                    _searchMatchCount = _resultItemRecordNoList.Count;
                    return SearchProcessStatus.SearchCompleted;
                }

                // A record time that was already accepted ends the search as completed, with the
                // match count cut to the results accepted so far.
                if (_resultItemRecordNoList.Contains(nowResultItem.RecordDateTime.LocalTime))
                {
                    // 重複していた場合は異常
                    APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "VmdSearchComponentNx400.GetPage() 重複エラー time=" + nowResultItem.RecordDateTime.LocalTime.ToString());
                    _searchMatchCount = _resultItemRecordNoList.Count;
                    return SearchProcessStatus.SearchCompleted;
                }

                // 結果レコードに追加
                nowResultItem.EquipmentId = _equipment.EquipmentId;
                // The recorder channel of each result is mapped back to a camera id; the item
                // itself is changed in place before it is added.
                nowResultItem.CameraId = EquipmentManager.GetCameraKeyFromChannel(_equipment.EquipmentId, nowResultItem.ChannelId).CameraId;

                // The returned collection holds only the items accepted in this call, while the
                // time list keeps growing across pages.
                resultItems.Add(nowResultItem);
                _resultItemRecordNoList.Add(nowResultItem.RecordDateTime.LocalTime);

                // 検索完了したかどうか
                if ((searchRet.MaxItemNo != SearchNumberUnlimited) && _resultItemRecordNoList.Count >= (searchRet.MaxItemNo))
                {
                    // 到達した場合は終わる
                    APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "VmdSearchComponentNx400.GetPage() 検索完了2");
                    _searchMatchCount = _resultItemRecordNoList.Count;
                    return SearchProcessStatus.SearchCompleted;
                }

            }

            APLog.Print(AppConst.MODULE_NAME_NX400, APLog.LogLevel.DEBUG, "VmdSearchComponentNx400.GetPage() 検索中");
            // The whole page was accepted without reaching any limit, so another page is
            // requested.
            return SearchProcessStatus.Searching;
        }

        /// <summary>
        /// VMDAreaの座標値決定処理
        /// </summary>
        /// <param name="coordinates">座標値</param>
        /// <returns>決定結果</returns>
        private int JudgedVmdArea(int[] coordinates)
        {
            // An all-zero area is sent as disabled (0) and anything else as enabled (1); unused
            // slots keep their zero-filled arrays and so go out disabled with zero coordinates.
            if (coordinates[0] == 0 && coordinates[1] == 0 && coordinates[2] == 0 && coordinates[3] == 0)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        #region OnProgress(), OnComplete()
        /// <summary>
        /// Sends a progress event with an empty result set, so listeners still get the current
        /// status and match count.
        /// </summary>
        private void OnProgress()
        {
            // 便利メソッドです
            SearchResultCollection resultDataList = new SearchResultCollection();
            OnProgress(resultDataList);
        }

        private void OnProgress(SearchResultCollection resultDataList)
        {
            if (SearchProgress != null)
            {
                // The event carries the current outerStatus and _searchMatchCount, which stays -1
                // until the first list page is analysed.
                SearchProgressEventArgs args = new SearchProgressEventArgs(targetEquipment, outerStatus, resultDataList, _searchMatchCount);
                SearchProgress(this, args);
            }
        }

        private void OnComplete()
        {
            if (SearchComplete != null)
            {
                // Completion reports the match total, the number of accepted results and the final
                // status, in that order.
                SearchCompleteEventArgs args = new SearchCompleteEventArgs(targetEquipment, _searchMatchCount, _resultItemRecordNoList.Count, outerStatus);
                SearchComplete(this, args);
            }
        }
        #endregion

        /// <summary>
        /// Searching計測開始
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void cscSearching_CycleStart(object sender, EventArgs e)
        {
            // 内部情報初期化
            outerStatus = SearchProcessStatus.Ready;
            // -1 means no total is known yet; GetPage replaces it with the recorder's count.
            _searchMatchCount = SearchNumberUnlimited;
            _resultItemRecordNoList.Clear();
            getPage = "CURRENT";
        }

        /// <summary>
        /// Searching_検索前処理
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void csSearchingPreSearch_StateRise(object sender, StateRiseEventArgs e)
        {
            // 録画装置がログイン済かどうか確認
            if (String.IsNullOrEmpty(_equipment.Uid))
            {
                // No UID means no open session, so this component logs on itself and must log off
                // in Closing.
                LogOnResult logOnResult;
                // ログイン済ではないので、リトライしてログオンを試みる
                logOnResult = _equipment.RetryContinueRecorderLogOn();
                if (logOnResult == LogOnResult.Nomal)
                {
                    // 正常にログオン出来た場合、セルフログオンのフラグをオンにする
                    isSelfLogon = true;
                    // The UID is captured so every later CGI in this search and the Closing check
                    // use the session opened here.
                    recorderUid = _equipment.Uid;
                    e.NextState = StateChangeType.Next;
                    return;
                }
                else
                {
                    _equipment.Certificate_LogOnResult_Error(logOnResult);

                    // 失敗した場合、セルフログオンのフラグをオフにする
                    isSelfLogon = false;
                    recorderUid = String.Empty;

                    // なにかおかしくなった場合は、プロセス終了
                    outerStatus = SearchProcessStatus.ErrorEnd;
                    // Ending with ErrorEnd makes the Searching CycleEnd raise SearchComplete
                    // directly, skipping Closing.
                    e.Exit = true;
                    return;
                }
            }
            else
            {
                // セルフログオンのフラグをオフにする
                isSelfLogon = false;
                // An existing session is reused, so Closing will not log it off.
                recorderUid = _equipment.Uid;
            }
            // 録画装置がログイン済なので次へ
            e.NextState = StateChangeType.Next;
            return;
        }
        
        /// <summary>
        /// Searching_Search要求
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void csSearchingRequestSearch_StateRise(object sender, StateRiseEventArgs e)
        {
            // 検索開始日時・終了日時生成
            string startDate = condition.StartTime.LocalTime.ToString(DATE_TIME_PARAM_FORMAT, CultureInfo.InvariantCulture);
            string endDate = condition.EndTime.LocalTime.ToString(DATE_TIME_PARAM_FORMAT, CultureInfo.InvariantCulture);

            // カメラチャンネル作成
            StringBuilder channel;

            // Mask length follows the same model table as SendCgiGoToDate, with a 32-character
            // fallback.
            if (_equipment.EquipmentType.CatalogName == "NX400")
            {
                // 送信文字列生成
                channel = new StringBuilder(new string('0', NUM_OF_CHANNEL));
            }
            else if (_equipment.EquipmentType.CatalogName == "NX300")
            {
                // 送信文字列生成
                channel = new StringBuilder(new string('0', NUM_OF_CHANNEL_NX300));
            }
            else if (_equipment.EquipmentType.CatalogName == "NX200")
            {
                // 送信文字列生成
                channel = new StringBuilder(new string('0', NUM_OF_CHANNEL_NX200));
            }
            else if (_equipment.EquipmentType.CatalogName == "NX100")
            {
                // 送信文字列生成
                channel = new StringBuilder(new string('0', NUM_OF_CHANNEL_NX100));
            }
            else
            {
                channel = new StringBuilder(new string('0', NUM_OF_CHANNEL_NX200));
            }

            // Each target camera's channel marks position ch-1; for example channels 1 and 5 on a
            // 16-channel model give "1000100000000000". A camera id missing from the registry
            // makes GetCameraKeyFromId return null here.
            foreach (int nowCameraId in targetEquipment.TargetCameraIdList)
            {
                short nowCameraCh = EquipmentManager.GetCameraKeyFromId(targetEquipment.EquipmentId, nowCameraId).ChannelNo;
                channel[nowCameraCh - 1] = CHANNEL_ENABLE;
            }

            // Four zero-filled defaults, replaced by the condition's arrays; only the first four
            // entries of VmdCoordinates are used and later ones are ignored.
            int[] vmdAreaSettingAdd1 = new int[4];
            int[] vmdAreaSettingAdd2 = new int[4];
            int[] vmdAreaSettingAdd3 = new int[4];
            int[] vmdAreaSettingAdd4 = new int[4];
            int VMDNum = 0;
            // VMDエリア情報を準備
            foreach (int[] areaValue in  condition.VmdCoordinates)
            {
                switch (VMDNum)
                {
                    case 0:  // add1
                        // The condition's array is referenced, not copied, and must hold at least
                        // four values for the indexing below.
                        vmdAreaSettingAdd1 = areaValue;
                        break;
                    case 1:  // add2
                        vmdAreaSettingAdd2 = areaValue;
                        break;
                    case 2:  // add3
                        vmdAreaSettingAdd3 = areaValue;
                        break;
                    case 3:  // add4
                        vmdAreaSettingAdd4 = areaValue;
                        break;
                    default:
                        break;
                    
                }
                VMDNum++;
            }

            // CGIを送る
            string[] args = new string[]
				{
					recorderUid,                      // First_UID
					startDate,                        // Search_Start_Time
					endDate,                          // Search_End_Time
					channel.ToString(),               // Camera_Select_CH
                    VMDmaskInterval.ToString(),       // Mask_Interval
                    JudgedVmdArea(vmdAreaSettingAdd1).ToString(),    // VmdArea_Add1_EN
                    vmdAreaSettingAdd1[1].ToString(), // VmdArea_Add1_ST_X
                    vmdAreaSettingAdd1[0].ToString(), // VmdArea_Add1_ST_Y
                    vmdAreaSettingAdd1[3].ToString(), // VmdArea_Add1_ED_X
                    vmdAreaSettingAdd1[2].ToString(), // VmdArea_Add1_ED_Y
                    JudgedVmdArea(vmdAreaSettingAdd2).ToString(),    // VmdArea_Add2_EN
                    vmdAreaSettingAdd2[1].ToString(), // VmdArea_Add2_ST_X
                    vmdAreaSettingAdd2[0].ToString(), // VmdArea_Add2_ST_Y
                    vmdAreaSettingAdd2[3].ToString(), // VmdArea_Add2_ED_X
                    vmdAreaSettingAdd2[2].ToString(), // VmdArea_Add2_ED_Y
                    JudgedVmdArea(vmdAreaSettingAdd3).ToString(),    // VmdArea_Add3_EN
                    vmdAreaSettingAdd3[1].ToString(), // VmdArea_Add3_ST_X
                    vmdAreaSettingAdd3[0].ToString(), // VmdArea_Add3_ST_Y
                    vmdAreaSettingAdd3[3].ToString(), // VmdArea_Add3_ED_X
                    vmdAreaSettingAdd3[2].ToString(), // VmdArea_Add3_ED_Y
                    JudgedVmdArea(vmdAreaSettingAdd4).ToString(),    // VmdArea_Add4_EN
                    vmdAreaSettingAdd4[1].ToString(), // VmdArea_Add4_ST_X
                    vmdAreaSettingAdd4[0].ToString(), // VmdArea_Add4_ST_Y
                    vmdAreaSettingAdd4[3].ToString(), // VmdArea_Add4_ED_X
                    vmdAreaSettingAdd4[2].ToString(), // VmdArea_Add4_ED_Y
                    "",                               // RND_sct

				};

            // searchModeにより呼び出すCGIを変える
            SearchCgiRet setting;
            // Demo and Normal modes both use CGI_ID_SEARCH, and only Provisional switches to the
            // 1:1 CGI.
            if (searchMode == (int)VmdModeType.Demo)
            {
                SendCgi(CGI_ID_SEARCH, args, out setting, true);
            }
            else if (searchMode == (int)VmdModeType.Provisional)
            {
                SendCgi(CGI_ID_SEARCH_1_1, args, out setting, true);
            }
            else
            {
                SendCgi(CGI_ID_SEARCH, args, out setting, true);
            }

            // Cgi結果確認
            if (setting.RequestCompleted == (int)LocalSearchRet.Ok)
            {
                e.Exit = true;
            }
            else
            {
                e.NextState = StateChangeType.Next;
            }
            // Progress is raised with status Ready here, since Searching is only set when the
            // cycle ends.
            OnProgress();
        }

        /// <summary>
        /// Searching_ポーリング
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void csSearchingWaitRequestSearchComplete_StateRise(object sender, StateRiseEventArgs e)
        {
            string[] args = new string[]
            {
                recorderUid,
                "",
            };
            SearchCgiRet listSearching;
            // このCGI送る
            SendCgi(CGI_ID_SEARCH_POLLING, args, out listSearching, true);


            // Cgi結果確認
            if (listSearching.RequestCompleted == (int)LocalSearchRet.Ok)
            {
                e.Exit = true;
            }
            else
            {
                // リトライ
                e.NextState = StateChangeType.Retry;
            }
            OnProgress();
        }

        /// <summary>
        /// Search サイクル完了
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void cscSearching_CycleEnd(object sender, CycleEndEventArgs e)
        {
            // エラー終了していなければ次の処理へ
            if (outerStatus != SearchProcessStatus.ErrorEnd)
            {
                // A normal end moves to Listing with status Searching, a cancel moves to Closing
                // as SearchCanceled, and an error moves to Closing as ErrorEnd.
                switch (e.CycleResult)
                {
                    // 正常終了
                    case CycleResult.ExitOrLastState:
                        outerStatus = SearchProcessStatus.Searching;
                        cscListing.Start();
                        break;
                    // キャンセル
                    case CycleResult.UserCancel:
                        outerStatus = SearchProcessStatus.SearchCanceled;
                        cscClosing.Start();
                        break;
                    // エラー
                    case CycleResult.Error:
                        outerStatus = SearchProcessStatus.ErrorEnd;
                        cscClosing.Start();
                        break;

                }
            }
            else
            {
                // outerStatus was already ErrorEnd from a failed logon or a failed CGI in this
                // cycle, so Closing is not run and only SearchComplete is raised.
                OnComplete();
            }
        }
        /// <summary>
        /// Listing_ページ要求
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void csListingRequestPage_StateRise(object sender, StateRiseEventArgs e)
        {
            // The first request of a search sends "CURRENT" and later ones send LIST_NEXT_PAGE.
            string[] args = new string[] { recorderUid, getPage, "" };

            SearchCgiRet listRequest;

            // これでCGI呼ぶ
            SendCgi(CGI_ID_LIST_REQUET, args, out listRequest, true);

            // Switched only after SendCgi returns, so a failed request leaves the keyword
            // unchanged.
            getPage = LIST_NEXT_PAGE;

            e.NextState = StateChangeType.Next;
            OnProgress();
        }

        /// <summary>
        /// Listing_ポーリング
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void csListingWaitRequestPage_StateRise(object sender, StateRiseEventArgs e)
        {
            string[] args = new string[]
            {
                recorderUid,
                "",
            };

            // Waits with the search polling CGI until the page request is ready before the list is
            // polled.
            SearchCgiRet listSearching;

            // 送る
            SendCgi(CGI_ID_SEARCH_POLLING, args, out listSearching, true);


            // Cgi結果確認
            if (listSearching.RequestCompleted == (int)LocalSearchRet.Ok)
            {
                e.NextState = StateChangeType.Next;
            }
            else
            {
                // リトライ
                e.NextState = StateChangeType.Retry;
            }
            OnProgress();
        }

        /// <summary>
        /// Listing_リクエスト完了待機
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void csListingWaitReqiuestPageComplete_StateRise(object sender, StateRiseEventArgs e)
        {
            string[] args = new string[]
            {
                recorderUid,
                "",
            };

            SearchCgiRet listSearching;

            // 送る
            SendCgi(CGI_ID_LIST_POLLING, args, out listSearching, true);


            // Cgi結果確認
            if (listSearching.RequestCompleted == (int)LocalSearchRet.Ok)
            {
                // A zero total means there were no matches at all, so the search ends as
                // completed. A non-Ok answer sets neither NextState nor Exit, leaving the choice
                // to the state changer's default.
                if (listSearching.MaxItemNo != 0)
                {
                    // 結果がある
                    if (listSearching.ResultItems.Count > 0)
                    {
                        SearchResultCollection resultDataList;
                        // GetPage decides the status: Searching jumps back to request the next
                        // page, while completion or truncation ends the cycle.
                        outerStatus = GetPage(listSearching, out resultDataList);

                        if (outerStatus == SearchProcessStatus.Searching)
                        {
                            // 次のページへ
                            e.NextState = StateChangeType.Jump;
                            e.JumpStateName = CS_LISTING_REQUEST_PAGE;
                        }
                        else
                        {
                            // ステータスがSearch終了か打ち切りだったので終了
                            e.Exit = true;
                        }

                        // ViewerにResultを投げる
                        OnProgress(resultDataList);
                    }
                    else
                    {
                        // 結果がなかったので待機
                        e.NextState = StateChangeType.Retry;
                        OnProgress();
                    }
                }
                else
                {
                    // [Information MaxItemNoが0で返ってきた場合]
                    outerStatus = SearchProcessStatus.SearchCompleted;
                    e.Exit = true;
                    OnProgress();
                }
            }
        }

        /// <summary>
        /// Listing サイクル完了
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void cscListing_CycleEnd(object sender, CycleEndEventArgs e)
        {
            // A normal end keeps the status left by GetPage or the zero-total branch; cancel and
            // error override it, and Closing starts on every outcome.
            switch (e.CycleResult)
            {
                // キャンセル
                case CycleResult.UserCancel:
                    outerStatus = SearchProcessStatus.SearchCanceled;
                    break;
                // エラー
                case CycleResult.Error:
                    outerStatus = SearchProcessStatus.ErrorEnd;
                    break;
            }
            cscClosing.Start();
        }

        private void csClosingRequestClear_StateRise(object sender, StateRiseEventArgs e)
        {
            // UIDが設定されていない場合は、そのまま終了とする
            if (!String.IsNullOrEmpty(recorderUid))
            {
                string[] args = new string[]
				{
					recorderUid,                      // First_UID
                    "",
				};

                SearchCgiRet clearClosing;
                // Logging is turned off for this request, so a WebException here sets ErrorEnd
                // without a certificate error log.
                SendCgi(CGI_ID_SEARCH_CLEAR, args, out clearClosing, false);


                // Cgi結果確認
                if (clearClosing.RequestCompleted == (int)LocalSearchRet.Ok)
                {
                    e.Exit = true;
                }
                else
                {
                    e.NextState = StateChangeType.Next;
                }
                OnProgress();
            }
            else
            {
                e.Exit = true;
                return;
            }
        }

        private void csClosingWaitRequestClearComplete_StateRise(object sender, StateRiseEventArgs e)
        {
            string[] args = new string[]
            {
                recorderUid,
                "",
            };

            SearchCgiRet clearClosing;
            // Clearing is polled until Ok; this poll does write certificate error logs.
            SendCgi(CGI_ID_SEARCH_POLLING, args, out clearClosing, true);

            // Cgi結果確認
            if (clearClosing.RequestCompleted == (int)LocalSearchRet.Ok)
            {
                e.Exit = true;
            }
            else
            {
                // リトライ
                e.NextState = StateChangeType.Retry;
            }
            OnProgress();
        }

        /// <summary>
        /// Closing サイクル完了
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント引数</param>
        private void cscClosing_CycleEnd(object sender, CycleEndEventArgs e)
        {
            // キャンセルされていた場合は検索中止終了とする
            if (outerStatus == SearchProcessStatus.SearchCanceled)
            {
                // A search cancelled by the user is reported as SearchAborted once cleanup has
                // run.
                outerStatus = SearchProcessStatus.SearchAborted;
            }

            // セルフログオン状態の場合、録画装置をログオフとする
            if (isSelfLogon)
            {
                // 検索時からUIDが変わっている場合は、処理しない。
                if (_equipment.Uid == recorderUid)
                {
                    // The session is only logged off when the equipment still holds the UID this
                    // search opened.
                    _equipment.RecorderLogOff(NetworkErrorStatus.NetworkOk);
                }

                recorderUid = String.Empty;
                isSelfLogon = false;
            }
            // Raised after the self-logon fields are cleared, so a listener can call Execute again
            // from this event.
            OnComplete();
        }
        #endregion

        public bool IsBusy
        {
            get
            {
                // True while any of the three cycles is running; Execute checks it to reject
                // overlapping calls.
                return (cscSearching.IsBusy || cscListing.IsBusy || cscClosing.IsBusy);
            }
        }
    }
}
