/*
 * Forwards optical distortion compensation requests for an Nx400 channel to the CameraCompensation
 * command of a directly controlled camera. The camera list is read from the ASDB remote object
 * once in the constructor, and CheckDirectCamera scans it on each call. No CGI is posted here, so
 * a channel without a direct camera gets no action.
 */
using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
	#region PRAGMA
	/* .Net Framework ver 2.0 */
	#pragma warning disable 1574
	/// <include file='../../Comment/Doc_NX1000.xml'
	/// 	path='NX1000/CameraCompensationComponent/CameraCompensationComponent[@name="Class1"]/*' />
	#pragma warning restore 1574
	#endregion PRAGMA
	public class CameraCompensationComponent : ICameraCompensation, ICommand
	{
		private Nx400Component _equipment;
		private const string COMMAND_NAME = "CameraCompensation";
		private Collection<CameraModel> _cameraModels = new Collection<CameraModel>();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="equipment">インスタンス化した機材。</param>
		public CameraCompensationComponent(IEquipment equipment)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraCompensationComponent.CameraCompensationComponent()");
			// Any equipment other than a Nx400Component throws InvalidCastException; a null one
			// fails on EquipmentId on the next line.
			_equipment = (Nx400Component)equipment;
			ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(_equipment.EquipmentId, ref _cameraModels);
		}

		#region Public Method

		#region ICameraCompensation メンバ
		/// <summary>
		/// 光学系歪み補正制御
		/// </summary>
		/// <param name="chNo">チャンネル番号</param>
		/// <param name="action">操作種別</param>
		/// <param name="compensationValue">補正値</param>
		public virtual void CameraCompensation(int chNo, int action, string compensationValue)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraSuperDynamicComponent.CameraCompensation()");

			// 直接制御カメラか判別
			ICommand targetCommand;
			bool isDirectCamera = CheckDirectCamera(chNo, out targetCommand);
			// action and compensationValue are passed on unchanged; they are neither checked nor
			// parsed here.
			if (isDirectCamera)
			{
				// 直接制御カメラの場合のみコマンド実行(直接制御カメラ内でコマンド発行)
				if (targetCommand != null)
				{
					((ICameraCompensation)targetCommand).CameraCompensation(chNo, action, compensationValue);
				}
				return;
			}
		}
		#endregion

		private bool CheckDirectCamera(int chNo, out ICommand command)
		{
			bool ret = false;
			command = null;		// 実行対象（直接制御カメラ）
			// Only a camera whose ChannelId equals chNo and whose GetTarget is 2 qualifies. The
			// first such camera's CameraCompensation command is returned, and that command may be
			// null, which the caller checks.
			foreach (CameraModel cameraModel in _cameraModels)
			{
				if (cameraModel.ChannelId == chNo)
				{
					// 制御対象判定
					if (cameraModel.GetTarget == 2)
					{
						// 制御対象が直接制御カメラの場合
						CommandInfo cmdInfo = EquipmentManager.Instance.QueryCommand(cameraModel.CameraId, COMMAND_NAME);
						command = cmdInfo.Command;
						ret = true;
						break;
					}
				}
			}
			return ret;
		}
		#endregion #endregion
	}
}
