/*
 * Drives pan, tilt and zoom on an NX400 channel by posting a control CGI to the recorder, then
 * reposting the same arguments every second until End is called. Start and End first look up the
 * channel in the camera list fetched at construction. A channel whose image comes straight from
 * the camera is handed to that camera's own command object instead. Start converts table steps
 * into control values, stores them in _args and arms a one-shot timer whose handler re-arms
 * itself. End stops the timer and posts a zero pan, tilt and zoom request, and StopTimer and the
 * tick handler share the lock on this instance.
 */
using System;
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
    /// HDPTZコントロールを行うクラス
    /// </summary>
    public class CameraDirectCtrlComponent : ICameraDirectCtrl, ICommand
    {
        #region メンバ変数

        /// <summary>4Stream:指定カメラ</summary>
        private int _fourPtzNo = 0;

        /// <summary>４画面切替制御CGI引数格納配列</summary>
        private string[] _args;

        /// <summary>Nx400コンポーネント</summary>
        private Nx400Component _equipment;

        /// <summary>直接制御カメラのコマンド名</summary>
        private const string COMMAND_NAME = "CameraDirectCtrl";

        /// <summary>
        /// Null whenever no repeat loop is running. End tests it to decide whether a stop request
        /// is needed, and the tick handler tests it under the lock so that a tick racing with
        /// StopTimer does nothing.
        /// </summary>
        private Timer _timer = null;

        // 制御CGIのエラー値を格納する変数
        private int _error = 0;

        #endregion

        #region ズーム制御関連

        /// <summary>
        /// パン値配列
        /// </summary>
        private static int[] _pan = { 83, 87, 89, 92, 95,97,99,
                                103, 105, 107, 111, 113, 115,119,
                                121,123,125,127,129,130,133,135,
                                139,141,143,146,147,149,153,155,
                                157,158,159,161,162,165,167,168,
                                170,171,173,174,175,176,178,179,
                                180,181,183,184,185,186,188,189,
                                190,199,209,216,223,229,234,237,
                                241,255 };

        /// <summary>
        /// チルト値配列
        /// </summary>
        private static int[] _tilt = { 83, 87, 89, 92, 95,97,99,
                                103, 105, 107, 111, 113, 115,119,
                                121,123,125,127,129,130,133,135,
                                139,141,143,146,147,149,153,155,
                                157,158,159,161,162,165,167,168,
                                170,171,173,174,175,176,178,179,
                                180,181,183,184,185,186,188,189,
                                190,192,193,194,196,197,199,201,
                                203,204 };

        /// <summary>
        /// コントロール送信間隔(ミリ秒単位)
        /// </summary>
        private int _interval = 1000;
        #endregion

        /// <summary>
        /// CGI名称
        /// </summary>
        private string _cgiName = "Direct_Ctrl_Cgi";

        /// <summary>NX400カメラ情報(ASDBから取得)</summary>
        private Collection<CameraModel> _cameraModels = new Collection<CameraModel>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="equipment">Nx400コンポーネント</param>
        public CameraDirectCtrlComponent(IEquipment equipment)
        {
            //APログ出力
            APLog.Print("Nx400", APLog.LogLevel.LogLevel3,
                        "CameraDirectCtrlComponent.CameraDirectCtrlComponent()");
            // The cast throws InvalidCastException for any other IEquipment. The camera list is
            // loaded once here and nothing in this class reloads it, so later channel changes are
            // not seen by this instance.
            this._equipment = (Nx400Component)equipment;
            // カメラ情報取得
            ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(_equipment.EquipmentId, ref _cameraModels);
        }

        /// <summary>
        /// カメラの直接制御開始
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        /// <param name="pan">パン値</param>
        /// <param name="tilt">チルト値</param>
        /// <param name="zoom">ズーム値</param>
        /// <param name="direct">送信先直接制御用</param>
        /// <param name="fourPtzNo">4Stream:指定カメラ</param>
        public void Start(int chNo, int pan, int tilt, int zoom, string direct, int fourPtzNo)
        {
            //APログ出力
            APLog.Print("Nx400", APLog.LogLevel.LogLevel3,
                        "CameraDirectCtrlComponent.Start()");

            ICommand cameraDirectCtrlClient;
            // ローカルカメラ(直接制御)
            if (CheckDirectCamera(chNo, out cameraDirectCtrlClient))
            {
                // CheckDirectCamera can report a direct camera but still return no command object,
                // and in that case the request is simply dropped.
                if (null != cameraDirectCtrlClient)
                {
                    ((ICameraDirectCtrl)cameraDirectCtrlClient).Start(chNo, pan, tilt, zoom, direct, fourPtzNo);
                }
                // Returning even when no command object was found means a direct-camera channel
                // never falls through to the recorder CGI.
                return;
            }
            // When the first camera on the channel is in the forbidden four-stream mode, nothing
            // is sent. Any running loop keeps going, because StopTimer has not been called yet.
            if (CheckFourStreamMode(chNo))
            {
                return;
            }

            // A pan or tilt of zero skips both conversion branches below and is sent as 0.
            int ctrl_Pan = 0;
            int ctrl_Tilt = 0;

            // panの値に応じて変換処理を行う
            // 取得したカメラパン値を使用するには、
            // 制御コマンドとしてのパン値に変換する必要あり
            if (pan > 0)
            {
                // Positive steps index the 64-entry table starting from 1, so pan 1 reads _pan[0]
                // and pan 64 reads the last entry. Any value above 64 throws
                // IndexOutOfRangeException.
                ctrl_Pan = _pan[pan - 1];
            }
            else if (pan < 0)
            {
                // The index works out to -pan - 1, mirroring the positive case. For pan -3 it is
                // (-2) - (-4) = 2, so _pan[2] is read and sent negated; below -64 the index passes
                // the end of the table and throws.
                ctrl_Pan = 0 - ((_pan[(pan + 1) - ((pan + 1) * 2)]));
            }

            // tiltの値に応じて変換処理を行う
            // 取得したカメラチルト値を使用するには、
            // 制御コマンドとしてのチルト値に変換する必要あり
            ctrl_Tilt = 0;
            if (tilt > 0)
            {
                // Tilt uses its own 64-entry table with the same 1-based indexing and the same
                // range limit as pan.
                ctrl_Tilt = _tilt[tilt - 1];
            }
            else if (tilt < 0)
            {
                // Tilt uses the same mirrored index as pan, so tilt -1 reads _tilt[0] and sends
                // its negation.
                ctrl_Tilt = 0 - ((_tilt[(tilt + 1) - ((tilt + 1) * 2)]));
            }

            // Stopping before _args is replaced disposes the previous loop and clears _error. A
            // late tick therefore cannot post the new array while it is still being filled, and
            // the first certificate error of the new loop is reported.
            StopTimer();

            // The argument order is channel, pan, tilt, zoom, and zoom is passed through
            // unconverted.
            _args = new string[4];
            _args[0] = Convert.ToString(chNo);							// ch
            _args[1] = Convert.ToString(ctrl_Pan);						// pan
            _args[2] = Convert.ToString(ctrl_Tilt);						// tilt
            _args[3] = Convert.ToString(zoom);							// zoom

            // 4Stream:指定カメラが1～4だったら、最終引数にAREA=指定カメラを追加
            if (1 <= fourPtzNo && fourPtzNo <= 4)
            {
                // The area rides on the zoom string as an extra query parameter, so zoom 2 with
                // area 3 gives "2&AREA=3". Any area outside 1 to 4 adds nothing.
                _args[3] += "&AREA=" + fourPtzNo;
            }
            // Kept even when it is outside 1 to 4, so that End also leaves the area out.
            _fourPtzNo = fourPtzNo;
            // Posts once immediately, then arms the repeat loop.
            TimerStart();
        }

        /// <summary>
        /// カメラの直接制御終了
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        public void End(int chNo)
        {
            //APログ出力
            APLog.Print("Nx400", APLog.LogLevel.LogLevel3,
                        "CameraDirectCtrlComponent.End()");

            ICommand cameraDirectCtrlClient;
            // ローカルカメラ(直接制御)
            if (CheckDirectCamera(chNo, out cameraDirectCtrlClient))
            {
                if (null != cameraDirectCtrlClient)
                {
                    ((ICameraDirectCtrl)cameraDirectCtrlClient).End(chNo);
                }
                // As in Start, a direct-camera channel returns here whether or not a command
                // object was found.
                return;
            }

            // With no running loop there is nothing to stop, so End posts no stop request; calling
            // End twice sends only one.
            if (_timer == null)
            {
                return;
            }
	        // The loop is stopped before posting, so no tick can resend the motion arguments after
	        // the stop request.
	        StopTimer();

            // 停止用のCGI引数生成
	        string[] args;
	        // Zero pan, tilt and zoom on the same channel make up the stop request.
	        args = new string[4];
	        args[0] = Convert.ToString(chNo);					//ch
	        args[1] = Convert.ToString(0);						//pan
	        args[2] = Convert.ToString(0);						//tilt
	        args[3] = Convert.ToString(0);						//zoom
	
	        // 4Stream:指定カメラが1～4だったら、最終引数にAREA=指定カメラを追加
	        if (1 <= _fourPtzNo && _fourPtzNo <= 4)
	        {
	            // End has no area parameter, so it uses the area saved by the last Start.
	            args[3] += "&AREA=" + _fourPtzNo;
	        }

	        int errData = 0;
	        // This request is posted once, and no loop resends it.
	        ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort,  
	                                          _equipment.UserName, _equipment.Password,
                                              _equipment.ProxySetting,_equipment.ProxyName, _equipment.ProxyPort,
                                              _equipment.HealthCheckResult,
	                                          _cgiName, _equipment.Uid, args,_equipment.SslFlag,_equipment.Authentication,ref errData);
            //通信失敗リトライ調査依頼対応
            //サーバ証明書エラー発生時
            if (errData != 0 && _error == 0)
            {
                // A report is made only on a change from 0 to nonzero. StopTimer cleared _error
                // just above, so a failure here is reported even if the loop had been failing.
                _equipment.Certificate_Error(errData);
            }

            // The value outlives the loop. The next Start's StopTimer finds no timer and leaves
            // _error as it is, so that Start's first failure is reported only if this post
            // succeeded.
            _error = errData;	
        }

        /// <summary>
        /// CGI制御用タイマースタート
        /// </summary>
        private void TimerStart()
        {
            //APログ出力
            APLog.Print("Nx400", APLog.LogLevel.LogLevel3,
                        "CameraDirectCtrlComponent.TimerStart()");

            int errData = 0;

	        // The first post goes out at once, without waiting for the first interval.
	        ControlCgiSender.PostEquipmentCgi(_equipment.HostName, _equipment.HttpPort,  
	                                          _equipment.UserName, _equipment.Password,
                                              _equipment.ProxySetting,_equipment.ProxyName, _equipment.ProxyPort,
                                              _equipment.HealthCheckResult,
	                                          _cgiName, _equipment.Uid,_args,_equipment.SslFlag,_equipment.Authentication,ref errData);

            //通信失敗リトライ調査依頼対応
            //サーバ証明書エラー発生時
            if (errData != 0 && _error == 0)
            {
                // The same rule as the other posts applies: only a change in the error code from 0
                // to nonzero calls Certificate_Error.
                _equipment.Certificate_Error(errData);
            }

            _error = errData;

            //タイマ開始
            _timer = new System.Timers.Timer();
            _timer.Elapsed += new System.Timers.ElapsedEventHandler(DirectCtrlClock);
            // The timer is one-shot with a 1000 ms interval, and the handler re-enables it after
            // each post. Each interval is therefore counted from the end of the previous post, and
            // ticks never overlap.
            _timer.Interval = _interval;

            // プロパティでタイマイベントハンドラの実行を行うかの指定を行う
            //(Trueの場合繰り返す/Falseの場合1回だけ実行)
            _timer.AutoReset = false;

            // プロパティでタイマイベントハンドラの実行を行うかの指定を行う
            //(Trueの場合「実行を開始」/Falseの場合「停止」)
            _timer.Enabled = true;	
        }

        /// <summary>
        /// CGI制御用タイマーイベント
        /// </summary>
        /// <param name="sender">未使用</param>
        /// <param name="e">未使用</param>
        private void DirectCtrlClock(object sender, ElapsedEventArgs e)
        {
            // The lock pairs with StopTimer, so a tick either finishes its post before the timer
            // is disposed or finds _timer null.
            lock (this)
            {
                // Null means StopTimer has already run, so an Elapsed event that was already
                // queued exits without posting or re-arming.
                if (_timer != null)
                {
                    //APログ出力
                    APLog.Print("Nx400", APLog.LogLevel.LogLevel3,
                                "CameraDirectCtrlComponent.DirectCtrlClock() cgi=" + _cgiName);

                    int errData = 0;
                    // Resends whatever _args the last Start stored.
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

                    // Storing each result means a later success makes the next failure reportable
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
            // The first camera on the channel whose source is the camera itself is taken, and any
            // other cameras on that channel are skipped.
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
                // The command can be null, but the method still returns true, and its callers then
                // drop the request.
                command = cmd.Command;
                isDirectCamera = true;
                break;
            }
            // Returns false when the list is empty or no camera on the channel is a direct camera.
            return isDirectCamera;
        }

        /// <summary>4画面モードで応答なしエラーが発生しているかどうかをチェック</summary>
        /// <param name="chNo">チャンネル番号</param>
        /// <returns>応答なしエラーが発生しているかどうか</returns>
        private bool CheckFourStreamMode(int chNo)
        {
            bool falied = false;
            // Only the first camera with a matching channel decides the result, because of the
            // break below. No match or an empty list gives false.
            foreach (CameraModel camera in _cameraModels)
            {
                if (camera.ChannelId != chNo)
                {
                    continue;
                }
                // 応答なしエラーが発生しているか
                if (camera.FourStreamMode == (int)CameraModel.FourStreamModeEnum.FORBID_MODE)
                {
                    falied = true;
                }
                else
                {
                    falied = false;
                }
                break;
            }
            return falied;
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
                    // Disposing stops further ticks, and a tick that is already queued is caught
                    // by the null test in DirectCtrlClock.
                    _timer.Dispose();
                    _timer = null;
                    // Resetting the error lets the next loop report its first failure.
                    _error = 0;
                }
            }
        }
    }
}
