/*
 * Drives zoom on an Nx400 recorder's camera channels and reads recorder information through HTTP
 * CGI calls. In CameraZoomComponent, Wide, Tele and Reset first hand a directly controlled channel
 * to that camera's own zoom command, then skip channels in four-stream mode, and otherwise post a
 * CGI request using the recorder's connection settings. Wide and Tele post once and then repeat
 * the same request through a one-shot timer that ZoomClock re-arms after each post, until End or
 * the next zoom call disposes it in StopTimer. The fields _args, _cgiName, _timer and _error are
 * shared by the caller's thread and the timer thread, and _error makes a certificate error be
 * reported only when a post fails after a post that succeeded. CatalogInfoComponent checks the
 * connection, for some calls logs on for a recorder uid, calls a CGI and maps WebException
 * failures to result codes.
 */
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Timers;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// Cameraでズームを制御するクラス
    /// </summary>
    public class CameraZoomComponent : ICameraZoom, ICommand
    {
        /// <summary>
        /// コマンド名
        /// </summary>
        private const string COMMAND_NAME = "CameraZoom";

        /// <summary>
        /// cgiで指定するパラメータ
        /// </summary>
        private string[] _args;

        /// <summary>
        /// タイマ
        /// </summary>
        private Timer _timer;

        /// <summary>
        /// タイマの間隔
        /// </summary>
        private int _interval = 1000;

        /// <summary>
        /// ズーム用CGIファイル名
        /// </summary>
        private string _cgiName = "Zoom_End_Cgi";

        /// <summary>
        /// Nx400
        /// </summary>
        private Nx400Component _equipment;

        /// <summary>
        /// 定周期エラーの保持
        /// </summary>
        private int _error;

        /// <summary>
        /// カメラモデル
        /// </summary>
        private Collection<CameraModel> _cameraModels = new Collection<CameraModel>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="equipment">Nx400</param>
        public CameraZoomComponent(IEquipment equipment)
        {
            APLog.Print("Nx400", APLog.LogLevel.TRACE, "CameraZoomComponent.CameraZoomComponent()");

            // The cast throws InvalidCastException for any other IEquipment type. The camera list
            // is filled once, in the next step, and every call to CheckDirectCamera or
            // CheckFourStreamMode on this instance scans that same collection.
            _equipment = (Nx400Component)equipment;

            //DBマネージャでカメラリストを取得する
            ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(_equipment.EquipmentId, ref _cameraModels);
        }

        /// <summary>
        /// Wideの制御を行う
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        /// <param name="fourPtzNo">4分割PTZ用 0～4／0:スイッチ未指定</param>
        public virtual void Wide(int chNo, int fourPtzNo)
        {
            APLog.Print("Nx400", APLog.LogLevel.TRACE, "CameraZoomComponent.Wide()");

            ICommand camera;
            // A direct-control channel goes to that camera's own CameraZoom command. If a matching
            // camera was found but QueryCommand gave no command, the call does nothing and does
            // not fall back to the recorder CGI.
            if (CheckDirectCamera(chNo, out camera))
            {
                if (camera != null)
                {
                    ((ICameraZoom)camera).Wide(chNo, fourPtzNo);
                }
                return;
            }

            // 「4映像モード」時にはPTZ操作を行わない
            if (CheckFourStreamMode(chNo))
            {
                // This returns before StopTimer, so a zoom that is already repeating, started
                // through another channel, keeps running.
                return;
            }

            //タイマ停止
            StopTimer();

            //cgiに対して指定するパラメータ
            _args = new string[1];
            // _args is the state that TimerStart and every ZoomClock tick send. It is rebuilt only
            // after StopTimer has disposed the previous timer. For example, chNo 3 with fourPtzNo
            // 2 gives "3&AREA=2", while fourPtzNo 0 or a value outside 1 to 4 leaves just "3".
            _args[0] = chNo.ToString(CultureInfo.CurrentCulture);

            if ((0 < fourPtzNo) && (fourPtzNo <= 4))
            {
                //4分割の場合
                _args[0] += "&AREA=" + fourPtzNo.ToString(CultureInfo.CurrentCulture);
            }

            // The CGI name must be set before TimerStart, because TimerStart and each later tick
            // read _cgiName at the moment they post.
            _cgiName = "Zoom_Wide_Cgi";

            //タイマ開始
            TimerStart();
        }

        /// <summary>
        /// Teleの制御を行う
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        /// <param name="fourPtzNo">4分割PTZ用 0～4／0:スイッチ未指定</param>
        public virtual void Tele(int chNo, int fourPtzNo)
        {
            APLog.Print("Nx400", APLog.LogLevel.TRACE, "CameraZoomComponent.Tele()");

            ICommand camera;
            // The routing, the four-stream check and the argument building match Wide step for
            // step. Only the CGI name chosen below differs.
            if (CheckDirectCamera(chNo, out camera))
            {
                if (camera != null)
                {
                    ((ICameraZoom)camera).Tele(chNo, fourPtzNo);
                }
                return;
            }

            // 「4映像モード」時にはPTZ操作を行わない
            if (CheckFourStreamMode(chNo))
            {
                return;
            }

            //タイマ停止
            StopTimer();

            //cgiに対して指定するパラメータ
            _args = new string[1];
            _args[0] = chNo.ToString(CultureInfo.CurrentCulture);

            if ((0 < fourPtzNo) && (fourPtzNo <= 4))
            {
                //4分割の場合
                _args[0] += "&AREA=" + fourPtzNo.ToString(CultureInfo.CurrentCulture);
            }

            // This sets the CGI name for Tele, which the timer then re-sends about every second
            // until End or another zoom call stops it.
            _cgiName = "Zoom_Tele_Cgi";

            //タイマ開始
            TimerStart();
        }

        /// <summary>
        /// Endの制御を行う
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        public virtual void End(int chNo)
        {
            APLog.Print("Nx400", APLog.LogLevel.TRACE, "CameraZoomComponent.End()");

            ICommand camera;
            // A direct-control camera receives End even though no timer runs here, because its own
            // command keeps its own repeat state.
            if (CheckDirectCamera(chNo, out camera))
            {
                if (camera != null)
                {
                    ((ICameraZoom)camera).End(chNo);
                }
                return;
            }

            // End posts no CGI of its own: stopping the repeated posts is the whole action. The
            // component has a single timer, so End on any non-direct channel stops whichever zoom
            // is repeating. End has no four-stream check, so it can still stop a zoom on such a
            // channel.
            if (_timer == null)
            {
                return;
            }

            //ここでタイマ停止
            StopTimer();
        }

        /// <summary>
        /// Resetの制御を行う
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        /// <param name="fourPtzNo">4分割PTZ用 0～4／0:スイッチ未指定</param>
        public virtual void Reset(int chNo, int fourPtzNo)
        {
            APLog.Print("Nx400", APLog.LogLevel.TRACE, "CameraZoomComponent.Reset()");

            ICommand camera;
            // Direct-control channels are forwarded as in Wide, including passing fourPtzNo
            // through unchanged.
            if (CheckDirectCamera(chNo, out camera))
            {
                if (camera != null)
                {
                    ((ICameraZoom)camera).Reset(chNo, fourPtzNo);
                }
                return;
            }

            // 「4映像モード」時にはPTZ操作を行わない
            if (CheckFourStreamMode(chNo))
            {
                return;
            }

            //タイマ停止
            StopTimer();

            //cgiに対して指定するパラメータ
            _args = new string[1];
            _args[0] = chNo.ToString(CultureInfo.CurrentCulture);

            if ((0 < fourPtzNo) && (fourPtzNo <= 4))
            {
                //4分割の場合
                _args[0] += "&AREA=" + fourPtzNo.ToString(CultureInfo.CurrentCulture);
            }

            // Reset sends a single synchronous post and starts no timer. The StopTimer call above
            // has already ended any repeating Wide or Tele and cleared _error.
            int tmpError = 0;
            ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort, _equipment.UserName, _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, "Zoom_Reset_Cgi", _equipment.Uid, _args, _equipment.SslFlag, _equipment.Authentication, ref tmpError);
            // A certificate error is reported only when a post fails and the previous one
            // succeeded (_error 0). Repeated failures therefore notify once, and a later success
            // (0) makes the next failure notify again.
            if (tmpError != 0 && _error == 0)
            {
                // 証明書エラーを通知する
                _equipment.Certificate_Error(tmpError);
            }
            _error = tmpError;
        }

        /// <summary>
        /// タイマ開始
        /// </summary>
        private void TimerStart()
        {
            // Sends the first request at once on the caller's thread, then arms the timer. The
            // caller must have set _args and _cgiName and called StopTimer first.
            APLog.Print("Nx400", APLog.LogLevel.TRACE, "CameraZoomComponent.TimerStart() cgi=" + _cgiName);

            // The same error-transition rule as in Reset applies, so the first failure of a new
            // zoom is reported because StopTimer reset _error to 0.
            int tmpError = 0;

            //cgi呼出し
            ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort, _equipment.UserName, _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, _cgiName, _equipment.Uid, _args, _equipment.SslFlag, _equipment.Authentication, ref tmpError);
            if (tmpError != 0 && _error == 0)
            {
                // 証明書エラーを通知する
                _equipment.Certificate_Error(tmpError);
            }
            _error = tmpError;

            //タイマ開始
            _timer = new Timer();
            // A new timer and handler are created on each start, because StopTimer disposes the
            // previous instance instead of reusing it.
            _timer.Elapsed += new ElapsedEventHandler(ZoomClock);
            _timer.Interval = _interval;
            // With AutoReset false, each Elapsed event fires once. The next tick is scheduled only
            // when ZoomClock re-enables the timer after its post returns, so slow posts do not
            // overlap. Posts therefore come about every 1000 ms plus the time the call takes.
            _timer.AutoReset = false;

            // Enabling starts the first 1000 ms wait. From here on the timer thread and the
            // caller's thread both touch _timer and _error.
            _timer.Enabled = true;
        }

        /// <summary>
        /// タイマイベントハンドラ
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベント引数</param>
        private void ZoomClock(object sender, ElapsedEventArgs e)
        {
            // This runs on a timer thread. It shares the lock with StopTimer, so a tick that races
            // a stop either finishes its post and re-arm first, or finds _timer null and does
            // neither.
            lock (this)
            {
                if (_timer != null)
                {
                    // _cgiName and _args are read here as they stand. A Wide or Tele call replaces
                    // them only after StopTimer has nulled _timer, which stops this branch.
                    APLog.Print("Nx400", APLog.LogLevel.TRACE, "CameraZoomComponent.ZoomClock() cgi=" + _cgiName);
                    int tmpError = 0;

                    //cgi呼出し
                    ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort, _equipment.UserName, _equipment.Password, _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort, _equipment.HealthCheckResult, _cgiName, _equipment.Uid, _args, _equipment.SslFlag, _equipment.Authentication, ref tmpError);
                    if (tmpError != 0 && _error == 0)
                    {
                        // 証明書エラーを通知する
                        _equipment.Certificate_Error(tmpError);
                    }
                    // The error state is updated on every tick, so a failure that lasts across
                    // ticks is notified once.
                    _error = tmpError;

                    //タイマ開始
                    _timer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 直接制御するカメラであるか
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        /// <param name="command">コマンド</param>
        /// <returns>true:Direct  false:NotDirect</returns>
        private bool CheckDirectCamera(int chNo, out ICommand command)
        {
            // The first camera whose channel matches and whose GetTarget is 2 decides the result.
            // The method returns true even when the returned command is null, and callers then
            // drop the call. No match, or an empty list, gives false.
            bool ret = false;
            command = null;
            foreach (CameraModel item in this._cameraModels)
            {
                //チャンネルが一致する直接制御のカメラ
                if (item.ChannelId == chNo && item.GetTarget == 2)
                {
                    // The lookup uses the camera's own id with the same command name "CameraZoom",
                    // so callers cast the result to ICameraZoom.
                    CommandInfo info = EquipmentManager.Instance.QueryCommand(item.CameraId, COMMAND_NAME, null);
                    command = info.Command;

                    ret = true;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// 「4映像モード」であるかをチェックする
        /// </summary>
        /// <param name="chNo">ビデオ番号</param>
        /// <returns>true:4映像、false:4映像でない</returns>
        private bool CheckFourStreamMode(int chNo)
        {
            // Only the first camera on the channel counts. No match gives false, so zoom control
            // proceeds through the recorder.
            bool ret = false;

            foreach (CameraModel item in this._cameraModels)
            {
                //チャンネルが一致するカメラ
                if (item.ChannelId == chNo)
                {
                    // Only the value 1 means four-stream mode. Any other value, such as 0 or 2,
                    // lets PTZ proceed.
                    if (item.FourStreamMode == 1)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }

                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// タイマ停止
        /// </summary>
        private void StopTimer()
        {
            // This takes the same lock as ZoomClock, so disposing and nulling the timer cannot
            // interleave with a tick's post and re-arm.
            lock (this)
            {
                if (_timer != null)
                {
                    _timer.Dispose();
                    // ZoomClock checks for a null timer. Clearing _error on the next line means
                    // the first failed post of the next zoom notifies a certificate error again.
                    _timer = null;

                    // タイマ停止時にエラー時のフラグを戻す
                    _error = 0;
                }
            }
        }
    }

    /// <summary>
    /// Nx400／カタログ情報を取得するクラス
    /// </summary>
    public class CatalogInfoComponent : ICatalogInfo, ICommand
    {
        /// <summary>
        /// Recorder用HDR情報取得処理を行う（HTTPコネクション利用）
        /// </summary>
        /// <param name="connection">HTTPコネクション</param>
        /// <param name="dispCatalogName">表示用カタログ名</param>
        /// <param name="baseCatalogName">ベースカタログ名</param>
        /// <param name="catalogName">カタログ名</param>
        /// <param name="getSecureInfoData">GetSecureInfoData</param>
        /// <param name="camName">camName</param>
        /// <param name="isSec">isSec</param>
        /// <param name="mac">macAddresss</param>
        /// <returns>Recorder用HDR情報取得処理結果</returns>
        public HdrInfoData GetHdrInfo(HttpConnection connection, string dispCatalogName, string baseCatalogName, string catalogName, GetSecureInfoData getSecureInfoData, string camName, bool isSec, string mac)
        {
            // Logs on for a recorder uid, chooses HTTPS or HTTP for the request, calls the HDR CGI
            // matching catalogName, then releases the uid. WebException failures are turned into
            // result codes instead of propagating.
            APLog.Print("Nx400", APLog.LogLevel.TRACE, "CatalogInfoComponent.GetHdrInfo()");

            // Only connection is null-checked. getSecureInfoData is dereferenced only on the
            // secure-port branch below.
            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            HdrInfoData hdrInfoData;

            try
            {
                string uid = string.Empty;
                // The uid is filled by reference and becomes the first CGI argument. The logon
                // itself uses the caller's original port and SSL setting.
                LogOnResult result = RecorderLogOnCgiSender.AcquireRecorderUId(connection.HostName, connection.Port, connection.UserId, connection.Password, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, ref uid);

                // RecUId取得に成功
                if (result == LogOnResult.SUCCESS)
                {
                    // レジストリから言語情報を取得
                    string languageSetting = RegistryRemoteObject.RegistryRemoteObjectManager.Instance.ASDB.GetStringRegistry("ASM300_Setting", "LanguageDefault");

                    // セキュア通信時のPortを設定
                    HttpConnection securePort = connection;
                    // The HTTPS port from getSecureInfoData is used with SSL on when the default
                    // language is not "zh-CN" and RecCommMode is 0. In every other case the
                    // original port is used with SSL forced off. For example, "ja-JP" with
                    // RecCommMode 0 selects SecHttpsPort over SSL.
                    if (!languageSetting.Equals("zh-CN") && (ConstantManager.Instance.GetAsInt("RecCommMode") == 0))
                    {
                        securePort = new HttpConnection(connection.HostName, getSecureInfoData.Item.SecHttpsPort, connection.ProxyHostName, connection.ProxyPort, connection.UseProxy, connection.UserId, connection.Password, true, connection.Authentication);
                    }
                    else
                    {
                        securePort = new HttpConnection(connection.HostName, connection.Port, connection.ProxyHostName, connection.ProxyPort, connection.UseProxy, connection.UserId, connection.Password, false, connection.Authentication);
                    }

                    // カタログ情報取得を呼び出す
                    if (catalogName == "NX400")
                    {
                        // An exact, case-sensitive "NX400" selects the NX400 CGI. Any other
                        // catalog name, including null, uses the NX200 CGI. Both receive the uid
                        // and CgiSender.GetRandomValue.
                        hdrInfoData = (HdrInfoData)CgiSender.Instance.CallCgi(securePort, "NX400HdrInfo_Cgi", new string[] { uid, CgiSender.GetRandomValue });
                    }
                    else
                    {
                        hdrInfoData = (HdrInfoData)CgiSender.Instance.CallCgi(securePort, "NX200HdrInfo_Cgi", new string[] { uid, CgiSender.GetRandomValue });
                    }
                    // The uid is released over the original connection settings, not the secure
                    // connection built above.
                    RecorderLogOnCgiSender.ReleaseRecorderUId(connection.HostName, connection.Port, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, uid);
                }
                else
                {
                    // A failed logon makes no CGI call and is reported as DENIED_WRITER_LOGON.
                    hdrInfoData = new HdrInfoData(CatalogInfoCallCgiResult.DENIED_WRITER_LOGON, null);
                }
            }
            catch (System.Net.WebException wex)
            {
                /* 通信エラー（WebException）処理 */
                APLog.Print("Nx400", APLog.LogLevel.TRACE, "CatalogInfoComponent.GetHdrInfo() ★WebException ex=" + wex.Message);

                // ERROR_HTTP is the default. An "errcode" entry in the exception's Data refines
                // it: 1 gives unauthorized, 2 bad request, 4 service unavailable and 16 exclusive
                // area. Any other code, for example 8, stays ERROR_HTTP.
                CatalogInfoCallCgiResult cgiResult = CatalogInfoCallCgiResult.ERROR_HTTP;
                if (wex != null && (wex.Data.Contains("errcode") == true))
                {
                    // The unboxing cast requires the stored errcode value to be a boxed int.
                    int errcode = (int)(wex != null ? wex.Data["errcode"] : null);
                    switch (errcode)
                    {
                        case 1:
                            cgiResult = CatalogInfoCallCgiResult.ERROR_UNAUTHORIZED;
                            break;
                        case 2:
                            cgiResult = CatalogInfoCallCgiResult.ERROR_BAD_REQUEST;
                            break;
                        case 4:
                            cgiResult = CatalogInfoCallCgiResult.ERROR_SERVICE_UNAVAILABLE;
                            break;
                        case 16:
                            cgiResult = CatalogInfoCallCgiResult.HTTP_STATUS_ACCESS_EXCLUSIVE_AREA;
                            break;
                    }
                }

                hdrInfoData = new HdrInfoData(cgiResult, null);
            }
            return hdrInfoData;
        }

        /// <summary>
        /// Recorder用サマー情報取得処理を行う（HTTPコネクション利用）
        /// </summary>
        /// <param name="connection">HTTPコネクション</param>
        /// <returns>Recorder用サマー情報取得処理結果</returns>
        public SummerInfoData GetSummerInfo(HttpConnection connection)
        {
            // This makes no logon and no secure-port switch: the CGI is called on the connection
            // exactly as given, with only the GetRandomValue argument.
            APLog.Print("Nx400", APLog.LogLevel.TRACE, "CatalogInfoComponent.GetSummerInfo()");

            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            SummerInfoData summerInfoData;

            try
            {
                // カタログ情報取得を呼び出す
                summerInfoData = (SummerInfoData)CgiSender.Instance.CallCgi(connection, "NX400AsGetInfo_Cgi", new string[] { CgiSender.GetRandomValue });
            }
            catch (System.Net.WebException wex)
            {
                /* 通信エラー（WebException）処理 */
                APLog.Print("Nx400", APLog.LogLevel.TRACE, "CatalogInfoComponent.GetSummerInfo() ★WebException ex=" + wex.Message);
                // Every WebException maps to ERROR_HTTP, with no errcode inspection.
                summerInfoData = new SummerInfoData(CatalogInfoCallCgiResult.ERROR_HTTP, null);
            }
            return summerInfoData;
        }

        /// <summary>
        /// Recorder用ターミナル情報取得処理を行う（HTTPコネクション利用）
        /// </summary>
        /// <param name="connection">HTTPコネクション</param>
        /// <returns>Recorder用ターミナル情報取得処理結果</returns>
        public TerminalInfoData GetTerminalInfo(HttpConnection connection)
        {
            // This logs on for a uid like GetHdrInfo, but calls the CGI over the original
            // connection with no HTTPS switch.
            APLog.Print("Nx400", APLog.LogLevel.TRACE, "CatalogInfoComponent.GetTerminalInfo()");

            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            TerminalInfoData terminalInfoData;

            try
            {
                string uid = string.Empty;
                LogOnResult result = RecorderLogOnCgiSender.AcquireRecorderUId(connection.HostName, connection.Port, connection.UserId, connection.Password, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, ref uid);

                // RecUId取得に成功
                if (result == LogOnResult.SUCCESS)
                {
                    // カタログ情報取得を呼び出す
                    terminalInfoData = (TerminalInfoData)CgiSender.Instance.CallCgi(connection, "NX400TerminalInfo_Cgi", new string[] { uid, CgiSender.GetRandomValue });

                    RecorderLogOnCgiSender.ReleaseRecorderUId(connection.HostName, connection.Port, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, uid);
                }
                else
                {
                    // A failed logon and a WebException both give OTHER, so callers cannot tell
                    // the two apart from the result.
                    terminalInfoData = new TerminalInfoData(CatalogInfoCallCgiResult.OTHER, null);
                }
            }
            catch (System.Net.WebException wex)
            {
                /* 通信エラー（WebException）処理 */
                APLog.Print("Nx400", APLog.LogLevel.TRACE, "CatalogInfoComponent.GetTerminalInfo() ★WebException ex=" + wex.Message);
                terminalInfoData = new TerminalInfoData(CatalogInfoCallCgiResult.OTHER, null);
            }
            return terminalInfoData;
        }

        /// <summary>
        /// サーバノード情報取得処理を行う（HTTPコネクション利用）
        /// </summary>
        /// <param name="connection">HTTPコネクション</param>
        /// <returns>サーバノード情報取得処理結果</returns>
        public ServerNodeInfoData GetNodeInfo(HttpConnection connection)
        {
            // This performs no network call: after the null check it returns SUCCESS for any
            // connection.
            APLog.Print("Nx400", APLog.LogLevel.TRACE, "CatalogInfoComponent.GetNodeInfo()");

            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            ServerNodeInfoData ret = new ServerNodeInfoData(CatalogInfoCallCgiResult.SUCCESS);

            return ret;
        }

        /// <summary>
        /// Recorder用NETWORKマイク情報取得処理を行う（HTTPコネクション利用）
        /// </summary>
        /// <param name="connection">HTTPコネクション</param>
        /// <param name="getSecureInfoData">GetSecureInfoData</param>
        /// <param name="isSec">isSec</param>
        /// <param name="mac">macAddresss</param>
        /// <returns>Recorder用NETWORKマイク情報取得処理結果</returns>
        public NetworkMicInfoData GetNetworkMicInfo(HttpConnection connection, GetSecureInfoData getSecureInfoData, bool isSec, string mac)
        {
            // Follows the same logon, secure-port choice and uid release sequence as GetHdrInfo,
            // with the network microphone CGI.
            APLog.Print("Nx400", APLog.LogLevel.TRACE, "CatalogInfoComponent.GetNetworkMicInfo()");

            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            NetworkMicInfoData networkMicInfoData;

            try
            {
                string uid = string.Empty;
                LogOnResult result = RecorderLogOnCgiSender.AcquireRecorderUId(connection.HostName, connection.Port, connection.UserId, connection.Password, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, ref uid);

                // RecUId取得に成功
                if (result == LogOnResult.SUCCESS)
                {
                    // レジストリから言語情報を取得
                    string languageSetting = RegistryRemoteObject.RegistryRemoteObjectManager.Instance.ASDB.GetStringRegistry("ASM300_Setting", "LanguageDefault");

                    // セキュア通信時のPortを設定
                    HttpConnection securePort = connection;
                    // The port choice matches GetHdrInfo: "zh-CN" or a nonzero RecCommMode keeps
                    // plain HTTP on the original port.
                    if (!languageSetting.Equals("zh-CN") && (ConstantManager.Instance.GetAsInt("RecCommMode") == 0))
                    {
                        securePort = new HttpConnection(connection.HostName, getSecureInfoData.Item.SecHttpsPort, connection.ProxyHostName, connection.ProxyPort, connection.UseProxy, connection.UserId, connection.Password, true, connection.Authentication);
                    }
                    else
                    {
                        securePort = new HttpConnection(connection.HostName, connection.Port, connection.ProxyHostName, connection.ProxyPort, connection.UseProxy, connection.UserId, connection.Password, false, connection.Authentication);
                    }

                    // カタログ情報取得を呼び出す
                    networkMicInfoData = (NetworkMicInfoData)CgiSender.Instance.CallCgi(securePort, "Nx400_GetMicInfo_Cgi", new string[] { uid, CgiSender.GetRandomValue });
                    RecorderLogOnCgiSender.ReleaseRecorderUId(connection.HostName, connection.Port, connection.UseProxy, connection.ProxyHostName, connection.ProxyPort, connection.SSL, uid);
                }
                else
                {
                    // A failed logon returns SUCCESS with null as the data argument. Callers must
                    // check the data, not only the result, to see that nothing was read.
                    networkMicInfoData = new NetworkMicInfoData(CatalogInfoCallCgiResult.SUCCESS, null);
                }
            }
            catch (System.Net.WebException wex)
            {
                /* 通信エラー（WebException）処理 */
                APLog.Print("Nx400", APLog.LogLevel.TRACE, "CatalogInfoComponent.GetNetworkMicInfo() ★WebException ex=" + wex.Message);
                // A WebException is also returned as SUCCESS with null data, the same as a failed
                // logon.
                networkMicInfoData = new NetworkMicInfoData(CatalogInfoCallCgiResult.SUCCESS, null);
            }

            return networkMicInfoData;
        }

        /// <summary>
        /// フェイルオーバー情報取得処理を行う（HTTPコネクション利用）
        /// </summary>
        /// <param name="connection">HTTPコネクション</param>
        /// <returns>フェイルオーバー情報取得処理結果</returns>
        public FailOverInfoData GetFailOverInfo(HttpConnection connection)
        {
            // This makes no logon. The failover CGI is called on the given connection with only
            // the GetRandomValue argument.
            APLog.Print("Nx400", APLog.LogLevel.TRACE, "CatalogInfoComponent.GetFailOverInfo()");

            if (connection == null)
            {
                throw new ArgumentNullException("connection");
            }

            FailOverInfoData failOverInfoData;

            try
            {
                // カタログ情報取得を呼び出す
                failOverInfoData = (FailOverInfoData)CgiSender.Instance.CallCgi(connection, "Nx400_FailOverCheck_Cgi", new string[] { CgiSender.GetRandomValue });
            }
            catch (System.Net.WebException wex)
            {
                /* 通信エラー（WebException）処理 */
                APLog.Print("Nx400", APLog.LogLevel.TRACE, "CatalogInfoComponent.FailOverInfoData() ★WebException ex=" + wex.Message);
                // Every WebException maps to ERROR_HTTP, as in GetSummerInfo.
                failOverInfoData = new FailOverInfoData(CatalogInfoCallCgiResult.ERROR_HTTP, null);
            }
            return failOverInfoData;
        }
    }
}
