/*
 * Gets the cameras for one piece of equipment from the database and returns the database layer's
 * result code.
 */
using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.Logic.AsDB;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;

namespace Lorvolin.Bus.Asx.FW.Commands
{
    /// <summary>
    /// カメラ情報コマンド（ASM300 DB の登録カメラ）
    /// </summary>
    public class CameraInfoCommand : ICameraInfo
    {
        /// <summary>機器に接続されたカメラの一覧を取得する（0: 成功）</summary>
        public int GetCameraList(int equipmentId, ref Collection<CameraModel> cameraList)
        {
            // A new EquipmentInfo is made for each call and disposed when the call returns.
            using (EquipmentInfo equipmentInfo = new EquipmentInfo())
            {
                return equipmentInfo.GetCameraList(equipmentId, ref cameraList);
            }
        }
    }
}
