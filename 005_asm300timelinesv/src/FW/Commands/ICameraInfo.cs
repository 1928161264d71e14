using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;

namespace Lorvolin.Bus.Asx.FW.Commands
{
    /// <summary>
    /// カメラ情報コマンド（コマンド種別 "CameraInfo"）
    /// </summary>
    public interface ICameraInfo : ICommand
    {
        /// <summary>機器に接続されたカメラの一覧を取得する（0: 成功）</summary>
        int GetCameraList(int equipmentId, ref Collection<CameraModel> cameraList);
    }
}
