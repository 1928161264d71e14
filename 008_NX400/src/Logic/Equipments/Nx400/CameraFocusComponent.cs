/*
 * Controls focus on an NX400 channel through recorder CGIs. Auto posts a single auto-focus
 * request. Far and Near store a CGI name and a channel in _cgiName and _args, then start a
 * one-shot timer that reposts them every second and re-arms itself after each post. End only stops
 * that loop and sends nothing to the recorder. Each public call first checks the camera list
 * loaded at construction and hands a channel served straight from a camera to that camera's own
 * focus command; StopTimer and the tick handler share the lock on this instance.
 */
using System.Collections.ObjectModel;
using System.Timers;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// NX400カメラフォーカス制御クラス
    /// </summary>
    public class CameraFocusComponent : ICameraFocus, ICommand
    {
        #region メンバ変数
        /// <summary>フォーカス制御用</summary>
        private string[] _args;

        /// <summary>フォーカス制御用のタイマー</summary>
        private Timer _timer;

        /// <summary>Nx400コンポーネント</summary>
        private Nx400Component _equipment;

        /// <summary>直接制御カメラのコマンド名</summary>
        private const string COMMAND_NAME="CameraFocus";

        /// <summary>
        /// 制御CGIのエラー値を格納する変数
        /// </summary>
        private int _error = 0;

        /// <summary>
        /// コントロール送信間隔(ミリ秒単位)
        /// </summary>
        private int _interval = 1000;
        #endregion

        /// <summary>
        /// CGI名称
        /// </summary>
        private string _cgiName = "Focus_End_Cgi";

        /// <summary>NX400カメラ情報(ASDBから取得)</summary>
        private Collection<CameraModel> _cameraModels = new Collection<CameraModel>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="equipment">Nx400コンポーネント</param>
        public CameraFocusComponent(IEquipment equipment)
        {
            //APログ出力
            APLog.Print("Nx400", APLog.LogLevel.LogLevel3,
                        "CameraFocusComponent.CameraFocusComponent()");
            // The cast throws InvalidCastException for any other IEquipment, and the channel list
            // fetched here is never reloaded by this class.
            this._equipment = (Nx400Component)equipment;
            // カメラ情報取得
            ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(_equipment.EquipmentId, ref _cameraModels);
        }

        /// <summary>
        /// カメラのオートフォーカス開始
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        public virtual void Auto(int chNo)
        {
            //APログ出力
            APLog.Print("Nx400", APLog.LogLevel.LogLevel3,
                        "CameraFocusComponent.Auto()");

            ICommand cameraDirectCtrlClient;
            // ローカルカメラ(直接制御)
            if (CheckDirectCamera(chNo, out cameraDirectCtrlClient))
            {
                if (null != cameraDirectCtrlClient)
                {
                    ((ICameraFocus)cameraDirectCtrlClient).Auto(chNo);
                }
                // Direct-camera channels stop here even when no command object was returned, so
                // they never reach the recorder CGI.
                return;
            }
            // Any running Far or Near loop is ended first, so auto focus is not followed by
            // further far or near requests.
            StopTimer();

            // Auto uses its own local argument array and CGI name, which leaves _args and _cgiName
            // as the last Far or Near set them.
            string[] focusArgs;
            focusArgs = new string[1];
            focusArgs[0] = chNo.ToString(System.Globalization.CultureInfo.CurrentCulture) ;                 //チャンネル番号

            int errData = 0;
            // オートフォーカス要求をnx400に送信する
            ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort,
                                              _equipment.UserName, _equipment.Password,
                                              _equipment.ProxySetting,_equipment.ProxyName,_equipment.ProxyPort,
                                              _equipment.HealthCheckResult,
                                              "Focus_Auto_Cgi", _equipment.Uid, focusArgs, _equipment.SslFlag, _equipment.Authentication, ref errData);

            //通信失敗リトライ調査依頼対応
            //サーバ証明書エラー発生時
            if (errData != 0 && _error == 0)
            {
                // A report is made only when the error code changes from 0 to nonzero. When a loop
                // was just stopped, _error is 0, so a failure here is reported.
                _equipment.Certificate_Error(errData);
            }

            // Auto has no timer, so this value carries into the next call and decides whether that
            // call's first failure is reported.
            _error = errData;   
        }

        /// <summary>
        /// カメラのフォーカスを遠くはじめ
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        public virtual void Far(int chNo)
        {
            //APログ出力
            APLog.Print("Nx400", APLog.LogLevel.LogLevel3,
                        "CameraFocusComponent.Far()");

            ICommand cameraDirectCtrlClient;
            // ローカルカメラ(直接制御)
            if (CheckDirectCamera(chNo, out cameraDirectCtrlClient))
            {
                if (null != cameraDirectCtrlClient)
                {
                    ((ICameraFocus)cameraDirectCtrlClient).Far(chNo);
                }
                return;
            }
            // Stopping first disposes the old loop and clears _error before _args and _cgiName are
            // replaced. No late tick can then post a mismatched pair, such as the new name with
            // the old array.
            StopTimer();
	        _args = new string[1];
            _args[0] = chNo.ToString(System.Globalization.CultureInfo.CurrentCulture);                 //チャンネル番号
            // Every tick posts the name set here until the loop is stopped.
            _cgiName = "Focus_Far_Cgi";
	        // Posts immediately, then arms the repeat loop.
	        TimerStart();            	
        }

        /// <summary>
        /// カメラのフォーカスを近くはじめ
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        public virtual void Near(int chNo)
        {
            //APログ出力
            APLog.Print("Nx400", APLog.LogLevel.LogLevel3,
                        "CameraFocusComponent.Near()");

            ICommand cameraDirectCtrlClient;
            // ローカルカメラ(直接制御)
            if (CheckDirectCamera(chNo, out cameraDirectCtrlClient))
            {
                if (null != cameraDirectCtrlClient)
                {
                    ((ICameraFocus)cameraDirectCtrlClient).Near(chNo);
                }
                return;
            }
            StopTimer();
	        _args = new string[1];
            _args[0] = chNo.ToString(System.Globalization.CultureInfo.CurrentCulture);                 //チャンネル番号
            // Near works like Far apart from the CGI name, and switching from Far to Near replaces
            // the loop instead of adding a second one.
            _cgiName = "Focus_Near_Cgi";
	        TimerStart();            	
        }

        /// <summary>
        /// カメラのフォーカス終了
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        public virtual void End(int chNo)
        {
            //APログ出力
            APLog.Print("Nx400", APLog.LogLevel.LogLevel3,
                        "CameraFocusComponent.End()");

            ICommand cameraDirectCtrlClient;
            // ローカルカメラ(直接制御)
            if (CheckDirectCamera(chNo, out cameraDirectCtrlClient))
            {
                if (null != cameraDirectCtrlClient)
                {
                    ((ICameraFocus)cameraDirectCtrlClient).End(chNo);
                }
                return;
            }
            // With no loop running, End returns without doing anything. In neither case does End
            // post a separate stop CGI.
            if (_timer == null)
            {
                return;
            }
	        StopTimer();  
        }

        /// <summary>
        /// CGI制御用タイマースタート
        /// </summary>
        private void TimerStart()
        {
            //APログ出力
            APLog.Print("Nx400", APLog.LogLevel.LogLevel3,
                        "CameraFocusComponent.TimerStart()");

            int errData = 0;

	        // The first request goes out at once, and the timer only schedules the repeats.
	        ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort,  
	                                          _equipment.UserName, _equipment.Password,
                                              _equipment.ProxySetting,_equipment.ProxyName,_equipment.ProxyPort,
                                              _equipment.HealthCheckResult,
	                                          _cgiName, _equipment.Uid, _args,_equipment.SslFlag,_equipment.Authentication,ref errData);

            //通信失敗リトライ調査依頼対応
            //サーバ証明書エラー発生時
            if (errData != 0 && _error == 0)
            {
                _equipment.Certificate_Error(errData);
            }

            _error = errData;

	        //タイマ開始
            _timer = new System.Timers.Timer();
            _timer.Elapsed += new System.Timers.ElapsedEventHandler(FocusClock);
            // AutoReset is off, so each 1000 ms interval starts only when FocusClock re-enables
            // the timer after its post, and ticks from this timer never overlap.
            _timer.Interval = _interval;

            // プロパティでタイマイベントハンドラの実行を行うかの指定を行う
            //(Trueの場合繰り返す/Falseの場合1回だけ実行)
            _timer.AutoReset = false;

            // プロパティでタイマイベントハンドラの実行を行うかの指定を行う
            //(Trueの場合「実行を開始」/Falseの場合「停止」)
            _timer.Enabled = true;		

        }

        /// <summary>
        /// フォーカス制御用タイマーイベント
        /// </summary>
        /// <param name="sender">未使用</param>
        /// <param name="e">引数</param>
        private void FocusClock(object sender, ElapsedEventArgs e)
        {
            // The handler shares the instance lock with StopTimer, so a tick either completes
            // before the timer is disposed or sees it as null.
            lock (this)
            {
                // A tick queued before StopTimer ran finds null here and neither posts nor
                // re-arms.
                if (_timer != null)
                {
                    //APログ出力
                    APLog.Print("Nx400", APLog.LogLevel.LogLevel3,
                                "CameraFocusComponent.FocusClock() cgi=" + _cgiName);

                    int errData = 0;
                    // Reposts the CGI name and channel stored by the last Far or Near.
                    ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort,
                                                      _equipment.UserName, _equipment.Password,
                                                      _equipment.ProxySetting, _equipment.ProxyName, _equipment.ProxyPort,
                                                      _equipment.HealthCheckResult,
                                                      _cgiName, _equipment.Uid, _args, _equipment.SslFlag, _equipment.Authentication, ref errData);

                    //通信失敗リトライ調査依頼対応
                    //サーバ証明書エラー発生時
                    if (errData != 0 && _error == 0)
                    {
                        _equipment.Certificate_Error(errData);
                    }

                    // A later success resets this value to 0, so the next failure is reported
                    // again.
                    _error = errData;  

                    //タイマ開始
                    _timer.Enabled = true;
                }
            }
        }

        /// <summary>直接制御カメラか</summary>
        /// <param name="chNo">チャンネル番号</param>
        /// <param name="command">直接制御カメラの場合の制御オブジェクト</param>
        /// <returns>bool</returns>
        private bool CheckDirectCamera(int chNo, out ICommand command)
        {
            bool isDirectCamera = false;
            command = null;
            // The first camera on the channel with a direct-camera source is taken. An empty list,
            // or no such camera, yields false.
            foreach (CameraModel camera in _cameraModels)
            {
                if (camera.ChannelId != chNo)
                {
                    continue;
                }
                // BE対策 取得先チェック(2:カメラ直接)
                if (camera.GetTarget != (int)CameraModel.GetTargetEnum.CAMERA)
                {
                    continue;
                }

                // カメラ直接のコマンド一覧からコマンド名から制御オブジェクトを取得
                CommandInfo cmd = EquipmentManager.Instance.QueryCommand(camera.CameraId, COMMAND_NAME, null);
                // The command can be null, but the method still returns true, and the public
                // callers then do nothing.
                command = cmd.Command;
                isDirectCamera = true;
                break;
            }
            return isDirectCamera;
        }

        /// <summary>
        /// カメラ制御タイマを止める
        /// </summary>
        private void StopTimer()
        {
            lock (this)
            {
                if (_timer != null)
                {
                    // Ticks that are already queued are handled by the null test in FocusClock.
                    _timer.Dispose();
                    _timer = null;
                    // Cleared so that the next loop or Auto call reports its first failure.
                    _error = 0;
                }
            }
        }

        /// <summary>
        /// ローカルビューア上で制御をかけた際のフォーカス状態取得処理
        /// </summary>
        /// <returns>フォーカスの状態</returns>
        public virtual bool ViFoucsOpenCheck()
        {
            // Always returns false, because this class keeps no focus state to report.
            return false;
        }
    }
}
