/*
 * Stops video on every ActiveX control bound to one NX400 device. It picks between a normal stop
 * (StopLiveEx and StopPlayEx) and a forced stop (StopLiveCompelEx) depending on whether the device
 * passed its health check and holds a Uid. Controls whose camera has DisplayImage 2 are instead
 * handed to the ForcedStop command that EquipmentManager returns for that camera. The
 * shared-memory overload also resets each control's area slot under a cross-process mutex and uses
 * the search count to choose a full or partial recorder logoff. Both overloads end by posting the
 * SD-clear CGI and passing its error code to Certificate_Error.
 */
using System;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.Exceptions;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.APLogLib;
using System.Threading;
using NetworkMic;
using AxWEBMEDIALib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// 一括停止コンポーネント
    /// </summary>
    public class ForcedStopComponent : IForcedStop, ICommand
    {
        /// <summary>
        /// 機器コンポーネントを保持する領域
        /// </summary>
        private Nx400Component _equipment;
        /// <summary>
        /// PostEquipmentCgi writes its result code into this field by ref, and the code is then
        /// handed to Certificate_Error. The field belongs to the instance, so each ForcedStop call
        /// overwrites the value left by the previous call.
        /// </summary>
        private int _error = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ForcedStopComponent(IEquipment equipment)
        {
            // The hard cast makes construction throw InvalidCastException for any IEquipment that
            // is not an Nx400Component. Every later member relies on the Nx400-specific properties
            // reached through this field.
            _equipment = (Nx400Component)equipment;
        }



        #region " プライベート メソッド "

        /// <summary>
        /// 共有メモリ監視用_レコーダーログオフ
        /// </summary>
        /// <param name="networkErrorStatus">ネットワーク異常ステータス</param>
        /// <param name="shareMemName">共有メモリ Map名</param>
        /// <param name="areaNo">共有メモリ エリアNo</param>
        /// <param name="memMutex">Mutex</param>
        private void RecorderLogOffWithInfoShare(NetworkErrorStatus networkErrorStatus, SharedMemoryName shareMemName, int areaNo, Mutex memMutex)
        {
            
            // Both switch branches write this value into the process's area slot, so the slot
            // always goes back to 0 whichever network status arrives.
            int areaStatus = 0;    //開始
            // This is true only while the mutex is held. The catch block uses it to release the
            // mutex exactly when an exception interrupts a locked section.
            bool locked = false;

            try
            {
                // For HEALTHCHECK, AUTHENTICATION_ERROR, TIME_OUT and DISCONNECT the code only
                // resets the slot and sends no logoff. Every other status, including values not
                // listed (through default), clears the slot and then logs off.
                switch (networkErrorStatus)
                {
                    case NetworkErrorStatus.SYSTEM_ERROR:
                    case NetworkErrorStatus.MAX_ALLOCATE_DESTINATION:
                    case NetworkErrorStatus.CANNCEL_ALLOCATE:
                    default:
                        // The slot update and the search that follows run under one mutex hold, so
                        // another process cannot change the table between them and skew the count.
                        WaitMutex(memMutex);
                        locked = true;
                        SharedMemoryComponent.EquipmentIDProcPartSet(shareMemName, this._equipment.EquipmentId, areaNo, areaStatus);
                        // This search runs after this process's slot has already been cleared. Its
                        // result therefore reflects the other users of the equipment ID, and it
                        // decides which kind of logoff follows.
                        int count = SharedMemoryComponent.EquipmentIDSearch(shareMemName, this._equipment.EquipmentId);
                        locked = false;
                        // The mutex is released before either logoff call. The recorder
                        // communication therefore does not keep other processes waiting on the
                        // shared memory.
                        ReleaseMutex(memMutex);

                        // A count of zero or less calls RecorderLogOff. Any positive count calls
                        // RecorderLogOffNotReleaseUId instead.
                        if (count <= 0)
                        {
                            this._equipment.RecorderLogOff(networkErrorStatus);
                        }
                        else
                        {
                            //ただしログオフのみ送信する
                            this._equipment.RecorderLogOffNotReleaseUId(networkErrorStatus);
                        }
                        break;

                    case NetworkErrorStatus.HEALTHCHECK:
                    case NetworkErrorStatus.AUTHENTICATION_ERROR:
                    case NetworkErrorStatus.TIME_OUT:
                    case NetworkErrorStatus.DISCONNECT:
                        //他のプロセスで映している機器かどうかをみる
                        WaitMutex(memMutex);
                        locked = true;
                        // The slot is written only when the search count exceeds 1. With a count
                        // of 1 the slot keeps its current value.
                        if (SharedMemoryComponent.EquipmentIDSearchCount(shareMemName, _equipment.EquipmentId) > 1)
                        {
                            // 他プロセスで映している場合のみ、ステータスをデフォルト状態に戻す
                            areaStatus = 0;
                            SharedMemoryComponent.EquipmentIDProcPartSet(shareMemName, this._equipment.EquipmentId, areaNo, areaStatus);
                        }
                        locked = false;
                        ReleaseMutex(memMutex);
                        break;
                }
            }
            catch (Exception ex)
            {
                APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.RecorderLogOffWithInfoShare() ★Exception ex=" + ex.ToString());
                // Release happens only if the failure came between WaitMutex and the matching
                // ReleaseMutex. Releasing in other cases would target a mutex this thread does not
                // hold.
                if (locked)
                {
                    ReleaseMutex(memMutex);
                }
                // The exception is passed to ExceptionManager after logging and any release, so
                // the caller still sees the failure.
                ExceptionManager.Instance.ThrowException(ex);
            }
        }

        /// <summary>
        /// Mutexを取得します
        /// </summary>
        /// <param name="mutex">取得するMutexのNullに限らないインスタンス</param>
        /// <returns>取得の成功なら true</returns>
        private static Boolean WaitMutex(Mutex mutex)
        {
            try
            {
                // A null mutex returns false without waiting. Otherwise WaitOne blocks with no
                // timeout until the mutex is obtained.
                if (null != mutex)
                {
                    return mutex.WaitOne();
                }
            }
            catch (AbandonedMutexException ex)
            {
                // An AbandonedMutexException is logged and the method returns false. The callers
                // in this class ignore the return value and proceed as if the lock were held.
                APLog.Print("Program.WaitMutex", APLog.LogLevel.NORMAL, ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// Mutexを開放します
        /// </summary>
        /// <param name="mutex">開放する Mutex のインスタンス</param>
        /// <returns>なし</returns>
        static void ReleaseMutex(Mutex mutex)
        {
            try
            {
                // A null mutex is skipped silently. Only AbandonedMutexException is caught here,
                // so any other exception from ReleaseMutex reaches the caller.
                if (null != mutex)
                {
                    mutex.ReleaseMutex();
                }
            }
            catch (AbandonedMutexException ex)
            {
                APLog.Print("Program.ReleaseMutex", APLog.LogLevel.NORMAL, ex.ToString());
            }
        }

        #endregion

        #region" ICommand メンバ "

        /// <summary>
        /// ホストの一括停止ロジック
        /// </summary>
        /// <param name="activeX">ActiveX</param>
        /// <param name="shareMemName">共有メモリ Map名</param>
        /// <param name="procNo">プロセスNo</param>
        /// <param name="memMutex">Mutex</param>
        /// <param name="networkErrorStatus">ネットワーク異常ステータス</param>
        /// <returns>常に true</returns>

        public bool ForcedStop(IVideoActiveX[] activeX, SharedMemoryName shareMemName, int procNo, Mutex memMutex, NetworkErrorStatus networkErrorStatus)
        {
            APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() Start");

            // The flag is set before the null check, so it becomes true even when the call then
            // throws ArgumentNullException.
            this._equipment.IsStopPlay = true;

            // The start tick is used only for the total elapsed milliseconds written in the final
            // log line.
            int startTime = Environment.TickCount;

            int areaNo = 0;

            //nullの場合
            if (activeX == null)
            {
                throw new ArgumentNullException("activeX");
            }

            WebMediaActiveX activeXImage;

            //ヘルスチェック成功＆本体に接続した経験がある場合にのみ本体切断コマンドを送信する
            if (this._equipment.HealthCheckResult == HealthCheckStatus.OK &&
                !string.IsNullOrEmpty(this._equipment.Uid))
            {

            // Each control must carry this equipment's ID. The first mismatch throws
            // ArgumentException and leaves the controls before it already stopped.
            for (int i = 0; i < activeX.Length; i++)
            {
                if (this._equipment.EquipmentId != activeX[i].EquipmentId)
                {
                    throw new ArgumentException("機器IDと一致しないActiveXが渡されました。");
                }

                //映像変換PCの場合
                if (this._equipment.DisplayImage[activeX[i].CameraId] == 2)
                {
                    //NX400の場合のみ利用　20111207
                    CommandInfo command = EquipmentManager.Instance.QueryCommand(activeX[i].CameraId, "ForcedStop", null);
                    // The delegated stop runs only when the query succeeds. The area slot below is
                    // updated for this control either way.
                    if (command.CommandStatus == CommandStatus.Success)
                    {
                        ((IForcedStop)command.Command).ForcedStop(new IVideoActiveX[]{ activeX[i] }, shareMemName, procNo, memMutex, networkErrorStatus);
                    }

                    // Tag is unboxed to int as the control's local area number and then offset by
                    // process number. For example, procNo 1 with Tag 2 gives slot 6.
                    areaNo = areaNoToShareMemAreaNo(procNo, (int)activeX[i].Tag);
                    // ライブ/再生ステータス
                    RecorderLogOffWithInfoShare(networkErrorStatus, shareMemName, areaNo, memMutex);
                }
                else
                {
                    int startTime1, endTime1, time;
                    startTime1 = Environment.TickCount;
                    APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() webVideoCtrl.StopLive()&StopPlay() Start");
                    // 最終再生位置を保存しておく
                    activeX[i].LastTimePlay = activeX[i].FrameDate;
                    
                    // The control's host is cast to WebMediaActiveX because the stop, decoder and
                    // image calls that follow belong to that type.
                    activeXImage = (WebMediaActiveX)activeX[i].AxHost;
                    activeXImage.StopLiveEx();
                    activeXImage.StopPlayEx();
                    

                    activeX[i].Status = VideoActiveXStatus.Stoped;
                    // A decoder type of 3 is set back to 1. Any other value is left unchanged.
                    if (activeXImage.H264DecoderType == 3)
                    {
                        activeXImage.H264DecoderType = 1;
                    }

                    //ディストーション解除回数の解除
                    activeXImage.ClearFishEyeDecodeMaxRate();

                    // The slot update for a locally stopped control runs only after its status has
                    // become Stoped.
                    areaNo = areaNoToShareMemAreaNo(procNo, (int)activeX[i].Tag);
                    // ライブ/再生ステータス
                    RecorderLogOffWithInfoShare(networkErrorStatus, shareMemName, areaNo, memMutex);

                    // A failure in ClearVideoImage is only logged. The loop goes on and the
                    // SD-clear CGI is still posted.
                    try
                    {
                        //画像のクリア処理
                        activeXImage.ClearVideoImage();
                    }
                    catch (Exception ex)
                    {
                        APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() ★Exception ex=" + ex.ToString());
                    }
                    endTime1 = Environment.TickCount;
                    // This is the elapsed milliseconds for stopping this single control, logged
                    // separately from the method total.
                    time = endTime1 - startTime1;
                    APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() webVideoCtrl.StopLive()&StopPlay() End time=" + time);
                }
            }
            }
            else
            {
            //ヘルスチェック失敗時
            for (int i = 0; i < activeX.Length; i++)
            {
                // The same equipment-ID check applies in the health-check-failure branch.
                if (this._equipment.EquipmentId != activeX[i].EquipmentId)
                {
                    throw new ArgumentException("機器IDと一致しないActiveXが渡されました。");
                }

                //映像変換PCの場合
                if (this._equipment.DisplayImage[activeX[i].CameraId] == 2)
                {
                    //NX400の場合のみ利用　20111207
                    CommandInfo command = EquipmentManager.Instance.QueryCommand(activeX[i].CameraId, "ForcedStop", null);
                    if (command.CommandStatus == CommandStatus.Success)
                    {
                        ((IForcedStop)command.Command).ForcedStop(new IVideoActiveX[]{ activeX[i] }, shareMemName, procNo, memMutex, networkErrorStatus);
                    }

                    // The slot mapping and logoff decision are the same as in the healthy branch,
                    // because the shared-memory bookkeeping does not depend on reachability.
                    areaNo = areaNoToShareMemAreaNo(procNo, (int)activeX[i].Tag);
                    // ライブ/再生ステータス
                    RecorderLogOffWithInfoShare(networkErrorStatus, shareMemName, areaNo, memMutex);
                }
                else
                {
                    activeXImage = (WebMediaActiveX)activeX[i].AxHost;
                    // 最終再生位置を保存しておく
                    if (activeX[i].FrameDate != null)
                    {
                        // Unlike the healthy branch, the last play position is only overwritten
                        // when FrameDate is non-null, so an earlier LastTimePlay survives.
                        activeX[i].LastTimePlay = activeX[i].FrameDate;
                    }
                    
                    int startTime1, endTime1, time;
                    startTime1 = Environment.TickCount;
                    APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() StopLiveCompel Start");
                    // The forced stop replaces the separate live and playback stop calls that the
                    // healthy branch makes.
                    activeXImage.StopLiveCompelEx();
                    endTime1 = Environment.TickCount;
                    time = endTime1 - startTime1;
                    APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() StopLiveCompel End time=" + time);

                    if (activeXImage.H264DecoderType == 3)
                    {
                        activeXImage.H264DecoderType = 1;
                    }

                    //ディストーション解除回数の解除
                    activeXImage.ClearFishEyeDecodeMaxRate();

                    // Here the status is set after the decoder and fish-eye resets, whereas the
                    // healthy branch sets it right after stopping.
                    activeX[i].Status = VideoActiveXStatus.Stoped;

                    areaNo = areaNoToShareMemAreaNo(procNo, (int)activeX[i].Tag);
                    // ライブ/再生ステータス
                    RecorderLogOffWithInfoShare(networkErrorStatus, shareMemName, areaNo, memMutex);
                    
                    // An image-clear failure is logged and the next control is processed.
                    try
                    {
                        //画像のクリア処理
                        activeXImage.ClearVideoImage();
                    }
                    catch (Exception ex)
                    {
                        APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() ★Exception ex=" + ex.ToString());
                    }
                }
            }
        }
        //SDカード接続情報クリア
        ControlCgiSender.PostEquipmentCgi(
            this._equipment.HostName,
            this._equipment.HttpPort,
            this._equipment.UserName,
            this._equipment.Password,
            //PROXY設定使用有無、プロキシ情報
            this._equipment.ProxySetting,
            this._equipment.ProxyName,
            this._equipment.ProxyPort,
            this._equipment.HealthCheckResult,
            "NX400_SDClear_Cgi",
            this._equipment.Uid,
            null,
            this._equipment.SslFlag,
            this._equipment.Authentication,
            ref _error);
            // The SD-clear post runs in both branches, even when the health check failed or Uid is
            // empty. Its result always goes to Certificate_Error.
            this._equipment.Certificate_Error(_error);

            int endTime = Environment.TickCount;
            int time5 = endTime - startTime;
            APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() End time=" + time5);
            // The method returns true on every path that reaches this line. Failures surface only
            // as exceptions.
            return true;
        }


        /// <summary>
        /// 機器単位の一括停止ロジック
        /// </summary>
        /// <param name="activeX">ActiveX</param>
        /// <param name="networkErrorStatus">ネットワーク異常ステータス</param>
        /// <returns>常に true</returns>
        public bool ForcedStop(IVideoActiveX[] activeX, NetworkErrorStatus networkErrorStatus)
        {
            APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() Start");

            // The flag is set before validation, the same as in the shared-memory overload.
            this._equipment.IsStopPlay = true;

            int startTime = Environment.TickCount;

            //nullの場合
            if (activeX == null)
            {
                throw new ArgumentNullException("activeX");
            }

            WebMediaActiveX activeXImage;

            //ヘルスチェック成功＆本体に接続した経験がある場合にのみ本体切断コマンドを送信する
            if (this._equipment.HealthCheckResult == HealthCheckStatus.OK &&
                !string.IsNullOrEmpty(this._equipment.Uid))
            {

            // This overload has no shared-memory or mutex handling. It only stops the controls,
            // clears SD and logs off.
            for (int i = 0; i < activeX.Length; i++)
            {
                if (this._equipment.EquipmentId != activeX[i].EquipmentId)
                {
                    throw new ArgumentException("機器IDと一致しないActiveXが渡されました。");
                }


                //映像変換PCの場合
                if (this._equipment.DisplayImage[activeX[i].CameraId] == 2)
                {
                    //NX400の場合のみ利用　20111207
                    CommandInfo command = EquipmentManager.Instance.QueryCommand(activeX[i].CameraId, "ForcedStop", null);
                    // The delegated call uses the camera command's two-argument overload, so no
                    // shared-memory state is passed on.
                    if (command.CommandStatus == CommandStatus.Success)
                    {
                        ((IForcedStop)command.Command).ForcedStop(new IVideoActiveX[]{ activeX[i] }, networkErrorStatus);
                    }
                }
                else
                {
                    int startTime1, endTime1, time;
                    // Unlike the shared-memory overload, this path does not save FrameDate into
                    // LastTimePlay before stopping.
                    activeXImage = (WebMediaActiveX)activeX[i].AxHost;
                    startTime1 = Environment.TickCount;
                    APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() webVideoCtrl.StopLive()&StopPlay() Start");
                    activeXImage.StopLiveEx();
                    activeXImage.StopPlayEx();

                    if (activeXImage.H264DecoderType == 3)
                    {
                        activeXImage.H264DecoderType = 1;
                    }

                    //ディストーション解除回数の解除
                    activeXImage.ClearFishEyeDecodeMaxRate();

                    activeX[i].Status = VideoActiveXStatus.Stoped;

                    // Image clear failures are swallowed after logging so the remaining controls
                    // are still stopped.
                    try
                    {
                        //画像のクリア処理
                        activeXImage.ClearVideoImage();
                    }
                    catch (Exception ex)
                    {
                        APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() ★Exception ex=" + ex.ToString());
                    }
                    endTime1 = Environment.TickCount;
                    time = endTime1 - startTime1;
                    APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() webVideoCtrl.StopLive()&StopPlay() End time=" + time);
                }
            }

            }
            else
            {
            //ヘルスチェック失敗時
            for (int i = 0; i < activeX.Length; i++)
            {
                // The same equipment-ID check applies when the health check failed.
                if (this._equipment.EquipmentId != activeX[i].EquipmentId)
                {
                    throw new ArgumentException("機器IDと一致しないActiveXが渡されました。");
                }


                //映像変換PCの場合
                if (this._equipment.DisplayImage[activeX[i].CameraId] == 2)
                {
                    //NX400の場合のみ利用　20111207
                    CommandInfo command = EquipmentManager.Instance.QueryCommand(activeX[i].CameraId, "ForcedStop", null);
                    if (command.CommandStatus == CommandStatus.Success)
                    {
                        ((IForcedStop)command.Command).ForcedStop(new IVideoActiveX[]{ activeX[i] }, networkErrorStatus);
                    }
                }
                else
                {
                    activeXImage = (WebMediaActiveX)activeX[i].AxHost;
                    
                    int startTime1, endTime1, time;
                    startTime1 = Environment.TickCount;
                    APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() StopLiveCompel Start");
                    // In this failure branch the decoder type and fish-eye count are not reset,
                    // unlike in every other local stop path.
                    activeXImage.StopLiveCompelEx();
                    endTime1 = Environment.TickCount;
                    time = endTime1 - startTime1;
                    APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() StopLiveCompel End time=" + time);

                    activeX[i].Status = VideoActiveXStatus.Stoped;

                    try
                    {
                        //画像のクリア処理
                        activeXImage.ClearVideoImage();
                    }
                    catch (Exception ex)
                    {
                        APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() ★Exception ex=" + ex.ToString());
                    }
                }
            }
        }
        //SDカード接続情報クリア
        ControlCgiSender.PostEquipmentCgi(
            this._equipment.HostName,
            this._equipment.HttpPort,
            this._equipment.UserName,
            this._equipment.Password,
            //PROXY設定使用有無、プロキシ情報
            this._equipment.ProxySetting,
            this._equipment.ProxyName,
            this._equipment.ProxyPort,
            this._equipment.HealthCheckResult,
            "NX400_SDClear_Cgi",
            this._equipment.Uid,
            null,
            this._equipment.SslFlag,
            this._equipment.Authentication,
            ref _error);
            // The SD-clear result reaches Certificate_Error before the logoff below is sent.
            this._equipment.Certificate_Error(_error);

            // The logoff is sent with NORMAL on every completed call, whatever the health result
            // or the incoming network status.
            this._equipment.RecorderLogOff(NetworkErrorStatus.NORMAL);
            int endTime = Environment.TickCount;
            int time5 = endTime - startTime;
            APLog.Print("Nx400", APLog.LogLevel.NORMAL, "ForcedStopComponent.ForcedStop() End time=" + time5);

            
            return true;
        }

        /// <summary>
        /// 共有メモリ エリアNo変換
        /// </summary>
        public int areaNoToShareMemAreaNo(int procNo, int areaNo)
        {
            // Any procNo other than 0 to 3 leaves this 0, so such calls all map to slot 0.
            int shareAreaNo = 0;

            switch (procNo)
            {
                // Process 0 uses the area number unchanged.
                case 0:
                    shareAreaNo = areaNo;
                    break;

                case 1:
                    // Process 1 adds 4. For example, area 3 becomes slot 7.
                    shareAreaNo = areaNo + 4;
                    break;

                case 2:
                    // Process 2 adds 32. For example, area 0 becomes slot 32.
                    shareAreaNo = areaNo + 32;
                    break;

                case 3:
                    // Process 3 adds 36. For example, area 1 becomes slot 37.
                    shareAreaNo = areaNo + 36;
                    break;
            }

            return shareAreaNo;
        }

        #endregion
    }
}
