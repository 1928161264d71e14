/*
 * Drives camera pan and tilt through a parent Nx400 equipment by posting control CGIs, using the
 * camera list loaded for that equipment at construction. Each public drive method first looks up
 * the channel. If another registered command object handles that camera, the call is handed to it;
 * if the channel is in four-stream mode, nothing is done. Otherwise the method stores the CGI name
 * and arguments in shared fields, and TimerStart posts them once and arms a one-shot timer.
 * PanTiltClock re-posts and re-arms that timer until End, PtPadEnd or StopTimer disposes it.
 * ScreenPt and DragAndZoom post a single request without the repeat timer, and every post reports
 * a certificate error only when the error code changes from zero to nonzero.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Security;
using System.Timers;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.Common;
using static Lorvolin.Bus.Asx.FW.CgiLib.HttpConnection;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using System.Drawing;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// カメラパン・チルト制御コンポーネント
    /// </summary>
    public class CameraPanTiltComponent : ICameraPanTilt
    {
        /// <summary>Fourカメラ向け</summary>
        private int _fourPtzNo = 0;

        /// <summary>CGI入力項目保存用</summary>
        private string[] _args;

        /// <summary>定期的にCGIを送信するためのタイマー</summary>
        private Timer _timer;

        /// <summary>親機器</summary>
        private Nx400Component _equipment;

        /// <summary>機器内部定義コマンド名</summary>
        private const string COMMAND_NAME = "CameraPanTilt";

        /// <summary>証明書エラーフラグ</summary>
        private int _error = 0;

        /// <summary>連続！を送信する間隔(ms)</summary>
        private int _interval = 1000;

        /// <summary>連続！で繰り返し送信するCGI名</summary>
        private String _cgiName = "Pt_End_Cgi";

        /// <summary>カメラ情報</summary>
        private Collection<CameraModel> _cameraModels = new Collection<CameraModel>();

        /// <summary>
        ///   コンストラクタ
        ///   初期化処理を行う。
        /// </summary>
        /// <param name="equipment">親機器</param>
        public CameraPanTiltComponent(IEquipment equipment)
        {
            // ロギング
            APLog.Print("Nx400",
                APLog.LogLevel.Debug,
                "CameraPanTiltComponent.CameraPanTiltComponent()");

            // The cast throws InvalidCastException if the equipment passed in is not an
            // Nx400Component, so this component can only be built for that parent type.
            _equipment = (Nx400Component)equipment;

            // The collection is filled once here; every later channel lookup (delegation,
            // four-stream check, drag zoom) scans this list, and nothing in this class reloads it.
            ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(_equipment.EquipmentId, ref _cameraModels);
        }

        /// <summary>
        /// パン・チルト駆動開始
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="coordinatesX">グローバル座標系Ｘ変位</param>
        /// <param name="coordinatesY">グローバル座標系Ｙ変位</param>
        /// <param name="fourPtzNo">Fourカメラ向け</param>
        public virtual void Start(int chNo, int coordinatesX, int coordinatesY, int fourPtzNo)
        {
            // ロギング
            APLog.Print("Nx400",
                        APLog.LogLevel.Debug,
                        "CameraPanTiltComponent.Start()");

            ICommand direct;
            // When the channel belongs to a camera whose command is resolved elsewhere, the call
            // goes there and this component does nothing else; a true result with a null command
            // also returns without sending anything.
            if (CheckDirectCamera(chNo, out direct))
            {
                if (direct != null)
                {
                    ((ICameraPanTilt)direct).Start(chNo, coordinatesX, coordinatesY, fourPtzNo);
                }
                return;
            }

            // A channel flagged for four-stream mode gets no drive from this component, and any
            // repeat already running is left untouched because the return comes before StopTimer.
            if (CheckFourStreamMode(chNo))
            {
                return;
            }

            // サーバに駆動制御信号を送信するタイマーを停止する
            StopTimer();

            // CGI入力項目をセットする。
            _args = new string[3];
            // Three arguments are posted: channel, pan and tilt, with pan and tilt mapped through
            // Change16Param; for example coordinatesX 10 becomes 16 - 10 = 6, and coordinatesX 40
            // gives -24, clamped to -16.
            _args[0] = Convert.ToString(chNo);
            _args[1] = Convert.ToString(ChangeCoordinatesPan(coordinatesX));
            _args[2] = Convert.ToString(ChangeCoordinatesTilt(coordinatesY));
            // Only area numbers 1 to 4 add a suffix, and it is appended to the tilt value string,
            // so tilt 6 with area 3 is sent as "6&AREA=3"; 0 or any other value sends no area.
            if ((1 <= fourPtzNo) && (fourPtzNo <= 4))
            {
                _args[2] += "&AREA=" + fourPtzNo.ToString();
            }
            // The area is remembered so that PtPadEnd can append the same suffix when it posts its
            // final zero-displacement request.
            _fourPtzNo = fourPtzNo;

            // CGIを切替える
            _cgiName = "Pt_Pad_Cgi";

            // 指定されたIntervalでCGI（PC向け）の定期送信を開始する。
            TimerStart();
        }

        /// <summary>
        /// パン・チルト駆動下開始
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="fourPtzNo">Fourカメラ向け</param>
        public virtual void Down(int chNo, int fourPtzNo)
        {
            // ロギング
            APLog.Print("Nx400",
                        APLog.LogLevel.Debug,
                        "CameraPanTiltComponent.Down()");

            ICommand direct;
            // Same routing as Start: a channel owned by another command object is delegated, and
            // this component posts nothing for it.
            if (CheckDirectCamera(chNo, out direct))
            {
                if (direct != null)
                {
                    ((ICameraPanTilt)direct).Down(chNo, fourPtzNo);
                }
                return;
            }

            // Four-stream channels are skipped before the timer is touched, so an earlier repeat
            // keeps running.
            if (CheckFourStreamMode(chNo))
            {
                return;
            }

            // サーバに駆動制御信号を送信するタイマーを停止する
            StopTimer();

            // CGI入力項目をセットする。
            _args = new string[1];
            // Directional drives post a single argument: the channel number, optionally followed
            // by the area; channel 2 with area 1 becomes "2&AREA=1".
            _args[0] = chNo.ToString(CultureInfo.CurrentCulture);
            if ((1 <= fourPtzNo) && (fourPtzNo <= 4))
            {
                _args[0] += "&AREA=" + fourPtzNo.ToString();
            }
            // This is overwritten even with 0 or out-of-range values, so a later PtPadEnd then
            // sends no area suffix.
            _fourPtzNo = fourPtzNo;

            // CGIを切替える
            _cgiName = "Pt_Down_Cgi";

            // 指定されたIntervalでCGI（PC向け）の定期送信を開始する。
            TimerStart();
        }

        /// <summary>
        /// パン・チルト駆動左開始
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="fourPtzNo">Fourカメラ向け</param>
        public virtual void Left(int chNo, int fourPtzNo)
        {
            // ロギング
            APLog.Print("Nx400",
                        APLog.LogLevel.Debug,
                        "CameraPanTiltComponent.Left()");

            ICommand direct;
            // Routing to a directly handled camera happens before any shared state changes, so the
            // repeat timer and stored arguments stay as they were.
            if (CheckDirectCamera(chNo, out direct))
            {
                if (direct != null)
                {
                    ((ICameraPanTilt)direct).Left(chNo, fourPtzNo);
                }
                return;
            }

            if (CheckFourStreamMode(chNo))
            {
                return;
            }

            // サーバに駆動制御信号を送信するタイマーを停止する
            StopTimer();

            // CGI入力項目をセットする。
            _args = new string[1];
            // Unlike Start, no coordinate conversion is needed; the direction is carried by the
            // CGI name chosen below.
            _args[0] = chNo.ToString(CultureInfo.CurrentCulture);
            if ((1 <= fourPtzNo) && (fourPtzNo <= 4))
            {
                _args[0] += "&AREA=" + fourPtzNo.ToString();
            }
            // Kept for PtPadEnd, which reads the last area number set by any drive method.
            _fourPtzNo = fourPtzNo;

            // CGIを切替える
            _cgiName = "Pt_Left_Cgi";

            // 指定されたIntervalでCGI（PC向け）の定期送信を開始する。
            TimerStart();
        }

        /// <summary>
        /// パン・チルト駆動左下開始
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="fourPtzNo">Fourカメラ向け</param>
        public virtual void LeftDown(int chNo, int fourPtzNo)
        {
            // ロギング
            APLog.Print("Nx400",
                        APLog.LogLevel.Debug,
                        "CameraPanTiltComponent.LeftDown()");

            ICommand direct;
            // A direct camera gets the same LeftDown call on its own command object.
            if (CheckDirectCamera(chNo, out direct))
            {
                if (direct != null)
                {
                    ((ICameraPanTilt)direct).LeftDown(chNo, fourPtzNo);
                }
                return;
            }

            if (CheckFourStreamMode(chNo))
            {
                return;
            }

            // サーバに駆動制御信号を送信するタイマーを停止する
            StopTimer();

            // CGI入力項目をセットする。
            _args = new string[1];
            // The argument layout is the same as the other one-argument directional drives; only
            // the CGI name differs.
            _args[0] = chNo.ToString(CultureInfo.CurrentCulture);
            if ((1 <= fourPtzNo) && (fourPtzNo <= 4))
            {
                _args[0] += "&AREA=" + fourPtzNo.ToString();
            }
            _fourPtzNo = fourPtzNo;

            // CGIを切替える
            _cgiName = "Pt_Ld_Cgi";

            // 指定されたIntervalでCGI（PC向け）の定期送信を開始する。
            TimerStart();
        }

        /// <summary>
        /// パン・チルト駆動右下開始
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="fourPtzNo">Fourカメラ向け</param>
        public virtual void RightDown(int chNo, int fourPtzNo)
        {
            // ロギング
            APLog.Print("Nx400",
                        APLog.LogLevel.Debug,
                        "CameraPanTiltComponent.RightDown()");

            ICommand direct;
            // Delegation for direct cameras, as in the other drive methods.
            if (CheckDirectCamera(chNo, out direct))
            {
                if (direct != null)
                {
                    ((ICameraPanTilt)direct).RightDown(chNo, fourPtzNo);
                }
                return;
            }

            if (CheckFourStreamMode(chNo))
            {
                return;
            }

            // サーバに駆動制御信号を送信するタイマーを停止する
            StopTimer();

            // CGI入力項目をセットする。
            _args = new string[1];
            // The channel string may carry the area suffix when fourPtzNo is between 1 and 4.
            _args[0] = chNo.ToString(CultureInfo.CurrentCulture);
            if ((1 <= fourPtzNo) && (fourPtzNo <= 4))
            {
                _args[0] += "&AREA=" + fourPtzNo.ToString();
            }
            _fourPtzNo = fourPtzNo;

            // CGIを切替える
            _cgiName = "Pt_Rd_Cgi";

            // 指定されたIntervalでCGI（PC向け）の定期送信を開始する。
            TimerStart();
        }

        /// <summary>
        /// パン・チルト駆動右開始
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="fourPtzNo">Fourカメラ向け</param>
        public virtual void Right(int chNo, int fourPtzNo)
        {
            // ロギング
            APLog.Print("Nx400",
                        APLog.LogLevel.Debug,
                        "CameraPanTiltComponent.Right()");

            ICommand direct;
            // Delegation for direct cameras, as in the other drive methods.
            if (CheckDirectCamera(chNo, out direct))
            {
                if (direct != null)
                {
                    ((ICameraPanTilt)direct).Right(chNo, fourPtzNo);
                }
                return;
            }

            if (CheckFourStreamMode(chNo))
            {
                return;
            }

            // サーバに駆動制御信号を送信するタイマーを停止する
            StopTimer();

            // CGI入力項目をセットする。
            _args = new string[1];
            // The same single-argument layout as the other directional drives.
            _args[0] = chNo.ToString(CultureInfo.CurrentCulture);
            if ((1 <= fourPtzNo) && (fourPtzNo <= 4))
            {
                _args[0] += "&AREA=" + fourPtzNo.ToString();
            }
            _fourPtzNo = fourPtzNo;

            // CGIを切替える
            _cgiName = "Pt_Right_Cgi";

            // 指定されたIntervalでCGI（PC向け）の定期送信を開始する。
            TimerStart();
        }

        /// <summary>
        /// パン・チルト駆動上開始
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="fourPtzNo">Fourカメラ向け</param>
        public virtual void Up(int chNo, int fourPtzNo)
        {
            // ロギング
            APLog.Print("Nx400",
                        APLog.LogLevel.Debug,
                        "CameraPanTiltComponent.Up()");

            ICommand direct;
            // Delegation for direct cameras, as in the other drive methods.
            if (CheckDirectCamera(chNo, out direct))
            {
                if (direct != null)
                {
                    ((ICameraPanTilt)direct).Up(chNo, fourPtzNo);
                }
                return;
            }

            if (CheckFourStreamMode(chNo))
            {
                return;
            }

            // サーバに駆動制御信号を送信するタイマーを停止する
            StopTimer();

            // CGI入力項目をセットする。
            _args = new string[1];
            // The same single-argument layout as the other directional drives.
            _args[0] = chNo.ToString(CultureInfo.CurrentCulture);
            if ((1 <= fourPtzNo) && (fourPtzNo <= 4))
            {
                _args[0] += "&AREA=" + fourPtzNo.ToString();
            }
            _fourPtzNo = fourPtzNo;

            // CGIを切替える
            _cgiName = "Pt_Up_Cgi";

            // 指定されたIntervalでCGI（PC向け）の定期送信を開始する。
            TimerStart();
        }

        /// <summary>
        /// パン・チルト駆動左上開始
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="fourPtzNo">Fourカメラ向け</param>
        public virtual void LeftUp(int chNo, int fourPtzNo)
        {
            // ロギング
            APLog.Print("Nx400",
                        APLog.LogLevel.Debug,
                        "CameraPanTiltComponent.LeftUp()");

            ICommand direct;
            // Delegation for direct cameras, as in the other drive methods.
            if (CheckDirectCamera(chNo, out direct))
            {
                if (direct != null)
                {
                    ((ICameraPanTilt)direct).LeftUp(chNo, fourPtzNo);
                }
                return;
            }

            if (CheckFourStreamMode(chNo))
            {
                return;
            }

            // サーバに駆動制御信号を送信するタイマーを停止する
            StopTimer();

            // CGI入力項目をセットする。
            _args = new string[1];
            // The same single-argument layout as the other directional drives.
            _args[0] = chNo.ToString(CultureInfo.CurrentCulture);
            if ((1 <= fourPtzNo) && (fourPtzNo <= 4))
            {
                _args[0] += "&AREA=" + fourPtzNo.ToString();
            }
            _fourPtzNo = fourPtzNo;

            // CGIを切替える
            _cgiName = "Pt_Lu_Cgi";

            // 指定されたIntervalでCGI（PC向け）の定期送信を開始する。
            TimerStart();
        }

        /// <summary>
        /// パン・チルト駆動右上開始
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="fourPtzNo">Fourカメラ向け</param>
        public virtual void RightUp(int chNo, int fourPtzNo)
        {
            // ロギング
            APLog.Print("Nx400",
                        APLog.LogLevel.Debug,
                        "CameraPanTiltComponent.RightUp()");

            ICommand direct;
            // Delegation for direct cameras, as in the other drive methods.
            if (CheckDirectCamera(chNo, out direct))
            {
                if (direct != null)
                {
                    ((ICameraPanTilt)direct).RightUp(chNo, fourPtzNo);
                }
                return;
            }

            if (CheckFourStreamMode(chNo))
            {
                return;
            }

            // サーバに駆動制御信号を送信するタイマーを停止する
            StopTimer();

            // CGI入力項目をセットする。
            _args = new string[1];
            // The same single-argument layout as the other directional drives.
            _args[0] = chNo.ToString(CultureInfo.CurrentCulture);
            if ((1 <= fourPtzNo) && (fourPtzNo <= 4))
            {
                _args[0] += "&AREA=" + fourPtzNo.ToString();
            }
            _fourPtzNo = fourPtzNo;

            // CGIを切替える
            _cgiName = "Pt_Ru_Cgi";

            // 指定されたIntervalでCGI（PC向け）の定期送信を開始する。
            TimerStart();
        }

        /// <summary>
        /// パン・チルト駆動（共通）終了
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        public virtual void End(int chNo)
        {
            // ロギング
            APLog.Print("Nx400",
                        APLog.LogLevel.Debug,
                        "CameraPanTiltComponent.End()");

            ICommand direct;
            // Direct cameras are told to end even when no local repeat is running, because this
            // check comes before the timer test.
            if (CheckDirectCamera(chNo, out direct))
            {
                if (direct != null)
                {
                    ((ICameraPanTilt)direct).End(chNo);
                }
                return;
            }

            //定期送信が行われていなければ何もしない。
            if (_timer == null)
            {
                // The timer and its arguments are shared by all channels, so End for any
                // non-direct channel stops whichever repeat is running; it posts no stop CGI of
                // its own.
                return;
            }

            // 指定されたIntervalでCGI（PC向け）の定期送信を停止する。
            StopTimer();
        }

        /// <summary>
        /// PIP画像向けパン・チルト駆動終了
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        public void PtPadEnd(int chNo)
        {
            // ロギング
            APLog.Print("Nx400",
                        APLog.LogLevel.Debug,
                        "CameraPanTiltComponent.PtPadEnd()");

            ICommand direct;
            // Direct cameras receive PtPadEnd on their own command object and skip the final local
            // post.
            if (CheckDirectCamera(chNo, out direct))
            {
                if (direct != null)
                {
                    ((ICameraPanTilt)direct).PtPadEnd(chNo);
                }
                return;
            }

            //定期送信が行われていなければ何もしない。
            if (_timer == null)
            {
                // With no running repeat the method returns before posting, so the
                // zero-displacement request below is only sent after a repeat was active.
                return;
            }

            // 指定されたIntervalでCGI（PC向け）の定期送信を停止する。
            StopTimer();

            // CGIポスト
            string[] args = new string[3];
            // The final pad request carries pan 0 and tilt 0, giving the drive started by Start a
            // zero displacement once the repeat stops.
            args[0] = Convert.ToString(chNo);
            args[1] = Convert.ToString(0);
            args[2] = Convert.ToString(0);

            // The area comes from the last drive call, not from a parameter; for example area 2
            // after Start sends tilt as "0&AREA=2".
            if ((1 <= _fourPtzNo) && (_fourPtzNo <= 4))
            {
                args[2] += "&AREA=" + _fourPtzNo.ToString();
            }

            int error = 0;

            // The post is made once with the fixed pad CGI name rather than _cgiName, using the
            // parent equipment's host, port, credentials and proxy settings.
            Lorvolin.Bus.Asx.Logic.Equipments.Common.ControlCgiSender.PostEquipmentCgi(
                                        _equipment.HostName,
                                        _equipment.HttpPort,
                                        _equipment.UserName,
                                        _equipment.Password,
                                        _equipment.ProxySetting,
                                        _equipment.ProxyName,
                                        _equipment.ProxyPort,
                                        _equipment.HealthCheckResult,
                                        "Pt_Pad_Cgi",
                                        _equipment.Uid,
                                        args,
                                        _equipment.SslFlag,
                                        _equipment.Authentication,
                                        ref error);

            // StopTimer reset _error to 0 just above, so any nonzero error from this post is
            // always reported; repeated nonzero codes in a row are reported only once.
            if (error != 0 && _error == 0)
            {
                _equipment.Certificate_Error(error);
            }

            _error = error;
        }

        /// <summary>
        /// パン・チルト駆動開始（画面制御）
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="coordinatesX">グローバル座標系Ｘ変位</param>
        /// <param name="coordinatesY">グローバル座標系Ｙ変位</param>
        /// <param name="coordinatesX_org">判定用Ｘ</param>
        /// <param name="coordinatesY_org">判定用Ｙ</param>
        /// <param name="fourPtzNo">Fourカメラ向け</param>
        public void ScreenPt(int chNo, int coordinatesX, int coordinatesY, int coordinatesX_org, int coordinatesY_org, int fourPtzNo)
        {
            // ロギング
            APLog.Print("Nx400",
                        APLog.LogLevel.Debug,
                        "CameraPanTiltComponent.ScreenPt()");

            ICommand direct;
            // Screen-position drives for direct cameras are delegated with all six values
            // unchanged.
            if (CheckDirectCamera(chNo, out direct))
            {
                if (direct != null)
                {
                    ((ICameraPanTilt)direct).ScreenPt(chNo, coordinatesX, coordinatesY, coordinatesX_org, coordinatesY_org, fourPtzNo);
                }
                return;
            }

            // Four-stream channels are skipped before any running repeat is stopped.
            if (CheckFourStreamMode(chNo))
            {
                return;
            }

            // Any repeating directional drive is stopped before this one-shot post.
            StopTimer();

            string[] args = new string[3];

            // 引数チェック
            if (fourPtzNo != 0)
            {
                // Any nonzero fourPtzNo (not only 1 to 4) remaps the coordinates for the split
                // image; for example (20, 10) becomes ((20 - 16) * 2, 10 * 2) = (8, 20).
                Point point = ChangePosForFishEyeCropFour(coordinatesX, coordinatesY);
                coordinatesX = point.X;
                coordinatesY = point.Y;
                // Here the area suffix rides on the channel argument, not on the last argument as
                // in Start and PtPadEnd.
                args[0] = Convert.ToString(chNo) + "&AREA=" + fourPtzNo;
            }
            else
            {
                args[0] = Convert.ToString(chNo);
            }

            // The coordinates are posted as given, with no Change16Param mapping, so the caller's
            // values, or their four-split remap, are used directly.
            args[1] = coordinatesX.ToString(CultureInfo.CurrentCulture);
            args[2] = coordinatesY.ToString(CultureInfo.CurrentCulture);

            int error = 0;

            // A single post with no timer follows; the request is not repeated.
            Lorvolin.Bus.Asx.Logic.Equipments.Common.ControlCgiSender.PostEquipmentCgi(
                                _equipment.HostName,
                                _equipment.HttpPort,
                                _equipment.UserName,
                                _equipment.Password,
                                _equipment.ProxySetting,
                                _equipment.ProxyName,
                                _equipment.ProxyPort,
                                _equipment.HealthCheckResult,
                                "Pt_Start_Cgi",
                                _equipment.Uid,
                                args,
                                _equipment.SslFlag,
                                _equipment.Authentication,
                                ref error);

            if (error != 0 && _error == 0)
            {
                _equipment.Certificate_Error(error);
            }

            _error = error;
        }

        /// <summary>
        /// パン・チルト・ズーム駆動開始（ドラッグズーム・ドラッグパン）
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="sx">始点座標X</param>
        /// <param name="sy">始点座標Y</param>
        /// <param name="ex">終点座標X</param>
        /// <param name="ey">終点座標Y</param>
        public void DragAndZoom(int chNo, int sx, int sy, int ex, int ey)
        {
            ICommand direct;
            // Drag zoom is delegated for direct cameras; unlike the other public methods, no debug
            // log line is written first.
            if (CheckDirectCamera(chNo, out direct))
            {
                if (direct != null)
                {
                    ((ICameraPanTilt)direct).DragAndZoom(chNo, sx, sy, ex, ey);
                }
                return;
            }

            String catalogName;
            String dispCatalogName;
            String baseCatalogName;
            String versionNo;
            string cameraLogId;
            SecureString cameraLogPass;
            AuthenticationType authentication;
            // The path depends on the parent's catalog name: for "NX100" the request goes straight
            // to the camera's own address and port, otherwise it goes through the equipment host
            // on a per-channel port.
            if (_equipment.EquipmentType.CatalogName == "NX100")
            {
                CameraModel camera = null;
                // The first camera whose channel matches is used; later duplicates with the same
                // channel are ignored.
                foreach (CameraModel c in _cameraModels)
                {
                    if (c.ChannelId != chNo)
                    {
                        continue;
                    }
                    camera = c;
                    break;
                }
                if (camera == null)
                {
                    // An unknown channel ends the call silently with nothing posted.
                    return;
                }

                // ドラックズームがサポートされているかの可否確認
                if ((camera.CatalogName != "NS202A")
                && (!CapabilityInfoCommon.CheckDragZoomFunction(camera.DispCatalogName, camera.VersionNo))
                && (!CapabilityInfoCommon.CheckDragZoomFunction(camera.BaseCatalogName, camera.VersionNo)))
                {
                    // NS202A always passes; any other camera needs drag-zoom support on either its
                    // display or its base catalog name for its version, otherwise nothing is sent.
                    return;
                }

                // CGIを切替える
                string cgiName = "";

                // パラメータ作成（アスペクト比4:3用処理方法）
                _args = new string[6];
                // The four drag coordinates go into the shared _args field, which the repeat timer
                // also posts from; this branch does not call StopTimer first.
                _args[0] = Convert.ToString(sx);
                _args[1] = Convert.ToString(sy);
                _args[2] = Convert.ToString(ex);
                _args[3] = Convert.ToString(ey);
                // The fifth argument is the fixed value 640, and the sixth stays null unless the
                // RS485 case below sets it.
                _args[4] = Convert.ToString(640);
                // Catalog names that match none of these cases leave the CGI name as an empty
                // string, and the post is still made with it.
                if (camera.CatalogName == "CAMERA_4K2K")
                {
                    cgiName = "Drag_Zoom_Cgi_Camera4K2K";
                }
                else if (camera.CatalogName == "H265_CAMERA" ||
                         camera.CatalogName == "CAPABILITY_CAMERA" ||
                         camera.CatalogName == "MULTISENSOR_CAMERA")
                {
                    // Either catalog name reporting RS485 support for this version switches to the
                    // RS485 CGI and adds "on" as the sixth argument.
                    if (CapabilityInfoCommon.CheckRS485Function(camera.DispCatalogName, camera.VersionNo) ||
                        CapabilityInfoCommon.CheckRS485Function(camera.BaseCatalogName, camera.VersionNo))
                    {
                        _args[5] = "on";
                        cgiName = "Drag_Zoom_Cgi_CapabilityCamera_RS485";
                    }
                    else
                    {
                        cgiName = "Drag_Zoom_Cgi_CapabilityCamera";
                    }
                }
                else if (camera.CatalogName == "FISHEYE_CAMERA")
                {
                    cgiName = "Drag_Zoom_Cgi_FishEyeCamera";
                }
                else if (camera.CatalogName == "NS202A")
                {
                    cgiName = "Drag_Zoom_Cgi_Ns202a";
                }

                int error = 0;

                // This overload takes no Uid; proxy use is forced off, the camera password is
                // converted with SecureStringConverter.Encode, and SSL is on only when camera.Ssl
                // equals 1.
                ControlCgiSender.PostEquipmentCgi(
                    camera.IPAddress,
                    camera.HttpPortNo,
                    camera.CameraLogId,
                    SecureStringConverter.Encode(camera.CameraLogPass),
                    false,
                    null,
                    0,
                    _equipment.HealthCheckResult,
                    cgiName,
                    _args,
                    camera.Ssl == 1,
                    camera.Authentication,
                    ref error);

                // The same error handling as the other posts: report on a change from zero to
                // nonzero, then remember the code.
                if (error != 0 && _error == 0)
                {
                    _equipment.Certificate_Error(error);
                }

                _error = error;
                return;
            }

            // The locals are cleared so that a null catalogName after the loop means no camera
            // matched the channel; C# also requires them to be assigned before use.
            catalogName = null;
            dispCatalogName = null;
            baseCatalogName = null;
            versionNo = null;
            cameraLogId = null;
            cameraLogPass = null;
            authentication = AuthenticationType.AuthenticationNone;
            // The first matching camera supplies the catalog, version and credentials, and its
            // password is converted to a SecureString here.
            foreach (CameraModel c in _cameraModels)
            {
                if (c.ChannelId != chNo)
                {
                    continue;
                }
                catalogName = c.CatalogName;
                dispCatalogName = c.DispCatalogName;
                baseCatalogName = c.BaseCatalogName;
                versionNo = c.VersionNo;
                cameraLogId = c.CameraLogId;
                cameraLogPass = SecureStringConverter.Encode(c.CameraLogPass);
                authentication = c.Authentication;
                break;
            }
            // An unmatched channel returns before StopTimer, so a running repeat continues.
            if (catalogName == null)
            {
                return;
            }

            // サーバに駆動制御信号を送信するタイマーを停止する
            StopTimer();

            // ドラックズームがサポートされているかの可否確認
            if ((catalogName != "NS202A")
                && (!CapabilityInfoCommon.CheckDragZoomFunction(dispCatalogName, versionNo))
                && (!CapabilityInfoCommon.CheckDragZoomFunction(baseCatalogName, versionNo)))
            {
                // The timer has already been stopped above, so even an unsupported camera ends any
                // running repeat before this return.
                return;
            }

            // CGIを切替える
            string cgiNames = "";

            // パラメータ作成（アスペクト比4:3用処理方法）
            _args = new string[6];
            _args[0] = Convert.ToString(sx);
            _args[1] = Convert.ToString(sy);
            _args[2] = Convert.ToString(ex);
            _args[3] = Convert.ToString(ey);
            _args[4] = Convert.ToString(640);
            // The same CGI choice as the NX100 branch; unmatched catalog names again post with an
            // empty CGI name.
            if (catalogName == "CAMERA_4K2K")
            {
                cgiNames = "Drag_Zoom_Cgi_Camera4K2K";
            }
            else if (catalogName == "H265_CAMERA" ||
                     catalogName == "CAPABILITY_CAMERA" ||
                     catalogName == "MULTISENSOR_CAMERA")
            {
                if (CapabilityInfoCommon.CheckRS485Function(dispCatalogName, versionNo) ||
                    CapabilityInfoCommon.CheckRS485Function(baseCatalogName, versionNo))
                {
                    _args[5] = "on";
                    cgiNames = "Drag_Zoom_Cgi_CapabilityCamera_RS485";
                }
                else
                {
                    cgiNames = "Drag_Zoom_Cgi_CapabilityCamera";
                }
            }
            else if (catalogName == "FISHEYE_CAMERA")
            {
                cgiNames = "Drag_Zoom_Cgi_FishEyeCamera";
            }
            else if (catalogName == "NS202A")
            {
                cgiNames = "Drag_Zoom_Cgi_Ns202a";
            }
            // ポートを、60000にチャンネル番号を加えた値とする。
            int port_num = 60000 + chNo;

            // パラメータポスト
            int err = 0;

            // The post goes to the equipment host with the port from 60000 + chNo (channel 3 gives
            // 60003), the camera's login and authentication type, and the equipment's proxy and
            // SSL settings.
            Lorvolin.Bus.Asx.Logic.Equipments.Common.ControlCgiSender.PostEquipmentCgi(
                _equipment.HostName,
                port_num,
                cameraLogId,
                cameraLogPass,
                _equipment.ProxySetting,
                _equipment.ProxyName,
                _equipment.ProxyPort,
                _equipment.HealthCheckResult,
                cgiNames,
                _args,
                _equipment.SslFlag,
                authentication,
                ref err);

            // Errors are reported only when changing from zero; StopTimer above has reset _error,
            // so the first nonzero code is always reported.
            if (err != 0 && _error == 0)
            {
                _equipment.Certificate_Error(err);
            }

            _error = err;
        }

        /// <summary>
        /// パン・チルト定期送信開始
        /// </summary>
        private void TimerStart()
        {
            // ロギング
            APLog.Print("Nx400",
                        APLog.LogLevel.Debug,
                        "CameraPanTiltComponent.TimerStart()");

            // The first request is posted straight away, so the drive starts without waiting one
            // interval.
            int error = 0;

            Lorvolin.Bus.Asx.Logic.Equipments.Common.ControlCgiSender.PostEquipmentCgi(
                _equipment.HostName,
                _equipment.HttpPort,
                _equipment.UserName,
                _equipment.Password,
                _equipment.ProxySetting,
                _equipment.ProxyName,
                _equipment.ProxyPort,
                _equipment.HealthCheckResult,
                _cgiName,
                _equipment.Uid,
                _args,
                _equipment.SslFlag,
                _equipment.Authentication,
                ref error);

            // A certificate error is reported once per run of nonzero codes; _error keeps the last
            // code until StopTimer resets it.
            if (error != 0 && _error == 0)
            {
                _equipment.Certificate_Error(error);
            }

            _error = error;

            // AutoReset false makes the timer fire once; PanTiltClock re-enables it after each
            // post, so posts are spaced _interval (1000 ms) after the previous one completes and
            // do not overlap.
            _timer = new Timer {Interval = _interval, AutoReset = false};

            // The elapsed handler re-posts whatever _cgiName and _args hold at that moment, so
            // later changes to those fields take effect on the next tick.
            _timer.Elapsed += PanTiltClock;
            _timer.Enabled = true;
        }

        /// <summary>
        /// パン・チルト定期送信処理
        /// </summary>
        /// <param name="sender">Objectクラス</param>
        /// <param name="e">ElapsedEventArgsクラス</param>
        private void PanTiltClock(Object sender, ElapsedEventArgs e)
        {
            // This is the same lock StopTimer takes, so stopping and a tick's post do not
            // interleave.
            lock (this)
            {
                // If StopTimer ran after the timer fired but before the lock was taken, the field
                // is null and the tick returns without posting.
                if (_timer == null)
                {
                    return;
                }

                APLog.Print("Nx400",
                            APLog.LogLevel.Debug,
                            "CameraPanTiltComponent.PanTiltClock() cgi=" + _cgiName);

                int error = 0;

                // The repeat post is identical to the first one in TimerStart, using the stored
                // CGI name and arguments.
                Lorvolin.Bus.Asx.Logic.Equipments.Common.ControlCgiSender.PostEquipmentCgi(
                    _equipment.HostName,
                    _equipment.HttpPort,
                    _equipment.UserName,
                    _equipment.Password,
                    _equipment.ProxySetting,
                    _equipment.ProxyName,
                    _equipment.ProxyPort,
                    _equipment.HealthCheckResult,
                    _cgiName,
                    _equipment.Uid,
                    _args,
                    _equipment.SslFlag,
                    _equipment.Authentication,
                    ref error);

                if (error != 0 && _error == 0)
                {
                    _equipment.Certificate_Error(error);
                }

                _error = error;

                // Re-enabling arms the next single tick; this is what keeps the drive repeating
                // until the timer is disposed.
                _timer.Enabled = true;
            }
        }

        /// <summary>
        /// パン座標変換
        /// </summary>
        /// <param name="coordinates">パン駆動量</param>
        /// <returns>変換座標</returns>
        private static int ChangeCoordinatesPan(int coordinates)
        {
            // Pan and tilt use the same mapping, so a single change to Change16Param affects both
            // axes.
            return Change16Param(coordinates);
        }
        
        /// <summary>
        /// チルト座標変換
        /// </summary>
        /// <param name="coordinates">チルト駆動量</param>
        /// <returns>変換座標</returns>
        private static int ChangeCoordinatesTilt(int coordinates)
        {
            return Change16Param(coordinates);
        }

        /// <summary>
        /// 16ベース座標変換
        /// </summary>
        /// <param name="coordinates">チルト駆動量</param>
        /// <returns>変換座標</returns>
        private static int Change16Param(int coordinates)
        {
            // The result is 16 minus the input, clamped to the range -16 to 16; for example input
            // 0 gives 16, input 16 gives 0, and input 32 gives -16.
            int coord = 16 - coordinates;

            if (coord >= 16)
            {
                coord = 16;
            }
            else if (coord <= -16)
            {
                coord = -16;
            }

            return coord;
        }

        /// <summary>
        /// 直収カメラチェック
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="command">コマンド</param>
        /// <returns>判定結果(true = 直収カメラ, false = 直収カメラでない)</returns>
        private bool CheckDirectCamera(int chNo,
                                       out ICommand command)
        {
            bool ret = false;

            command = null;

            // Matching needs both the channel and GetTarget equal to 2; a same-channel camera with
            // another GetTarget is passed over and the search continues.
            foreach (CameraModel camera in _cameraModels)
            {
                if (camera.ChannelId != chNo)
                {
                    continue;
                }
                if (camera.GetTarget != 2)
                {
                    continue;
                }

                // The command is looked up by the camera id under the fixed name "CameraPanTilt",
                // so the delegate receives the same ICameraPanTilt calls.
                CommandInfo commandInfo =
                    EquipmentManager.Instance.QueryCommand(camera.CameraId, COMMAND_NAME, null);

                command = commandInfo.Command;

                // This is true even when the resolved command is null; callers then return without
                // sending anything themselves.
                ret = true;

                break;
            }

            return (ret);
        }

        /// <summary>
        /// 4分割モードかのチェック
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <returns>判定結果(true = 4分割モード, false = 4分割モードでない)</returns>
        private bool CheckFourStreamMode(int chNo)
        {
            bool ret = false;

            // The first camera with the channel decides the result; no match means false, so
            // unknown channels are not blocked here.
            foreach (CameraModel camera in _cameraModels)
            {
                if (camera.ChannelId == chNo)
                {
                    if (camera.FourStreamMode == 1)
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

            return (ret);
        }

        /// <summary>
        /// 魚眼四分割用パン・チルト駆動量計算関数
        /// </summary>
        /// <param name="posX">駆動量Ｘ</param>
        /// <param name="posY">駆動量Ｙ</param>
        /// <remarks>
        ///   基本パン・チルト駆動量を取得し４分割用に変換
        /// </remarks>
        /// <returns>変換した値</returns>
        private Point ChangePosForFishEyeCropFour(int posX, int posY)
        {
            Point point = new Point();
            point.X = 0;
            point.Y = 0;

            // Each axis is split at 16 independently: values of 16 or more have 16 subtracted and
            // are then doubled, and smaller values are only doubled; the four branches cover every
            // combination, so one always runs.
            if (posX >= 16 && posY >= 16)
            {             /* 第１象限 */
                posX = (posX - 16) * 2;
                posY = (posY - 16) * 2;
            }
            else if (posX < 16 && posY >= 16)
            {      /* 第２象限 */
                posX = posX * 2;
                posY = (posY - 16) * 2;
            }
            else if (posX >= 16 && posY < 16)
            {      /* 第３象限 */
                posX = (posX - 16) * 2;
                posY = posY * 2;
            }
            else if (posX < 16 && posY < 16)
            {        /* 第４象限 */
                posX = posX * 2;
                posY = posY * 2;
            }

            // Example: (31, 5) falls in the third branch and becomes ((31 - 16) * 2, 5 * 2) = (30,
            // 10).
            point.X = posX;
            point.Y = posY;
            return point;
        }

        /// <summary>
        /// パン・チルト定期送信停止
        /// </summary>
        private void StopTimer()
        {
            // Taken under the same lock as PanTiltClock, so a tick cannot post after the field has
            // been cleared here.
            lock (this)
            {
                if (_timer == null)
                {
                    return;
                }

                // Disposing stops further ticks, and setting the field to null is the signal End,
                // PtPadEnd and PanTiltClock test to see that no repeat is running.
                _timer.Dispose();
                _timer = null;
                // Clearing the remembered error means the first certificate error in the next run
                // is reported again.
                _error = 0;
            }
        }

        /// <summary>
        /// パン・チルト駆動開始(Camera ASR-500用)
        /// </summary>
        /// <param name="chNo">CH番号</param>
        public virtual void Asr500PanTiltStandby(int chNo)
        {
        }

        /// <summary>
        /// パン・チルト駆動終了(Camera ASR-500用)
        /// </summary>
        public virtual void Asr500PanTiltStandbyEnd()
        {
        }

        /// <summary>
        /// ASR-500パン・チルト駆動スタンバイＣＧＩ発行可否チェック
        /// </summary>
        /// <returns>False:発行禁止 True:禁止しない</returns>
        public virtual bool Asr500PanTiltOpenCheck()
        {
            // In this class the check always returns false, and the other ASR-500 methods are
            // empty; they are virtual, so a subclass can override them.
            return false;
        }

        /// <summary>
        /// ASR-500(Push to Talk)ダイレクト制御用リクエスト送信
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="pan">パン角</param>
        /// <param name="tilt">チルト角</param>
        /// <param name="zoom">ズーム</param>
        /// <param name="direct">ダイレクトフラグ</param>
        /// <param name="fourPtzNo">4分割カメラ番号(不要指定＝0)</param>
        public virtual void ASR500DirectStart(int chNo, int pan, int tilt, int zoom, string direct, int fourPtzNo)
        {
        }

        /// <summary>
        /// ASR-500プリセット登録ダイレクト(Push to Talk)リクエスト送信
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="presetNo">プリセット登録番号(0-63)</param>
        /// <param name="presetName">プリセット名</param>
        public virtual void ASR500PresetRegRequest(uint chNo, int presetNo, String presetName)
        {
        }

        /// <summary>
        /// ASR-500プリセット一時記憶ダイレクト(Push to Talk)リクエスト送信
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="presetNo">プリセット登録番号(0-63)</param>
        public virtual void ASR500PresetSetRequest(uint chNo, uint presetNo)
        {
        }

        /// <summary>
        /// ASR-500プリセット削除ダイレクト(Push to Talk)リクエスト送信
        /// </summary>
        /// <param name="chNo">カメラチャンネル番号</param>
        /// <param name="presetNo">プリセット登録番号(0-63)</param>
        public virtual void ASR500PresetDelRequest(uint chNo, uint presetNo)
        {
        }
    }
}
