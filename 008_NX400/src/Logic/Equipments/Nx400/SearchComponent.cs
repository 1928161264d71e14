/*
 * Runs a recorded-image search on one recorder and reports results through the SearchProgress and
 * SearchComplete events. Three CyclicStateChanger machines run one after another. The searching
 * cycle ensures a logon, sends the search request and polls until the recorder is idle. The
 * listing cycle requests result pages and collects unseen records. The closing cycle clears the
 * search on the recorder and logs off if this component logged on. The cycles share outerStatus,
 * the record-number list and the match counts. When a stream search is asked for with Posit,
 * OnComplete starts a second full pass with isStreamSecondPass set and adds both passes' totals
 * together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Net;

using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.FW.Exceptions;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.DateLib;


namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    public class SearchComponent : ISearch, ICommand
    {
        #region 内部変数
        /// <summary>
        /// The constructor casts its argument to this type, so passing any other IEquipment throws
        /// InvalidCastException.
        /// </summary>
        private Nx400Component _equipment;

        /// <summary>
        /// True only when this component performed the logon itself; the closing cycle then logs
        /// off.
        /// </summary>
        private bool isSelfLogon;
        /// <summary>
        /// Session id sent as the first argument of every CGI call in this search. It is copied
        /// from the equipment at logon time.
        /// </summary>
        private String recorderUid;

        private HttpConnection httpConn;
        private CyclicStateChanger cscSearching;
        private CyclicStateChanger cscListing;
        private CyclicStateChanger cscClosing;
        #endregion

        #region 公開コンスタント
        public const Int32 SearchNumberUnlimited = -1;
        #endregion

        #region 内部変数
        //検券最大数
        private Int32 _maxSearchNum; 

        //検索対象機器情報
        private SearchTargetEquipmentInfo targetEquipment;

        //検索条件
        private SearchCondition condition;

        //外部公開していた処理状態
        private SearchProcessStatus outerStatus;

        /// <summary>
        /// Total hit count reported by the recorder, taken from MAX_ITEM_NO; -1 until a page has
        /// been read.
        /// </summary>
        private int searchMatchCount;

        /// <summary>
        /// Running hit total across both stream passes, passed to SearchCompleteEventArgs.
        /// </summary>
        private int searchMatchCount2;

        /// <summary>
        /// Record numbers collected in the current pass. They are used both for the MaxSearchNum
        /// limit and to detect when a page repeats already seen records.
        /// </summary>
        private Collection<String> resultItemRecordNoList;

        /// <summary>
        /// Running count of collected records across both passes.
        /// </summary>
        private int resultItemRecordNoListCount;

        /// <summary>
        /// Set only for the second pass of a Posit stream search. It switches the stream parameter
        /// to "ON", tags items with StreamType 2 and stops OnComplete from starting another pass.
        /// </summary>
        private bool isStreamSecondPass;

        #endregion

        #region 内部コンスタント
        private const String CS_SEARCHING_LOGON                    = "Searching_Logon";
        private const String CS_SEARCHING_REQUEST_SEARCH           = "Searching_RequestSearch";
        private const String CS_SEARCHING_WAIT_REQUEST_SEARCH_COMPLETE = "Searching_WaitRequestSearchComplete";
        private const String CS_LISTING_REQUEST_PAGE               = "Listing_RequestPage";
        private const String CS_LISTING_WAIT_REQUEST_PAGE          = "Listing_WaitRequestPage";
        private const String CS_LISTING_WAIT_REQIUEST_PAGE_COMPLETE = "Listing_WaitReqiuestPageComplete";
        private const String CS_CLOSING_REQUEST_CLEAR              = "Closing_RequestClear";
        private const String CS_CLOSING_WAIT_REQUEST_CLEAR_COMPLETE = "Closing_WaitRequestClearComplete";
        #endregion

        #region CGI識別子
        private const String CGI_ID_SEARCH         = "NX400_Search_Cgi";
        private const String CGI_ID_SEARCH_CLEAR   = "NX400_Search_Clear_Cgi";
        private const String CGI_ID_SEARCH_POLLING = "NX400_Search_Polling_Cgi";
        private const String CGI_ID_LIST_REQUET    = "NX400_List_Request_Cgi";
        private const String CGI_ID_LIST_POLLING   = "NX400_List_Polling_Cgi";
        #endregion

        #region CGIパラメータ
        /// <summary>
        /// Page argument sent on every list request after the first one.
        /// </summary>
        private const String LIST_NEXT_PAGE      = "PREV";
        /// <summary>
        /// Length of the user-defined IVMD flag string sent to the recorder.
        /// </summary>
        private const Int32 IVMD_USER_DEFINED_COUNT = 8;
        private const Char CHANNEL_ENABLE        = '1';
        private const Char CHANNEL_DISABLE       = '0';
        /// <summary>
        /// Two-digit-year format that matches the recorder's compact timestamps.
        /// </summary>
        private const String DATE_TIME_PARAM_FORMAT = "yyMMddHHmmss";
        /// <summary>
        /// Value of RequestCompleted meaning the recorder has finished the pending request.
        /// </summary>
        private const Int32 RECORDER_IDLE        = 0;
        private const Int32 MAX_PAGE_ITEMS       = 16;
        #endregion

        #region CGIパラメータ
        /// <summary>
        /// Reset to "CURRENT" at each searching cycle start so that the first list request of a
        /// pass asks for the current page.
        /// </summary>
        private String getPage = "CURRENT";
        #endregion

        #region 公開イベント
        public event EventHandler<SearchProgressEventArgs> SearchProgress;

        public event EventHandler<SearchCompleteEventArgs> SearchComplete;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Builds the HTTP connection from the equipment's host, proxy and SSL settings, then wires
        /// the three state machines. Within each machine, states are added in the order the cycle
        /// walks them when a handler sets Next.
        /// </summary>
        public SearchComponent(IEquipment equipment)
        {
            _equipment = (Nx400Component)equipment;

            httpConn = new HttpConnection(_equipment.HostName,
                                          _equipment.HttpPort,
                                          _equipment.ProxyName,
                                          _equipment.ProxyPort,
                                          _equipment.ProxySetting,
                                          _equipment.SslFlag);

            _maxSearchNum = -1; 

            outerStatus = SearchProcessStatus.SearchCgiWait;

            resultItemRecordNoList = new Collection<string>();

            cscSearching = new CyclicStateChanger();
            cscSearching.CycleStart += new EventHandler(cscSearching_CycleStart);
            cscSearching.CycleEnd += new EventHandler<CycleEndEventArgs>(cscSearching_CycleEnd);
            cscSearching.AddState(CS_SEARCHING_LOGON).StateRise += new EventHandler<StateRiseEventArgs>(csSearchingPreSearch_StateRise);
            cscSearching.AddState(CS_SEARCHING_REQUEST_SEARCH).StateRise += new EventHandler<StateRiseEventArgs>(csSearchingRequestSearch_StateRise);
            cscSearching.AddState(CS_SEARCHING_WAIT_REQUEST_SEARCH_COMPLETE).StateRise += new EventHandler<StateRiseEventArgs>(csSearchingWaitRequestSearchComplete_StateRise);

            cscListing = new CyclicStateChanger();
            cscListing.CycleEnd += new EventHandler<CycleEndEventArgs>(cscListing_CycleEnd);
            cscListing.AddState(CS_LISTING_REQUEST_PAGE).StateRise += new EventHandler<StateRiseEventArgs>(csListingRequestPage_StateRise);
            cscListing.AddState(CS_LISTING_WAIT_REQUEST_PAGE).StateRise += new EventHandler<StateRiseEventArgs>(csListingWaitRequestPage_StateRise);
            cscListing.AddState(CS_LISTING_WAIT_REQIUEST_PAGE_COMPLETE).StateRise += new EventHandler<StateRiseEventArgs>(csListingWaitReqiuestPageComplete_StateRise);

            cscClosing = new CyclicStateChanger();
            cscClosing.CycleEnd += new EventHandler<CycleEndEventArgs>(cscClosing_CycleEnd);
            cscClosing.AddState(CS_CLOSING_REQUEST_CLEAR).StateRise += new EventHandler<StateRiseEventArgs>(csClosingRequestClear_StateRise);
            cscClosing.AddState(CS_CLOSING_WAIT_REQUEST_CLEAR_COMPLETE).StateRise += new EventHandler<StateRiseEventArgs>(csClosingWaitRequestClearComplete_StateRise);
        }
        #endregion

        #region 処理中かどうか
        public bool IsBusy
        {
            get
            {
                // The non-short-circuit OR evaluates all three machines; any running cycle makes
                // the component busy.
                return cscSearching.IsBusy | cscListing.IsBusy | cscClosing.IsBusy;
            }
        }
        #endregion

        #region 検索最大数
        public Int32 MaxSearchNum
        {
            get
            {
                return _maxSearchNum;
            }
            set
            {
                // Only a positive limit or SearchNumberUnlimited (-1) is accepted; zero and other
                // negatives throw.
                if (value > 0 | value == SearchNumberUnlimited)
                {
                    _maxSearchNum = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("value");
                }
            }
        }

        #endregion

        #region 実行
        /// <summary>
        /// Validates the arguments and starts the searching cycle; the listing and closing cycles
        /// chain on from its end handler.
        /// </summary>
        public void Execute(SearchTargetEquipmentInfo targetEquipment, SearchCondition condition)
        {
            APLog.Print("Nx400", APLog.LogLevel.INFO, "SearchComponent.Execute()");

            // These totals are reset before the busy check, so an overlapped call that is only
            // logged still zeroes them.
            searchMatchCount2 = 0;
            resultItemRecordNoListCount = 0;

            if (!IsBusy)
            {
                //チェック
                if (targetEquipment == null) { throw new ArgumentNullException("targetEquipment"); }
                if (condition == null) { throw new ArgumentNullException("condition"); }
                CheckTargetId(targetEquipment);
                // An SD-backup search that is negated cannot be combined with any other negated
                // event flag; any such combination throws before a cycle starts.
                if (condition.SdBackupSearch == SearchEventExistence.Negate)
                {
                    if (condition.CamAlmSearch == SearchEventExistence.Negate || 
                        condition.ComSearch == SearchEventExistence.Negate || 
                        condition.EmergencySearch == SearchEventExistence.Negate || 
                        condition.ManualSearch == SearchEventExistence.Negate || 
                        condition.ScheduleSearch == SearchEventExistence.Negate || 
                        condition.VmdSearch == SearchEventExistence.Negate || 
                        condition.LossSearch == SearchEventExistence.Negate || 
                        condition.TrmSearch == SearchEventExistence.Negate)
                    {
                        throw new ArgumentException("Invalid search condition(SD and other event).", "condition");
                    }
                }

                this.targetEquipment = targetEquipment;
                this.condition = condition;
                // Every Execute call begins with the first stream pass.
                isStreamSecondPass = false;

                cscSearching.Start();
            }
            else
            {
                APLog.Print("Nx400", APLog.LogLevel.INFO, "SearchComponent.Execute : Method call overlapped.");
            }
            
        }
        /// <summary>
        /// Starts the second stream pass without resetting the cross-pass totals; the cycle start
        /// handler still clears the per-pass list and count.
        /// </summary>
        private void Execute2()
        {
            isStreamSecondPass = true;

            cscSearching.Start();
        }
        #endregion

        #region 中止
        /// <summary>
        /// Cancel is ignored once closing has started, so the clear request and logoff are not
        /// interrupted.
        /// </summary>
        public void Cancel()
        {
            APLog.Print("Nx400", APLog.LogLevel.INFO, "SearchComponent.Cancel()");

            if (!cscClosing.IsBusy)
            {
                cscSearching.Cancel();
                cscListing.Cancel();
            }
        }
        #endregion

        #region 引数チェック

        #region ターゲット検索機器情報のチェック

        /// <summary>
        /// Throws ArgumentException when the equipment id is unknown, when its camera list is
        /// empty, or when any listed camera has no registered key. The checks run in that order.
        /// </summary>
        private void CheckTargetId(SearchTargetEquipmentInfo searchTargetInfo)
        {
            int equipmentId = searchTargetInfo.EquipmentId;
            if (EquipmentManager.Instance.Equipments.ContainsKey(equipmentId))
            {
                if (searchTargetInfo.TargetCameraIdList.Count > 0)
                {
                    foreach (int cameraId in searchTargetInfo.TargetCameraIdList)
                    {
                        if (EquipmentManager.GetCameraKeyFromId(equipmentId, cameraId) == null)
                        {
                            throw new ArgumentException(String.Format("Camera ID({0}) is not registration in ASM200 Database(T_MCAMERA).", cameraId), "searchTargetList");
                        }
                    }
                }
                else
                {
                    throw new ArgumentException(String.Format("Equipment (ID:{0}) is not stored to Camera ID.", equipmentId), "searchTargetList");
                }
            }
            else
            {
                throw new ArgumentException(String.Format("Equipment ID({0}) is not registration in ASM200 Database(T_MEQUIPMENT).", equipmentId), "searchTargetList");
            }
        }

        #endregion

        #endregion

        #region CGIのお掃除

        /// <summary>
        /// Sends one CGI call and returns its parsed result, or throws. Callers must reserve a
        /// trailing slot in cgiArgs, because it is overwritten with CgiSender.GetRandomValue before
        /// sending.
        /// </summary>
        private void SendCgi(String cgiId, String[] cgiArgs, out SearchCgiRet searchRet, bool logWriting)
        {
            searchRet = null;

            cgiArgs[cgiArgs.Length - 1] = CgiSender.GetRandomValue;

            //CGI送信
            try
            {
                searchRet = (SearchCgiRet) CgiSender.Instance.CallCgi(httpConn, cgiId, 10.0f, cgiArgs);

                // A non-OK HTTP status or a body the analyzer could not parse marks the search as
                // failed and raises InvalidOperationException, which the next catch rethrows
                // unchanged.
                if (searchRet.ResultStatus != HttpStatusCode.OK | !searchRet.AnalyzeSucceed)
                {
                    outerStatus = SearchProcessStatus.SearchError;
                    throw new InvalidOperationException("CGI result analyze error.");
                }
            }
            catch (WebException webex)
            {
                // The clear request passes false here, so a network failure during cleanup skips
                // the equipment's WebException handler but still sets SearchError.
                if (logWriting)
                {
                    _equipment.Certificate_WebException_Error(webex);
                }
                outerStatus = SearchProcessStatus.SearchError;
                throw webex;
            }
            catch (InvalidOperationException ioex)
            {
                throw ioex;
            }
            catch (Exception ex)
            {
                // Any other exception, including a failed cast of the analyzer result, is handed
                // to ExceptionManager.
                ExceptionManager.Instance.ThrowException(ex);
            }
        }

        #endregion

        #region ページ取得

        /// <summary>
        /// Adds this page's new items to resultItems and decides the next step. SearchMaxCount
        /// means the limit was reached, SearchComplete means everything is collected or a repeat
        /// was seen, and SearchCgiPolling means another page is needed.
        /// </summary>
        private SearchProcessStatus GetPage(SearchCgiRet searchRet, out SearchResultCollection resultItems)
        {
            searchMatchCount = searchRet.MaxItemNo;

            resultItems = new SearchResultCollection();

            // Example: with MaxSearchNum 20 and MAX_ITEM_NO 40, a 16-item first page leaves 16
            // collected and returns SearchCgiPolling. On the next page, items 17 to 20 are added
            // and the check before the fifth item returns SearchMaxCount. resultItems already
            // holds those four items.
            foreach (SearchResultItem item in searchRet.ResultItems)
            {
                //全件取得の場合、検索最大数分集まったら、停止する
                if (this._maxSearchNum != SearchNumberUnlimited && resultItemRecordNoList.Count >= _maxSearchNum)
                {                    
                    return SearchProcessStatus.SearchMaxCount;
                }
                else
                {
                    //集まる前に、一度取得済みのレコードがひっかかった場合は、最初のページという判定
                    if (resultItemRecordNoList.Contains(item.RecordNo))
                    {
                        String message = String.Format("SearchComponent.GetPage() - Get page is first page(1st Record No:{0}).", item.RecordNo);
                        APLog.Print("Nx400", APLog.LogLevel.INFO, message);
                        return SearchProcessStatus.SearchComplete;
                    }
                    else
                    {
                        item.EquipmentId = _equipment.EquipmentId;
                        // The camera id is looked up from the channel number the recorder
                        // reported. If no key exists for that channel, this line throws.
                        item.CameraId = EquipmentManager.GetCameraKeyFromChannel(_equipment.EquipmentId, item.ChannelId).CameraId;

                        // StreamType 2 marks items from a negated stream search or from the second
                        // pass; StreamType 1 marks items from the first pass of a Posit stream
                        // search.
                        if (condition.StreamSearch == SearchEventExistence.Negate || isStreamSecondPass)
                            item.StreamType = 2;
                        else
                            item.StreamType = 1;

                        resultItems.Add(item);

                        resultItemRecordNoList.Add(item.RecordNo);
                    }
                }
            }

            //件数条件見たして次ページに行くかどうか判定

            if (searchRet.MaxItemNo != -1)
            {
                if (resultItemRecordNoList.Count >= searchRet.MaxItemNo)
                {
                    return SearchProcessStatus.SearchComplete;                    
                }
            }

            return SearchProcessStatus.SearchCgiPolling;
        }

        #endregion

        #region 処理進捗

        /// <summary>
        /// Reports a progress step that carries no new result items.
        /// </summary>
        private void OnProgress()
        {
            SearchResultCollection resultItems = new SearchResultCollection();

            OnProgress(resultItems);
        }

        private void OnProgress(SearchResultCollection resultDataList)
        {
            if (SearchProgress != null)
            {
                // Each progress event carries the current outerStatus and searchMatchCount, so
                // subscribers see the state after the step that raised it.
                SearchProgressEventArgs args = new SearchProgressEventArgs(targetEquipment, outerStatus, resultDataList, searchMatchCount);
                SearchProgress(this, args);
            }
        }

        #endregion

        #region 処理完了

        /// <summary>
        /// Called at the end of a pass. If no one subscribes to SearchComplete, nothing happens
        /// here, and the second stream pass is not started either.
        /// </summary>
        private void OnComplete()
        {
            if (SearchComplete != null)
            {
                // After a successful first pass of a Posit stream search, that pass's totals are
                // saved and the second pass starts instead of raising SearchComplete. The check
                // uses SearchCancelled, the value the closing cycle sets after a cancel.
                if (condition.StreamSearch == SearchEventExistence.Posit && !isStreamSecondPass &&
                    outerStatus != SearchProcessStatus.SearchCancelled && outerStatus != SearchProcessStatus.SearchError)
                {
                    searchMatchCount2 = searchMatchCount;
                    resultItemRecordNoListCount = resultItemRecordNoList.Count;

                    Execute2();
                }
                else
                {
                    // A -1 count (no page read) is not added. Example: a first pass of 30 hits and
                    // 30 records followed by a second pass of 12 and 12 reports 42 and 42.
                    if (searchMatchCount >= 0)
                    {
                        searchMatchCount2 += searchMatchCount;
                    }

                    resultItemRecordNoListCount += resultItemRecordNoList.Count;

                    SearchCompleteEventArgs e = new SearchCompleteEventArgs(targetEquipment, searchMatchCount2, resultItemRecordNoListCount, outerStatus);

                    SearchComplete(this, e);
                }
            }
        }

        #endregion

        #region 検索処理

        #region 検索開始時

        /// <summary>
        /// Runs at the start of each pass and resets the per-pass state.
        /// </summary>
        private void cscSearching_CycleStart(object sender, EventArgs e)
        {
            outerStatus = SearchProcessStatus.SearchCgiWait;

            searchMatchCount = -1;

            resultItemRecordNoList.Clear();

            getPage = "CURRENT";
        }

        #endregion

        #region 検索ログオン状態確認

        private void csSearchingPreSearch_StateRise(object sender, StateRiseEventArgs e)
        {
            // Without a session id, the handler logs on itself and remembers this so the closing
            // cycle can log off. A failed logon sets SearchError and exits, which sends the cycle
            // end straight to OnComplete.
            if (string.IsNullOrEmpty(_equipment.Uid))
            {
                //レコーダーにログオンできなかった場合
                LogOnResult logOnResult = _equipment.RetryContinueRecorderLogOn();
                if (logOnResult == LogOnResult.Success)
                {
                    isSelfLogon = true;

                    recorderUid = _equipment.Uid;

                    e.NextState = StateChangeType.Next;
                }
                else
                {
                    _equipment.Certificate_LogOnResult_Error(logOnResult);
                    isSelfLogon = false;
                    recorderUid = String.Empty; ;

                    outerStatus = SearchProcessStatus.SearchError;
                    e.Exit = true;
                }
            }
            else
            {
                isSelfLogon = false;

                recorderUid = _equipment.Uid;

                e.NextState = StateChangeType.Next;
            }
        }

        #endregion        

        #region 検索リクエスト送信状態
        private void csSearchingRequestSearch_StateRise(object sender, StateRiseEventArgs e)
        {
            // Both times use the local time in the recorder's compact format with the invariant
            // culture.
            String startTime = condition.StartTime.LocalTime.ToString(DATE_TIME_PARAM_FORMAT, CultureInfo.InvariantCulture);
            String endTime   = condition.EndTime.LocalTime.ToString(DATE_TIME_PARAM_FORMAT, CultureInfo.InvariantCulture);

            //パラメータ
            StringBuilder channelList = new StringBuilder(new String(CHANNEL_DISABLE,
                _equipment.MaxCameraCount));

            foreach (int cameraId in targetEquipment.TargetCameraIdList)
            {
                short channelNo = EquipmentManager.GetCameraKeyFromId(
                                    targetEquipment.EquipmentId, cameraId).ChannelNo;
                channelList[channelNo - 1] = CHANNEL_ENABLE;
            }
                        
            String oplStream;
            String[] cgiArgs;
            SearchCgiRet searchRet;

            // A Posit stream search therefore sends "OFF" on the first pass and "ON" on the
            // second.
            if (condition.StreamSearch == SearchEventExistence.Negate || isStreamSecondPass)
            {
                oplStream = "ON";
            }
            else
            {
                oplStream = "OFF";
            }

            //IVMDはユーザー定義のみ8個の設定しか送信できない。
            String ivmdUserDefined = "";
            
            // Flags are taken in key order and the loop stops after key 8. Example: keys 1 to 3
            // set true, false, true give "101", which PadRight turns into "10100000".
            foreach (KeyValuePair<Int32, Boolean> param in condition.IvmdUserDefinedDic.OrderBy(x => x.Key))
            {
               
                if (param.Value)
                {
                    ivmdUserDefined += "1";
                }
                else
                {
                    ivmdUserDefined += "0";
                }

                if (param.Key == IVMD_USER_DEFINED_COUNT)
                {
                    break;
                }
            }

            ivmdUserDefined = ivmdUserDefined.PadRight(IVMD_USER_DEFINED_COUNT, '0');

            // The order of these values is positional. The final empty slot receives the random
            // value in SendCgi.
            cgiArgs = new String[] { recorderUid, oplStream, 
                                          condition.CamAlmSearch.ToString().ToUpper(),
                                          condition.TrmSearch.ToString().ToUpper(),                                     
                                          condition.ComSearch.ToString().ToUpper(),
                                          condition.EmergencySearch.ToString().ToUpper(),
                                          condition.ManualSearch.ToString().ToUpper(),
                                          condition.ScheduleSearch.ToString().ToUpper(),
                                          condition.iVMDtrmSearch.ToString().ToUpper(),
                                          condition.LeftDetectSearch.ToString().ToUpper(),
                                          condition.DirectionDetectSearch.ToString().ToUpper(),
                                          condition.InterferenceDetectSearch.ToString().ToUpper(),
                                          condition.MotionDetectSearch.ToString().ToUpper(),
                                          condition.RetentionDetectSearch.ToString().ToUpper(),                                                
                                          ivmdUserDefined,
                                          condition.SdBackupSearch.ToString().ToUpper(),
                                          startTime, endTime, channelList.ToString(), "" };

            SendCgi(CGI_ID_SEARCH, cgiArgs, out searchRet, true);

            // An idle recorder right after the request means the search is already done, so the
            // polling state is skipped.
            if (searchRet.RequestCompleted == RECORDER_IDLE)
            {
                e.Exit = true;
            }
            else
            {
                e.NextState = StateChangeType.Next;
            }

            OnProgress();
        }

        #endregion

        #region 検索完了待ち
        /// <summary>
        /// Polls the recorder until it reports idle, then exits the searching cycle.
        /// </summary>
        private void csSearchingWaitRequestSearchComplete_StateRise(object sender, StateRiseEventArgs e)
        {            
            String[] cgiArgs = { recorderUid, "" };
            SearchCgiRet searchRet;

            SendCgi(CGI_ID_SEARCH_POLLING, cgiArgs, out searchRet, true);

            if (searchRet.RequestCompleted == RECORDER_IDLE)
            {
                e.Exit = true;
            }
            else
            {
                e.NextState = StateChangeType.Retry;
            }

            OnProgress();
        }

        #endregion


        #region サイクルエンド

        private void cscSearching_CycleEnd(object sender, CycleEndEventArgs e)
        {
            // SearchError, whether from a logon failure or from SendCgi, skips closing and
            // completes directly. In that case no clear request or logoff is sent.
            if (outerStatus != SearchProcessStatus.SearchError)
            {
                switch (e.CycleResult)
                {
                    case CycleResult.Exit:
                        {
                            //検索完了。次、リスト取得処理へ。
                            outerStatus = SearchProcessStatus.SearchCgiPolling;
                            cscListing.Start();
                            break;
                        }
                    case CycleResult.Cancel:
                        {
                            //キャンセル。いきなりクリア処理へ。
                            outerStatus = SearchProcessStatus.SearchCancel;
                            cscClosing.Start();
                            break;
                        }
                    case CycleResult.Error:
                        {
                            outerStatus = SearchProcessStatus.SearchError;
                            cscClosing.Start();
                            break;
                        }
                }
            }
            else
            {
                OnComplete();
            }
        }
        #endregion

        #endregion

        #region ページリスト取得

        #region ページ要求

        /// <summary>
        /// The first request of a pass asks for the current page. Every later request in the pass
        /// asks for the previous page, using the value set below.
        /// </summary>
        private void csListingRequestPage_StateRise(object sender, StateRiseEventArgs e)
        {
            String[] cgiArgs = { recorderUid, getPage, "" };
            SearchCgiRet searchRet;

            SendCgi(CGI_ID_LIST_REQUET, cgiArgs, out searchRet, true);

            //2ページ目移行は最新から古い順に１頁前を取得して取得済みのレコードが１件でもひっかかれば、そのべーじは
            //最初のページという判定
            getPage = LIST_NEXT_PAGE;
            
            e.NextState = StateChangeType.Next;

            OnProgress();
        }

        #endregion

        #region ページ取得待ち
        /// <summary>
        /// Waits for the page request to finish, using the search polling CGI.
        /// </summary>
        private void csListingWaitRequestPage_StateRise(object sender, StateRiseEventArgs e)
        {
            String[] cgiArgs = { recorderUid, "" };
            SearchCgiRet searchRet;

            SendCgi(CGI_ID_SEARCH_POLLING, cgiArgs, out searchRet, true);

            if (searchRet.RequestCompleted == RECORDER_IDLE)
            {
                e.NextState = StateChangeType.Next;
            }
            else
            {
                e.NextState = StateChangeType.Retry;
            }

            OnProgress();

        }

        #endregion

        #region ページ取得完了

        /// <summary>
        /// Fetches the page contents once the recorder is idle. A MAX_ITEM_NO of 0 ends the pass as
        /// complete with no items. A page with no items yet is polled again. Otherwise GetPage
        /// decides whether to jump back for another page or exit.
        /// </summary>
        private void csListingWaitReqiuestPageComplete_StateRise(object sender, StateRiseEventArgs e)
        {
            String[] cgiArgs = { recorderUid, "" };
            SearchCgiRet searchRet;

            SendCgi(CGI_ID_LIST_POLLING, cgiArgs, out searchRet, true);

            if (searchRet.RequestCompleted == RECORDER_IDLE)
            {
                if (searchRet.MaxItemNo != 0)
                {
                    if (searchRet.ResultItems.Count > 0)
                    {
                        SearchResultCollection resultItems;

                        outerStatus = GetPage(searchRet, out resultItems);

                        if (outerStatus == SearchProcessStatus.SearchCgiPolling)
                        {
                            //次ページ取得
                            e.NextState = StateChangeType.Jump;
                            e.JumpStateName = CS_LISTING_REQUEST_PAGE;
                        }
                        else
                        {
                            //終了
                            e.Exit = true;
                        }

                        OnProgress(resultItems);
                    }
                    else
                    {
                        e.NextState = StateChangeType.Retry;

                        OnProgress();
                    }
                }
                else
                {
                    outerStatus = SearchProcessStatus.SearchComplete;
                    e.Exit = true;

                    OnProgress();
                }
            }
        }
        #endregion

        #region サイクルエンド

        /// <summary>
        /// After an Exit, outerStatus keeps the value from GetPage. Every outcome then continues to
        /// the closing cycle.
        /// </summary>
        private void cscListing_CycleEnd(object sender, CycleEndEventArgs e)
        {
            switch (e.CycleResult)
            {
                case CycleResult.Cancel:
                    {
                        outerStatus = SearchProcessStatus.SearchCancel;
                        break;
                    }
                case CycleResult.Error:
                    {
                        outerStatus = SearchProcessStatus.SearchError;
                        break;
                    }
            }
            cscClosing.Start();
        }
        #endregion

        #endregion

        #region 検索後始末
        #region 検索結果削除要求状態
        /// <summary>
        /// Without a session id there is nothing to clear, so the cycle exits at once.
        /// </summary>
        private void csClosingRequestClear_StateRise(object sender, StateRiseEventArgs e)
        {
            if (!string.IsNullOrEmpty(recorderUid)) 
            {                
                String[] cgiArgs = { recorderUid, "" };
                SearchCgiRet searchRet;

                SendCgi(CGI_ID_SEARCH_CLEAR, cgiArgs, out searchRet, false);

                if (searchRet.RequestCompleted == RECORDER_IDLE)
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
            }            
        }
        #endregion

        #region 検索結果削除完了待ち状態
        /// <summary>
        /// Polls until the recorder reports that the clear has finished.
        /// </summary>
        private void csClosingWaitRequestClearComplete_StateRise(object sender, StateRiseEventArgs e)
        {
            String[] cgiArgs = { recorderUid, "" };
            SearchCgiRet searchRet;

            SendCgi(CGI_ID_SEARCH_POLLING, cgiArgs, out searchRet, true);

            if (searchRet.RequestCompleted == RECORDER_IDLE)
            {
                e.Exit = true;
            }
            else
            {
                e.NextState = StateChangeType.Retry;
            }

            OnProgress();
        }

        #endregion

        #region サイクルエンド

        /// <summary>
        /// Maps SearchCancel to SearchCancelled before OnComplete, so a cancelled first pass does
        /// not start the second stream pass.
        /// </summary>
        private void cscClosing_CycleEnd(object sender, CycleEndEventArgs e)
        {
            if (outerStatus == SearchProcessStatus.SearchCancel)
            {
                outerStatus = SearchProcessStatus.SearchCancelled;
            }

            if (isSelfLogon)
            {
                // Logs off only if the equipment still holds the session this component opened.
                if (_equipment.Uid == recorderUid)
                {
                    _equipment.RecorderLogOff(NetworkErrorStatus.NetworkActive);
                }
                recorderUid = String.Empty;
                isSelfLogon = false;
            }

            OnComplete();
        }

        #endregion

        #endregion
    }
}
