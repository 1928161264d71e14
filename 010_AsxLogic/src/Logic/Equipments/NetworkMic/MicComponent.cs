/*
 * Binds a camera ID at construction and works for that camera only. It answers whether the camera
 * is linked to a network microphone, sets a WebMedia control's AudioMode to 0, and records
 * microphone faults in the network error log.
 */
using AxWEBMEDIALib;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using Lorvolin.Bus.Asx.Logic.RegistryRemoteObject;

namespace Lorvolin.Bus.Asx.Logic.Equipments.NetworkMic
{
    /// <summary>
    /// カメラに紐付くネットワークマイクの情報
    /// </summary>
    /// <remarks>
    /// 紐付けはレジストリ ASM300_Setting\NetworkMic の Linkage_(カメラID) = 1 で表す。
    /// </remarks>
    public class MicComponent
    {
        private const string RegistryFolder = @"ASM300_Setting\NetworkMic";
        private readonly int _cameraId;
        private readonly bool _recorder;

        /// <summary>コンストラクタ</summary>
        /// <param name="cameraId">カメラID</param>
        /// <param name="recorder">録画装置配下のカメラか</param>
        public MicComponent(int cameraId, bool recorder)
        {
            _cameraId = cameraId;
            _recorder = recorder;
        }

        /// <summary>ネットワークマイクに紐付いたカメラか</summary>
        public bool CheckNetworkMicLinkageCamera()
        {
            // Only a registry value of exactly 1 counts as linked. The value name is built from
            // the camera ID, such as Linkage_7 for camera 7.
            return RegistryRemoteObjectManager.Instance.ASDB.GetIntRegistry(RegistryFolder, "Linkage_" + _cameraId) == 1;
        }

        /// <summary>
        /// ネットワークマイクの音声を使うよう映像表示コントロールを設定する（カメラ音声は受けない）
        /// </summary>
        public void SetNetworkMicCommon(AxWebMedia webMedia)
        {
            // Only AudioMode is changed; the log line records which camera's control was set.
            webMedia.AudioMode = 0;
            APLog.Print("NetworkMic", APLog.LogLevel.DEBUG, "MicComponent.SetNetworkMicCommon() cameraId=" + _cameraId);
        }

        /// <summary>ネットワークマイクの機器障害をネットワーク障害ログに記録する</summary>
        public void FireHardwareErrorEvent(string messageId)
        {
            APLog.Print("NetworkMic", APLog.LogLevel.Normal, "MicComponent.FireHardwareErrorEvent() cameraId=" + _cameraId + " " + messageId);
            // Logged first, then added to the network error log with the message ID, 0 as the
            // second value, and this camera's ID.
            ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog(messageId, 0, _cameraId);
        }
    }
}
