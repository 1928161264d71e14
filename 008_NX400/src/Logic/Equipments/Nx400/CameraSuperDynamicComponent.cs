/*
 * Forwards a super-dynamic request for one channel of an NX400 recorder to a directly connected
 * camera. The constructor loads the recorder's camera list once. CameraSuperDynamic hands the
 * channel and integer action to the camera's own command when the channel has a direct model. For
 * any other channel the method returns without doing anything.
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
	public class CameraSuperDynamicComponent
		: ICameraSuperDynamic, ICommand
	{
		#region const
		/// <summary>
		/// Name passed to EquipmentManager.QueryCommand to fetch the direct camera's super-dynamic
		/// command.
		/// </summary>
		private const string COMMAND_NAME = "CameraSuperDynamic";
		#endregion

		#region Field
		private Nx400Component _equipment;
        /// <summary>
        /// Filled only by the constructor, so later changes to the camera list are not seen by this
        /// instance.
        /// </summary>
        private Collection<CameraModel> _cameraModels = new Collection<CameraModel>();
		#endregion

		#region インスタンス化
		public CameraSuperDynamicComponent(IEquipment equipment)
		{
			APLog.Print("Nx400", APLog.LogLevel.Trace3, "CameraSuperDynamicComponent.CameraSuperDynamicComponent()");
			// Any IEquipment that is not an Nx400Component makes this cast throw.
			_equipment = (Nx400Component)equipment;
            // カメラ接続情報取得
            ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(_equipment.EquipmentId, ref _cameraModels);
		}
		#endregion
		
		#region ICameraSuperDynamic メンバ
        public virtual void CameraSuperDynamic(int chNo, int action)
		{
			APLog.Print("Nx400", APLog.LogLevel.Trace3, "CameraSuperDynamicComponent.CameraSuperDynamic()");

            // カメラと直接通信の場合
            ICommand command;
            if (this.CheckDirectCamera(chNo, out command))
            {
                if (command != null)
                {
                    ((ICameraSuperDynamic)command).CameraSuperDynamic(chNo, action);
                }
                // A direct camera with no registered command also ends here with nothing sent.
                return;
            }

            // ※NX400にスーパーダイナミック機能は無い為、
            // 本メソッドが呼ばれることが無いので
			// ここに操作処理は無し。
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
                // The first model with both this channel and the direct target is used, and the
                // loop stops there.
                if ((model.ChannelId == chNo) && (model.GetTarget == (int)GetTarget.DirectCamera))
                {
                    CommandInfo info = EquipmentManager.Instance.QueryCommand(model.CameraId, COMMAND_NAME, null);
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
