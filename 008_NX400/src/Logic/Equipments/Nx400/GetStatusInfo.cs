/*
 * Gives callers a snapshot of an NX400 recorder's last acquired status. It reads the equipment
 * component's Status.Data under a lock and assigns its alarm, busy, copy, delete, error, live and
 * play, channel, audio, emergency, SD and sleep fields to a new StatusInfoData. A null result
 * means the last status acquisition did not end in OK. The camera count is passed straight through
 * from the component.
 */
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.Configuration;
using Lorvolin.Bus.Asx.FW.Exceptions;
using NetworkMic;
using ASDBRemObj;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.APLogLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// 画像蓄積装置ステータス情報取得コンポーネント
    /// </summary>
    public class GetStatusInfo : IStatus, ICommand
    {
        #region" フィールド "

        /// <summary>
        /// 機器コンポーネントを保持する領域
        /// </summary>
        private Nx400Component _equipment;

        #endregion

        #region" IStatus メンバ "

        /// <summary>
        /// 機器コンポーネント
        /// </summary>
        public GetStatusInfo(IEquipment equipment)
        {
            // The hard cast makes construction throw InvalidCastException when the equipment is
            // not an Nx400Component.
            _equipment = (Nx400Component)equipment;
        }

        /// <summary>
        /// ステータス取得処理
        /// </summary>
        public StatusInfoData AcquisitionRecorderInfo()
        {
            // Each call is logged before the lock is taken, so the log line appears even if the
            // call then waits on the lock.
            APLog.Print("Nx400", APLog.LogLevel.NORMAL, "GetStatusInfo.AcquisitionRecorderInfo()");

            // The result stays null unless the stored status result is OK, so callers must handle
            // null.
            StatusInfoData statusInfo = null;

            // Locking on the shared status data object means any other code that locks the same
            // object cannot change fields in the middle of this assignment. The snapshot fields
            // are therefore read together.
            lock (_equipment.Status.Data)
            {
                //■ステータス取得に成功していたら
                if (_equipment.Status.Data.StatusResultInfo == StatusResultInfo.OK)
                {
                    // A new object is created on each call, so callers never receive the
                    // equipment's own Status.Data instance.
                    statusInfo = new StatusInfoData();

                    //■アラームステータス
                    statusInfo.Alarm = _equipment.Status.Data.Alarm;

                    //■アラームメッセージ
                    statusInfo.AlarmMsg = _equipment.Status.Data.AlarmMsg;

                    //■Busyステータス
                    statusInfo.Busy = _equipment.Status.Data.Busy;

                    //■コピーステータス
                    statusInfo.Copy = _equipment.Status.Data.Copy;

                    //■削除ステータス
                    statusInfo.Delete = _equipment.Status.Data.Delete;

                    //■エラーステータス
                    statusInfo.Err = _equipment.Status.Data.Err;

                    //■ライブ配信ステータス
                    statusInfo.LivePlay = _equipment.Status.Data.LivePlay;

                    //■再生モードステータス
                    statusInfo.PlayMode = _equipment.Status.Data.PlayMode;

                    //■再生速度
                    statusInfo.PlaySpeed = _equipment.Status.Data.PlaySpeed;

                    //■録画カメラ情報ステータス(全チャンネル)
                    statusInfo.RecordChannelAll = _equipment.Status.Data.RecordChannelAll;

                    //■録画カメラ情報ステータス
                    statusInfo.RecordChannel = _equipment.Status.Data.RecordChannel;

                    // ■カメラ音声エリア(地点)情報
                    statusInfo.AudioCameraChannel = _equipment.Status.Data.AudioCameraChannel;

                    // ■生音声エリア(地点)情報
                    statusInfo.LiveAudioChannel = _equipment.Status.Data.LiveAudioChannel;

                    //■アラーム制御ステータス
                    statusInfo.AlarmControl = _equipment.Status.Data.AlarmControl;

                    //■緊急録画ステータス
                    statusInfo.EmergencyRecord = _equipment.Status.Data.EmergencyRecord;

                    //■ssid取得
                    statusInfo.ImageData = _equipment.Status.Data.ImageData;

                    //■SDカード録画ボタン
                    statusInfo.SDRecordButton = _equipment.Status.Data.SDRecordButton;

                    //■SD再生モード
                    statusInfo.SDPlayMode = _equipment.Status.Data.SDPlayMode;

                    //■SDスリープ・復帰ステータス
                    statusInfo.Sleep = _equipment.Status.Data.Sleep;
                }
            }
            // This is either the filled snapshot or null when the stored result was not OK.
            return statusInfo;
        }
        /// <summary>
        /// ステータス通知
        /// </summary>
        /// <param name="statusInfo">ステータス情報</param>
        public void NoticeRecorderInfo(StatusInfoData statusInfo)
        {
        }

        /// <summary>
        /// [機器プロパティ情報]最大カメラ数
        /// </summary>
        /// <returns>カメラ数</returns>
        public int GetMaxCameraCount()
        {
            // The value comes directly from the equipment component with no locking.
            return this._equipment.MaxCameraCount;
        }
        #endregion
    }
}
