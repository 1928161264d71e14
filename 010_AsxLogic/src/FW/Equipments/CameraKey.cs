/*
 * Identifies one camera by equipment id, camera id and channel number, set in the constructor and
 * read-only from outside. EquipmentManager builds it from the database camera list, narrowing the
 * channel to short.
 */
namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 装置のカメラを表すキー（カメラID とチャンネル番号）
    /// </summary>
    public class CameraKey
    {
        /// <summary>コンストラクタ</summary>
        public CameraKey(int equipmentId, int cameraId, short channelNo)
        {
            EquipmentId = equipmentId;
            CameraId = cameraId;
            ChannelNo = channelNo;
        }

        /// <summary>装置ID</summary>
        public int EquipmentId { get; private set; }
        /// <summary>カメラID</summary>
        public int CameraId { get; private set; }
        /// <summary>チャンネル番号</summary>
        public short ChannelNo { get; private set; }
    }
}
