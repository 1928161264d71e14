using Lorvolin.Bus.Asx.FW;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.Exceptions;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.RegistryRemoteObject;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// Each instance is bound to one Nx400Component, which is cast in the constructor. Its fields
    /// (_streamParam, _clearBuffer, the semaphore and the lock) carry state from one playback
    /// command to the next, so a value left by one command, such as the stream parameter or the
    /// buffer-clear flag, affects the next command on the same device.
    /// </summary>
    public class PlayComponent : IPlay,FW.Common.ICommand
    {
        #region 定数

        /// <summary>
        /// The device component supplies the connection settings, Uid, health status, the
        /// IsStopPlay flag and event firing. Every CGI call and every control setup in this class
        /// reads from it.
        /// </summary>
        private Nx400Component _equipment;

        /// <summary>
        /// AxStatusDecide sets this when a PAUSE command left the recorder in pause mode. The next
        /// AxPause then clears every control's buffer, whatever command it is serving.
        /// </summary>
        private bool _clearBuffer = false;          //  一時停止バッファクリアフラグ

        // 画像再生開始処理戻り値
        private const int PLAY_RET_OK = 0; // 再生処理が正常終了
        /// <summary>
        /// Stored in PlayInfo.Mode to mark a failed CGI. As a mode it matches no REC_MODE case, so
        /// AxStatusDecide stops the controls in its default branch.
        /// </summary>
        private const int PLAY_RET_NG = -1; // 再生処理が失敗

        /// <summary>
        /// A fixed frame-date string. It is sent to the CGI when no control has a usable frame
        /// time, and every PlayInfo constructor except the go-to-date one starts with it.
        /// </summary>
        private const string DEFAULT_TIMEF = "AS60_UNKNOWN";

        /// <summary>
        /// Channel numbers are 1-based, so for the "NX400" catalog they run 1..128. The other three
        /// catalogs are limited to 32.
        /// </summary>
        private const int MAX_CH = 128;
        private const int MAX_CH_NX200 = 32;
        private const int MAX_CH_NX300 = 32;
        private const int MAX_CH_NX100 = 32;

        // 録画モードの定義（レコーダ）
        private const int REC_MODE_STOP = 0;       // 停止中
        /// <summary>
        /// These modes are compared with the mode the recorder returns in PlayCgiRet.PlayMode,
        /// which is copied to PlayInfo.Mode, to choose how AxStatusDecide configures the controls.
        /// They describe what the recorder is doing, not what was asked.
        /// </summary>
        private const int REC_MODE_PLAY = 1;       // 再生中
        private const int REC_MODE_BPLAY = 2;      // 逆再生中
        private const int REC_MODE_FF = 3;         // 早送り中
        private const int REC_MODE_REW = 4;        // 逆早送り中
        private const int REC_MODE_PAUSE = 5;      // 一時停止中

        // 操作指示の定義
        private const string PLAY_CMD_PLAY = "PLAY"; // 再生
        /// <summary>
        /// Each command string does two jobs: it is sent as the command parameter, and it selects
        /// the CGI that SendPlayCgi calls. JUMP, BJUMP and GOTODATE are never sent as a command,
        /// because their CGI takes only a frame time. DIRECT_FF and DIRECT_REW are sent as FF and
        /// REW together with a step.
        /// </summary>
        private const string PLAY_CMD_BPLAY = "BPLAY"; // 逆再生
        private const string PLAY_CMD_FF = "FF"; // 早送り
        private const string PLAY_CMD_REW = "REW"; // 逆早送り
        private const string PLAY_CMD_NEXTSKIP = "NEXTSKIP"; // 録画時刻順にスキップ
        private const string PLAY_CMD_PREVSKIP = "PREVSKIP"; // 録画時刻逆順にスキップ
        private const string PLAY_CMD_NEXTFRAME = "NEXTFRAME"; // １コマ送り
        private const string PLAY_CMD_PREVFRAME = "PREVFRAME"; // １コマ戻し
        private const string PLAY_CMD_GOTODATE = "GOTODATE"; // 指定した録画時刻へ
        private const string PLAY_CMD_GOTOLAST = "GOTOLAST"; // 該当画像表示
        private const string PLAY_CMD_PAUSE = "PAUSE"; // 一時停止
        private const string PLAY_CMD_STOP = "STOP"; // 停止
        private const string PLAY_CMD_JUMP = "JUMP"; // ジャンプ
        private const string PLAY_CMD_BJUMP = "BJUMP"; // 逆ジャンプ
        private const string PLAY_CMD_DIRECT_FF = "DIRECT_FF"; // 段階指定早送り
        private const string PLAY_CMD_DIRECT_REW = "DIRECT_REW"; // 段階指定逆早送り

        /// <summary>
        /// Measured in milliseconds. SkipBlackImage sleeps this long between polls, and
        /// SendPlayCgi's HDD-sleep wait sleeps twenty times this (1000 ms) for each counted second.
        /// </summary>
        private const int SLEEP_INTERVAL = 50; // WebMediaBarステータスチェック用Sleep間隔

        // ポート
        private const string PORT_RECORDER = "PORT"; // ポートをrecorderに固定にする
        //コマンドカテゴリタイプ Aeye3
        private const string CATEGORY_TYPE_CONTROL = "control"; //操作権限

        // 画像転送モードの種類
        private const int SMOOTH_FAST_PLAY_MODE_OFF = 0; // 画像転送モードOFF
        /// <summary>
        /// These numeric values are compared with each control's SmoothFastPlayModeReg and written
        /// to AxWebMedia.SmoothFastPlay.
        /// </summary>
        private const int SMOOTH_FAST_PLAY_MODE_ON = 1;  // 画像転送モードON
        /// <summary>
        /// The string forms are sent as the vmode and smooth parameters of the CGIs.
        /// PlayInfo.AxStep also compares SmoothMode with SMOOTH_MODE_ON to choose its step table.
        /// </summary>
        private const string SMOOTH_MODE_ON = "ON";
        private const string SMOOTH_MODE_OFF = "OFF";

        #endregion 定数

        #region プロパティ

        /// <summary>
        /// Template for the channel mask, with one character per channel: 128 here, matching
        /// MAX_CH. SetMaskPattern copies it and writes '1' at each selected channel.
        /// </summary>
        public const string DefaultMask =
            "00000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

        /// <summary>
        /// The NX200, NX300 and NX100 templates are 32 characters long, which matches their
        /// 32-channel limit, so every valid channel index falls inside the mask.
        /// </summary>
        public const string DefaultMask_NX200 = "00000000000000000000000000000000";
        public const string DefaultMask_NX300 = "00000000000000000000000000000000";
        public const string DefaultMask_NX100 = "00000000000000000000000000000000";

        #endregion プロパティ

        #region フィールド

        // 画像転送モード
        private string _streamParam = SMOOTH_MODE_OFF; // stream URIメソッド引数
        /// <summary>
        /// _streamParam keeps the vmode value from the last PLAY or go-to-date-family send, and all
        /// other commands reuse that value. The semaphore has one slot, so the asynchronous start
        /// and command paths run one at a time per instance. Each waiter checks IsStopPlay after it
        /// acquires the slot, so commands that queued behind a stop are dropped.
        /// </summary>
        private SemaphoreSlim _playSemaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// SendPlayCgi holds this lock around its whole retry loop, so HTTP sends and HDD-sleep
        /// waits from different threads never interleave. A second command therefore waits behind a
        /// sleeping one for that one's full wait.
        /// </summary>
        private Object _hdrctlLock = new Object();
        /// <summary>
        /// Appended to the random-value CGI argument when PlayInfo.IsHddSleepReponse is set. Only
        /// the asynchronous paths set that flag.
        /// </summary>
        private const string HDD_SLEEP_RESPONSE_MODE = "&NOTIME=ON";
        #endregion フィールド

        #region コンストラクタ

        /// <summary>
        /// A null argument throws ArgumentNullException. The cast throws InvalidCastException for
        /// any equipment that is not an Nx400Component.
        /// </summary>
        public PlayComponent(IEquipment equipment)
        {
            if (equipment == null)
            {
                throw new ArgumentNullException(nameof(equipment));
            }
            _equipment = (Nx400Component)equipment;
        }

        /// <summary>
        /// Catalog names other than the four listed fall back to the NX100 mask. GetMaxCH uses the
        /// same fallback, so the mask length and the channel limit stay in step.
        /// </summary>
        private string GetDefaultMask(string catalogName)
        {
            if (catalogName == "NX400") return DefaultMask;
            else if (catalogName == "NX300") return DefaultMask_NX300;
            else if (catalogName == "NX200") return DefaultMask_NX200;
            else if (catalogName == "NX100") return DefaultMask_NX100;
            return DefaultMask_NX100;
        }

        /// <summary>
        /// For example, "NX400" gives 128, "NX300" gives 32, and an unknown name gives 32.
        /// InitializeDecideOperation rejects channels above this value.
        /// </summary>
        private int GetMaxCH(string catalogName)
        {
            if (catalogName == "NX400") return MAX_CH;
            else if (catalogName == "NX300") return MAX_CH_NX300;
            else if (catalogName == "NX200") return MAX_CH_NX200;
            else if (catalogName == "NX100") return MAX_CH_NX100;

            return MAX_CH_NX100;
        }

        #endregion コンストラクタ

        #region メソッド
        ///<summary>
        ///Nx400の再生開始(行ビクト)
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<param name="shareMemName">共有メモリ名</param>
        ///<param name="areaNo">描画枠番号</param>
        ///<param name="memMutex">共有メモリ操作Mutex</param>
        ///<param name="sdStream">SDカードが設定されているストリーム番号[1..3](not use)</param>
        ///<param name="sdDstType">SDカードが設定されている基点録画[0:再起録画中ではない SD以外での配信/0:以下以外/2:第1点/3:第2点/4:第3点](not use)</param>
        ///<param name="st2">コマキュー用 st2ストリーム利用フラグ</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool StartPlay(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int sdStream, int sdDstType, bool st2 = false)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.StartPlay()");

            if (activeX == null)
            {
                throw new ArgumentNullException(nameof(activeX));
            }

            // PlayInfo reads monitor, layout and quoridor type from activeX[0], so at least one
            // control must be passed. The constructor derives the view size and decode mode from
            // the screen count.
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_PLAY, 
                                    FrameRateCalculation.GetPlayRate(screenNumber, _equipment.AllFrameRate),
                                screenNumber, activeX[0].Monitor, activeX[0].LayoutType, activeX[0].QuoridorType);
            // IsStopPlay is cleared before the start is queued so the queued work may run. A
            // StopPlay that arrives before the semaphore is acquired sets it again, and the queued
            // start then exits as canceled.
            _equipment.IsStopPlay = false;

            // The call is not awaited, so this method returns true as soon as the work is queued.
            // Validation errors, a failed log-on or a failed CGI show up only in the log and in
            // the controls' state.
            AsyncInitializeDecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber, st2);
            return true;
        }

        ///<summary>
        ///Nx400の再生開始(片ビクト)
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool StartPlay(IVideoActiveX[] activeX, int screenNumber)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.StartPlay()");

            if (activeX == null)
            {
                throw new ArgumentNullException(nameof(activeX));
            }

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_PLAY, 
                                    FrameRateCalculation.GetPlayRate(screenNumber, _equipment.AllFrameRate),
                                screenNumber, activeX[0].Monitor, activeX[0].LayoutType, activeX[0].QuoridorType);
            _equipment.IsStopPlay = false;
            // .Result blocks the caller until log-on, both CGIs and control setup have finished.
            // IsHddSleepReponse is not set on this path, so SendPlayCgi runs on this thread,
            // including any HDD-sleep waits.
            return (InitializeDecideOperation(activeX, playInfo, screenNumber).Result);
        }

        ///<summary>
        ///Nx400の逆再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="shareMemName">共有メモリ名</param>
        ///<param name="areaNo">描画枠番号</param>
        ///<param name="memMutex">共有メモリ操作Mutex</param>
        ///<param name="screenNumber">画面数</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool BackPlay(IVideoActiveX[] activeX, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int screenNumber)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.BackPlay()");

            // This path is queued through the fire-and-forget DecideOperation wrapper, so the
            // returned true means only that the command was queued. The recorder's answer later
            // decides how the controls change.
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_BPLAY);
            return DecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber);
        }

        ///<summary>
        ///Nx400の逆再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool BackPlay(IVideoActiveX[] activeX, int screenNumber)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.BackPlay()");

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_BPLAY);
            // Synchronous form: it blocks until the CGI and the control update finish and returns
            // their combined result.
            return DecideOperation(activeX, playInfo, screenNumber);
        }

        ///<summary>
        ///Nx400の再生停止
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="shareMemName">共有メモリ名</param>
        ///<param name="procNo">プロセス識別子</param>
        ///<param name="memMutex">共有メモリ操作Mutex</param>
        ///<param name="screenNumber">画面数</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool StopPlay(IVideoActiveX[] activeX,
            NetworkErrorStatus networkErrorStatus, SharedMemoryName shareMemName, int procNo, Mutex memMutex, int screenNumber)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.StopPlay()");

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_STOP);
            // IsStopPlay is set before anything is sent. Queued commands then cancel at the
            // semaphore, and an HDD-sleep wait in progress cancels within a second. The STOP send
            // itself skips those cancellation checks.
            _equipment.IsStopPlay = true;

            // Blocks on the task. The caller's networkErrorStatus decides the log-off: after a
            // successful stop only None logs off each area, while with the network disabled a STOP
            // releases each control's area under any status.
            return DecideOperation(activeX, playInfo, networkErrorStatus, shareMemName, procNo, memMutex, screenNumber).Result;
        }

        ///<summary>
        ///Nx400の再生停止
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool StopPlay(IVideoActiveX[] activeX, NetworkErrorStatus networkErrorStatus, int screenNumber)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.StopPlay()");

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_STOP);
            // As above, but the device is logged off directly through RecorderLogOff, with no
            // shared-memory bookkeeping.
            _equipment.IsStopPlay = true;

            return DecideOperation(activeX, playInfo, networkErrorStatus, screenNumber).Result;
        }

        ///<summary>
        ///Nx400の一時停止
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<param name="shareMemName">共有メモリ名</param>
        ///<param name="areaNo">描画枠番号</param>
        ///<param name="memMutex">共有メモリ操作Mutex</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool Pause(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.Suspend()");

            // PAUSE goes through the fast CGI with the smooth parameter. If the recorder answers
            // in pause mode, AxStatusDecide sets _clearBuffer, so the next AxPause clears the
            // buffers.
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_PAUSE);
            return DecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber);
        }

        ///<summary>
        ///Nx400の一時停止
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool Pause(IVideoActiveX[] activeX, int screenNumber)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.Suspend()");

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_PAUSE);
            return DecideOperation(activeX, playInfo, screenNumber);
        }

        ///<summary>
        ///Nx400の早送り再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<param name="shareMemName">共有メモリ名</param>
        ///<param name="areaNo">描画枠番号</param>
        ///<param name="memMutex">共有メモリ操作Mutex</param>
        ///<param name="sdStream">SDカードが設定されているストリーム番号[1..3](not use)</param>
        ///<param name="sdDstType">SDカードが設定されている基点録画[0:再起録画中ではない SD以外での配信/0:以下以外/2:第1点/3:第2点/4:第3点](not use)</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool FastPlay(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int sdStream, int sdDstType)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.FastPlay()");

            // FF goes through the fast CGI. The step the recorder returns is mapped by
            // PlayInfo.AxStep to a control speed: a raw step of 3, for example, becomes 8 without
            // smooth mode or 4 with it.
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_FF);
            return DecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber);
        }

        ///<summary>
        ///Nx400の早送り再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<param name="sdStream">SDカードが設定されているストリーム番号[1..3](not use)</param>
        ///<param name="sdDstType">SDカードが設定されている基点録画[0:再起録画中ではない SD以外での配信/0:以下以外/2:第1点/3:第2点/4:第3点](not use)</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool FastPlay(IVideoActiveX[] activeX, int screenNumber, int sdStream, int sdDstType)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.FastPlay()");

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_FF);
            return DecideOperation(activeX, playInfo, screenNumber);
        }

        ///<summary>
        ///Nx400の逆早送り再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<param name="shareMemName">共有メモリ名</param>
        ///<param name="areaNo">描画枠番号</param>
        ///<param name="memMutex">共有メモリ操作Mutex</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool BackFastPlay(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.BackFastPlay()");

            // REW uses the same fast CGI as FF. When the recorder answers in REW mode,
            // AxStatusDecide sets ShowMode 2 (reverse) on every control.
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_REW);
            return DecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber);
        }

        ///<summary>
        ///Nx400の逆早送り再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool BackFastPlay(IVideoActiveX[] activeX, int screenNumber)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.BackFastPlay()");

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_REW);
            return DecideOperation(activeX, playInfo, screenNumber);
        }

        ///<summary>
        ///Nx400の１コマ送り再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="shareMemName">共有メモリ名</param>
        ///<param name="areaNo">描画枠番号</param>
        ///<param name="memMutex">共有メモリ操作Mutex</param>
        ///<param name="screenNumber">画面数</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool FramePlay(IVideoActiveX[] activeX, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int screenNumber)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.FramePlay()");

            // NEXTFRAME goes through the plain command CGI. When the recorder answers in pause
            // mode, AxStatusDecide advances a single image with AxShowImage instead of restarting
            // the stream.
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_NEXTFRAME);
            return DecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber);
        }

        ///<summary>
        ///Nx400の１コマ送り再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool FramePlay(IVideoActiveX[] activeX,  int screenNumber)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.FramePlay()");

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_NEXTFRAME);
            return DecideOperation(activeX, playInfo, screenNumber);
        }

        ///<summary>
        ///Nx400の１コマ戻し再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="shareMemName">共有メモリ名</param>
        ///<param name="areaNo">描画枠番号</param>
        ///<param name="memMutex">共有メモリ操作Mutex</param>
        ///<param name="screenNumber">画面数</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool BackFramePlay(IVideoActiveX[] activeX, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int screenNumber)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.BackFramePlay()");

            // PREVFRAME follows the same path as NEXTFRAME, but the stepped image is shown with
            // ShowMode 2 (reverse).
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_PREVFRAME);
            return DecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber);
        }

        ///<summary>
        ///Nx400の１コマ戻し再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool BackFramePlay(IVideoActiveX[] activeX, int screenNumber)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.BackFramePlay()");

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_PREVFRAME);
            return DecideOperation(activeX, playInfo, screenNumber);
        }

        ///<summary>
        ///Nx400の録画時刻順にスキップ再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<param name="shareMemName">共有メモリ名</param>
        ///<param name="areaNo">描画枠番号</param>
        ///<param name="memMutex">共有メモリ操作Mutex</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool Skip(IVideoActiveX[] activeX,  int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.Skip()");

            // NEXTSKIP goes through the fast CGI. AxPause clears the displayed image first for
            // skip commands, so the old picture is not left on screen during the move.
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_NEXTSKIP);
            return DecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber);
        }

        ///<summary>
        ///Nx400の録画時刻順にスキップ再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool Skip(IVideoActiveX[] activeX, int screenNumber)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.Skip()");

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_NEXTSKIP);
            return DecideOperation(activeX, playInfo, screenNumber);
        }

        ///<summary>
        ///Nx400の録画時刻逆順にスキップ再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<param name="shareMemName">共有メモリ名</param>
        ///<param name="areaNo">描画枠番号</param>
        ///<param name="memMutex">共有メモリ操作Mutex</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool BackSkip(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.BackSkip()");

            // PREVSKIP follows the same route as NEXTSKIP, with the recorder stepping backward in
            // recording-time order.
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_PREVSKIP);
            return DecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber);
        }

        ///<summary>
        ///Nx400の録画時刻逆順にスキップ再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="screenNumber">画面数</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool BackSkip(IVideoActiveX[] activeX, int screenNumber)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.BackSkip()");

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_PREVSKIP);
            return DecideOperation(activeX, playInfo, screenNumber);
        }


        ///<summary>
        ///Nx400のJump再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="interval">ジャンプする時間</param>
        ///<param name="sdSearch">検索条件（ＳＤのみ、ＳＤ＋ＨＤＤ）</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool Jump(IVideoActiveX[] activeX, TimeSpan interval, SdSearchStatus sdSearch, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int screenNumber, int sdStream, int sdDstType, bool st2)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.Jump()");

            // JUMP sends no command string: SendPlayCgi routes it to the go-to-date CGI. The
            // target time is the current frame time plus the interval, which GetFrameDate computes
            // while AxPause runs.
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_JUMP, interval, sdSearch);
            // The search condition is stored on the first control. After a later answer in stop
            // mode, a value of 1 makes DecideOperation send the SD clear CGI and reset the value
            // to 0.
            activeX[0].SDStatus = (int)sdSearch;

            // st2 is passed on, so the stream parameter of the go-to-date CGI follows the same
            // flag.
            return DecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber ,st2);
        }

        ///<summary>
        ///Nx400のJump再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="interval">ジャンプする時間</param>
        ///<param name="sdSearch">検索条件（ＳＤのみ、ＳＤ＋ＨＤＤ）</param>
        ///<param name="screenNumber">画面数</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool Jump(IVideoActiveX[] activeX, TimeSpan interval, SdSearchStatus sdSearch, int screenNumber, int sdStream, int sdDstType)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.Jump()");

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_JUMP, interval, sdSearch);
            activeX[0].SDStatus = (int)sdSearch;

            // Synchronous form of the jump. The shared-memory log-off bookkeeping is not involved.
            return DecideOperation(activeX, playInfo, screenNumber);
        }

        /// <summary>
        /// Nx400の逆ジャンプ再生
        /// </summary>
        /// <param name="activeX">activeX</param>
        /// <param name="interval">ジャンプする時間</param>
        /// <param name="sdSearch">検索条件（ＳＤのみ、ＳＤ＋ＨＤＤ）</param>
        /// <param name="shareMemName">共有メモリ名</param>
        /// <param name="areaNo">描画枠番号</param>
        /// <param name="memMutex">共有メモリ操作Mutex</param>
        /// <param name="screenNumber">画面数</param>
        /// <returns>true:成功、false:失敗</returns>
        public bool BackJump(IVideoActiveX[] activeX, TimeSpan interval, SdSearchStatus sdSearch, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int screenNumber, int sdStream, int sdDstType, bool st2)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.BackJump()");

            // BJUMP works like JUMP, but GetFrameDate subtracts the interval from the current
            // frame time instead of adding it.
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_BJUMP, interval, sdSearch);
            activeX[0].SDStatus = (int)sdSearch;

            return DecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber ,st2);
        }

        /// <summary>
        /// Nx400の逆ジャンプ再生
        /// </summary>
        /// <param name="activeX">activeX</param>
        /// <param name="interval">ジャンプする時間</param>
        /// <param name="sdSearch">検索条件（ＳＤのみ、ＳＤ＋ＨＤＤ）</param>
        /// <param name="screenNumber">画面数</param>
        /// <returns>true:成功、false:失敗</returns>
        public bool BackJump(IVideoActiveX[] activeX, TimeSpan interval, SdSearchStatus sdSearch, int screenNumber, int sdStream, int sdDstType)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.BackJump()");

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_BJUMP, interval, sdSearch);
            activeX[0].SDStatus = (int)sdSearch;

            return DecideOperation(activeX, playInfo, screenNumber);
        }

        /// <summary>
        /// Nx400の指定日時の画像表示
        /// </summary>
        /// <param name="activeX">activeX</param>
        /// <param name="asDateTime">日時情報(本体時刻)</param>
        /// <param name="sdSearch">検索条件（SDのみ，SD+HDD）</param>
        /// <param name="screenNumber">画面数</param>
        /// <param name="shareMemName">共有メモリ名</param>
        /// <param name="areaNo">描画枠番号</param>
        /// <param name="memMutex">共有メモリ操作Mutex</param>
        /// <returns>true:成功，false:失敗</returns>
        public bool GoToDate(IVideoActiveX[] activeX, AsDateTime asDateTime, SdSearchStatus sdSearch, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int sdStream, int sdDstType, bool st2 = false)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.GoToDate()");

            // asDateTime is checked before its Gmt value is logged. activeX is checked afterwards,
            // before its first element is read.
            if (asDateTime == null)
            {
                throw new ArgumentNullException(nameof(asDateTime));
            }

            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 GOTODATE = " + asDateTime.Gmt);

            if (activeX == null)
            {
                throw new ArgumentNullException(nameof(activeX));
            }

            DateTime dateTime = asDateTime.Gmt; // GMT
            // The constructor turns the GMT time into the CGI form yyMMddHHmmss followed by "00".
            // FrameDate's setter refuses later writes for GOTODATE, so AxPause cannot overwrite
            // the requested time with the current one.
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_GOTODATE, dateTime, sdSearch, 
                                    FrameRateCalculation.GetPlayRate(screenNumber, _equipment.AllFrameRate),
                                screenNumber, activeX[0].Monitor, activeX[0].LayoutType, activeX[0].QuoridorType);
            activeX[0].SDStatus = (int)sdSearch;
            _equipment.IsStopPlay = false;

            // Queued like StartPlay, so true means only that the request was queued. SDStatus and
            // IsStopPlay are set before the request is queued.
            AsyncInitializeDecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber, st2);
            return true;
        }

        /// <summary>
        /// Nx400の指定日時の画像表示
        /// </summary>
        /// <param name="activeX">activeX</param>
        /// <param name="asDateTime">日時情報(本体時刻)</param>
        /// <param name="sdSearch">検索条件（SDのみ，SD+HDD）</param>
        /// <param name="screenNumber">画面数</param>
        /// <returns>true:成功，false:失敗</returns>
        public bool GoToDate(IVideoActiveX[] activeX, AsDateTime asDateTime, SdSearchStatus sdSearch, int screenNumber, int sdStream, int sdDstType)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.GoToDate()");

            if (asDateTime == null)
            {
                throw new ArgumentNullException(nameof(asDateTime));
            }

            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 GOTODATE = " + asDateTime.Gmt);

            if (activeX == null)
            {
                throw new ArgumentNullException(nameof(activeX));
            }

            DateTime dateTime = asDateTime.Gmt; // GMT
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_GOTODATE, dateTime, sdSearch, 
                                    FrameRateCalculation.GetPlayRate(screenNumber, _equipment.AllFrameRate),
                                screenNumber, activeX[0].Monitor, activeX[0].LayoutType, activeX[0].QuoridorType);
            activeX[0].SDStatus = (int)sdSearch;
            _equipment.IsStopPlay = false;

            // Blocking variant. Log-on, mask CGI and go-to-date CGI run on the caller's thread.
            return (InitializeDecideOperation(activeX, playInfo, screenNumber).Result);
        }

        /// <summary>
        /// Nx400の該当録画内の最新画像表示
        /// </summary>
        /// <param name="activeX">activeX</param>
        /// <param name="screenNumber">画面数</param>
        /// <param name="shareMemName">共有メモリ名</param>
        /// <param name="areaNo">描画枠番号</param>
        /// <param name="memMutex">共有メモリ操作Mutex</param>
        /// <returns>true:成功，false:失敗</returns>
        public bool GoToLast(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.GoToLast()");

            if (activeX == null)
            {
                throw new ArgumentNullException(nameof(activeX));
            }

            // GOTOLAST keeps DEFAULT_TIMEF as its frame date, because the setter ignores writes
            // for this command. It is sent through the plain command CGI.
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_GOTOLAST,
                                    FrameRateCalculation.GetPlayRate(screenNumber, _equipment.AllFrameRate),
                                screenNumber, activeX[0].Monitor, activeX[0].LayoutType, activeX[0].QuoridorType);
            _equipment.IsStopPlay = false;

            AsyncInitializeDecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber); // 録画面に対する処理
            return true;
        }

        /// <summary>
        /// Nx400の該当録画内の最新画像表示
        /// </summary>
        /// <param name="activeX">activeX</param>
        /// <param name="screenNumber">画面数</param>
        /// <returns>true:成功，false:失敗</returns>
        public bool GoToLast(IVideoActiveX[] activeX, int screenNumber)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.GoToLast()");

            if (activeX == null)
            {
                throw new ArgumentNullException(nameof(activeX));
            }

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_GOTOLAST, 
                                    FrameRateCalculation.GetPlayRate(screenNumber, _equipment.AllFrameRate),
                                screenNumber, activeX[0].Monitor, activeX[0].LayoutType, activeX[0].QuoridorType);
            _equipment.IsStopPlay = false;

            // Blocking variant that returns the real outcome. st2 is passed as false, so the
            // normal stream parameter is used.
            return (InitializeDecideOperation(activeX, playInfo, screenNumber, false).Result); // 録画面に対する処理
        }

        /// <summary>
        /// Shares one recorder log-on between processes. Under the shared-memory mutex it looks for
        /// an entry that another area already made for this device and reuses that index as the
        /// UID; otherwise it logs on anew with UID 0. ret starts as Error and keeps that value if
        /// an exception is caught.
        /// </summary>
        private LogOnResult RecorderLogOnWithInfoShare(SharedMemoryName shareMemName, int areaNo, Mutex memMutex, IVideoActiveX[] activeXList)
        {
            int equipmentIndex = 0;
            LogOnResult ret = LogOnResult.Error;
            bool locked = false;

            try
            {
                // The return value of WaitMutex is ignored. locked records that the catch block
                // has to release the mutex.
                WaitMutex(memMutex);
                locked = true;
                for (int i = 0; i < activeXList.Length; i++)
                {
                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "LiveComponent.StartLive() Ch=" + activeXList[i].ChannelNo + ", LiveImageSorce=" +
                                ((_equipment.DisplayImage[activeXList[i].CameraId] == (int)Nx400Component.DisplayimageType.ExtCameraVideo) ? "Camera" : "Recorder"));

                    // The search separates entries for camera-sourced images from entries for
                    // recorder-sourced images, chosen from DisplayImage for the control's camera.
                    // The first control whose search finds an index above zero ends the loop.
                    equipmentIndex = SharedMemoryComponent.EquipmentIDSearchNew(shareMemName, _equipment.EquipmentId, (_equipment.DisplayImage[activeXList[i].CameraId] == (int)Nx400Component.DisplayimageType.ExtCameraVideo) ? true : false);
                    if (equipmentIndex > 0)
                    {
                        break;
                    }
                }

                // With no existing entry, UID 0 makes the device component log on fresh. An
                // existing entry is reused without calling RecorderLogOn and is reported as
                // OkDelay.
                if (equipmentIndex <= 0)
                {
                    _equipment.UID = 0;
                    ret = _equipment.RecorderLogOn(LogOnCondition.Normal);
                }
                else
                {
                    _equipment.UID = equipmentIndex;
                    ret = LogOnResult.OkDelay;
                }

                // Records this area against the UID in shared memory. The log-off path later
                // clears this entry and counts the entries that remain for the device.
                SharedMemoryComponent.EquipmentIDProcPartSet(shareMemName, _equipment.EquipmentId, areaNo, _equipment.UID);

                // locked is cleared before the release, so a throw from ReleaseMutex does not lead
                // to a second release in the catch.
                locked = false;
                ReleaseMutex(memMutex);
            }
            catch (Exception ex)
            {
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.RecorderLogOnWithInfoShare() ★Exception ex=" + ex.ToString());
                if (locked)
                {
                    ReleaseMutex(memMutex);
                }
                // The exception is logged and the mutex released if held, then passed to
                // ExceptionManager to be thrown again.
                ExceptionManager.Instance.ThrowException(ex);
            }

            return ret;
        }

        /// <summary>
        /// Removes this area's claim on the shared recorder session. Only the statuses in the
        /// middle group actually log off, and they release the UID only when no other entry remains
        /// for the device.
        /// </summary>
        private void RecorderLogOffWithInfoShare(NetworkErrorStatus networkErrorStatus, SharedMemoryName shareMemName, int areaNo, Mutex memMutex)
        {
            int equipmentIndex = 0;
            bool locked = false;
            try
            {
                switch (networkErrorStatus)
                {
                    // Retried clears this area's entry only when the device has more than one
                    // entry, and it does not log off. Retrying, StreamStarted and Finished below
                    // do the same.
                    case NetworkErrorStatus.Retried:
                        WaitMutex(memMutex);
                        locked = true;
                        if (SharedMemoryComponent.EquipmentIDSearchCount(shareMemName, _equipment.EquipmentId) > 1)
                        {
                            equipmentIndex = 0;
                            SharedMemoryComponent.EquipmentIDProcPartSet(shareMemName, _equipment.EquipmentId, areaNo, equipmentIndex);
                        }
                        locked = false;
                        ReleaseMutex(memMutex);
                        break;
                    case NetworkErrorStatus.Started:
                    case NetworkErrorStatus.Canceled:
                    case NetworkErrorStatus.ProhibitLiveRetry:
                    // default sits among these labels but takes only statuses that no other label
                    // names, including None from StopPlay. The area entry is cleared
                    // unconditionally here, then the remaining count chooses either a full log-off
                    // (nothing left) or a log-off that keeps the UID for other areas.
                    default:
                        WaitMutex(memMutex);
                        locked = true;
                        SharedMemoryComponent.EquipmentIDProcPartSet(shareMemName, _equipment.EquipmentId, areaNo, equipmentIndex);
                        int equipmentCount = SharedMemoryComponent.EquipmentIDSearch(shareMemName, _equipment.EquipmentId);
                        locked = false;
                        ReleaseMutex(memMutex);
                        
                        // EquipmentIDSearch is read after this area has been cleared, so a result
                        // of zero or less means no other area still uses the device.
                        if(equipmentCount <= 0)
                        {
                            _equipment.RecorderLogOff(networkErrorStatus);
                        }else{
                            _equipment.RecorderLogOffNotReleaseUId(networkErrorStatus);
                        }
                        break;
                    case NetworkErrorStatus.Retrying:
                    case NetworkErrorStatus.StreamStarted:
                    case NetworkErrorStatus.Finished:
                        WaitMutex(memMutex);
                        locked = true;
                        if (SharedMemoryComponent.EquipmentIDSearchCount(shareMemName, _equipment.EquipmentId) > 1)
                        {
                            equipmentIndex = 0;
                            SharedMemoryComponent.EquipmentIDProcPartSet(shareMemName, _equipment.EquipmentId, areaNo, equipmentIndex);
                        }
                        locked = false;
                        ReleaseMutex(memMutex);
                        break;
                }
            }
            catch (Exception ex)
            {
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.RecorderLogOffWithInfoShare() ★Exception ex=" + ex.ToString());
                if (locked)
                {
                    ReleaseMutex(memMutex);
                }
                ExceptionManager.Instance.ThrowException(ex);
            }
        }

        /// <summary>
        /// A null mutex returns false without waiting, and the shared-memory work then runs without
        /// a lock. Under .NET, an AbandonedMutexException from WaitOne still gives this thread
        /// ownership; it is logged and false is returned, and the callers carry on as if locked.
        /// </summary>
        private static bool WaitMutex(Mutex mutex)
        {
            try
            {
                if (mutex != null)
                {
                    return mutex.WaitOne();
                }
            }
            catch (AbandonedMutexException ex)
            {
                APLog.Print("Program.WaitMutex", APLog.LogLevel.DEBUG, ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// A null mutex is ignored. Only AbandonedMutexException is caught; releasing a mutex this
        /// thread does not own throws ApplicationException, which reaches the caller.
        /// </summary>
        private static void ReleaseMutex(Mutex mutex)
        {
            try
            {
                if (mutex != null)
                {
                    mutex.ReleaseMutex();
                }
            }
            catch (AbandonedMutexException ex)
            {
                APLog.Print("Program.ReleaseMutex", APLog.LogLevel.DEBUG, ex.ToString());
            }
        }

        /// <summary>
        /// async void, so callers cannot await it and get no result. Every exception, including the
        /// ArgumentExceptions from validation, is caught and logged here, and the semaphore is
        /// released in finally.
        /// </summary>
        private async void AsyncInitializeDecideOperation(IVideoActiveX[] activeX, PlayInfo playInfo, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int screenNumber,bool st2 = false)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "CMD=" + playInfo.Cmd);

            try
            {
                // Waits for any earlier start or command to finish, so the recorder sees the
                // requests one at a time and in order.
                await _playSemaphore.WaitAsync();
                // A StopPlay issued while this request waited has set IsStopPlay, and the request
                // is dropped without contacting the recorder.
                if (_equipment.IsStopPlay)
                {
                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "Canceled.");
                    return;
                }
                // Marks the request for the asynchronous CGI path. SendPlayCgi then runs on the
                // thread pool and adds the HDD-sleep response flag to the request.
                playInfo.IsHddSleepReponse = true;
                await InitializeDecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber, st2);
            }
            catch (Exception ex)
            {
                APLog.Print("Nx400", APLog.LogLevel.ERROR, "PlayComponentNx400.AsyncInitializeDecideOperation() ★Exception ex=" + ex.ToString());
            }
            finally
            {
                _playSemaphore.Release();
            }
        }

        /// <summary>
        /// Full start sequence for PLAY, GOTODATE and GOTOLAST. It validates the controls, logs on
        /// with a shared UID, sends the channel mask if the controls are stopped, sends the play
        /// CGI, and then configures the controls from the recorder's answer. It returns true only
        /// when the CGIs report success and at least one control is still alive.
        /// </summary>
        private async Task<bool> InitializeDecideOperation(IVideoActiveX[] activeX, PlayInfo playInfo, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int screenNumber, bool st2 = false)
        {
            /*Disposeされたインスタンスは事前に除いておく*/
            activeX = GetNotDisposedActiveX(activeX);
            // Throws ArgumentException before anything is sent for a control bound to another
            // device or a channel outside 1..GetMaxCH; channel 33 on an "NX200" recorder, for
            // example, is rejected.
            for (int i = 0; i < activeX.Length; i++)
            {
                if (_equipment.EquipmentId != activeX[i].EquipmentId)
                {
                    throw new ArgumentException("機器IDと一致しないActiveXが渡されました。");
                }

                if (activeX[i].ChannelNo <= 0
                    || activeX[i].ChannelNo > GetMaxCH(_equipment.EquipmentType.CatalogName))
                {
                    throw new ArgumentException("ActiveX[" + i + "]のチャンネル番号が" + activeX[i].ChannelNo + "で不正な値です。");
                }

                // CAS-9750(NX400_6K Upg_画像種別変更機能の事前準備・改修)対応・・・画像種別変更機能の事前準備
                if (!st2)
                {
                    // The stream type follows st2. SendPlayCgi turns the same flag into the vmode
                    // parameter ON, so the control and the CGI are driven by one setting.
                    activeX[i].ExecStreamType = 2;
                }
                else
                {
                    activeX[i].ExecStreamType = 3;
                }
            }

            // Holds the starting tick count. It is turned into elapsed milliseconds only on the
            // log-on failure path, for the log.
            int timeout = System.Environment.TickCount; // 復帰待ち時間算出用(通常再生時間算出)
            if (_equipment.HealthCheckResult != HealthCheckStatus.NetworkDisable)
            {
                // A control that is already playing is paused first. The pause also copies its
                // current frame time into playInfo.FrameDate for the CGI.
                if (activeX.Length > 0 && activeX[0].Status == VideoActiveXStatus.Playing)
                {
                    AxPause(activeX, playInfo);
                }

                LogOnResult logOnRet = RecorderLogOnWithInfoShare(shareMemName, areaNo, memMutex, activeX);
                if (logOnRet == LogOnResult.Ok || logOnRet == LogOnResult.OkDelay)
                {
                    // Starts device status monitoring with the log-on result. The failure branch
                    // below calls the same method with the failed result.
                    _equipment.StartStatus(logOnRet, shareMemName, areaNo, memMutex, false); // 状態管理開始
                    // Controls that are not yet playing need the channel mask sent first. A set
                    // that is already playing only needs the new command.
                    if (activeX.Length != 0 && activeX[0].Status != VideoActiveXStatus.Playing)
                    {
                        // The mask has a '1' for each control's channel, and the channels were
                        // range-checked above.
                        playInfo.Mask = SetMaskPattern(activeX);
                        SendMaskCgi(playInfo);

                        if (playInfo.CgiRet)
                        {
                            await SendPlayCgi(playInfo, st2, activeX[0].SmoothFastPlayModeReg, screenNumber, activeX[0].Fish3DVisible);
                            // Controls can be disposed during the await, so the array is filtered
                            // again and its length checked before any control is touched.
                            activeX = GetNotDisposedActiveX(activeX);
                            if (activeX.Length != 0 && playInfo.CgiRet)
                            {
                                AxStatusDecide(activeX, playInfo, screenNumber);

                                // Dot-by-dot applies to every control only when the first
                                // control's mode is 1 and the screen count is within
                                // DotByDot_PanelNumber. Otherwise any control left at 1 is reset
                                // to 0.
                                if (activeX[0].DotByDotMode == 1 && ConstantManager.Instance.GetAsInt("DotByDot_PanelNumber") >= screenNumber)
                                {
                                    for (int i = 0; i < activeX.Length; i++)
                                    {
                                        activeX[i].DotByDot = 1;
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < activeX.Length; i++)
                                    {
                                        if (activeX[i].DotByDot == 1)
                                        {
                                            activeX[i].DotByDot = 0;
                                        }
                                    }
                                }

                                // Interpolation follows the first control's HalfTone for all
                                // controls: a value of 1 selects mode 5, and anything else selects
                                // 0.
                                for (int i = 0; i < activeX.Length; i++)
                                {
                                    AxWEBMEDIALib.AxWebMedia webMedia = (AxWEBMEDIALib.AxWebMedia)activeX[i].AxHost;
                                    if (activeX[0].HalfTone == 1)
                                    {
                                        webMedia.InterpolationMode = 5;
                                    }
                                    else
                                    {
                                        webMedia.InterpolationMode = 0;
                                    }
                                }

                                return true;
                            }
                        }
                    }
                    else
                    {
                        // Already playing: no mask CGI is sent, only the play command, with the
                        // same follow-up as the branch above.
                        if (activeX.Length != 0)
                        {
                            await SendPlayCgi(playInfo,st2,activeX[0].SmoothFastPlayModeReg, screenNumber, activeX[0].Fish3DVisible);
                            activeX = GetNotDisposedActiveX(activeX);
                            if (activeX.Length != 0 && playInfo.CgiRet)
                            {
                                AxStatusDecide(activeX, playInfo, screenNumber);

                                if (activeX[0].DotByDotMode == 1 && ConstantManager.Instance.GetAsInt("DotByDot_PanelNumber") >= screenNumber)
                                {
                                    for (int i = 0; i < activeX.Length; i++)
                                    {
                                        activeX[i].DotByDot = 1;
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < activeX.Length; i++)
                                    {
                                        if (activeX[i].DotByDot == 1)
                                        {
                                            activeX[i].DotByDot = 0;
                                        }
                                    }
                                }

                                for (int i = 0; i < activeX.Length; i++)
                                {
                                    AxWEBMEDIALib.AxWebMedia webMedia = (AxWEBMEDIALib.AxWebMedia)activeX[i].AxHost;
                                    if (activeX[0].HalfTone == 1)
                                    {
                                        webMedia.InterpolationMode = 5;
                                    }
                                    else
                                    {
                                        webMedia.InterpolationMode = 0;
                                    }
                                }

                                return true;
                            }
                        }
                    }
                }
                else
                {
                    // Log-on failed: the elapsed time since the start is logged.
                    timeout = System.Environment.TickCount - timeout;
                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 ★StartRetryUId Nx400StartPlay EndTime=" + timeout);

                    // The device raises a Finished network error with the log-on result, and
                    // status monitoring receives the failed result.
                    _equipment.FireNetworkErrorEvent(NetworkErrorStatus.Finished, logOnRet);
                    _equipment.StartStatus(logOnRet, shareMemName, areaNo, memMutex, false); // 状態管理中止
                }
            }

            // Reached on every failure path. Controls that are playing are stopped and cleared.
            if (activeX.Length != 0 && activeX[0].Status == VideoActiveXStatus.Playing)
            {
                AxStopPlay(activeX);
            }

            return false;
        }

        /// <summary>
        /// Same sequence as the shared-memory overload, but it logs on directly and does not filter
        /// disposed controls, set ExecStreamType, or apply the dot-by-dot and interpolation
        /// settings. At least one control is required, because activeX[0] is read without a length
        /// check.
        /// </summary>
        private async Task<bool> InitializeDecideOperation(IVideoActiveX[] activeX, PlayInfo playInfo, int screenNumber, bool st2 = false)
        {
            for (int i = 0; i < activeX.Length; i++)
            {
                if (_equipment.EquipmentId != activeX[i].EquipmentId)
                {
                    throw new ArgumentException("機器IDと一致しないActiveXが渡されました。");
                }

                if (activeX[i].ChannelNo <= 0
                    || activeX[i].ChannelNo > GetMaxCH(_equipment.EquipmentType.CatalogName))
                {
                    throw new ArgumentException("ActiveX[" + i + "]のチャンネル番号が" + activeX[i].ChannelNo + "で不正な値です。");
                }
            }

            int timeout = System.Environment.TickCount; // 復帰待ち時間算出用(通常再生時間算出)
            if (_equipment.HealthCheckResult != HealthCheckStatus.NetworkDisable)
            {
                if (activeX[0].Status == VideoActiveXStatus.Playing)
                {
                    AxPause(activeX, playInfo);
                }

                // A direct log-on with no lookup of an existing shared entry.
                LogOnResult logOnRet = _equipment.RecorderLogOn(LogOnCondition.Normal);
                if (logOnRet == LogOnResult.Ok || logOnRet == LogOnResult.OkDelay)
                {
                    // Monitoring starts with the plain overload, which has no shared-memory
                    // arguments.
                    _equipment.StartStatus(logOnRet); // 状態管理開始
                    if (activeX[0].Status != VideoActiveXStatus.Playing)
                    {
                        playInfo.Mask = SetMaskPattern(activeX);
                        SendMaskCgi(playInfo);

                        if (playInfo.CgiRet)
                        {
                            await SendPlayCgi(playInfo,st2,activeX[0].SmoothFastPlayModeReg, screenNumber, activeX[0].Fish3DVisible);
                            if (playInfo.CgiRet)
                            {
                                AxStatusDecide(activeX, playInfo, screenNumber);
                                return true;
                            }
                        }
                    }
                    else
                    {
                        await SendPlayCgi(playInfo,st2,activeX[0].SmoothFastPlayModeReg, screenNumber, activeX[0].Fish3DVisible);
                        if (playInfo.CgiRet)
                        {
                            AxStatusDecide(activeX, playInfo, screenNumber);
                            return true;
                        }
                    }

                }
                else
                {
                    timeout = System.Environment.TickCount - timeout;
                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 ★StartRetryUId Nx400StartPlay EndTime=" + timeout);

                    _equipment.FireNetworkErrorEvent(NetworkErrorStatus.Finished, logOnRet);
                    _equipment.StartStatus(logOnRet); // 状態管理中止
                }
            }

            if (activeX[0].Status == VideoActiveXStatus.Playing)
            {
                AxStopPlay(activeX);
            }
            return false;
        }

        /// <summary>
        /// Fire-and-forget wrapper for the commands that take shared-memory arguments. It clears
        /// IsStopPlay, queues the work behind the semaphore, and returns true before the command is
        /// sent.
        /// </summary>
        private bool DecideOperation(IVideoActiveX[] activeX, PlayInfo playInfo, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int screenNumber, bool st2 = false)
        {
            _equipment.IsStopPlay = false;
            // An async lambda is wrapped in an Action and invoked. Invoke returns at the lambda's
            // first incomplete await, so this method returns while the work continues.
            new Action(async () =>
            {
                try
                {
                    await _playSemaphore.WaitAsync();
                    if (_equipment.IsStopPlay)
                    {
                        APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.DecideOperation() Canceled.");
                        return;
                    }
                    playInfo.IsHddSleepReponse = true;
                    // Reconnecting is passed so the core never logs off. areaNo fills the procNo
                    // slot, which the core reads only on log-off paths that need status None or a
                    // STOP command, and neither of these reaches the core from this wrapper.
                    await DecideOperation(activeX, playInfo, NetworkErrorStatus.Reconnecting, shareMemName, areaNo, memMutex, screenNumber,st2);
                }
                finally
                {
                    _playSemaphore.Release();
                }
            }).Invoke();
            return true;
        }

        /// <summary>
        /// Synchronous form: it clears IsStopPlay, then blocks on the core with Reconnecting, so no
        /// log-off follows the command.
        /// </summary>
        private bool DecideOperation(IVideoActiveX[] activeX, PlayInfo playInfo, int screenNumber)
        {
            _equipment.IsStopPlay = false;
            return DecideOperation(activeX, playInfo, NetworkErrorStatus.Reconnecting, screenNumber).Result;
        }

        /// <summary>
        /// Core of every command after start. It pauses the controls to capture the current time,
        /// sends the command CGI, follows a jump with BPLAY when the controls were reversing,
        /// configures the controls from the answer, and logs off areas when the status is None. On
        /// failure, playing controls are stopped.
        /// </summary>
        private async Task<bool> DecideOperation(IVideoActiveX[] activeX, PlayInfo playInfo, NetworkErrorStatus networkErrorStatus, SharedMemoryName shareMemName, int procNo, Mutex memMutex, int screenNumber ,bool st2 = false)
        {
            /*Disposeされたインスタンスは事前に除いておく*/
            activeX = GetNotDisposedActiveX(activeX);
            // Holds the shared-memory area number computed per control on the log-off paths.
            int areaNo = 0;
            if (activeX.Length > 0 && _equipment.HealthCheckResult != HealthCheckStatus.NetworkDisable)
            {
                // Pausing every control first copies the current frame time into
                // playInfo.FrameDate, plus or minus the interval for jumps. The CGI uses that time
                // as its starting point.
                AxPause(activeX, playInfo);
                // An empty Uid means no log-on is active. Nothing is sent, and the method falls
                // through to the failure handling.
                if (!string.IsNullOrEmpty(_equipment.Uid))
                {
                    await SendPlayCgi(playInfo,st2,activeX[0].SmoothFastPlayModeReg, screenNumber, activeX[0].Fish3DVisible);
                    // Controls may be disposed during the await, so the array is filtered again
                    // before use.
                    activeX = GetNotDisposedActiveX(activeX);
                    if (activeX.Length > 0 && playInfo.CgiRet)
                    {
                        // SDカード範囲切れの場合
                        if (playInfo.Cmd == PLAY_CMD_JUMP || playInfo.Cmd == PLAY_CMD_BJUMP)
                        {
                            // 直前が逆再生の場合
                            if (((AxWEBMEDIALib.AxWebMedia)activeX[0].AxHost).ShowMode == (int)Nx400Component.RecordStatus.BPlay)
                            {
                                // After a jump succeeds, the command is switched to BPLAY and sent
                                // again if the first control was in reverse play, so the recorder
                                // resumes backward from the new position. Cmd stays BPLAY for
                                // AxStatusDecide.
                                playInfo.Cmd = PLAY_CMD_BPLAY;
                                await SendPlayCgi(playInfo,st2,activeX[0].SmoothFastPlayModeReg, screenNumber, activeX[0].Fish3DVisible);
                                activeX = GetNotDisposedActiveX(activeX);
                            }
                        }

                        if (activeX.Length > 0 && playInfo.CgiRet)
                        {
                            // Applies the recorder's reported mode and step to every remaining
                            // control.
                            AxStatusDecide(activeX, playInfo, screenNumber);

                            // When the recorder ends in stop mode and the first control's SDStatus
                            // is 1 (set from a jump's search condition), the SD counter on the
                            // recorder is cleared and the flag reset, so the clear is sent only
                            // once.
                            if (playInfo.Mode == REC_MODE_STOP)
                            {
                                if (activeX[0].SDStatus == 1)
                                {
                                    SendSdClearCgi();
                                    activeX[0].SDStatus = 0;
                                }
                            }

                            // 通信エラー系操作の実行中には状態管理を解除しない
                            if (networkErrorStatus == NetworkErrorStatus.None)
                            {
                                // Only status None logs off. Each control's Tag gives its frame
                                // number, which is mapped with procNo to the shared-memory area;
                                // procNo 1 and Tag 3, for example, give area 7.
                                for (int i = 0; i < activeX.Length; i++)
                                {
                                    areaNo = this.areaNoToShareMemAreaNo(procNo, (int)activeX[i].Tag);
                                    RecorderLogOffWithInfoShare(networkErrorStatus, shareMemName, areaNo, memMutex);
                                }
                            }

                            return true;
                        }
                    }
                }
            }
            else
            {
                // With the network disabled, a STOP still releases each control's area so that the
                // shared entries stay consistent. If no controls remain, the loop does nothing.
                if (playInfo.Cmd == PLAY_CMD_STOP)
                {
                    for (int i = 0; i < activeX.Length; i++)
                    {
                        areaNo = this.areaNoToShareMemAreaNo(procNo, (int)activeX[i].Tag);
                        RecorderLogOffWithInfoShare(networkErrorStatus, shareMemName, areaNo, memMutex);
                    }
                }
            }

            // Failure path: a set that was playing is stopped and cleared.
            if (activeX.Length != 0 && activeX[0].Status == VideoActiveXStatus.Playing)
            {
                AxStopPlay(activeX);
            }
            return false;
        }

        /// <summary>
        /// Plain counterpart of the core. It logs off through the device directly and does not
        /// filter disposed controls, so activeX[0] must exist.
        /// </summary>
        private async Task<bool> DecideOperation(IVideoActiveX[] activeX, PlayInfo playInfo, NetworkErrorStatus networkErrorStatus, int screenNumber, bool st2 = false)
        {
            if (_equipment.HealthCheckResult != HealthCheckStatus.NetworkDisable)
            {
                AxPause(activeX, playInfo);
                if (!string.IsNullOrEmpty(_equipment.Uid))
                {
                    await SendPlayCgi(playInfo,st2,activeX[0].SmoothFastPlayModeReg, screenNumber, activeX[0].Fish3DVisible);
                    if (playInfo.CgiRet)
                    {
                        // SDカード範囲切れの場合
                        if (playInfo.Cmd == PLAY_CMD_JUMP || playInfo.Cmd == PLAY_CMD_BJUMP)
                        {
                            // 直前が逆再生の場合
                            if (((AxWEBMEDIALib.AxWebMedia)activeX[0].AxHost).ShowMode == (int)Nx400Component.RecordStatus.BPlay)
                            {
                                playInfo.Cmd = PLAY_CMD_BPLAY;
                                await SendPlayCgi(playInfo,st2, activeX[0].SmoothFastPlayModeReg, screenNumber, activeX[0].Fish3DVisible);
                            }
                        }

                        if (playInfo.CgiRet)
                        {
                            AxStatusDecide(activeX, playInfo, screenNumber);

                            if (playInfo.Mode == REC_MODE_STOP)
                            {
                                if (activeX[0].SDStatus == 1)
                                {
                                    SendSdClearCgi();
                                    activeX[0].SDStatus = 0;
                                }
                            }
                            // 通信エラー系操作の実行中には状態管理を解除しない
                            if (networkErrorStatus == NetworkErrorStatus.None)
                            {
                                // Full log-off through the device; there is no shared count to
                                // consult on this path.
                                _equipment.RecorderLogOff(networkErrorStatus);
                            }

                            return true;
                        }
                    }
                }
            }
            else
            {
                // With the network disabled, a STOP still logs off the device, with the caller's
                // status.
                if (playInfo.Cmd == PLAY_CMD_STOP)
                {
                    _equipment.RecorderLogOff(networkErrorStatus);
                }
            }
            if (activeX[0].Status == VideoActiveXStatus.Playing)
            {
                AxStopPlay(activeX);
            }
            return false;
        }

        ///<summary>
        ///描画枠番号をレコーダの描画枠番号に変換する
        ///</summary>
        ///<param name="procNo">プロセス識別子（0〜3）</param>
        ///<param name="areaNo">描画枠番号（1〜32）</param>
        ///<returns>レコーダの描画枠番号</returns>
        public int areaNoToShareMemAreaNo(int procNo, int areaNo)
        {
            // Offsets per process: 0 adds nothing, 1 adds 4, 2 adds 32 and 3 adds 36; procNo 2
            // with area 5, for example, gives 37. Any other procNo returns 0.
            int shareMemAreaNo = 0;

            switch (procNo)
            {
                case 0:
                    shareMemAreaNo = areaNo;
                    break;
                case 1:
                    shareMemAreaNo = areaNo + 4;
                    break;
                case 2:
                    shareMemAreaNo = areaNo + 32;
                    break;
                case 3:
                    shareMemAreaNo = areaNo + 36;
                    break;
            }

            return shareMemAreaNo;
        }

        /// <summary>
        /// Insert followed by Remove at the next index replaces one character and keeps the length.
        /// For channel 3 the '1' goes in at index 2, and the old character, now at index 3, is
        /// removed. A duplicated channel simply writes '1' twice.
        /// </summary>
        private string SetMaskPattern(IVideoActiveX[] activeX)
        {
            string mask = GetDefaultMask(_equipment.EquipmentType.CatalogName);

            for (int i = 0; i < activeX.Length; i++)
            {
                mask = mask.Insert(activeX[i].ChannelNo - 1, "1");
                mask = mask.Remove(activeX[i].ChannelNo, 1);
            }

            return mask;
        }

        /// <summary>
        /// Fills CgiRet, Mode and AxStep from the recorder's answer. With the network disabled
        /// nothing is sent and playInfo keeps its values, so CgiRet stays false for a new PlayInfo.
        /// SmoothMode has not yet been set at this point, so AxStep uses its non-smooth table.
        /// </summary>
        private void SendMaskCgi(PlayInfo playInfo)
        {
            PlayCgiRet ret = new PlayCgiRet();
            if (_equipment.HealthCheckResult != HealthCheckStatus.NetworkDisable)
            {
                try
                {
                    var httpRequest = new HttpConnection(_equipment.HostName,
                        _equipment.HttpPort,
                        _equipment.ProxyName,
                        _equipment.ProxyPort,
                        _equipment.ProxySetting,
                        _equipment.SslFlag);

                    // NX400_SendMask_Cgi
                    // パラメータ：UID、ch配置形式情報、stream URIのフレーム時刻指定、乱数
                    ret = (PlayCgiRet)CgiSender.Instance.CallCgi(httpRequest, "NX400_SendMask_Cgi", _equipment.Uid,
                        playInfo.Mask,
                        playInfo.FrameDate,
                        CgiSender.GetRandomValue);

                    // A null reply is treated as a failed send, and all three results are set to
                    // their failure values.
                    if (ret != null)
                    {
                        playInfo.CgiRet = ret.CgiRet;
                        playInfo.Mode = ret.PlayMode;
                        playInfo.AxStep = ret.Step;
                    }
                    else
                    {
                        playInfo.CgiRet = false;
                        playInfo.Mode = PLAY_RET_NG;
                        playInfo.AxStep = PLAY_RET_NG;
                    }

                }
                catch (WebException ex)
                {
                    // Only WebException is caught. The device component inspects it for
                    // certificate errors, and the call is marked failed; any other exception
                    // reaches the caller.
                    APLog.Print("Nx400", APLog.LogLevel.ERROR, "PlayComponentNx400.SendMaskCgi() ★WebException ex=" + ex.Message);
                    _equipment.Certificate_WebException_Error(ex);
                    playInfo.CgiRet = false;
                    playInfo.Mode = PLAY_RET_NG;
                    playInfo.AxStep = PLAY_RET_NG;
                }
            }
        }

        /// <summary>
        /// Builds the action that sends a command CGI, with retries while the recorder's disk
        /// sleeps, and stores the result in playInfo. The action runs on the thread pool for the
        /// asynchronous paths and inline otherwise.
        /// </summary>
        private async Task SendPlayCgi(PlayInfo playInfo, bool st2, int smoothFastPlayModeReg, int screenNumber, bool fish3DVisible)
        {
            Action act = () =>
            {
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "SendPlayCgi() CMD=" + playInfo.Cmd);

                PlayCgiRet ret = new PlayCgiRet();
                HttpConnection httpRequest;
                //ConstantManagerから画面数を取得
                int smoothFastPlayCount = _equipment.SmoothFastPlayCount;

                // Smooth mode is ON only when the control's registry setting is not OFF, the
                // screen count is within SmoothFastPlayCount, and either the 3D fish-eye view is
                // hidden or SmoothFastPlaySuppression lies within 0..120. For example, 9 screens
                // with a count of 4 give OFF.
                if (smoothFastPlayModeReg != SMOOTH_FAST_PLAY_MODE_OFF &&
                   screenNumber <= smoothFastPlayCount)
                {
                    if (fish3DVisible == false ||
                        (ConstantManager.Instance.GetAsInt("SmoothFastPlaySuppression") >= 0 &&
                         ConstantManager.Instance.GetAsInt("SmoothFastPlaySuppression") <= 120))
                    {
                        playInfo.SmoothMode = SMOOTH_MODE_ON;
                    }
                    else
                    {
                        playInfo.SmoothMode = SMOOTH_MODE_OFF;
                    }
                }
                else
                {
                    playInfo.SmoothMode = SMOOTH_MODE_OFF;
                }

                // Results are reset to failure before any send, so every early exit (network
                // disabled, cancel, exhausted retries) leaves the call marked failed.
                playInfo.CgiRet = false;
                playInfo.Mode = PLAY_RET_NG;
                playInfo.AxStep = PLAY_RET_NG;

                if (_equipment.HealthCheckResult != HealthCheckStatus.NetworkDisable)
                {
                    try
                    {
                        bool ok = false;
                        string strHddSleepMode = String.Empty;
                        if (playInfo.IsHddSleepReponse)
                        {
                            strHddSleepMode = HDD_SLEEP_RESPONSE_MODE;
                        }

                        // Holds the lock for the whole retry loop, including the sleeps.
                        lock (_hdrctlLock)
                        {
                            // Each pass sends once, and the loop ends unless the recorder reports
                            // HDD sleep. With HddSleep_Retry at 0 or less, nothing is sent and the
                            // call fails.
                            for (int i = 0; i < ConstantManager.Instance.GetAsInt("HddSleep_Retry"); i++)
                            {
                                // STOP is exempt from this check, because StopPlay sets IsStopPlay
                                // before sending STOP.
                                if (playInfo.Cmd != PLAY_CMD_STOP)
                                {
                                    if (_equipment.IsStopPlay)
                                    {
                                        APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SendPlayCgi() Canceled.(Point A)");
                                        ok = false;
                                        break;
                                    }
                                }
                                // A new connection object is made for each attempt from the
                                // device's current host, port, proxy and SSL settings.
                                httpRequest = new HttpConnection(_equipment.HostName,
                                _equipment.HttpPort,
                                _equipment.ProxyName,
                                _equipment.ProxyPort,
                                _equipment.ProxySetting,
                                _equipment.SslFlag);

                                // _streamParam is updated only for PLAY here and for the
                                // go-to-date family below. Every other command sends whatever
                                // value the last such command left.
                                if (playInfo.Cmd == PLAY_CMD_PLAY)
                                {
                                    if (st2)
                                    {
                                        _streamParam = SMOOTH_MODE_ON;
                                    }
                                    else
                                    {
                                        _streamParam = SMOOTH_MODE_OFF;
                                    }

                                }

                                // Commands not listed here (PLAY, BPLAY, STOP, NEXTFRAME,
                                // PREVFRAME, GOTOLAST) use the plain command CGI. DIRECT_FF and
                                // DIRECT_REW use the step CGI; FF, REW, PAUSE and the two skips
                                // use the fast CGI; GOTODATE, JUMP and BJUMP use the go-to-date
                                // CGI with the frame time and search condition.
                                if (playInfo.Cmd != PLAY_CMD_GOTODATE
                                    && playInfo.Cmd != PLAY_CMD_JUMP
                                    && playInfo.Cmd != PLAY_CMD_BJUMP
                                    && playInfo.Cmd != PLAY_CMD_DIRECT_FF
                                    && playInfo.Cmd != PLAY_CMD_DIRECT_REW
                                    && playInfo.Cmd != PLAY_CMD_FF
                                    && playInfo.Cmd != PLAY_CMD_REW
                                    && playInfo.Cmd != PLAY_CMD_PAUSE
                                    && playInfo.Cmd != PLAY_CMD_NEXTSKIP
                                    && playInfo.Cmd != PLAY_CMD_PREVSKIP)
                                {
                                    // NX400_PlayCmd_Cgi
                                    // パラメータ：UID、コマンド（NEXBOXは対応しない）、stream URIのvmode指定、
                                    //             stream URIのフレーム時刻指定、乱数
                                    ret = (PlayCgiRet)CgiSender.Instance.CallCgi(httpRequest, "NX400_PlayCmd_Cgi",
                                        _equipment.Uid, playInfo.Cmd, _streamParam, playInfo.FrameDate, CgiSender.GetRandomValue + strHddSleepMode);
                                }
                                else if (playInfo.Cmd == PLAY_CMD_DIRECT_FF 
                                    || playInfo.Cmd == PLAY_CMD_DIRECT_REW)
                                {
                                    // The step CGI takes the plain FF or REW command together with
                                    // DirectStep, which PlayInfo has already clamped to 1..7.
                                    string cmdWk = PLAY_CMD_FF;

                                    if (playInfo.Cmd == PLAY_CMD_DIRECT_REW)
                                    {
                                        cmdWk = PLAY_CMD_REW;
                                    }

                                    // NX400_PlayCmd_DirectStepCgi
                                    // パラメータ：UID、コマンド（NEXBOXは対応しない）、stream URIのvmode指定、
                                    //             stream URIのステップ数指定、stream URIのフレーム時刻指定、stream URIのスムース早送り指定、乱数
                                    ret = (PlayCgiRet)CgiSender.Instance.CallCgi(httpRequest, "NX400_PlayCmd_DirectStepCgi",
                                        _equipment.Uid, cmdWk, _streamParam, Convert.ToString(playInfo.DirectStep), 
                                        playInfo.FrameDate, playInfo.SmoothMode, CgiSender.GetRandomValue + strHddSleepMode);
                                }
                                else if (playInfo.Cmd == PLAY_CMD_FF
                                    || playInfo.Cmd == PLAY_CMD_REW
                                    || playInfo.Cmd == PLAY_CMD_PAUSE
                                    || playInfo.Cmd == PLAY_CMD_NEXTSKIP
                                    || playInfo.Cmd == PLAY_CMD_PREVSKIP)
                                {
                                    // NX400_PlayCmd_FastCgi
                                    // パラメータ：UID、コマンド（NEXBOXは対応しない）、stream URIのvmode指定、
                                    //             stream URIのフレーム時刻指定、stream URIのスムース早送り指定、乱数
                                    ret = (PlayCgiRet)CgiSender.Instance.CallCgi(httpRequest, "NX400_PlayCmd_FastCgi",
                                        _equipment.Uid, playInfo.Cmd, _streamParam, playInfo.FrameDate, playInfo.SmoothMode, CgiSender.GetRandomValue + strHddSleepMode);
                                }
                                else
                                {
                                    // The go-to-date family sets the stream parameter from st2
                                    // just as PLAY does, so a jump can switch the stream.
                                    if (st2)
                                    {
                                        _streamParam = SMOOTH_MODE_ON;
                                    }
                                    else
                                    {
                                        _streamParam = SMOOTH_MODE_OFF;
                                    }

                                    // NX400_GoToDateCmd_Cgi
                                    // パラメータ：UID、stream URIのvmode指定、stream URIのフレーム時刻指定、sd指定、乱数
                                    ret = (PlayCgiRet)CgiSender.Instance.CallCgi(httpRequest, "NX400_GoToDateCmd_Cgi",
                                        _equipment.Uid, _streamParam, playInfo.FrameDate, Convert.ToString((int)playInfo.SdData), CgiSender.GetRandomValue + strHddSleepMode);
                                }

                                // signal stays true only when the disk sleeps and the wait
                                // finished, which means another attempt follows. A cancel (point
                                // B), a null reply and a normal reply all clear it and end the
                                // loop; only a normal reply sets ok.
                                bool signal = true;
                                if (ret != null)
                                {
                                    if (playInfo.Cmd != PLAY_CMD_STOP && _equipment.IsStopPlay)
                                    {
                                        APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SendPlayCgi() Canceled.(Point B)");
                                        signal = false;
                                    }
                                    else if (ret.Sleep == 1)
                                    {
                                        APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SendPlayCgi() HDD sleep.");
                                        // Disk asleep: the device status is marked and
                                        // HddSleepStarted is raised before the wait.
                                        _equipment.Status.Data.Sleep = true;
                                        _equipment.FireNetworkErrorEvent(NetworkErrorStatus.HddSleepStarted, LogOnResult.Ok, 0, false);
                                        // The wait grows with the attempt: the first pass uses
                                        // HddSleep_WaitOnce, the second HddSleep_WaitTwice, and
                                        // later passes HddSleep_WaitThreeTimesLater.
                                        int sec = 1;
                                        if (i == 0)
                                        {
                                            sec = ConstantManager.Instance.GetAsInt("HddSleep_WaitOnce");
                                        }
                                        else if (i == 1)
                                        {
                                            sec = ConstantManager.Instance.GetAsInt("HddSleep_WaitTwice");
                                        }
                                        else
                                        {
                                            sec = ConstantManager.Instance.GetAsInt("HddSleep_WaitThreeTimesLater");
                                        }

                                        // HDDスリープ中の場合は指定秒待つ
                                        for (int j = 0; j <= sec; j++)
                                        {
                                            // The loop runs sec+1 times at 1000 ms each
                                            // (SLEEP_INTERVAL × 20) and checks for a stop after
                                            // every second. A wait of 5, for example, lasts up to
                                            // 6 s, and a wait of 0 still sleeps 1 s.
                                            Thread.Sleep(SLEEP_INTERVAL * 20);

                                            if (playInfo.Cmd != PLAY_CMD_STOP)
                                            {
                                                if (_equipment.IsStopPlay)
                                                {
                                                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SendPlayCgi() Canceled.(Point C)");
                                                    signal = false;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SendPlayCgi() HDD ok.");
                                        signal = false;
                                        ok = true;
                                    }
                                }
                                else
                                {
                                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SendPlayCgi() Connectinon error.");
                                    signal = false;
                                }

                                if (!signal)
                                {
                                    break;
                                }
                            }
                        }

                        // ok is set only by a normal reply, so ret is non-null here. Running out
                        // of retries while the disk still sleeps leaves the failure values in
                        // place.
                        if (ok)
                        {
                            // AxStep is set after SmoothMode was set above, so its setter picks
                            // the matching step table.
                            playInfo.CgiRet = ret.CgiRet;
                            playInfo.Mode = ret.PlayMode;
                            playInfo.AxStep = ret.Step;
                        }
                        else
                        {
                            playInfo.CgiRet = false;
                            playInfo.Mode = PLAY_RET_NG;
                            playInfo.AxStep = PLAY_RET_NG;
                        }
                    }
                    catch (WebException ex)
                    {
                        APLog.Print("Nx400", APLog.LogLevel.ERROR, "PlayComponentNx400.SendPlayCgi() ★WebException ex=" + ex.Message);
                        _equipment.Certificate_WebException_Error(ex);
                        playInfo.CgiRet = false;
                        playInfo.Mode = PLAY_RET_NG;
                        playInfo.AxStep = PLAY_RET_NG;
                    }
                    // Runs after the send attempts whenever the network is enabled, whether or not
                    // a sleep was seen and even after a WebException. It clears the sleep flag and
                    // raises HddSleepFinished.
                    _equipment.Status.Data.Sleep = false;
                    _equipment.FireNetworkErrorEvent(NetworkErrorStatus.HddSleepFinished, LogOnResult.Ok, 0, false);
                }
            };

            // The asynchronous paths run the action on the thread pool, so their waits do not
            // block the caller, and then check once more for a stop (point D). Other callers run
            // the action inline, including any HDD-sleep waits.
            if (playInfo.IsHddSleepReponse)
            {
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "SendPlayCgi() Async");
                await Task.Run(act);
                if (playInfo.Cmd != PLAY_CMD_STOP)
                {
                    if (_equipment.IsStopPlay)
                    {
                        APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SendPlayCgi() Canceled.(Point D)");
                        playInfo.CgiRet = false;
                        playInfo.Mode = PLAY_RET_NG;
                        playInfo.AxStep = PLAY_RET_NG;
                    }
                }
            }
            else
            {
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "SendPlayCgi() Sync");
                act();
            }
        }

        /// <summary>
        /// Turns the recorder's reported mode and step into control settings and starts, steps or
        /// stops the controls to match.
        /// </summary>
        private void AxStatusDecide(IVideoActiveX[] activeX, PlayInfo playInfo, int screenNumber)
        {
            // Recorded for the next AxPause: a PAUSE that actually left the recorder paused forces
            // the following pause to clear the buffers.
            if (playInfo.Mode == REC_MODE_PAUSE && playInfo.Cmd == PLAY_CMD_PAUSE)
            {
                _clearBuffer = true;
            }
            else
            {
                _clearBuffer = false;
            }

            //ConstantManagerから画面数を取得
            int smoothFastPlayCount = _equipment.SmoothFastPlayCount;

            // The switch follows the recorder's reported mode, not the command sent; a PLAY that
            // the recorder answers in stop mode, for example, stops the controls.
            switch (playInfo.Mode)
            {
                case REC_MODE_STOP:
                    AxStopPlay(activeX);
                    break;
                case REC_MODE_PLAY:
                    // A stopped control needs full stream setup. A playing one only has its
                    // direction, speed, skip and decode mode updated.
                    if (activeX[0].Status != VideoActiveXStatus.Playing)
                    {
                        AxPlayPropertySet(activeX, playInfo.AxViewWidth, playInfo.AxViewHeigh, playInfo.AxMpeg4DecMode, screenNumber);
                    }
                    else
                    {
                        for (int i = 0; i < activeX.Length; i++)
                        {
                            AxWEBMEDIALib.AxWebMedia webMedia = (AxWEBMEDIALib.AxWebMedia)activeX[i].AxHost;
                            webMedia.ShowMode = 1; // Play
                            webMedia.FastPlay = playInfo.AxStep; // AxStep
                            // The skip value depends on speed and smooth mode. A non-zero skip
                            // forces MPEG4DecMode 0; otherwise the recorder decode mode for the
                            // layout is used.
                            webMedia.SmoothFastPlaySkip = _equipment.GetSmoothFastPlaySkip((int)webMedia.FastPlay, webMedia.SmoothFastPlay, activeX[i].SmoothFastPlaySkipModeReg, webMedia.RawImageWidth, webMedia.RawImageHeight);
                            webMedia.MPEG4DecMode = webMedia.SmoothFastPlaySkip != 0 ? 0 : FrameRateCalculation.GetMpeg4DecModeForRecorder(screenNumber, activeX[i].Monitor, activeX[i].LayoutType, activeX[i].QuoridorType);
                        }
                    }

                    // Starts or resumes every control from the merged next frame time.
                    AxStartPlay(activeX, playInfo, screenNumber);
                    break;
                // Reverse play: ShowMode 2 and the returned step on each control, with skip and
                // decode mode derived as for forward play.
                case REC_MODE_BPLAY:
                    for (int i = 0; i < activeX.Length; i++)
                    {
                        AxWEBMEDIALib.AxWebMedia webMedia = (AxWEBMEDIALib.AxWebMedia)activeX[i].AxHost;
                        webMedia.ShowMode = 2; // BPlay
                        webMedia.FastPlay = playInfo.AxStep;
                        webMedia.SmoothFastPlaySkip = _equipment.GetSmoothFastPlaySkip((int)webMedia.FastPlay, webMedia.SmoothFastPlay, activeX[i].SmoothFastPlaySkipModeReg, webMedia.RawImageWidth, webMedia.RawImageHeight);
                        webMedia.MPEG4DecMode = webMedia.SmoothFastPlaySkip != 0 ? 0 : FrameRateCalculation.GetMpeg4DecModeForRecorder(screenNumber, activeX[i].Monitor, activeX[i].LayoutType, activeX[i].QuoridorType);
                    }
                    AxStartPlay(activeX, playInfo, screenNumber);
                    break;
                // Fast forward: ShowMode 1 with the mapped step. Smooth fast play is enabled under
                // the same conditions SendPlayCgi used for the SmoothMode parameter.
                case REC_MODE_FF:
                    for (int i = 0; i < activeX.Length; i++)
                    {
                        AxWEBMEDIALib.AxWebMedia webMedia = (AxWEBMEDIALib.AxWebMedia)activeX[i].AxHost;
                        webMedia.ShowMode = 1; // Play再生
                        webMedia.FastPlay = playInfo.AxStep;
                        //ConstantManagerから画像転送モードがONの場合は画像転送モードを有効にする。かつ、画面数を取り出す。
                        if (activeX[i].SmoothFastPlayModeReg != SMOOTH_FAST_PLAY_MODE_OFF && screenNumber <= smoothFastPlayCount)
                        {
                            if (activeX[i]?.Fish3DVisible == false ||
                                (ConstantManager.Instance.GetAsInt("SmoothFastPlaySuppression") >= 0 &&
                                 ConstantManager.Instance.GetAsInt("SmoothFastPlaySuppression") <= 120))
                            {
                                webMedia.SmoothFastPlay = SMOOTH_FAST_PLAY_MODE_ON;
                            }
                            else
                            {
                                webMedia.SmoothFastPlay = SMOOTH_FAST_PLAY_MODE_OFF;
                            }
                        }
                        else
                        {
                            webMedia.SmoothFastPlay = SMOOTH_FAST_PLAY_MODE_OFF;
                        }

                        // With smooth fast play configured and the 3D fish-eye view visible, an FF
                        // that lands on step 4 with smooth off, or on step 2 with smooth on,
                        // raises SmoothFastPlayModeChange for that camera.
                        if (activeX[i].SmoothFastPlayModeReg == SMOOTH_FAST_PLAY_MODE_ON && activeX[i].Fish3DVisible)
                        {
                            if (playInfo.Cmd == PLAY_CMD_DIRECT_FF || playInfo.Cmd == PLAY_CMD_FF)
                            {
                                if (playInfo?.AxStep == 4 && webMedia != null && webMedia.SmoothFastPlay == 0
                                    || playInfo?.AxStep == 2 && webMedia != null && webMedia.SmoothFastPlay == 1
                                    )
                                {
                                    _equipment.FireNetworkErrorEvent(NetworkErrorStatus.SmoothFastPlayModeChange, LogOnResult.AxErrSmoothFastPlayModeChange, activeX[i].CameraId, true);
                                }
                            }
                        }
                        // Skip and decode mode are derived after SmoothFastPlay has been set,
                        // because the skip depends on it.
                        webMedia.SmoothFastPlaySkip = _equipment.GetSmoothFastPlaySkip((int)webMedia.FastPlay, webMedia.SmoothFastPlay, activeX[i].SmoothFastPlaySkipModeReg, webMedia.RawImageWidth, webMedia.RawImageHeight);
                        webMedia.MPEG4DecMode = webMedia.SmoothFastPlaySkip != 0 ? 0 : FrameRateCalculation.GetMpeg4DecModeForRecorder(screenNumber, activeX[i].Monitor, activeX[i].LayoutType, activeX[i].QuoridorType);
                        // For a visible 3D fish-eye view in smooth mode, the configured
                        // suppression rate is passed to the control when it lies within 0..120;
                        // values outside that range are not applied.
                        if (activeX[i]?.Fish3DVisible == true &&
                            webMedia != null && webMedia.SmoothFastPlay == 1)
                        {
                            if (ConstantManager.Instance.GetAsInt("SmoothFastPlaySuppression") >= 0 &&
                                ConstantManager.Instance.GetAsInt("SmoothFastPlaySuppression") <= 120)
                            {
                                int rate =
                                    ConstantManager.Instance.GetAsInt("SmoothFastPlaySuppression");
                                ((Common.WebMediaActiveX) webMedia)?.SetSmoothFastPlaySuppressionMaxRate(rate);
                            }
                        }
                    }
                    AxStartPlay(activeX, playInfo, screenNumber);
                    break;
                // Reverse fast play: the same as FF but with ShowMode 2 and without the
                // mode-change event.
                case REC_MODE_REW:
                    for (int i = 0; i < activeX.Length; i++)
                    {
                        AxWEBMEDIALib.AxWebMedia webMedia = (AxWEBMEDIALib.AxWebMedia)activeX[i].AxHost;
                        webMedia.ShowMode = 2; // BPlay再生
                        webMedia.FastPlay = playInfo.AxStep;

                        //ConstantManagerから画像転送モードがONの場合は画像転送モードを有効にする。かつ、画面数を取り出す。
                        if (activeX[i].SmoothFastPlayModeReg != SMOOTH_FAST_PLAY_MODE_OFF && screenNumber <= smoothFastPlayCount)
                        {
                            if (activeX[i]?.Fish3DVisible == false ||
                                (ConstantManager.Instance.GetAsInt("SmoothFastPlaySuppression") >= 0 &&
                                 ConstantManager.Instance.GetAsInt("SmoothFastPlaySuppression") <= 120))
                            {
                                webMedia.SmoothFastPlay = SMOOTH_FAST_PLAY_MODE_ON;
                            }
                            else
                            {
                                webMedia.SmoothFastPlay = SMOOTH_FAST_PLAY_MODE_OFF;
                            }
                        }
                        else
                        {
                            webMedia.SmoothFastPlay = SMOOTH_FAST_PLAY_MODE_OFF;
                        }

                        webMedia.SmoothFastPlaySkip = _equipment.GetSmoothFastPlaySkip((int)webMedia.FastPlay, webMedia.SmoothFastPlay, activeX[i].SmoothFastPlaySkipModeReg, webMedia.RawImageWidth, webMedia.RawImageHeight);
                        webMedia.MPEG4DecMode = webMedia.SmoothFastPlaySkip != 0 ? 0 : FrameRateCalculation.GetMpeg4DecModeForRecorder(screenNumber, activeX[i].Monitor, activeX[i].LayoutType, activeX[i].QuoridorType);
                        if (activeX[i]?.Fish3DVisible == true &&
                            webMedia != null && webMedia.SmoothFastPlay == 1)
                        {
                            if (ConstantManager.Instance.GetAsInt("SmoothFastPlaySuppression") >= 0 &&
                                ConstantManager.Instance.GetAsInt("SmoothFastPlaySuppression") <= 120)
                            {
                                int rate =
                                    ConstantManager.Instance.GetAsInt("SmoothFastPlaySuppression");
                                ((Common.WebMediaActiveX) webMedia)?.SetSmoothFastPlaySuppressionMaxRate(rate);
                            }
                        }
                    }
                    AxStartPlay(activeX, playInfo, screenNumber);
                    break;
                case REC_MODE_PAUSE:
                    // In pause mode only the frame steps act: they set direction and step, then
                    // show one image through AxShowImage. A plain PAUSE leaves the controls as
                    // AxPause left them.
                    if (playInfo.Cmd == "NEXTFRAME" || playInfo.Cmd == "PREVFRAME")
                    {
                        for (int i = 0; i < activeX.Length; i++)
                        {
                            AxWEBMEDIALib.AxWebMedia webMedia = (AxWEBMEDIALib.AxWebMedia)activeX[i].AxHost;
                            webMedia.FastPlay = playInfo.AxStep;
                            if (playInfo.Cmd == PLAY_CMD_NEXTFRAME)
                            {
                                webMedia.ShowMode = 1; // Play再生
                            }
                            else
                            {
                                webMedia.ShowMode = 2; // BPlay再生
                            }
                            webMedia.SmoothFastPlaySkip = _equipment.GetSmoothFastPlaySkip((int)webMedia.FastPlay, webMedia.SmoothFastPlay, activeX[i].SmoothFastPlaySkipModeReg, webMedia.RawImageWidth, webMedia.RawImageHeight);
                            webMedia.MPEG4DecMode = webMedia.SmoothFastPlaySkip != 0 ? 0 : FrameRateCalculation.GetMpeg4DecModeForRecorder(screenNumber, activeX[i].Monitor, activeX[i].LayoutType, activeX[i].QuoridorType);
                        }
                        AxShowImage(activeX, playInfo);
                    }
                    break;
                // Any unexpected mode, including the failure value -1, stops the controls.
                default:
                    AxStopPlay(activeX);
                    break;
            }

        }

        /// <summary>
        /// Full configuration of each control for a recorder stream: image format, audio,
        /// transport, pull URLs, decode size, decoder types, buffering and network microphone. It
        /// is called only when the recorder answers PLAY for controls that are not yet playing.
        /// </summary>
        private void AxPlayPropertySet(IVideoActiveX[] activeX, int axViewWidth, int axViewHeight, int axMpeg4DecMode, int screenNumber)
        {
            for (int i = 0; i < activeX.Length; i++)
            {
                AxWEBMEDIALib.AxWebMedia webMedia = (AxWEBMEDIALib.AxWebMedia)activeX[i].AxHost;

                // The image format comes from the device per camera. A value not handled below,
                // such as 4, throws ArgumentException midway, leaving earlier controls configured
                // and later ones untouched.
                int imageFormat = _equipment.ImageFormat[activeX[i].CameraId];
                switch (imageFormat)
                {
                    case 1: // JPEG
                        webMedia.ImageFormat = (int)Lorvolin.Bus.Asx.FW.Equipments.ImageFormatType.Jpeg;
                        break;
                    case 2: // MPEG4
                        webMedia.ImageFormat = (int)Lorvolin.Bus.Asx.FW.Equipments.ImageFormatType.Mpeg4;
                        break;
                    case 3: // H.264
                        webMedia.ImageFormat = (int)Lorvolin.Bus.Asx.FW.Equipments.ImageFormatType.H264;
                        break;
                    case 5: // H.265
                        webMedia.ImageFormat = (int)Lorvolin.Bus.Asx.FW.Equipments.ImageFormatType.H265;
                        break;
                    default:
                        throw new ArgumentException("CompressType");
                }

                webMedia.RateEstimateMode = (int)Lorvolin.Bus.Asx.FW.Equipments.NtpUseFlagType.UnUse;
                short chNo = activeX[i].ChannelNo;

                // 音声出力
                webMedia.AudioMode = 0;
                HsSecurity hsSecurity = new HsSecurity();
                // Audio is pulled only when the control's screen allows audio and the device has
                // audio enabled. The URL is passed through HsSecurity.GetParamUri before use.
                if (activeX[i].AudioPossibleScreen && _equipment.AudioSetting)
                {
                    webMedia.AudioMode = (int)Lorvolin.Bus.Asx.FW.Equipments.VoiceMode.SendAudioOut;
                    // 配信プロトコル種別
                    webMedia.HTTPPullUrl = _equipment.SSLString
                                            + "://"
                                            + _equipment.ConvertedHostName
                                            + "/cgi-bin/playaudio.cgi?UID="
                                            + _equipment.Uid
                                            + "&CAM="
                                            + chNo;

                    webMedia.HTTPPullUrl = hsSecurity.GetParamUri(webMedia.HTTPPullUrl);
                    webMedia.Mute = activeX[i].MuteLevel;
                    webMedia.Volume = activeX[i].VolumeLevel;
                    webMedia.VoiceBitRate = 0;
                }

                // 配信プロトコル種別
                if (activeX[i].StreamType != (int)Lorvolin.Bus.Asx.FW.Equipments.StreamType.MJpeg)
                {
                    // RTSPPathName is extended from its current value: the VGA H.264 stream type
                    // adds /stream_2, and every other non-MJPEG type adds /stream_1. MJPEG leaves
                    // it unchanged.
                    switch (activeX[i].StreamType)
                    {
                        case (int)Lorvolin.Bus.Asx.FW.Equipments.StreamType.H264:
                            webMedia.RTSPPathName = webMedia.RTSPPathName + "/stream_1";
                            break;
                        case (int)Lorvolin.Bus.Asx.FW.Equipments.StreamType.H264_VGA:
                            webMedia.RTSPPathName = webMedia.RTSPPathName + "/stream_2";
                            break;
                        default:
                            webMedia.RTSPPathName = webMedia.RTSPPathName + "/stream_1";
                            break;
                    }
                }

                webMedia.HttpPort = _equipment.HttpPort;
                // Without a proxy setting the control connects directly; otherwise the device's
                // converted proxy name and port are used.
                if (!_equipment.ProxySetting)
                {
                    webMedia.AccessType = (int)Lorvolin.Bus.Asx.FW.Equipments.AccessType.Direct;
                }
                else
                {
                    webMedia.AccessType = (int)Lorvolin.Bus.Asx.FW.Equipments.AccessType.ByProxy;
                    webMedia.ProxyName = _equipment.ConvertedProxyName;
                    webMedia.ProxyPort = _equipment.ProxyPort;
                }
                webMedia.RetryCount = -1;
                webMedia.RetryTime = 10;
                webMedia.TransMethod = (int)Lorvolin.Bus.Asx.FW.Equipments.ImageTransmitMethodType.Tcp;
                // Playback starts forward at speed 1. AxStatusDecide sets ShowMode and FastPlay
                // for later commands.
                webMedia.ShowMode = 1; // Play再生
                webMedia.FastPlay = 1;
                webMedia.SmoothFastPlaySkip = _equipment.GetSmoothFastPlaySkip((int)webMedia.FastPlay, webMedia.SmoothFastPlay, activeX[i].SmoothFastPlaySkipModeReg, webMedia.RawImageWidth, webMedia.RawImageHeight);
                // The JPEG, MPEG4 and H.264 pull URLs are identical. Each is built from the SSL
                // scheme, host, Uid and channel and passed through GetParamUri.
                webMedia.JPEGPullUrl = String.Format(_equipment.SSLString + "://{0}/cgi-bin/camera.cgi?UID={1}&CAM={2}", _equipment.ConvertedHostName, _equipment.Uid, activeX[i].ChannelNo);
                webMedia.JPEGPullUrl = hsSecurity.GetParamUri(webMedia.JPEGPullUrl);
                webMedia.MPEG4PullUrl = String.Format(_equipment.SSLString + "://{0}/cgi-bin/camera.cgi?UID={1}&CAM={2}", _equipment.ConvertedHostName, _equipment.Uid, activeX[i].ChannelNo);
                webMedia.MPEG4PullUrl = hsSecurity.GetParamUri(webMedia.MPEG4PullUrl);
                webMedia.H264PullUrl = String.Format(_equipment.SSLString + "://{0}/cgi-bin/camera.cgi?UID={1}&CAM={2}", _equipment.ConvertedHostName, _equipment.Uid, activeX[i].ChannelNo);
                webMedia.H264PullUrl = hsSecurity.GetParamUri(webMedia.H264PullUrl);
                webMedia.RecorderType = 3;
                webMedia.MaxViewRate = 0; // 無制限
                webMedia.MPEG4DecMode = 0; // 標準画質
                webMedia.MPEG4ViewMode = 0; // 画像形式 MPEG4_VIEW_NORMAL
                webMedia.RecordGapTime = 10000;
                webMedia.UseRecordGapEvent = 1;

                // Unless dot-by-dot is on, electronic zoom uses nearest-neighbor scaling.
                if (activeX[i].DotByDotMode != 1)
                {
                    webMedia.EleZoom = (int)Lorvolin.Bus.Asx.FW.Equipments.EleZoomInfoManager.EleZoomValue.NearestNeighbor;
                }
                DecodeSizeCalculation.ImageFormat imageType = DecodeSizeCalculation.ImageFormat.H264;
                if (imageFormat == 5)
                {
                    imageType = DecodeSizeCalculation.ImageFormat.H265;
                }
                // Decode size: dot-by-dot within DotByDot_PanelNumber is sized by
                // DecodeSizeCalculation. One screen, or three screens in a non-vertical rectangle,
                // uses 2992 square, raised to 4000 when the decode-mode registry value is 1 and
                // the OS, 64-bit and memory checks pass.
                if (activeX[0].DotByDotMode == 1 && ConstantManager.Instance.GetAsInt("DotByDot_PanelNumber") >= screenNumber)
                {
                    webMedia.MPEG4DecWidth = DecodeSizeCalculation.GetDecWidth( screenNumber, 
                                DecodeSizeCalculation.DotByDot.DotByDot, activeX[i].LayoutType,activeX[i].QuoridorType,
                                imageType
                                );
                    webMedia.MPEG4DecHeight = DecodeSizeCalculation.GetDecHeight( screenNumber, 
                                DecodeSizeCalculation.DotByDot.DotByDot, activeX[i].LayoutType,activeX[i].QuoridorType,
                                imageType
                                );
                }
                else if (screenNumber == 1
                    || (screenNumber == 3
                        && activeX[i].LayoutType == AreaLayoutType.Rectangle
                        && activeX[i].QuoridorType != AreaQuoridorType.VerticalOrV))
                {
                    webMedia.MPEG4DecWidth = 2992;
                    webMedia.MPEG4DecHeight = 2992;

                    int val;
                    if (imageType == DecodeSizeCalculation.ImageFormat.H265)
                    {
                        val = RegistryRemoteObjectManager.Instance.ASDB.GetIntRegistry(
                            "ASM300_Setting", "H265DecodeMode");
                    }else
                    {
                        val = RegistryRemoteObjectManager.Instance.ASDB.GetIntRegistry(
                            "ASM300_Setting", "DecodeMode");
                    }
                    // The registry value read depends on the format: H265DecodeMode for H.265 and
                    // DecodeMode for everything else.
                    if (val == 1 && ConstantManager.Instance.CheckOSVersion(ConstantManager.Instance.GetAsString("QSVEnableVersion")) >= 1 &&
                        Environment.Is64BitOperatingSystem && 
                        ConstantManager.Instance.CheckTotalVisibleMemorySize(ConstantManager.Instance.GetAsString("EnhancedModeEnableMemory")) >= 1)
                    {
                        webMedia.MPEG4DecWidth = 4000;
                        webMedia.MPEG4DecHeight = 4000;
                    }
                }
                else
                {
                    // Other layouts start at 1280x960 and are raised by screen count. Four screens
                    // with a vertical quoridor match the 3–7 branch first and get 1280x1920, while
                    // four screens otherwise get 1920x1280.
                    webMedia.MPEG4DecWidth = 1280;
                    webMedia.MPEG4DecHeight = 960;

                    if (screenNumber == 2)
                    {
                        webMedia.MPEG4DecWidth = 2048;
                        webMedia.MPEG4DecHeight = 2048;
                    }
                    else if ((screenNumber == 3
                        || screenNumber == 4
                        || screenNumber == 5
                        || screenNumber == 6
                        || screenNumber == 7)
                        && activeX[i].QuoridorType == AreaQuoridorType.VerticalOrV)
                    {
                        webMedia.MPEG4DecWidth = 1280;
                        webMedia.MPEG4DecHeight = 1920;
                    }
                    else if (screenNumber == 4
                        || ((screenNumber == 7
                             && activeX[i].LayoutType == AreaLayoutType.Rectangle
                             && activeX[i].QuoridorType != AreaQuoridorType.VerticalOrV)
                            || (screenNumber == 10
                                && activeX[i].LayoutType == AreaLayoutType.Rectangle)
                            || (screenNumber == 13
                                && activeX[i].LayoutType == AreaLayoutType.Rectangle)))
                    {
                        webMedia.MPEG4DecWidth = 1920;
                        webMedia.MPEG4DecHeight = 1280;
                    }

                }

                // The decode mode set here replaces the standard-quality value set above and takes
                // screen count, monitor and layout into account.
                webMedia.MPEG4DecMode = FrameRateCalculation.GetMpeg4DecModeForRecorder(screenNumber, activeX[i].Monitor, activeX[i].LayoutType, activeX[i].QuoridorType);
                // Health-check and RTP URLs are emptied, and both ports are fixed to the recorder
                // port string.
                webMedia.AudioHealthCheckUrl = "";
                webMedia.HealthCheckUrl = "";
                webMedia.SendHealthCheckUrl = "";
                webMedia.DstHost = "";
                webMedia.RTPStartSendUrl = "";
                webMedia.RTPStopSendUrl = "";
                webMedia.RTPStopUrl = "";
                webMedia.RTPUrl = "";

                webMedia.MyPortString = PORT_RECORDER;

                webMedia.AudioMyPortString = PORT_RECORDER;

                // Network-microphone audio is set up once per control, because UsedNetworkMic
                // blocks repeats; cameras with image format 1 are excluded.
                if (this._equipment.AudioSetting && 
                    ((Common.WebMediaActiveX)webMedia).AudioPossibleScreen &&
                    this._equipment.MicInfo[activeX[i].CameraId].CheckNetworkMicLinkageCamera() && 
                    this._equipment.ImageFormat[activeX[i].CameraId] != 1 && 
                    !activeX[i].UsedNetworkMic)
                {
                    activeX[i].UsedNetworkMic = true;

                    this._equipment.MicInfo[activeX[i].CameraId].SetNetworkMicCommon(webMedia);
                    NetworkMic.ExtractionAudioManager.Instance.ClearExtractionAudio(activeX[i]);
                    NetworkMic.ExtractionAudioManager.Instance.SetPrevNoiseReduction(activeX[i], activeX[i].CameraId);
                }

                ((Common.WebMediaActiveX)webMedia).ClearFishEyeDecodeMaxRate();
                // H264デコーダの制限を超えるか否かのチェック
                webMedia.H264DecoderType = DecodeSizeCalculation.GetH264DecoderType(this._equipment.CameraDispCatalogName[activeX[i].CameraId],
                                                                                    screenNumber, activeX[i].LayoutType,
                                                                                    this._equipment.CameraBaseCatalogName[activeX[i].CameraId]);
                // The H.265 decoder type depends only on the camera catalog names, while the H.264
                // one also depends on screen count and layout.
                webMedia.HEVCDecoderType = DecodeSizeCalculation.GetH265DecoderType(this._equipment.CameraDispCatalogName[activeX[i].CameraId], this._equipment.CameraBaseCatalogName[activeX[i].CameraId]);

                // Buffer count and receive wait both depend on the decoder type chosen above, so
                // they must be computed after it.
                webMedia.DecodeBufferCount = DecodeSizeCalculation.GetDecodeBufferCount(screenNumber, 
                    webMedia.MPEG4FluctionCtrl, webMedia.H264DecoderType, _equipment.InternetModeSetting);

                // Outside internet mode, 4K2K and multi-sensor cameras use fixed receive times
                // from configuration, and all other cameras get a computed wait.
                if (!_equipment.InternetModeSetting && this._equipment.CameraCatalogName[activeX[i].CameraId] == "CAMERA_4K2K")
                {
                    webMedia.ReceiveWaitTime = ConstantManager.Instance.GetAsInt("4K2KCameraReceiveBufferTime");
                }
                else if (!_equipment.InternetModeSetting && this._equipment.CameraCatalogName[activeX[i].CameraId] == "MULTISENSOR_CAMERA")
                {
                    webMedia.ReceiveWaitTime = ConstantManager.Instance.GetAsInt("MultiSensorCameraReceiveBufferTime");
                }
                else
                {
                    webMedia.ReceiveWaitTime = DecodeSizeCalculation.GetReceiveWaitTime(screenNumber, 
                        webMedia.MPEG4FluctionCtrl, webMedia.H264DecoderType, _equipment.InternetModeSetting);
                }
                
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.AxPlayPropertySet() 画面数："+screenNumber+
                    ", H264DecoderType = " + webMedia.H264DecoderType + ", MPEG4FluctionCtrl=" + webMedia.MPEG4FluctionCtrl);
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.AxPlayPropertySet() DecodeBufferCount = "+webMedia.DecodeBufferCount);
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.AxPlayPropertySet() ReceiveWaitTime = "+webMedia.ReceiveWaitTime);
               
            }
        }

        /// <summary>
        /// Prepares each control (SSL scheme, encryption key, image fit), synchronizes its next
        /// image, and then, if the CGI succeeded, starts all controls from one merged time and sets
        /// up camera control for a single screen.
        /// </summary>
        private void AxStartPlay(IVideoActiveX[] activeX, PlayInfo playInfo, int screenNumber)
        {
            for (int i = 0; i < activeX.Length; i++)
            {
                ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i])
                    .SleepChkTime = 0;
                // A crop-reset fish-eye control is forced to fit the image to the control if
                // fitting was disabled.
                if (activeX[i].FishEyeDecodeEnabled == (int)Lorvolin.Bus.Asx.FW.Equipments.FishEyeDecodeEnabledType.CropStatusReset)
                {
                    if (activeX[i].ImageFitToControl == (int)Lorvolin.Bus.Asx.FW.Equipments.ImageFitToControlType.ImageFitDisable)
                    {
                        activeX[i].ImageFitToControl = (int)Lorvolin.Bus.Asx.FW.Equipments.ImageFitToControlType.ImageFit;
                    }
                }

                int time1 = System.Environment.TickCount;
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 ActiveX NextImageSync Start!");

                // Scheme, SSL and cipher settings are refreshed only for the starting commands
                // (PLAY, GOTODATE, GOTOLAST); other commands keep what the last start set.
                if (playInfo.Cmd == PLAY_CMD_PLAY
                    || playInfo.Cmd == PLAY_CMD_GOTODATE
                    || playInfo.Cmd == PLAY_CMD_GOTOLAST)
                {
                    // For a camera-type device the per-camera SslList decides, and a camera
                    // missing from the list is left unchanged. Otherwise the device-wide SslFlag
                    // decides.
                    if (_equipment.ChildType == "Camera")
                    {
                        if (_equipment.SslList.ContainsKey(activeX[i].CameraId))
                        {
                            // 証明書エラーの挙動を変える
                            if (_equipment.SslList[activeX[i].CameraId])
                            {
                                ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i])
                                    .IgnoreSSLError = (int)Lorvolin.Bus.Asx.FW.Equipments.IgnoreSSLErrorType.Ignore;
                                ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i])
                                    .RTSPScheme = (int)Lorvolin.Bus.Asx.FW.Equipments.RTSPSchemeType.Https;
                                ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i])
                                    .RTSPSchemeAudio = (int)Lorvolin.Bus.Asx.FW.Equipments.SchemeAudioType.Https;
                            }
                            else
                            {
                                ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i])
                                    .IgnoreSSLError = (int)Lorvolin.Bus.Asx.FW.Equipments.IgnoreSSLErrorType.NotIgnore;
                                ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i])
                                    .RTSPScheme = (int)Lorvolin.Bus.Asx.FW.Equipments.RTSPSchemeType.Rtsp;
                                ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i])
                                    .RTSPSchemeAudio = (int)Lorvolin.Bus.Asx.FW.Equipments.SchemeAudioType.Rtsp;
                            }
                        }
                    }
                    else
                    {
                        if (_equipment.SslFlag)
                        {
                            ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i])
                                .IgnoreSSLError = (int)Lorvolin.Bus.Asx.FW.Equipments.IgnoreSSLErrorType.Ignore;
                            ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i])
                                .RTSPScheme = (int)Lorvolin.Bus.Asx.FW.Equipments.RTSPSchemeType.Https;
                            ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i])
                                .RTSPSchemeAudio = (int)Lorvolin.Bus.Asx.FW.Equipments.SchemeAudioType.Https;
                        }
                        else
                        {
                            ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i])
                                .IgnoreSSLError = (int)Lorvolin.Bus.Asx.FW.Equipments.IgnoreSSLErrorType.NotIgnore;
                            ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i])
                                .RTSPScheme = (int)Lorvolin.Bus.Asx.FW.Equipments.RTSPSchemeType.Rtsp;
                            ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i])
                                .RTSPSchemeAudio = (int)Lorvolin.Bus.Asx.FW.Equipments.SchemeAudioType.Rtsp;
                        }
                    }
                    ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i])
                        .SDRecorderMode = (int)Lorvolin.Bus.Asx.FW.Equipments.CameraMode.Unuse;

                    // The AES password is set from CipherKeyList when ciphering is on and a key
                    // exists, and cleared when ciphering is off. Cameras not in CipherList are
                    // left as they were.
                    if (_equipment.CipherList.ContainsKey(activeX[i].CameraId))
                    {
                        if (_equipment.CipherList[activeX[i].CameraId])
                        {
                            if (_equipment.CipherKeyList.ContainsKey(activeX[i].CameraId))
                            {

                                ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i]).SetAESPassword(_equipment.CipherKeyList[activeX[i].CameraId]);
                            }
                        }
                        else
                        {
                            ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i]).SetAESPassword("");
                        }
                    }
                }

                ((AxWEBMEDIALib.AxWebMedia)activeX[i].AxHost).NextImageSync();

                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 ActiveX NextImageSync End!");
                int time2 = System.Environment.TickCount - time1;
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 CH:" + activeX[i].ChannelNo
                            + " 機器ID:" + activeX[i].EquipmentId + " NextImageSyncメソッド実行時間 "
                            + time2 + "msec");
            }

            // The start time is merged from all controls' next frame times after every control has
            // synchronized, so all channels restart from one common moment.
            string nextFrameDate = GetNextFrameDate(activeX, playInfo);
            // If the CGI failed, the controls have been synchronized but are not started.
            if (playInfo.CgiRet)
            {
                for (int i = 0; i < activeX.Length; i++)
                {
                    if (activeX[i].FishEyeDecodeEnabled == (int)Lorvolin.Bus.Asx.FW.Equipments.FishEyeDecodeEnabledType.CropStatusReset)
                    {
                        _equipment.SetFishEyeCrop((Common.WebMediaActiveX)activeX[i], false, false);
                    }

                    ((Common.WebMediaActiveX)activeX[i]).IsRecordGap = Common.RecordStatus.None;

                    ((Common.WebMediaActiveX)activeX[i]).OutputWebMediaProperty();
                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.AxStartPlay() webvideo.StartPlay() Start");
                    ((Common.WebMediaActiveX)activeX[i].AxHost)
                        .StartPlayEx(nextFrameDate, _equipment.CameraDispCatalogName[activeX[i].CameraId]);
                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.AxStartPlay() webvideo.StartPlay() End");
                    // 正常に配信できたことを登録
                    _equipment.HealthCheckResult = HealthCheckStatus.Ok;

                    // Only controls started here are marked Playing, and later commands use this
                    // status to choose between full setup and a plain update.
                    activeX[i].Status = VideoActiveXStatus.Playing;

                    // Dot-by-dot is applied per control here with the same rule as in
                    // InitializeDecideOperation.
                    if (activeX[0].DotByDotMode == 1 && ConstantManager.Instance.GetAsInt("DotByDot_PanelNumber") >= screenNumber)
                    {
                        activeX[i].DotByDot = 1;
                    }
                    else if (activeX[i].DotByDot == 1)
                    {
                        activeX[i].DotByDot = 0;
                    }

                    // Camera control (zoom, VMD) is considered only on a single screen, with the
                    // control permission and without dot-by-dot.
                    if (screenNumber == 1 && 
                        FW.Account.PermissionController.Instance.QueryCommandCategory(CATEGORY_TYPE_CONTROL) &&
                        activeX[0].DotByDotMode != 1)
                    {
                        bool cameraControl = false;
                        if (activeX[i].Monitor == 0 || ConstantManager.Instance.GetAsInt("LiveMonitorPTZEnable") != 0)
                        {
                            if (!activeX[i].Sequence)
                            {
                                // && binds tighter than ||, so this reads: the N400 lineup, or the
                                // ASM30 lineup with ASM20PTZEnable set.
                                if ((int)ConstantManager.Lineup == (int)Lorvolin.Bus.Asx.FW.Equipments.UnitLineupType.N400 || (int)ConstantManager.Lineup == (int)Lorvolin.Bus.Asx.FW.Equipments.UnitLineupType.ASM30 && ConstantManager.Instance.GetAsInt("ASM20PTZEnable") != 0)
                                {
                                    // Only controls with FishEyeReceiveMode below 0 get zoom and
                                    // VMD enabled. VMDAreaMax is 2 on ASM30 and 1 otherwise.
                                    if (activeX[i].FishEyeReceiveMode < 0)
                                    {
                                        APLog.Print("Nd400", APLog.LogLevel.DEBUG, "LiveComponent.StartLive() カメラ操作可能");
                                        activeX[i].FixedEleZoomEnable = true;
                                        activeX[i].DragZoomEnable = true;
                                        ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i].AxHost).VmdEnable = 1;
                                        if ((int)ConstantManager.Lineup == (int)Lorvolin.Bus.Asx.FW.Equipments.UnitLineupType.ASM30)
                                        {
                                            ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i].AxHost).VMDAreaMax = 2;
                                        }
                                        else
                                        {
                                            ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i].AxHost).VMDAreaMax = 1;
                                        }
                                        cameraControl = true;
                                    }
                                }
                            }
                        }
                        // Without camera control, VMD and drag zoom are disabled only for controls
                        // whose FishEyeDecodeMode is 0.
                        if (!cameraControl)
                        {
                            APLog.Print("Nd400", APLog.LogLevel.DEBUG, "LiveComponent.StartLive() カメラ操作不可");
                            if (activeX[i].FishEyeDecodeMode == 0)
                            {
                                ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i].AxHost).VmdEnable = 0;
                                activeX[i].DragZoomEnable = false;
                            }
                        }
                        ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i].AxHost).SetVMDAreaPattern(0, 1, 0, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Advances paused controls by one image. Each control fetches its next image, and then
        /// only the controls whose next frame time equals the merged time display it, so channels
        /// stay on the same moment.
        /// </summary>
        private static void AxShowImage(IVideoActiveX[] activeX, PlayInfo playInfo)
        {
            for (int i = 0; i < activeX.Length; i++)
            {
                // For NEXTFRAME the PCMOR line step is swapped for the SetNextFrameLineStep value
                // around NextImageSync and then restored from checkLine.
                int checkLine = 0;
                // VGAカメラでPCMOR設定時は、step値を設定します。
                // 後続の再生処理でCGIが返却されたときに、Web Mediaに設定していたstep値から
                // 再生モードがNEXTFRAME、かつ再生速度が1/30なのを判別するため
                if (playInfo.Cmd == PLAY_CMD_NEXTFRAME)
                {
                    checkLine = ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i]).PCMORLinestep;
                    ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i]).PCMORLinestep = PcMorInfoManager.Instance.GetValueToInt("SetNextFrameLineStep");

                }
                ((AxWEBMEDIALib.AxWebMedia)activeX[i].AxHost).NextImageSync();
                if (playInfo.Cmd == PLAY_CMD_NEXTFRAME)
                {
                    ((AxWEBMEDIALib.AxWebMedia)(Common.WebMediaActiveX)activeX[i]).PCMORLinestep = checkLine;
                }

            }

            // The merge uses the recorder mode and command through SetPlayIndicator, so PREVFRAME
            // in pause keeps the latest time and NEXTFRAME the earliest.
            string nextFrameDate = GetNextFrameDate(activeX, playInfo);
            for (int i = 0; i < activeX.Length; i++)
            {
                AxWEBMEDIALib.AxWebMedia webMedia = (AxWEBMEDIALib.AxWebMedia)activeX[i].AxHost;

                if (!String.IsNullOrEmpty(webMedia.NextFrameDate))
                {
                    DateTime frameDate = AsDateTime.GetDateTimeFromString(webMedia.NextFrameDate, false);
                    frameDate = ChangeGMT(frameDate, webMedia.NextFrameTimeZone);

                    // Formatted exactly as GetNextFrameDate formats its result, so a plain string
                    // equality finds the controls that hold the chosen frame.
                    string cmpDate = String.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}:{6:D3}",
                        frameDate.Year, frameDate.Month, frameDate.Day, frameDate.Hour, frameDate.Minute, frameDate.Second, frameDate.Millisecond);
                    if (nextFrameDate == cmpDate)
                    {
                        ((Common.WebMediaActiveX)webMedia)?.ShowImageEx();
                        APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 ShowImage (CH:" + activeX[i].ChannelNo + " 機器ID:" + activeX[i].EquipmentId + ")");
                    }
                }
            }
        }

        /// <summary>
        /// Stops each control, clears its picture, marks it stopped and resets its record-gap
        /// state, so the next start does full setup.
        /// </summary>
        private static void AxStopPlay(IVideoActiveX[] activeX)
        {
            for (int i = 0; i < activeX.Length; i++)
            {
                AxWEBMEDIALib.AxWebMedia webMedia = (AxWEBMEDIALib.AxWebMedia)activeX[i].AxHost;

                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.AxStopPlay() axWebMedia.StopPlay() Start");
                ((Common.WebMediaActiveX)webMedia).StopPlayEx();
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.AxStopPlay() axWebMedia.StopPlay() End");
                ((Common.WebMediaActiveX)webMedia).ClearVideoImage();

                activeX[i].Status = VideoActiveXStatus.Stop;
                ((Common.WebMediaActiveX)activeX[i]).IsRecordGap = Common.RecordStatus.None;
            }
        }

        /// <summary>
        /// Pauses every control and derives the frame time to send with the command. It also clears
        /// the buffers and the picture where the command moves away from the current position.
        /// </summary>
        private void AxPause(IVideoActiveX[] activeX, PlayInfo playInfo)
        {
            for (int i = 0; i < activeX.Length; i++)
            {
                AxWEBMEDIALib.AxWebMedia webMedia = (AxWEBMEDIALib.AxWebMedia)activeX[i].AxHost;

                int time1 = System.Environment.TickCount;
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 ActiveX Pause Start!");

                switch (_equipment.HealthCheckResult)
                {
                    case HealthCheckStatus.Ok:
                        // LastTimePlay is recorded only while health is Ok and a log-on exists.
                        if (!String.IsNullOrEmpty(_equipment.Uid))
                        {
                            activeX[i].LastTimePlay = activeX[i].FrameDate;
                        }
                        break;
                    default:
                        break;
                }

                ((Common.WebMediaActiveX)webMedia).PauseEx();

                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 ActiveX Pause End!");
                int time2 = System.Environment.TickCount - time1;
                APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 CH:" + activeX[i].ChannelNo 
                            + " 機器ID:" + activeX[i].EquipmentId + " Pauseメソッド実行時間 "
                            + time2 + "msec");
                // Buffers are kept only when the command continues in the current direction at
                // normal speed: NEXTFRAME during forward speed-1 play, PREVFRAME during reverse
                // speed-1 play, or PAUSE when the device is not already paused. NEXTFRAME while
                // fast-forwarding at step 8, for example, clears them, and _clearBuffer forces a
                // clear.
                if (_clearBuffer ||
                    !((playInfo.Cmd == PLAY_CMD_NEXTFRAME && webMedia.ShowMode == (int)Nx400Component.RecordStatus.Play && webMedia.FastPlay == 1) ||
                    (playInfo.Cmd == PLAY_CMD_PREVFRAME && webMedia.ShowMode == (int)Nx400Component.RecordStatus.BPlay && webMedia.FastPlay == 1) ||
                    (playInfo.Cmd == PLAY_CMD_PAUSE && _equipment.Status.Data.PlayMode != REC_MODE_PAUSE)))
                {
                    webMedia.ClearBuffer();
                }
            }

            // IgnoreBlackImage is evaluated over all controls before the frame time is read.
            // FrameDate's setter drops the value for GOTODATE and GOTOLAST.
            playInfo.FrameDate = GetFrameDate(activeX, playInfo, IgnoreBlackImage(activeX));

            // bug23716対応 Live画像を非表示に修正
            if (playInfo.Cmd == PLAY_CMD_NEXTSKIP ||
                playInfo.Cmd == PLAY_CMD_PREVSKIP ||
                playInfo.Cmd == PLAY_CMD_JUMP ||
                playInfo.Cmd == PLAY_CMD_BJUMP ||
                playInfo.Cmd == PLAY_CMD_GOTODATE ||
                playInfo.Cmd == PLAY_CMD_GOTOLAST)
            {
                // Commands that move to a new position clear the picture, so the old image is not
                // shown while the recorder seeks.
                for (int i = 0; i < activeX.Length; i++)
                {
                    ((Common.WebMediaActiveX)activeX[i].AxHost).ClearVideoImage();
                }
            }
            return;
        }

        /// <summary>
        /// True only when every control shows a record gap on screen. One control without it ends
        /// the scan with false, and an empty array also gives false.
        /// </summary>
        private static bool IgnoreBlackImage(IVideoActiveX[] activeX)
        {
            bool ignoreBlackImage = false;
            for (int i = 0; i < activeX.Length; i++)
            {
                if (((Common.WebMediaActiveX)activeX[i]).IsRecordGap == Common.RecordStatus.OnScreen)
                {
                    ignoreBlackImage = true;
                }
                else
                {
                    ignoreBlackImage = false;
                    break;
                }
            }

            return ignoreBlackImage;
        }

        /// <summary>
        /// Merges the controls' current frame times into the string the CGI takes, shifted by the
        /// interval for jumps. It returns DEFAULT_TIMEF when no time is usable, and activeX must
        /// not be empty because the closing log reads activeX[0].
        /// </summary>
        private static string GetFrameDate(IVideoActiveX[] activeX, PlayInfo playInfo, bool ignoreBlackImage)
        {
            string frameDate = null;

            try
            {
                for (int i = 0; i < activeX.Length; i++)
                {
                    AxWEBMEDIALib.AxWebMedia webMedia = (AxWEBMEDIALib.AxWebMedia)activeX[i].AxHost;

                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 CH:" + activeX[i].ChannelNo
                        + " 機器ID:" + activeX[i].EquipmentId + " ActiveX FrameDate = " + webMedia.FrameDate
                        + "(CMD:" + playInfo.Cmd + ")");

                    if (!String.IsNullOrEmpty(webMedia.FrameDate))
                    {
                        // Controls in a record gap are skipped, unless every control is in one, in
                        // which case their times are still used.
                        if (!ignoreBlackImage && ((Common.WebMediaActiveX)activeX[i]).IsRecordGap != Common.RecordStatus.None)
                        {
                            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 CH:" + activeX[i].ChannelNo
                                + " IsRecordGap = " + ((Common.WebMediaActiveX)activeX[i]).IsRecordGap);
                            continue;
                        }

                        // Parsed with the flag true here and false for next-frame times; the
                        // time-zone shift then gives GMT.
                        DateTime compareFrameDate = AsDateTime.GetDateTimeFromString(webMedia.FrameDate, true);

                        // 時刻設定値から取得した録画時間のずれを修正
                        compareFrameDate = ChangeGMT(compareFrameDate, webMedia.FrameTimeZone);

                        APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 CH:" + activeX[i].ChannelNo
                            + " 機器ID:" + activeX[i].EquipmentId + " ActiveX FrameDate(GMT) = " + compareFrameDate
                            + "(CMD:" + playInfo.Cmd + ")");

                        // Jumps shift the time here, so the go-to-date CGI receives the target
                        // time rather than the current one.
                        if (playInfo.Cmd == PLAY_CMD_JUMP)
                        {
                            compareFrameDate = compareFrameDate.Add(playInfo.Interval);

                            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 JumpTime = " + compareFrameDate
                            + "(Interval = " + playInfo.Interval + ")");
                        }
                        else if (playInfo.Cmd == PLAY_CMD_BJUMP)
                        {
                            compareFrameDate = compareFrameDate.Subtract(playInfo.Interval);

                            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 BJumpTime = " + compareFrameDate
                                + "(Interval = " + playInfo.Interval + ")");
                        }


                        // CGI form: yyMMddHHmmss followed by the control's FrameMsec zero-padded
                        // to two digits. Removing the first two characters drops the century from
                        // the four-digit year.
                        string cmpDate = String.Format("{0:D4}{1:D2}{2:D2}{3:D2}{4:D2}{5:D2}",
                           compareFrameDate.Year, compareFrameDate.Month, compareFrameDate.Day, compareFrameDate.Hour,
                           compareFrameDate.Minute, compareFrameDate.Second);
                        cmpDate = cmpDate.Remove(0, 2) + webMedia.FrameMsec.ToString("00");
                        if (String.IsNullOrEmpty(frameDate))
                        {
                            frameDate = cmpDate;
                        }
                        else
                        {
                            // 録画時刻を比較して一番古い時間or映像を返。
                            SetPlayIndicator("FrameDate", playInfo, webMedia.ShowMode);
                            // The Indicator is set from this control's ShowMode before each
                            // comparison: reverse keeps the earliest string, forward the latest.
                            // When controls differ, the one compared last decides.
                            frameDate = CompareFrameDate(cmpDate, frameDate, playInfo);
                        }
                    }
                }
                // With no usable time DEFAULT_TIMEF is sent, and an ArgumentException from parsing
                // has the same result.
                if (String.IsNullOrEmpty(frameDate))
                {
                    frameDate = DEFAULT_TIMEF;
                }
            }
            catch (ArgumentException ex)
            {
                APLog.Print("Nx400", APLog.LogLevel.ERROR, "PlayComponentNx400.GetFrameDate() ★ArgumentException ex=" + ex.Message);
                frameDate = DEFAULT_TIMEF;
            }

            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 CGI送信用FrameDate = " + frameDate
                        + "(CMD:" + playInfo.Cmd + " 機器ID:" + activeX[0].EquipmentId + ")");

            return frameDate;
        }

        /// <summary>
        /// The same merge for next frame times, in the yyyy/MM/dd HH:mm:ss:fff form that
        /// StartPlayEx takes. It returns null when no control has one, and activeX must not be
        /// empty because of the closing log.
        /// </summary>
        private static string GetNextFrameDate(IVideoActiveX[] activeX, PlayInfo playInfo)
        {
            string nextFrameDate = null;

            try
            {
                for (int i = 0; i < activeX.Length; i++)
                {
                    AxWEBMEDIALib.AxWebMedia webMedia = (AxWEBMEDIALib.AxWebMedia)activeX[i].AxHost;

                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 CH:" + activeX[i].ChannelNo
                        + " 機器ID:" + activeX[i].EquipmentId + " ActiveX NextFrameDate = " + webMedia.NextFrameDate
                        + "(CMD:" + playInfo.Cmd + ")");

                    if (!String.IsNullOrEmpty(webMedia.NextFrameDate))
                    {
                        DateTime compareFrameDate = AsDateTime.GetDateTimeFromString(webMedia.NextFrameDate, false);
                        // 時刻設定値から取得した録画時間のずれを修正
                        compareFrameDate = ChangeGMT(compareFrameDate, webMedia.NextFrameTimeZone);

                        string cmpDate = String.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}:{6:D3}",
                            compareFrameDate.Year, compareFrameDate.Month, compareFrameDate.Day, compareFrameDate.Hour,
                            compareFrameDate.Minute, compareFrameDate.Second, compareFrameDate.Millisecond);
                        APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 CH:" + activeX[i].ChannelNo
                            + " 機器ID:" + activeX[i].EquipmentId + " ActiveX NextFrameDate(GMT) = " + cmpDate
                            + "(CMD:" + playInfo.Cmd + ")");

                        if (String.IsNullOrEmpty(nextFrameDate))
                        {
                            nextFrameDate = cmpDate;
                        }
                        else
                        {
                            // 録画時刻を比較して一番古い時間or映像を返。
                            SetPlayIndicator("NextFrameDate", playInfo, webMedia.ShowMode);
                            // Here the direction comes from the recorder mode: BPLAY, REW and
                            // PREVFRAME in pause keep the latest time, and everything else keeps
                            // the earliest.
                            nextFrameDate = CompareFrameDate(cmpDate, nextFrameDate, playInfo);
                        }
                    }
                }
                if (String.IsNullOrEmpty(nextFrameDate))
                {
                    nextFrameDate = null;
                }
            }
            catch (ArgumentException ex)
            {
                APLog.Print("Nx400", APLog.LogLevel.ERROR, "PlayComponentNx400.GetNextFrameDate() ★ArgumentException ex=" + ex.Message);
                nextFrameDate = null;
            }

            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 StartPlay用NextFrameDate = "
                        + nextFrameDate + "(CMD:" + playInfo.Cmd + " 機器ID:" + activeX[0].EquipmentId + ")");

            return nextFrameDate;
        }

        /// <summary>
        /// 時刻設定値から取得した録画時間のずれを修正
        /// </summary>
        /// <param name="frameDate">フレーム時刻（GMT）</param>
        /// <param name="timeZone">タイムゾーン</param>
        /// <returns>フレーム時刻（本体時刻）</returns>
        private static DateTime ChangeGMT(DateTime frameDate, int timeZone)
        {
            // Treats frameDate as local to the control's time-zone value and returns the matching
            // GMT through AsDateTime.FromLocalTime.
            return AsDateTime.FromLocalTime(frameDate, timeZone, false).Gmt;
        }

        private static void SetPlayIndicator(string str, PlayInfo playInfo, int showMode)
        {
            // Indicator true makes CompareFrameDate keep the earlier string, and false keeps the
            // later one. For current frames, ShowMode 2 (reverse) gives true.
            if (str == "FrameDate")
            {
                if (showMode == 2)
                {
                    playInfo.Indicator = true;
                }
                else
                {
                    playInfo.Indicator = false;
                }
            }
            else
            {
                // Modes 2 and 4 (BPLAY, REW) and mode 5 with PREVFRAME give false; every other
                // case gives true.
                if (playInfo.Mode == 2 || playInfo.Mode == 4 || (playInfo.Mode == 5 && playInfo.Cmd == PLAY_CMD_PREVFRAME))
                {
                    playInfo.Indicator = false;
                }
                else
                {
                    playInfo.Indicator = true;
                }
            }
        }

        /// <summary>
        /// Both strings share one fixed-width digit layout, so string order matches time order.
        /// With Indicator true, for example, an existing "...1000" and a new "...0900" give
        /// "...0900".
        /// </summary>
        private static string CompareFrameDate(string frameDate, string compareFrameDate, PlayInfo playInfo)
        {
            string ret = compareFrameDate;

            if (playInfo.Indicator)
            {
                if (compareFrameDate.CompareTo(frameDate) > 0)
                {
                    ret = frameDate;
                }
            }
            else
            {
                if (compareFrameDate.CompareTo(frameDate) < 0)
                {
                    ret = frameDate;
                }
            }

            return ret;
        }

        /// <summary>
        /// 黒画像をスキップして表示
        /// </summary>
        /// <param name="activeX">activeX</param>
        public void SkipBlackImage(IVideoActiveX[] activeX)
        {
            // Restarts controls that are showing a recording gap from the next recorded frame. It
            // polls until next frame times are available, merges them, and restarts only the
            // controls that have one.
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SkipBlackImage()");

            if (activeX == null)
            {
                throw new ArgumentNullException(nameof(activeX));
            }

            for (int i = 0; i < activeX.Length; i++)
            {
                if (_equipment.EquipmentId != activeX[i].EquipmentId)
                {
                    throw new ArgumentException("機器IDと一致しないActiveXが渡されました。");
                }
            }
            bool ignoreBlackImage = false;
            // new DateTime(1,1,1) equals DateTime.MinValue, which GetSkipBlackImageNextFrameDate
            // treats as not yet set.
            DateTime compareFrameDate = new DateTime(1,1,1);
            string frameDate = null;
            string[] nextFrameDates = new string[activeX.Length];
            bool allNextFrameDateNull = false;
            // Up to 20 × GetNextFrameDateRetry + 1 passes with 50 ms between them; a setting of 2,
            // for example, gives 41 passes and about 2 s of sleeping.
            for (int framedateRetryNum = 0; framedateRetryNum <= (20*ConstantManager.Instance.GetAsInt("GetNextFrameDateRetry")); framedateRetryNum++)
            {
                for (int i = 0; i < activeX.Length; i++)
                {
                    Common.WebMediaActiveX webMedia = (Common.WebMediaActiveX)activeX[i];
                    nextFrameDates[i] = ((AxWEBMEDIALib.AxWebMedia)webMedia).NextFrameDate;
                    if (!String.IsNullOrEmpty(nextFrameDates[i]))
                    {
                        // A control in a record gap contributes its next frame time. The first
                        // control without a gap ends the pass and cancels the skip by clearing
                        // ignoreBlackImage.
                        if (webMedia.IsRecordGap != Common.RecordStatus.None)
                        {
                            ignoreBlackImage = true;
                            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SkipBlackImage_compareFrameDate(" + compareFrameDate.AddHours(9) + ":" + compareFrameDate.Millisecond + "," + nextFrameDates[i] + ")");
                            //compareFrameDateにnextFrameDateのうち最も過去の時間を更新ていくことでbug39608を修正
                            compareFrameDate = GetSkipBlackImageNextFrameDate(compareFrameDate, nextFrameDates[i], ((AxWEBMEDIALib.AxWebMedia)webMedia).NextFrameTimeZone, ((AxWEBMEDIALib.AxWebMedia)webMedia).ShowMode);
                            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SkipBlackImage_compareFrameDate(" + compareFrameDate.AddHours(9) + ":" + compareFrameDate.Millisecond + ")");

                        }
                        else
                        {
                            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SkipBlackImage_noSkip(" + i.ToString() + ":cur=" + webMedia.FrameDate.LocalTime.ToString() + ":" + ((AxWEBMEDIALib.AxWebMedia)webMedia).FrameMsec + ",next=" + nextFrameDates[i] + ")");
                            ignoreBlackImage = false;
                            allNextFrameDateNull = false;
                            break;
                        }
                    }
                    else
                    {
                        // allNextFrameDateNull is not reset between passes. Once a control lacks a
                        // next time, only the no-gap branch clears the flag and stops the polling
                        // early.
                        allNextFrameDateNull = true;
                        if (webMedia.FrameDate != null)
                        {
                            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SkipBlackImage_nonextfamedate(" + i.ToString() + ":cur=" + webMedia.FrameDate.LocalTime.ToString() + ",next=null)");
                        }
                        else 
                        {
                            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SkipBlackImage_nonextfamedate(" + i.ToString() + ":cur=null ,next=null)");
                        }
                    }
                }

                if (!allNextFrameDateNull){
                    break;
                }
                if (framedateRetryNum < (20*ConstantManager.Instance.GetAsInt("GetNextFrameDateRetry"))){
                    APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SkipBlackImage_Retry(:" + framedateRetryNum.ToString() + ")");
                    Thread.Sleep(SLEEP_INTERVAL);
                }
            }
            
            // When skipping, the controls that have a next time are paused and then restarted from
            // the merged time; controls without one are left alone.
            if (ignoreBlackImage)
            {
                for (int i = 0; i < activeX.Length; i++)
                {
                    if (!String.IsNullOrEmpty(nextFrameDates[i]))
                    {
                        ((Common.WebMediaActiveX)activeX[i]).PauseEx();
                    }
                }

                // Same text form as GetNextFrameDate produces, which StartPlayEx expects.
                frameDate = String.Format("{0:D4}/{1:D2}/{2:D2} {3:D2}:{4:D2}:{5:D2}:{6:D3}",
                            compareFrameDate.Year, compareFrameDate.Month, compareFrameDate.Day, compareFrameDate.Hour,
                            compareFrameDate.Minute, compareFrameDate.Second, compareFrameDate.Millisecond);

                for (int i = 0; i < activeX.Length; i++)
                {
                    Common.WebMediaActiveX webMedia = (Common.WebMediaActiveX)activeX[i];
                    if (!String.IsNullOrEmpty(nextFrameDates[i]))
                    {
                        if (activeX[i].FishEyeDecodeEnabled == (int)Lorvolin.Bus.Asx.FW.Equipments.FishEyeDecodeEnabledType.CropStatusReset)
                        {
                            if (activeX[i].ImageFitToControl == (int)Lorvolin.Bus.Asx.FW.Equipments.ImageFitToControlType.ImageFitDisable)
                            {
                                activeX[i].ImageFitToControl = (int)Lorvolin.Bus.Asx.FW.Equipments.ImageFitToControlType.ImageFit;
                            }
                            _equipment.SetFishEyeCrop((Common.WebMediaActiveX)activeX[i], false, false);
                        }

                        // The gap state is reset before the restart, so later frame-time merges
                        // include this control again.
                        webMedia.IsRecordGap = Common.RecordStatus.None;

                        webMedia.OutputWebMediaProperty();
                        APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SkipBlackImage() webvideo.StartPlay() Start");
                        webMedia.StartPlayEx(frameDate, _equipment.CameraDispCatalogName[activeX[i].CameraId]);
                        APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.SkipBlackImage() webvideo.StartPlay() End");
                        APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400 黒画スキップ用NextFrameDate = " + frameDate
                            + "(機器ID:" + activeX[i].EquipmentId + " CH:" + activeX[i].ChannelNo + ")");
                    }
                }
            }
        }

        /// <summary>
        /// The first call takes the given time. After that, forward play keeps the earliest next
        /// frame time and reverse play (BPlay) keeps the latest.
        /// </summary>
        private static DateTime GetSkipBlackImageNextFrameDate(DateTime compareFrameDate,
                                            string nextFrameDate, int timeZone, int showMode)
        {

            DateTime frameDate = AsDateTime.GetDateTimeFromString(nextFrameDate, false);
            frameDate = ChangeGMT(frameDate, timeZone);

            if (DateTime.MinValue == compareFrameDate)
            {
                compareFrameDate = frameDate;
            }
            else
            {
                if (showMode != (int)Nx400Component.RecordStatus.BPlay)
                {
                    // 時刻が古いフレーム時間を採用するように変更（bug42609対応）
                    if (compareFrameDate > frameDate)
                    {
                        compareFrameDate = frameDate;
                    }
                }
                else
                {
                    if (compareFrameDate < frameDate)
                    {
                        compareFrameDate = frameDate;
                    }
                }
            }

            return compareFrameDate;
        }

        /// <summary>
        /// SD黒画投入カウンタクリア
        /// </summary>
        private void SendSdClearCgi()
        {
            // Sent only with the network enabled and a log-on active. The reply is ignored, and a
            // WebException is logged and passed to the certificate handler.
            if (_equipment.HealthCheckResult != HealthCheckStatus.NetworkDisable &&
                !String.IsNullOrEmpty(_equipment.Uid))
            {
                try
                {
                    var httpRequest = new HttpConnection(_equipment.HostName,
                        _equipment.HttpPort,
                        _equipment.ProxyName,
                        _equipment.ProxyPort,
                        _equipment.ProxySetting,
                        _equipment.SslFlag);

                    // パラメータ：UID、乱数
                    CgiSender.Instance.CallCgi(httpRequest, "NX400_SDClear_Cgi", _equipment.Uid, CgiSender.GetRandomValue);
                }
                catch (WebException ex)
                {
                    APLog.Print("Nx400", APLog.LogLevel.ERROR, "PlayComponentNx400 ex=" + ex.Message);
                    _equipment.Certificate_WebException_Error(ex);
                }
            }
        }

        ///<summary>
        ///Nx400の段階指定早送り再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="directStep">指定する早送り段階</param>
        ///<param name="screenNumber">画面数</param>
        ///<param name="shareMemName">共有メモリ名</param>
        ///<param name="areaNo">描画枠番号</param>
        ///<param name="memMutex">共有メモリ操作Mutex</param>
        ///<param name="sdStream">SDカードが設定されているストリーム番号[1..3](not use)</param>
        ///<param name="sdDstType">SDカードが設定されている基点録画[0:再起録画中ではない SD以外での配信/0:以下以外/2:第1点/3:第2点/4:第3点](not use)</param>
        ///<returns>true:成功、false:失敗</returns>

        public bool DirectFastPlay(IVideoActiveX[] activeX, int directStep, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int sdStream, int sdDstType)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.DirectFastPlay()");

            // DIRECT_FF carries the requested step, which PlayInfo clamps to 1..7; 9 becomes 7,
            // for example, and 0 becomes 1.
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_DIRECT_FF);
            playInfo.DirectStep = directStep;
            return DecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber);
        }

        ///<summary>
        ///Nx400の段階指定早送り再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="directStep">指定する早送り段階</param>
        ///<param name="screenNumber">画面数</param>
        ///<param name="sdStream">SDカードが設定されているストリーム番号[1..3](not use)</param>
        ///<param name="sdDstType">SDカードが設定されている基点録画[0:再起録画中ではない SD以外での配信/0:以下以外/2:第1点/3:第2点/4:第3点](not use)</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool DirectFastPlay(IVideoActiveX[] activeX, int directStep, int screenNumber, int sdStream, int sdDstType)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.DirectFastPlay()");

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_DIRECT_FF);
            playInfo.DirectStep = directStep;
            return DecideOperation(activeX, playInfo, screenNumber);
        }

        ///<summary>
        ///Nx400の段階指定逆早送り再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="directStep">指定する早送り段階</param>
        ///<param name="screenNumber">画面数</param>
        ///<param name="shareMemName">共有メモリ名</param>
        ///<param name="areaNo">描画枠番号</param>
        ///<param name="memMutex">共有メモリ操作Mutex</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool DirectBackFastPlay(IVideoActiveX[] activeX, int directStep, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.DirectBackFastPlay()");

            // DIRECT_REW is sent to the step CGI as REW with the clamped step.
            PlayInfo playInfo = new PlayInfo(PLAY_CMD_DIRECT_REW);
            playInfo.DirectStep = directStep;
            return DecideOperation(activeX, playInfo, shareMemName, areaNo, memMutex, screenNumber);
        }

        ///<summary>
        ///Nx400の段階指定逆早送り再生
        ///</summary>
        ///<param name="activeX">activeX</param>
        ///<param name="directStep">指定する早送り段階</param>
        ///<param name="screenNumber">画面数</param>
        ///<returns>true:成功、false:失敗</returns>
        public bool DirectBackFastPlay(IVideoActiveX[] activeX, int directStep, int screenNumber)
        {
            APLog.Print("Nx400", APLog.LogLevel.DEBUG, "PlayComponentNx400.DirectBackFastPlay()");

            PlayInfo playInfo = new PlayInfo(PLAY_CMD_DIRECT_REW);
            playInfo.DirectStep = directStep;
            return DecideOperation(activeX, playInfo, screenNumber);
        }

        ///<summary>
        ///再生速度を一段階速くする
        ///</summary>
        ///<returns>(dllなし)false</returns>
        public bool StepUp()
        {
            // Not supported on this path; it returns false.
            return false;
        }

        ///<summary>
        ///再生速度を一段階遅くする
        ///</summary>
        ///<returns>(dllなし)false</returns>
        public bool StepDown()
        {
            return false;
        }

        /// <summary>
        /// 復帰待ち状態解除命令
        /// </summary>
        /// <returns>true:成功、false:失敗</returns>
        public bool StartRecoveryPlay(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, bool st2 = false)
        {
            // Restarts through the asynchronous StartPlay with zero SD arguments, so it returns
            // true once the request is queued.
            return StartPlay(activeX, screenNumber, shareMemName, areaNo, memMutex, 0, 0, st2);
        }

        /// <summary>
        /// Returns a new array of the controls whose host is not disposed, in their original order.
        /// The input is not changed, so callers reassign their local variable.
        /// </summary>
        private Lorvolin.Bus.Asx.FW.Equipments.IVideoActiveX[] GetNotDisposedActiveX(Lorvolin.Bus.Asx.FW.Equipments.IVideoActiveX[] activeX)
        {
            var alist = new List<Lorvolin.Bus.Asx.FW.Equipments.IVideoActiveX>();
            foreach (Lorvolin.Bus.Asx.FW.Equipments.IVideoActiveX i in activeX)
            {
                if (!i.AxHost.IsDisposed)
                {
                    alist.Add(i);
                }

            }
            return alist.ToArray();
        }

        #endregion メソッド

        #region クラス

        /// <summary>
        /// GetPlayerInformationコマンドのパラメータクラス
        /// </summary>
        private class PlayInfo
        {
            #region 定数

            private const int VGA_WIDTH = 640;
            private const int VGA_HEIGHT = 480;
            private const int QVGA_WIDTH = 320;
            private const int QVGA_HEIGHT = 240;

            /// <summary>
            /// Single-screen views use twice the VGA size (1280x960), quad screens VGA (640x480),
            /// and all others QVGA (320x240).
            /// </summary>
            private const int QUAD_VGA_WIDTH = VGA_WIDTH * 2;
            private const int QUAD_VGA_HEIGHT = VGA_HEIGHT * 2;

            #endregion 定数

            #region フィールド

            private bool _cgiRet; // Cgi処理結果
            private int _mode; // AxWebMediaのモード設定
            private int _step; // AxWebMediaのスピード設定
            private bool _indicator; // CompareFrameDateメソッド使用フラグ

            private string _cmd; // 操作指示
            private string _mask; // Active配置
            private string _frameDate; // 動画の開始時刻
            private TimeSpan _interval; // ジャンプ時間
            private SdSearchStatus _sdData; // 検索条件(SDのみ、SD+HDD)
            private int _directStep; // 早送り段階
            private int _axViewWidh; // web_media ビュー横幅
            private int _axViewHeigh; // web_media ビューの縦幅
            /// <summary>
            /// Decode mode from FrameRateCalculation for the screen count and layout. Only the two
            /// layout constructors set it.
            /// </summary>
            private int _axMpeg4DecMode;
            /// <summary>
            /// Null until SendPlayCgi sets it, so AxStep decoded before that uses the non-smooth
            /// table.
            /// </summary>
            private string _smoothMode;

            #endregion フィールド

            #region プロパティ

            /// <summary>
            /// 操作指示 アクセスメソッド
            /// </summary>
            public string Cmd
            {
                set { _cmd = value; }
                get { return _cmd; }
            }

            /// <summary>
            /// Cgi処理結果 アクセスメソッド
            /// </summary>
            public bool CgiRet
            {
                set { _cgiRet = value; }
                get { return _cgiRet; }
            }

            /// <summary>
            /// AxWebMediaのモード設定 アクセスメソッド
            /// </summary>
            public int Mode
            {
                set { _mode = value; }
                get { return _mode; }
            }

            /// <summary>
            /// AxWebMediaのスピード設定 アクセスメソッド
            /// </summary>
            public int AxStep
            {
                // Maps the recorder's step 1..7 to a control speed. Smooth mode gives
                // 1,2,4,8,16,32,48 and normal mode 1,4,8,16,32,48,96, so a step of 2 gives 2 or 4.
                // Any other value, including PLAY_RET_NG, stores 1.
                set
                {
                    if (_smoothMode == SMOOTH_MODE_ON)
                    {
                        switch (value)
                        {
                            case 1:
                                _step = 1;
                                break;
                            case 2:
                                _step = 2;
                                break;
                            case 3:
                                _step = 4;
                                break;
                            case 4:
                                _step = 8;
                                break;
                            case 5:
                                _step = 16;
                                break;
                            case 6:
                                _step = 32;
                                break;
                            case 7:
                                _step = 48;
                                break;
                            default:
                                _step = 1;
                                break;
                        }
                    }
                    else
                    {
                        switch (value)
                        {
                            case 1:
                                _step = 1;
                                break;
                            case 2:
                                _step = 4;
                                break;
                            case 3:
                                _step = 8;
                                break;
                            case 4:
                                _step = 16;
                                break;
                            case 5:
                                _step = 32;
                                break;
                            case 6:
                                _step = 48;
                                break;
                            case 7:
                                _step = 96;
                                break;
                            default:
                                _step = 1;
                                break;
                        }
                    }

                }
                get { return _step; }
            }

            /// <summary>
            /// CompareFrameDateメソッド使用フラグ アクセスメソッド
            /// </summary>
            public bool Indicator
            {
                set { _indicator = value; }
                get { return _indicator; }
            }

            /// <summary>
            /// ジャンプ時間 アクセスメソッド
            /// </summary>
            public TimeSpan Interval
            {
                get { return _interval; }
            }

            /// <summary>
            /// 検索条件(SDのみ、SD+HDD) アクセスメソッド
            /// </summary>
            public SdSearchStatus SdData
            {
                get { return _sdData; }
            }

            /// <summary>
            /// Active配置 アクセスメソッド
            /// </summary>
            public string Mask
            {
                set { _mask = value; }
                get { return _mask; }
            }

            /// <summary>
            /// 動画の開始時刻 アクセスメソッド
            /// </summary>
            public string FrameDate
            {
                // GOTODATE keeps the time given to its constructor, and GOTOLAST keeps
                // DEFAULT_TIMEF, so AxPause cannot replace either with the current frame time.
                set
                {
                    if (_cmd != PLAY_CMD_GOTODATE && _cmd != PLAY_CMD_GOTOLAST)
                    {
                        _frameDate = value;
                    }
                }
                get { return _frameDate; }
            }

            /// <summary>
            /// 早送り段階 アクセスメソッド
            /// </summary>
            public int DirectStep
            {
                // Clamped to 1..7, the range the step CGI is given; 0 becomes 1 and 9 becomes 7.
                set
                {
                    if (value <= 1)
                    {
                        _directStep = 1;
                    }
                    else if (value >= 7)
                    {
                        _directStep = 7;
                    }
                    else
                    {
                        _directStep = value;
                    }
                }
                get { return _directStep; }
            }

            /// <summary>
            /// web_media ビュー横幅 アクセスメソッド
            /// </summary>
            public int AxViewWidth
            {
                get { return _axViewWidh; }
            }

            /// <summary>
            /// web_media ビューの縦幅 アクセスメソッド
            /// </summary>
            public int AxViewHeigh
            {
                get { return _axViewHeigh; }
            }

            /// <summary>
            /// web_media 
            /// </summary>
            public int AxMpeg4DecMode
            {
                get { return _axMpeg4DecMode; }
            }

            /// <summary>
            /// コマキュー用 ストリームモード アクセスメソッド
            /// </summary>
            public string SmoothMode
            {
                set { _smoothMode = value; }
                get { return _smoothMode; }
            }

            /// <summary>
            /// HDDスリープ、RECイベント待ち受け
            /// </summary>
            public bool IsHddSleepReponse { get; set; } = false;
            #endregion プロパティ

            #region コンストラクタ

            /// <summary>
            /// パラメータなしでのオブジェクト作成
            /// (GoToLast, BackPlayの場合この形式になる)
            /// </summary>
            /// <param name="cmd">操作指示</param>
            public PlayInfo(string cmd)
            {
                // Defaults shared by the constructors: failure mode and step, Indicator true,
                // DirectStep 1, and a zero interval.
                _cmd = cmd;
                _frameDate = DEFAULT_TIMEF;
                _interval = new TimeSpan(0, 0, 0);
                // Commands without a search condition default to SdOnly, which the go-to-date CGI
                // would receive.
                _sdData = SdSearchStatus.SdOnly;
                _mode = PLAY_RET_NG;
                _step = PLAY_RET_NG;
                _indicator = true;
                _directStep = 1;
            }

            /// <summary>
            /// ジャンプ時間+SDステータス用オブジェクト作成
            /// (JumpとBackJumpの場合この形式になる)
            /// </summary>
            /// <param name="cmd">操作指示</param>
            /// <param name="interval">ジャンプする時間</param>
            /// <param name="sdSearch">検索条件（ＳＤのみ、ＳＤ＋ＨＤＤ）</param>
            public PlayInfo(string cmd, TimeSpan interval, SdSearchStatus sdSearch)
            {
                _cmd = cmd;
                _interval = interval;
                _sdData = sdSearch;
                _frameDate = DEFAULT_TIMEF;
                _mode = PLAY_RET_NG;
                _step = PLAY_RET_NG;
                _indicator = true;
                _directStep = 1;
            }

            /// <summary>
            /// 日時、録画開始点、Mask, FrameRate、録画領域を取る
            /// (GoToDateの場合この形式になる
            /// </summary>
            /// <param name="cmd">操作指示</param>
            /// <param name="gmtDateTime">画像表示を行うフレーム時刻</param>
            /// <param name="sdSearch">検索条件（SDのみ、SD＋HDD）</param>
            /// <param name="frameRate">フレームレート設定値(10倍してあるもの)</param>
            /// <param name="screenNumber">画面数</param>
            /// <param name="monitor">表示枠の外部システム向け設定</param>
            /// <param name="layoutType">レイアウトタイプ</param>
            public PlayInfo(string cmd, DateTime gmtDateTime, SdSearchStatus sdSearch, int frameRate, int screenNumber, int monitor, AreaLayoutType layoutType, AreaQuoridorType quoridorType)
            {
                _cmd = cmd;
                // Builds yyMMddHHmmss from the GMT time by formatting a four-digit year and
                // removing its first two characters, then appends "00" as the fractional part that
                // GetFrameDate fills with FrameMsec.
                string frameDate = String.Format("{0:D4}{1:D2}{2:D2}{3:D2}{4:D2}{5:D2}",
                    gmtDateTime.Year, gmtDateTime.Month, gmtDateTime.Day, gmtDateTime.Hour, gmtDateTime.Minute, gmtDateTime.Second);
                frameDate = frameDate.Remove(0, 2) + "00";
                _frameDate = frameDate;
                _sdData = sdSearch;
                _interval = new TimeSpan(0, 0, 0);
                _mode = PLAY_RET_NG;
                _step = PLAY_RET_NG;
                _indicator = true;
                _directStep = 1;
                // The view size and decode mode are fixed here from the screen count and layout
                // given at construction.
                _axViewWidh = GetAxMPEG4ViewWidth(screenNumber);
                _axViewHeigh = GetAxMPEG4ViewHeight(screenNumber);
                _axMpeg4DecMode = FrameRateCalculation.GetMpeg4DecModeForRecorder(screenNumber, monitor, layoutType, quoridorType);
            }

            /// <summary>
            /// 検索条件、Mask, FrameRate、録画領域を取る
            /// (Play, PauseEx, FastPlay, FramePlay, BackPlayの場合こっち）
            /// </summary>
            /// <param name="cmd">操作指示</param>
            /// <param name="frameRate">フレームレート設定値(10倍してあるもの)</param>
            /// <param name="screenNumber">画面数</param>
            /// <param name="monitor">表示枠の外部システム向け設定</param>
            /// <param name="layoutType">レイアウトタイプ</param>
            public PlayInfo(string cmd, int frameRate, int screenNumber, int monitor, AreaLayoutType layoutType, AreaQuoridorType quoridorType)
            {
                _cmd = cmd;
                _frameDate = DEFAULT_TIMEF;
                _interval = new TimeSpan(0, 0, 0);
                _sdData = SdSearchStatus.SdOnly;
                _mode = PLAY_RET_NG;
                _step = PLAY_RET_NG;
                _indicator = true;
                _directStep = 1;
                _axViewWidh = GetAxMPEG4ViewWidth(screenNumber);
                _axViewHeigh = GetAxMPEG4ViewHeight(screenNumber);
                _axMpeg4DecMode = FrameRateCalculation.GetMpeg4DecModeForRecorder(screenNumber, monitor, layoutType, quoridorType);
            }

            #endregion コンストラクタ

            #region メソッド

            /// <summary>
            /// CGI送信値フォーム化
            /// </summary>
            /// <param name="frameRate">フレームレート設定値(10倍してあるもの)</param>
            /// <returns>[int]1.0000[/int]相当</returns>
            private static string GetCgiFrameRate(int frameRate)
            {
                float frtate = ((float)frameRate / 100L);
                if (frtate >= 31L)
                {
                    return "ALL";
                }
                else
                {
                    return Convert.ToString(frtate);
                }
            }

            /// <summary>
            /// 受信容量制御機能-最大受信容量　web_media用値フォーム化
            /// </summary>
            /// <param name="frameRate">フレームレート設定値(10倍してあるもの)</param>
            /// <returns>[int]MaxViewRate[/int]相当</returns>
            private static int GetAxMaxViewRate(int frameRate)
            {
                int axMaxViewRate = (int)frameRate / 10;
                if (axMaxViewRate >= 310)
                {
                    return 0;
                }
                return axMaxViewRate;
            }

            /// <summary>
            /// 画像の横幅取る　web_media用値フォーム化
            /// </summary>
            /// <param name="screenNumber">画面数</param>
            /// <returns>[int]MPEG4DecWidth[/int]相当</returns>
            private static int GetAxMPEG4ViewWidth(int screenNumber)
            {
                // Compared with the SINGLE_SCREEN and QUAD_SCREEN constants; any other screen
                // count falls to the QVGA size.
                if (screenNumber == (int)FrameRateCalculation.CONST_SCREEN.SINGLE_SCREEN)
                {
                    return QUAD_VGA_WIDTH;
                }
                else if (screenNumber == (int)FrameRateCalculation.CONST_SCREEN.QUAD_SCREEN)
                {
                    return VGA_WIDTH;
                }
                else
                {
                    return QVGA_WIDTH;
                }
            }

            /// <summary>
            /// 画像の縦幅取る　web_media用値フォーム化
            /// </summary>
            /// <param name="screenNumber">画面数</param>
            /// <returns>[int]MPEG4DecHeight[/int]相当</returns>
            private static int GetAxMPEG4ViewHeight(int screenNumber)
            {
                if (screenNumber == (int)FrameRateCalculation.CONST_SCREEN.SINGLE_SCREEN)
                {
                    return QUAD_VGA_HEIGHT;
                }
                else if (screenNumber == (int)FrameRateCalculation.CONST_SCREEN.QUAD_SCREEN)
                {
                    return VGA_HEIGHT;
                }
                else
                {
                    return QVGA_HEIGHT;
                }
            }

            #endregion メソッド
        }

        #endregion クラス
    }
}
