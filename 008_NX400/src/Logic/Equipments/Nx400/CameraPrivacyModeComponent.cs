/*
 * Forwards a privacy-mode request for one channel of an NX400 recorder to a directly connected
 * camera. The constructor loads the recorder's camera list once. CameraPrivacyMode searches that
 * list for a direct model on the channel and, if one has a command registered under COMMAND_NAME,
 * passes the channel and action string through unchanged.
 */
using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    public class CameraPrivacyModeComponent
         : ICameraPrivacyMode, ICommand
    {
        #region const
        /// <summary>
        /// Name passed to EquipmentManager.QueryCommand to fetch the direct camera's privacy-mode
        /// command.
        /// </summary>
        private const string COMMAND_NAME = "CameraPrivacyMode";
        #endregion

        #region Field
        private Nx400Component _equipment;
        private Collection<CameraModel> _cameraModels = new Collection<CameraModel>();
        #endregion

        #region インスタンス化
        public CameraPrivacyModeComponent(IEquipment equipment)
        {
            APLog.Print("Nx400Component", APLog.LogLevel.Trace3, "CameraPrivacyModeComponent.CameraPrivacyModeComponent()");
            // Any IEquipment that is not an Nx400Component makes this cast throw.
            _equipment = (Nx400Component)equipment;
            // カメラ接続情報取得
            ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(_equipment.EquipmentId, ref _cameraModels);
        }
        #endregion
        
        #region ICameraPrivacyMode メンバ
        public virtual void CameraPrivacyMode(int chNo, string action)
        {
            APLog.Print("Nx400Component", APLog.LogLevel.Trace3, "CameraPrivacyModeComponent.CameraPrivacyMode()");

            // カメラと直接通信の場合
            ICommand command;
            if (this.CheckDirectCamera(chNo, out command))
            {
                if (command != null)
                {
                    ((ICameraPrivacyMode)command).CameraPrivacyMode(chNo, action);
                }
                // A channel without a direct camera falls past this block, and the method ends
                // with no request sent to the recorder.
                return;
            }
        }
        #endregion

        #region private メソッド
        /// <summary>
        /// カメラから直接の場合
        /// </summary>
        private bool CheckDirectCamera(int chNo, out ICommand command)
        {
            bool direct = false;
            command = null;
            foreach (CameraModel model in _cameraModels)
            {
                // The first model with both this channel and the direct target is used. Models for
                // the channel with another target are skipped.
                if ((model.ChannelId == chNo) && (model.GetTarget == (int)GetTarget.DirectCamera))
                {
                    CommandInfo info = EquipmentManager.Instance.QueryCommand(model.CameraId, COMMAND_NAME, null);
                    // A null command still returns true, so the caller does nothing for that
                    // channel.
                    command = info.Command;
                    direct = true;
                    break;
                }
            }
            return direct;
        }
        #endregion

    }
}
