/*
 * Switches auxiliary outputs on and off for channels of an Nx400. On and Off each forward to a
 * directly controlled camera's CameraAux command when CheckDirectCamera finds one for the channel.
 * Otherwise they post Aux_On_Cgi or Aux_Off_Cgi to the equipment, with the channel and an AUX
 * label as two CGI blocks. The camera list is loaded from the ASDB remote object in the
 * constructor, and the shared _error field carries each post's result to Certificate_Error.
 */
using System.Globalization;
using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
	/// <summary>
	/// EquipmentのCameraAux(補助信号制御)機能拡張
	/// </summary>
	#region PRAGMA
	/* .Net Framework ver 2.0 */
	#pragma warning disable 1574
	/// <include file='../../Comment/Doc_NX1000.xml'
	/// 	path='NX1000/CameraAuxComponent/CameraAuxComponent[@name="Class1"]/*' />
	#pragma warning restore 1574
	#endregion PRAGMA
	public class CameraAuxComponent : ICameraAux, ICommand
	{
		private Nx400Component _equipment;
		private const string COMMAND_NAME = "CameraAux";
		private Collection<CameraModel> _cameraModels = new Collection<CameraModel>();
		/// <summary>
		/// Written by reference during each post and read straight afterwards; it is not reset
		/// between calls in this class.
		/// </summary>
		private int _error;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="equipment">インスタンス化した機材。</param>
		public CameraAuxComponent(IEquipment equipment)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraAuxComponent.CameraAuxComponent()");
			// Any equipment other than a Nx400Component throws InvalidCastException; a null one
			// fails on EquipmentId on the next line.
			_equipment = (Nx400Component)equipment;
			ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(_equipment.EquipmentId, ref _cameraModels);
		}

		#region Public Method

		#region ICameraAux メンバ
		/// <summary>
		/// 補助信号ON
		/// </summary>
		/// <param name="chNo">チャンネル番号</param>
		/// <param name="auxNo">補助信号番号</param>
		public virtual void On(int chNo, int auxNo)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraAuxComponent.On()");

			// 直接制御カメラか判別
			ICommand targetCommand;
			// A direct camera takes the request even when its command object is null, and then
			// nothing happens. This path has no four-stream check.
			bool isDirectCamera = CheckDirectCamera(chNo, out targetCommand);
			if (isDirectCamera)
			{
				// 直接制御カメラの場合のみコマンド実行(直接制御カメラ内でコマンド発行)
				if (targetCommand != null)
				{
					((ICameraAux)targetCommand).On(chNo, auxNo);
				}
				return;
			}

			//CGIパラメータ取得
			string[] postParam = new string[2];
			postParam[0] = chNo.ToString(CultureInfo.CurrentCulture);
			postParam[1] = "AUX" + auxNo.ToString(CultureInfo.CurrentCulture);

			//設備CGI発行
			ControlCgiSender.PostEquipmentCgi(
				_equipment.HostName,
				_equipment.HttpPort,
				_equipment.UserName,
				_equipment.Password,
				_equipment.ProxySetting,
				_equipment.ProxyName,
				_equipment.ProxyPort,
				_equipment.HealthCheckResult,
				"Aux_On_Cgi", 				// cgi(メソッド名も引数に)
				_equipment.Uid,				// UId(設備管理用)
				postParam,					// CGIブロック
				_equipment.SslFlag,
				_equipment.Authentication,
				ref _error);

			_equipment.Certificate_Error(_error);
		}

		/// <summary>
		/// 補助信号OFF
		/// </summary>
		/// <param name="chNo">チャンネル番号</param>
		/// <param name="auxNo">補助信号番号</param>
		public virtual void Off(int chNo, int auxNo)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraAuxComponent.Off()");

			// 直接制御カメラか判別
			ICommand targetCommand;
			bool isDirectCamera = CheckDirectCamera(chNo, out targetCommand);
			if (isDirectCamera)
			{
				// 直接制御カメラの場合のみコマンド実行(直接制御カメラ内でコマンド発行)
				if (targetCommand != null)
				{
					((ICameraAux)targetCommand).Off(chNo, auxNo);
				}
				return;
			}

			//CGIパラメータ取得
			string[] postParam = new string[2];
			postParam[0] = chNo.ToString(CultureInfo.CurrentCulture);
			postParam[1] = "AUX" + auxNo.ToString(CultureInfo.CurrentCulture);

			//設備CGI発行
			ControlCgiSender.PostEquipmentCgi(
				_equipment.HostName,
				_equipment.HttpPort,
				_equipment.UserName,
				_equipment.Password,
				_equipment.ProxySetting,
				_equipment.ProxyName,
				_equipment.ProxyPort,
				_equipment.HealthCheckResult,
				"Aux_Off_Cgi", 				// cgi(メソッド名も引数に)
				_equipment.Uid,				// UId(設備管理用)
				postParam,					// CGIブロック
				_equipment.SslFlag,
				_equipment.Authentication,
				ref _error);

			_equipment.Certificate_Error(_error);
		}
		#endregion

		#endregion

		#region Private Method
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
			// The first camera on the channel with GetTarget 2 decides; an empty list returns
			// false with a null command.
			foreach (CameraModel cameraModel in _cameraModels)
			{
				if (cameraModel.ChannelId == chNo)
				{
					// 制御対象判定
					if (cameraModel.GetTarget == 2)
					{
						// 制御対象が直接制御カメラの場合
						CommandInfo cmdInfo = EquipmentManager.Instance.QueryCommand(cameraModel.CameraId, COMMAND_NAME);
						// Looked up under the name CameraAux, so the command returned must
						// implement ICameraAux for the casts in On and Off to succeed.
						command = cmdInfo.Command;
						ret = true;
						break;
					}
				}
			}
			return ret;
		}
		#endregion
	}
}
