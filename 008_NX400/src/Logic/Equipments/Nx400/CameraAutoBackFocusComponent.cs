/*
 * Forwards an auto back focus request for an Nx400 channel to the command handler of a directly
 * controlled camera. The constructor casts the equipment to Nx400Component and loads its camera
 * list from the ASDB remote object once. On each call, CheckDirectCamera scans that list by
 * channel and asks EquipmentManager for the camera's CameraAutoBackFocus command. No CGI is sent
 * from here, so a channel without such a camera gets no action at all.
 */
using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
	/// <summary>
	/// EquipmentのCameraAutoBackFocus(オートバックフォーカス)機能拡張
	/// </summary>
	#region PRAGMA
	/* .Net Framework ver 2.0 */
	#pragma warning disable 1574
	/// <include file='../../Comment/Doc_NX1000.xml'
	/// 	path='NX1000/CameraAutoBackFocusComponent/CameraAutoBackFocusComponent[@name="Class1"]/*' />
	#pragma warning restore 1574
	#endregion PRAGMA
	public class CameraAutoBackFocusComponent : ICameraAutoBackFocus, ICommand
	{
		private Nx400Component _equipment;
		private const string COMMAND_NAME = "CameraAutoBackFocus";
		/// <summary>
		/// Filled only in the constructor, so channel lookups use the camera list as it was when
		/// this component was built.
		/// </summary>
		private Collection<CameraModel> _cameraModels = new Collection<CameraModel>();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="equipment">インスタンス化した機材。</param>
		public CameraAutoBackFocusComponent(IEquipment equipment)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraPresetEntryComponent.CameraPresetEntryComponent()");
			// Passing anything other than a Nx400Component throws InvalidCastException; a null
			// equipment gets through the cast and then fails on EquipmentId in the next line.
			_equipment = (Nx400Component)equipment;
			ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(_equipment.EquipmentId, ref _cameraModels);
		}

		#region Public Method

		#region ICameraAutoBackFocus メンバ

		/// <summary>
		/// オートバックフォーカス
		/// </summary>
		/// <param name="chNo">チャンネル番号</param>
		public virtual void CameraAutoBackFocus(int chNo)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraAutoBackFocusComponent.AutoBackFocus()");

			// 直接制御カメラか判別
			ICommand targetCommand;
			bool isDirectCamera = CheckDirectCamera(chNo, out targetCommand);
			if (isDirectCamera)
			{
				// 直接制御カメラの場合のみコマンド実行(直接制御カメラ内でコマンド発行)
				if (targetCommand != null)
				{
					((ICameraAutoBackFocus)targetCommand).CameraAutoBackFocus(chNo);
				}
				// Returning here also covers a direct camera whose command lookup gave null, in
				// which case the request is dropped without notice.
				return;
			}
		}

		/// <summary>
		/// 対象CHが直接制御カメラかを判定
		/// </summary>
		/// <param name="chNo">CH番号</param>
		/// <param name="command">実行対象</param>
		/// <returns>
		/// <para>true：直接制御カメラ</para>
		/// <para>false:直接制御カメラ以外</para>
		/// </returns>
		#region PRAGMA
		#pragma warning disable CA1024
		/* クエリメソッド */
		#pragma warning restore CA1024
		#endregion PRAGMA
		private bool CheckDirectCamera(int chNo, out ICommand command)
		{
			bool ret = false;
			command = null;		// 実行対象（直接制御カメラ）
			foreach (CameraModel cameraModel in _cameraModels)
			{
				// The first camera on this channel whose GetTarget is 2 wins; cameras on the same
				// channel with another GetTarget are skipped and the scan goes on.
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
		#endregion

		#endregion #endregion
	}
}
