/*
 * Drives automatic camera movements for channels of an Nx400: auto pan, auto track, manual
 * lock-on, preset sequence, auto sort, patrol, extended patrol and end. Each public method first
 * asks CheckDirectCamera whether a directly controlled camera owns the channel; if so, it hands
 * the call to that camera's CameraAutoPan command and stops. Otherwise most methods drop the
 * request when CheckFourStreamMode reports four-stream mode, and then post a named CGI through
 * ControlCgiSender using the Nx400Component's connection settings. The shared _error field
 * receives each post's outcome, which is then passed to Certificate_Error.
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
	/// EquipmentのAutoTrack機能拡張
	/// </summary>
	#region PRAGMA
	/* .Net Framework ver 2.0 */
	#pragma warning disable 1574
	/// <include file='../../Comment/Doc_NX1000.xml'
	/// 	path='NX1000/CameraAutoPanComponent/CameraAutoPanComponent[@name="Class1"]/*' />
	#pragma warning restore 1574
	#endregion PRAGMA
	public class CameraAutoPanComponent : ICameraAutoPan, ICommand
	{
		/// <summary>
		/// Host, port, credential, proxy, SSL and authentication settings for every CGI post are
		/// read from this object at call time.
		/// </summary>
		private Nx400Component _equipment;
		private const string COMMAND_NAME = "CameraAutoPan";
		/// <summary>
		/// Loaded once in the constructor and shared by both channel lookups, which therefore see
		/// the list as it was loaded then.
		/// </summary>
		private Collection<CameraModel> _cameraModels = new Collection<CameraModel>();
		/// <summary>
		/// Shared by all the CGI methods: each post writes into it by ref and the value is handed
		/// to Certificate_Error straight after, so it is only meaningful right after a post.
		/// </summary>
		private int _error;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="equipment">インスタンス化した機材。</param>
		public CameraAutoPanComponent(IEquipment equipment)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraAutoPanComponent.CameraAutoPanComponent()");
			// Any equipment other than a Nx400Component throws InvalidCastException here; a null
			// one fails on EquipmentId next.
			_equipment = (Nx400Component)equipment;
			ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(_equipment.EquipmentId, ref _cameraModels);
		}

		#region Public Method

		#region ICameraAutoPan メンバ

		/// <summary>
		/// オートパン
		/// </summary>
		/// <param name="chNo">チャンネル番号</param>
		/// <param name="fourPtzNo">4画面PTZ番号</param>
		public virtual void AutoPan(int chNo, int fourPtzNo)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraAutoPanComponent.AutoPan()");

			// 直接制御カメラか判別
			ICommand targetCommand;
			// A direct camera match ends the method whether or not a command object was found;
			// only channels without a direct camera reach the CGI path below.
			bool isDirectCamera = CheckDirectCamera(chNo, out targetCommand);
			if (isDirectCamera)
			{
				// 直接制御カメラの場合のみコマンド実行(直接制御カメラ内でコマンド発行)
				if (targetCommand != null)
				{
					((ICameraAutoPan)targetCommand).AutoPan(chNo, fourPtzNo);
				}
				return;
			}
			// 直接制御カメラ以外の場合はCGI発行

			// 4画面モードだった場合は何もしない
			if (CheckFourStreamMode(chNo) == true)
			{
				return;
			}

			// CGIパラメータ取得
			string[] postParam = new string[1];
			postParam[0] = chNo.ToString(CultureInfo.CurrentCulture);
			// AREA is appended only for four-screen PTZ numbers 1 to 4. For example, chNo 3 with
			// fourPtzNo 2 posts "3&AREA=2", while fourPtzNo 0 posts just "3". The channel number
			// is formatted with the current culture.
			if (1 <= fourPtzNo && fourPtzNo <= 4)
			{
				postParam[0] += "&AREA=" + fourPtzNo.ToString();
			}
			// 設備CGI発行
			ControlCgiSender.PostEquipmentCgi(
				_equipment.HostName,
				_equipment.HttpPort,
				_equipment.UserName,
				_equipment.Password,
				_equipment.ProxySetting,
				_equipment.ProxyName,
				_equipment.ProxyPort,
				_equipment.HealthCheckResult,
				"AutoPan_Cgi",								// cgi(メソッド名も引数に)
				_equipment.Uid,								// UId(設備管理用)
				postParam,									// CGIブロック
				_equipment.SslFlag,
				_equipment.Authentication,
				ref _error);

			// Runs after every post on this path and passes on whatever value the post left in
			// _error.
			_equipment.Certificate_Error(_error);
		}

		/// <summary>
		/// オートトラック
		/// </summary>
		/// <param name="chNo">チャンネル番号</param>
		public virtual void AutoTrack(int chNo)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraAutoPanComponent.AutoTrack()");

			// 直接制御カメラか判別
			ICommand targetCommand;
			bool isDirectCamera = CheckDirectCamera(chNo, out targetCommand);
			if (isDirectCamera)
			{
				// 直接制御カメラの場合のみコマンド実行(直接制御カメラ内でコマンド発行)
				if (targetCommand != null)
				{
					((ICameraAutoPan)targetCommand).AutoTrack(chNo);
				}
				return;
			}
			// 直接制御カメラ以外の場合はCGI発行

			// 4画面モードだった場合は何もしない
			if (CheckFourStreamMode(chNo) == true)
			{
				return;
			}

			// CGIパラメータ取得
			string[] postParam = new string[1];
			// Auto track takes no area number, so the single CGI block is just the channel number.
			postParam[0] = chNo.ToString(CultureInfo.CurrentCulture);

			// 設備CGI発行
			ControlCgiSender.PostEquipmentCgi(
				_equipment.HostName,
				_equipment.HttpPort,
				_equipment.UserName,
				_equipment.Password,
				_equipment.ProxySetting,
				_equipment.ProxyName,
				_equipment.ProxyPort,
				_equipment.HealthCheckResult,
				"AutoTrack_Cgi",							// cgi(メソッド名も引数に)
				_equipment.Uid,								// UId(設備管理用)
				postParam,									// CGIブロック
				_equipment.SslFlag,
				_equipment.Authentication,
				ref _error);

			_equipment.Certificate_Error(_error);
		}

		/// <summary>
		/// 手動追尾開始
		/// </summary>
		/// <param name="chNo">チャンネル番号</param>
		/// <param name="center_x">中心X座標</param>
		/// <param name="center_y">中心Y座標</param>
		/// <param name="resolution">表示サイズ比</param>
		public virtual void ManualLockOn(int chNo, int center_x, int center_y, int resolution)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraAutoPanComponent.ManualLockOn()");

			// 直接制御カメラか判別
			ICommand targetCommand;
			// Manual lock-on works only through a direct camera: for any other channel the method
			// ends without sending anything, and the coordinates and resolution go unused.
			bool isDirectCamera = CheckDirectCamera(chNo, out targetCommand);
			if (isDirectCamera)
			{
				// 直接制御カメラの場合のみコマンド実行(直接制御カメラ内でコマンド発行)
				if (targetCommand != null)
				{
					((ICameraAutoPan)targetCommand).ManualLockOn(chNo, center_x, center_y, resolution);
				}
				return;
			}
		}

		/// <summary>
		/// プリセットシーケンス
		/// </summary>
		/// <param name="chNo">チャンネル番号</param>
		/// <param name="fourPtzNo">4画面PTZ番号</param>
		public virtual void PresetSequence(int chNo, int fourPtzNo)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraAutoPanComponent.PresetSequence()");

			// 直接制御カメラか判別
			ICommand targetCommand;
			bool isDirectCamera = CheckDirectCamera(chNo, out targetCommand);
			if (isDirectCamera)
			{
				// 直接制御カメラの場合のみコマンド実行(直接制御カメラ内でコマンド発行)
				if (targetCommand != null)
				{
					((ICameraAutoPan)targetCommand).PresetSequence(chNo, fourPtzNo);
				}
				return;
			}

			// 4画面モードだった場合は何もしない
			if (CheckFourStreamMode(chNo) == true)
			{
				return;
			}

			// CGIパラメータ取得
			string[] postParam = new string[1];
			postParam[0] = chNo.ToString(CultureInfo.CurrentCulture);
			// Uses the same AREA rule as AutoPan; for example, channel 5 with area 4 gives
			// "5&AREA=4", while area 5 gives just "5".
			if (1 <= fourPtzNo && fourPtzNo <= 4)
			{
				postParam[0] += "&AREA=" + fourPtzNo.ToString();
			}
			// 設備CGI発行
			ControlCgiSender.PostEquipmentCgi(
				_equipment.HostName,
				_equipment.HttpPort,
				_equipment.UserName,
				_equipment.Password,
				_equipment.ProxySetting,
				_equipment.ProxyName,
				_equipment.ProxyPort,
				_equipment.HealthCheckResult,
				"PresetSeq_Cgi",							// cgi(メソッド名も引数に)
				_equipment.Uid,								// UId(設備管理用)
				postParam,									// CGIブロック
				_equipment.SslFlag,
				_equipment.Authentication,
				ref _error);

			_equipment.Certificate_Error(_error);
		}

		/// <summary>
		/// リサイズ表示
		/// </summary>
		/// <param name="chNo">チャンネル番号</param>
		public virtual void AutoSort(int chNo)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraAutoPanComponent.AutoSort()");

			// 直接制御カメラか判別
			ICommand targetCommand;
			bool isDirectCamera = CheckDirectCamera(chNo, out targetCommand);
			if (isDirectCamera)
			{
				// 直接制御カメラの場合のみコマンド実行(直接制御カメラ内でコマンド発行)
				if (targetCommand != null)
				{
					((ICameraAutoPan)targetCommand).AutoSort(chNo);
				}
				return;
			}
			// 4画面モードだった場合は何もしない
			if (CheckFourStreamMode(chNo) == true)
			{
				return;
			}

			// CGIパラメータ取得
			string[] postParam = new string[1];
			// Auto sort, like auto track, posts only the channel number.
			postParam[0] = chNo.ToString(CultureInfo.CurrentCulture);

			// 設備CGI発行
			ControlCgiSender.PostEquipmentCgi(
				_equipment.HostName,
				_equipment.HttpPort,
				_equipment.UserName,
				_equipment.Password,
				_equipment.ProxySetting,
				_equipment.ProxyName,
				_equipment.ProxyPort,
				_equipment.HealthCheckResult,
				"AutoSort_Cgi",								// cgi(メソッド名も引数に)
				_equipment.Uid,								// UId(設備管理用)
				postParam,									// CGIブロック
				_equipment.SslFlag,
				_equipment.Authentication,
				ref _error);

			_equipment.Certificate_Error(_error);
		}

		/// <summary>
		/// パトロール(全プリセット巡回)
		/// </summary>
		/// <param name="chNo">チャンネル番号</param>
		public virtual void Patrol(int chNo)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraAutoPanComponent.Patrol()");

			// 直接制御カメラか判別
			ICommand targetCommand;
			bool isDirectCamera = CheckDirectCamera(chNo, out targetCommand);
			if (isDirectCamera)
			{
				// 直接制御カメラの場合のみコマンド実行(直接制御カメラ内でコマンド発行)
				if (targetCommand != null)
				{
					((ICameraAutoPan)targetCommand).Patrol(chNo);
				}
				return;
			}
			// 4画面モードだった場合は何もしない
			if (CheckFourStreamMode(chNo) == true)
			{
				return;
			}

			// CGIパラメータ取得
			string[] postParam = new string[1];
			// Patrol posts the channel alone under Patrol_Cgi and has no area or patrol number.
			postParam[0] = chNo.ToString(CultureInfo.CurrentCulture);

			// 設備CGI発行
			ControlCgiSender.PostEquipmentCgi(
				_equipment.HostName,
				_equipment.HttpPort,
				_equipment.UserName,
				_equipment.Password,
				_equipment.ProxySetting,
				_equipment.ProxyName,
				_equipment.ProxyPort,
				_equipment.HealthCheckResult,
				"Patrol_Cgi",								// cgi(メソッド名も引数に)
				_equipment.Uid,								// UId(設備管理用)
				postParam,									// CGIブロック
				_equipment.SslFlag,
				_equipment.Authentication,
				ref _error);

			_equipment.Certificate_Error(_error);
		}
		
		/// <summary>
		/// 全リサイズ表示
		/// </summary>
		/// <param name="chNo">チャンネル番号</param>
		/// <param name="patrolNo">巡回番号</param>
		public virtual void PatrolExtend(int chNo,int patrolNo)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraAutoPanComponent.PatrolExtend()");

			// 直接制御カメラか判別
			ICommand targetCommand;
			// Extended patrol reaches a camera only through a direct camera command; other
			// channels get no request, and patrolNo is not sent anywhere.
			bool isDirectCamera = CheckDirectCamera(chNo, out targetCommand);
			if (isDirectCamera)
			{
				// 直接制御カメラの場合のみコマンド実行(直接制御カメラ内でコマンド発行)
				if (targetCommand != null)
				{
					((ICameraAutoPan)targetCommand).PatrolExtend(chNo, patrolNo);
				}
				return;
			}
		}
		
		/// <summary>
		/// 終了
		/// </summary>
		/// <param name="chNo">チャンネル番号</param>
		/// <param name="fourPtzNo">4画面PTZ番号</param>
		public virtual void End(int chNo, int fourPtzNo)
		{
			APLog.Print(
				"Nx400",
				APLog.LogLevel.DEBUG,
				"CameraAutoPanComponent.End()");

			// 直接制御カメラか判別
			ICommand targetCommand;
			bool isDirectCamera = CheckDirectCamera(chNo, out targetCommand);
			if (isDirectCamera)
			{
				// 直接制御カメラの場合のみコマンド実行(直接制御カメラ内でコマンド発行)
				if (targetCommand != null)
				{
					((ICameraAutoPan)targetCommand).End(chNo, fourPtzNo);
				}
				return;
			}
			// 直接制御カメラ以外の場合はCGI発行

			// CGIパラメータ取得
			string[] postParam = new string[1];
			// End does not call CheckFourStreamMode, so the end CGI is posted in both modes; AREA
			// is still added only for fourPtzNo 1 to 4.
			postParam[0] = chNo.ToString(CultureInfo.CurrentCulture);
			if (1 <= fourPtzNo && fourPtzNo <= 4)
			{
				postParam[0] += "&AREA=" + fourPtzNo.ToString();
			}
			// 設備CGI発行
			ControlCgiSender.PostEquipmentCgi(
				_equipment.HostName,
				_equipment.HttpPort,
				_equipment.UserName,
				_equipment.Password,
				_equipment.ProxySetting,
				_equipment.ProxyName,
				_equipment.ProxyPort,
				_equipment.HealthCheckResult,
				"AutoPan_End_Cgi",							// cgi(メソッド名も引数に)
				_equipment.Uid,								// UId(設備管理用)
				postParam,									// CGIブロック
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
			// Stops at the first camera that matches the channel and has GetTarget 2; matching
			// cameras with another target do not stop the scan. With an empty list the result is
			// false and command stays null.
			foreach (CameraModel cameraModel in _cameraModels)
			{
				if (cameraModel.ChannelId == chNo)
				{
					// 制御対象判定
					if (cameraModel.GetTarget == 2)
					{
						// 制御対象が直接制御カメラの場合
						CommandInfo cmdInfo = EquipmentManager.Instance.QueryCommand(cameraModel.CameraId, COMMAND_NAME);
						// The command comes from EquipmentManager under the name CameraAutoPan and
						// may be null; every caller checks for null before casting it to
						// ICameraAutoPan.
						command = cmdInfo.Command;
						ret = true;
						break;
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// 4画面モードかを判定
		/// </summary>
		/// <param name="chNo">CH番号</param>
		/// <returns>
		/// <para>true：4画面モード</para>
		/// <para>false:1画面モード</para>
		/// </returns>
		#region PRAGMA
		#pragma warning disable CA1024
		/* クエリメソッド */
		#pragma warning restore CA1024
		#endregion PRAGMA
		private bool CheckFourStreamMode(int chNo)
		{
			bool ret = false;
			// Unlike CheckDirectCamera, the first camera on the channel decides alone:
			// FourStreamMode 1 gives true, any other value gives false, and the loop breaks either
			// way. A channel with no camera counts as not four-stream, so its CGI is sent.
			foreach (CameraModel cameraModel in _cameraModels)
			{
				if (cameraModel.ChannelId == chNo)
				{
					// 4画面モード判定
					if (cameraModel.FourStreamMode == 1)
					{
						ret = true;
					}
					else
					{
						ret = false;
					}
					break;
				}
			}
			return ret;
		}
		#endregion
	}
}
