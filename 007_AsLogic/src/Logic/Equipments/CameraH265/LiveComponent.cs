/*
 * Runs live video for one camera. StartLive picks a stream, logs on through the shared
 * CameraH265Component and configures the AxWebMedia control behind the single IVideoActiveX passed
 * in, then starts reception. StopLive reverses these steps and decides whether logon retries
 * continue. The delivery mode from logon selects one of four private setters, which fill in ports,
 * transport and the start, stop and keep-alive URLs. When a shared memory name is given, area
 * numbers are mapped to slots and written while the caller's Mutex is held.
 */
using System;
using System.Threading;
using APLogLib = Lorvolin.Bus.Asx.FW.APLogLib;
using Common = Lorvolin.Bus.Asx.FW.Common;
using Equipments = Lorvolin.Bus.Asx.FW.Equipments;
using Exceptions = Lorvolin.Bus.Asx.FW.Exceptions;
using CommonComponent = Lorvolin.Bus.Asx.Logic.Equipments.Common;
using CameraComponent = Lorvolin.Bus.Asx.Logic.Equipments.CameraH265;
using DecodeSizeCalculation = Lorvolin.Bus.Asx.Logic.Equipments.Common.DecodeSizeCalculation;
using System.Globalization;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using AxWEBMEDIALib;
using Lorvolin.Bus.Asx.FW.Account;

namespace Lorvolin.Bus.Asx.Logic.Equipments.CameraH265
{
	/// <summary>
	/// CameraH265LiveComponentクラスです。
	/// </summary>
	public class LiveComponent : ILive, ICommand
	{
		#region フィールド

		/// <summary>ログ出力名</summary>
		private const string LOGGER = "CameraH265";
		/// <summary>映像受信ポート</summary>
		private const string PORT_CAMERA = "my_port";
		/// <summary>ActiveXリトライ間隔</summary>
		public const int ActiveXRetryTime = 10;
		/// <summary>ActiveXリトライ回数</summary>
		public const int ActiveXRetryCount = -1;
		/// <summary>ユーザー権限チェック用設定項目：音声</summary>
		private const string CATEGORY_TYPE_AUDIO = "audio";
		/// <summary>ユーザー権限チェック用設定項目：時刻補正</summary>
		private const string CATEGORY_TYPE_CONTROL = "control";
		/// <summary>デコードバッファ数</summary>
		private const int DEC_BUF = 2;

		/// <summary>CameraLiveクラス</summary>
		private CameraH265Component _equipment;

		/// <summary>
		/// These readonly fields are per instance and are filled from ConstantManager when the
		/// component is built. Each must hold one of the six names that ChangeJpegResolution
		/// accepts (QVGA, VGA, SVGA, SXVGA, QXGA, FHD), or SetWebVideoDualJPEG throws once it picks
		/// that field. The suffix gives the screen count, and S, L or V gives the layout variant
		/// that the JPEG switch selects.
		/// </summary>
		private readonly string JPEG_RESOLUTION_13M_1      = ConstantManager.Instance.GetAsString("JPEG_1.3M_1");
		private readonly string JPEG_RESOLUTION_13M_2      = ConstantManager.Instance.GetAsString("JPEG_1.3M_2");
		private readonly string JPEG_RESOLUTION_13M_4      = ConstantManager.Instance.GetAsString("JPEG_1.3M_4");
		private readonly string JPEG_RESOLUTION_13M_5_S    = ConstantManager.Instance.GetAsString("JPEG_1.3M_5s");
		private readonly string JPEG_RESOLUTION_13M_5_L    = ConstantManager.Instance.GetAsString("JPEG_1.3M_5l");
		private readonly string JPEG_RESOLUTION_13M_6_S    = ConstantManager.Instance.GetAsString("JPEG_1.3M_6s");
		private readonly string JPEG_RESOLUTION_13M_6_L    = ConstantManager.Instance.GetAsString("JPEG_1.3M_6l");
		private readonly string JPEG_RESOLUTION_13M_6      = ConstantManager.Instance.GetAsString("JPEG_1.3M_6");
		private readonly string JPEG_RESOLUTION_13M_9      = ConstantManager.Instance.GetAsString("JPEG_1.3M_9");
		private readonly string JPEG_RESOLUTION_13M_12     = ConstantManager.Instance.GetAsString("JPEG_1.3M_12");
		private readonly string JPEG_RESOLUTION_13M_16     = ConstantManager.Instance.GetAsString("JPEG_1.3M_16");
		private readonly string JPEG_RESOLUTION_13M_25     = ConstantManager.Instance.GetAsString("JPEG_1.3M_25");
		private readonly string JPEG_RESOLUTION_13M_36     = ConstantManager.Instance.GetAsString("JPEG_1.3M_36");
		private readonly string JPEG_RESOLUTION_13M_49     = ConstantManager.Instance.GetAsString("JPEG_1.3M_49");
		private readonly string JPEG_RESOLUTION_13M_64     = ConstantManager.Instance.GetAsString("JPEG_1.3M_64");
		private readonly string JPEG_RESOLUTION_13M_3_S    = ConstantManager.Instance.GetAsString("JPEG_1.3M_3s");
		private readonly string JPEG_RESOLUTION_13M_3_L    = ConstantManager.Instance.GetAsString("JPEG_1.3M_3l");
		private readonly string JPEG_RESOLUTION_13M_3_V    = ConstantManager.Instance.GetAsString("JPEG_1.3M_3v");
		private readonly string JPEG_RESOLUTION_13M_7_S    = ConstantManager.Instance.GetAsString("JPEG_1.3M_7s");
		private readonly string JPEG_RESOLUTION_13M_7_L    = ConstantManager.Instance.GetAsString("JPEG_1.3M_7l");
		private readonly string JPEG_RESOLUTION_13M_7_V    = ConstantManager.Instance.GetAsString("JPEG_1.3M_7v");
		private readonly string JPEG_RESOLUTION_13M_10_S   = ConstantManager.Instance.GetAsString("JPEG_1.3M_10s");
		private readonly string JPEG_RESOLUTION_13M_10_L   = ConstantManager.Instance.GetAsString("JPEG_1.3M_10l");
		private readonly string JPEG_RESOLUTION_13M_13_S   = ConstantManager.Instance.GetAsString("JPEG_1.3M_13s");
		private readonly string JPEG_RESOLUTION_13M_13_L   = ConstantManager.Instance.GetAsString("JPEG_1.3M_13l");
		/// <summary>
		/// This "3M" group is used only when LogOnInfo.ImageCaptureMode is Mode3. The 1.3M group
		/// above belongs to Mode13.
		/// </summary>
		private readonly string JPEG_RESOLUTION_3M_1       = ConstantManager.Instance.GetAsString("JPEG_3M_1");
		private readonly string JPEG_RESOLUTION_3M_2       = ConstantManager.Instance.GetAsString("JPEG_3M_2");
		private readonly string JPEG_RESOLUTION_3M_4       = ConstantManager.Instance.GetAsString("JPEG_3M_4");
		private readonly string JPEG_RESOLUTION_3M_5_S     = ConstantManager.Instance.GetAsString("JPEG_3M_5s");
		private readonly string JPEG_RESOLUTION_3M_5_L     = ConstantManager.Instance.GetAsString("JPEG_3M_5l");
		private readonly string JPEG_RESOLUTION_3M_6_S     = ConstantManager.Instance.GetAsString("JPEG_3M_6s");
		private readonly string JPEG_RESOLUTION_3M_6_L     = ConstantManager.Instance.GetAsString("JPEG_3M_6l");
		private readonly string JPEG_RESOLUTION_3M_6       = ConstantManager.Instance.GetAsString("JPEG_3M_6");
		private readonly string JPEG_RESOLUTION_3M_9       = ConstantManager.Instance.GetAsString("JPEG_3M_9");
		private readonly string JPEG_RESOLUTION_3M_12      = ConstantManager.Instance.GetAsString("JPEG_3M_12");
		private readonly string JPEG_RESOLUTION_3M_16      = ConstantManager.Instance.GetAsString("JPEG_3M_16");
		private readonly string JPEG_RESOLUTION_3M_25      = ConstantManager.Instance.GetAsString("JPEG_3M_25");
		private readonly string JPEG_RESOLUTION_3M_36      = ConstantManager.Instance.GetAsString("JPEG_3M_36");
		private readonly string JPEG_RESOLUTION_3M_49      = ConstantManager.Instance.GetAsString("JPEG_3M_49");
		private readonly string JPEG_RESOLUTION_3M_64      = ConstantManager.Instance.GetAsString("JPEG_3M_64");
		private readonly string JPEG_RESOLUTION_3M_3_S     = ConstantManager.Instance.GetAsString("JPEG_3M_3s");
		private readonly string JPEG_RESOLUTION_3M_3_L     = ConstantManager.Instance.GetAsString("JPEG_3M_3l");
		private readonly string JPEG_RESOLUTION_3M_3_V     = ConstantManager.Instance.GetAsString("JPEG_3M_3v");
		private readonly string JPEG_RESOLUTION_3M_7_S     = ConstantManager.Instance.GetAsString("JPEG_3M_7s");
		private readonly string JPEG_RESOLUTION_3M_7_L     = ConstantManager.Instance.GetAsString("JPEG_3M_7l");
		private readonly string JPEG_RESOLUTION_3M_7_V     = ConstantManager.Instance.GetAsString("JPEG_3M_7v");
		private readonly string JPEG_RESOLUTION_3M_10_S    = ConstantManager.Instance.GetAsString("JPEG_3M_10s");
		private readonly string JPEG_RESOLUTION_3M_10_L    = ConstantManager.Instance.GetAsString("JPEG_3M_10l");
		private readonly string JPEG_RESOLUTION_3M_13_S    = ConstantManager.Instance.GetAsString("JPEG_3M_13s");
		private readonly string JPEG_RESOLUTION_3M_13_L    = ConstantManager.Instance.GetAsString("JPEG_3M_13l");
		/// <summary>
		/// This "2M" group is used only when LogOnInfo.ImageCaptureMode is Mode2. Each entry is
		/// looked up by screen count and layout in the same way as the other groups.
		/// </summary>
		private readonly string JPEG_RESOLUTION_2M_1       = ConstantManager.Instance.GetAsString("JPEG_2M_1");
		private readonly string JPEG_RESOLUTION_2M_2       = ConstantManager.Instance.GetAsString("JPEG_2M_2");
		private readonly string JPEG_RESOLUTION_2M_4       = ConstantManager.Instance.GetAsString("JPEG_2M_4");
		private readonly string JPEG_RESOLUTION_2M_5_S     = ConstantManager.Instance.GetAsString("JPEG_2M_5s");
		private readonly string JPEG_RESOLUTION_2M_5_L     = ConstantManager.Instance.GetAsString("JPEG_2M_5l");
		private readonly string JPEG_RESOLUTION_2M_6_S     = ConstantManager.Instance.GetAsString("JPEG_2M_6s");
		private readonly string JPEG_RESOLUTION_2M_6_L     = ConstantManager.Instance.GetAsString("JPEG_2M_6l");
		private readonly string JPEG_RESOLUTION_2M_6       = ConstantManager.Instance.GetAsString("JPEG_2M_6");
		private readonly string JPEG_RESOLUTION_2M_9       = ConstantManager.Instance.GetAsString("JPEG_2M_9");
		private readonly string JPEG_RESOLUTION_2M_12      = ConstantManager.Instance.GetAsString("JPEG_2M_12");
		private readonly string JPEG_RESOLUTION_2M_16      = ConstantManager.Instance.GetAsString("JPEG_2M_16");
		private readonly string JPEG_RESOLUTION_2M_25      = ConstantManager.Instance.GetAsString("JPEG_2M_25");
		private readonly string JPEG_RESOLUTION_2M_36      = ConstantManager.Instance.GetAsString("JPEG_2M_36");
		private readonly string JPEG_RESOLUTION_2M_49      = ConstantManager.Instance.GetAsString("JPEG_2M_49");
		private readonly string JPEG_RESOLUTION_2M_64      = ConstantManager.Instance.GetAsString("JPEG_2M_64");
		private readonly string JPEG_RESOLUTION_2M_3_S     = ConstantManager.Instance.GetAsString("JPEG_2M_3s");
		private readonly string JPEG_RESOLUTION_2M_3_L     = ConstantManager.Instance.GetAsString("JPEG_2M_3l");
		private readonly string JPEG_RESOLUTION_2M_3_V     = ConstantManager.Instance.GetAsString("JPEG_2M_3v");
		private readonly string JPEG_RESOLUTION_2M_7_S     = ConstantManager.Instance.GetAsString("JPEG_2M_7s");
		private readonly string JPEG_RESOLUTION_2M_7_L     = ConstantManager.Instance.GetAsString("JPEG_2M_7l");
		private readonly string JPEG_RESOLUTION_2M_7_V     = ConstantManager.Instance.GetAsString("JPEG_2M_7v");
		private readonly string JPEG_RESOLUTION_2M_10_S    = ConstantManager.Instance.GetAsString("JPEG_2M_10s");
		private readonly string JPEG_RESOLUTION_2M_10_L    = ConstantManager.Instance.GetAsString("JPEG_2M_10l");
		private readonly string JPEG_RESOLUTION_2M_13_S    = ConstantManager.Instance.GetAsString("JPEG_2M_13s");
		private readonly string JPEG_RESOLUTION_2M_13_L    = ConstantManager.Instance.GetAsString("JPEG_2M_13l");
		/// <summary>
		/// This "5M" group is used only when LogOnInfo.ImageCaptureMode is Mode5. With any other
		/// capture mode, no table is used and the width comes from a fixed screen-count rule
		/// instead.
		/// </summary>
		private readonly string JPEG_RESOLUTION_5M_1       = ConstantManager.Instance.GetAsString("JPEG_5M_1");
		private readonly string JPEG_RESOLUTION_5M_2       = ConstantManager.Instance.GetAsString("JPEG_5M_2");
		private readonly string JPEG_RESOLUTION_5M_4       = ConstantManager.Instance.GetAsString("JPEG_5M_4");
		private readonly string JPEG_RESOLUTION_5M_5_S     = ConstantManager.Instance.GetAsString("JPEG_5M_5s");
		private readonly string JPEG_RESOLUTION_5M_5_L     = ConstantManager.Instance.GetAsString("JPEG_5M_5l");
		private readonly string JPEG_RESOLUTION_5M_6_S     = ConstantManager.Instance.GetAsString("JPEG_5M_6s");
		private readonly string JPEG_RESOLUTION_5M_6_L     = ConstantManager.Instance.GetAsString("JPEG_5M_6l");
		private readonly string JPEG_RESOLUTION_5M_6       = ConstantManager.Instance.GetAsString("JPEG_5M_6");
		private readonly string JPEG_RESOLUTION_5M_9       = ConstantManager.Instance.GetAsString("JPEG_5M_9");
		private readonly string JPEG_RESOLUTION_5M_12      = ConstantManager.Instance.GetAsString("JPEG_5M_12");
		private readonly string JPEG_RESOLUTION_5M_16      = ConstantManager.Instance.GetAsString("JPEG_5M_16");
		private readonly string JPEG_RESOLUTION_5M_25      = ConstantManager.Instance.GetAsString("JPEG_5M_25");
		private readonly string JPEG_RESOLUTION_5M_36      = ConstantManager.Instance.GetAsString("JPEG_5M_36");
		private readonly string JPEG_RESOLUTION_5M_49      = ConstantManager.Instance.GetAsString("JPEG_5M_49");
		private readonly string JPEG_RESOLUTION_5M_64      = ConstantManager.Instance.GetAsString("JPEG_5M_64");
		private readonly string JPEG_RESOLUTION_5M_3_S     = ConstantManager.Instance.GetAsString("JPEG_5M_3s");
		private readonly string JPEG_RESOLUTION_5M_3_L     = ConstantManager.Instance.GetAsString("JPEG_5M_3l");
		private readonly string JPEG_RESOLUTION_5M_3_V     = ConstantManager.Instance.GetAsString("JPEG_5M_3v");
		private readonly string JPEG_RESOLUTION_5M_7_S     = ConstantManager.Instance.GetAsString("JPEG_5M_7s");
		private readonly string JPEG_RESOLUTION_5M_7_L     = ConstantManager.Instance.GetAsString("JPEG_5M_7l");
		private readonly string JPEG_RESOLUTION_5M_7_V     = ConstantManager.Instance.GetAsString("JPEG_5M_7v");
		private readonly string JPEG_RESOLUTION_5M_10_S    = ConstantManager.Instance.GetAsString("JPEG_5M_10s");
		private readonly string JPEG_RESOLUTION_5M_10_L    = ConstantManager.Instance.GetAsString("JPEG_5M_10l");
		private readonly string JPEG_RESOLUTION_5M_13_S    = ConstantManager.Instance.GetAsString("JPEG_5M_13s");
		private readonly string JPEG_RESOLUTION_5M_13_L    = ConstantManager.Instance.GetAsString("JPEG_5M_13l");
		#endregion

		#region プロパティ
		#endregion

		#region メソッド

		#region コンストラクタ・デストラクタ

		/// <summary>
		/// Initializes a new instance of the <see cref="CameraH265LiveComponent"/> class.
		/// </summary>
		/// <param name="equipment">機器オブジェクト</param>
		public LiveComponent(IEquipment equipment)
		{
			// The direct cast needs the equipment to be a CameraH265Component; any other
			// IEquipment type throws InvalidCastException here. All later methods read and write
			// device state through this one reference, so several LiveComponent instances built on
			// the same equipment share it.
			this._equipment = (CameraH265Component)equipment;
        }

        #endregion

        #region パブリックメソッド

        #region ●カメラライブ機能●

        /// <summary>
        /// カメラライブ機能制御(単画面)
        /// </summary>
        /// <param name="activeX">カメラライブ用ActiveX</param>
        /// <param name="screenNumber">割り当て場所</param>
        /// <returns>ライブ開始処理結果</returns>
		public bool StartLive(IVideoActiveX[] activeX, int screenNumber)
        {
            // Single-screen path. It passes SharedMemoryName.NONE, area 0 and notStartSST false.
            // Because the name is NONE, the shared memory registration in the full overload is
            // skipped and the new Mutex is never waited on.
            Mutex memMutex = new Mutex();
			SharedMemoryName shareMemName = SharedMemoryName.NONE;
            return StartLive(activeX, screenNumber, shareMemName, 0, memMutex, false);
        }

        /// <summary>
        /// カメラライブ機能制御(複数画面)
        /// </summary>
        /// <param name="activeX">カメラライブ用ActiveX</param>
        /// <param name="screenNumber">割り当て場所</param>
        /// <param name="shareMem">共有メモリ用</param>
        /// <param name="areaNo">画面番号</param>
        /// <param name="memMutex">Mutexオブジェクト</param>
        /// <param name="notStartSST">SST起動要否</param>
        /// <returns>ライブ開始処理結果</returns>
        public bool StartLive(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, bool notStartSST)
        {
            // The start time is taken before the argument checks, so the elapsed time logged at
            // the end covers the whole call, including logon and the control's StartLive.
            APLogLib.APLog.Print(LOGGER, APLogLib.APLog.LogLevel.DEBUG, "LiveComponent.StartLive() Start ip=" + _equipment.HostName);
            var start = Environment.TickCount;
			#region 引数チェック
			// activeX
			if (activeX == null)
			{
				// A null array is rejected before any state changes, so the control status is not
				// touched.
				throw new ArgumentNullException("activeX");
			}

			// Exactly one control is supported. An empty array or more than one element throws
			// before the status is set to CONNECTING.
			if (activeX.Length != 1)
			{
				throw new ArgumentException("ActiveXLengthError");
			}
			#endregion

			// カメラライブ用ActiveXの状態をCONNECTING(接続中)に設定
			activeX[0].Status = VideoActiveXStatus.CONNECTING;

			// ストリーム数がAUTOの場合
			if (_equipment.BaseStreamType == StreamType.AUTO)
			{
                // Stream selection runs only when the equipment is configured for AUTO. Otherwise
                // StreamType keeps whatever value it already has, apart from the privacy guard
                // conversion and the per-control override below. Models that pass the 3-stream
                // capability check get their value from StreamModeCalculation and skip the tables
                // below.
                if (CapabilityInfoCommon.CheckStreamNumber(3, _equipment.DispCatalogName,_equipment.Version))
                {
                    // 各画面数、画面レイアウト、デコード枚数、レートコントロールからストリーム配信サイズを求める
                    _equipment.StreamType = StreamModeCalculation.GetStream3AutoNumber(screenNumber, _equipment.ImageFormat, activeX[0].LayoutType, activeX[0].QuoridorType, activeX[0].RateType);
                }
                else
                {
                    // Models without the 4-stream function read keys with the "Stream_auto_" or
                    // "H265_Stream_auto_" prefix. Models with it go to the "S2_H265_Stream_auto_"
                    // block further down.
                    if (!CapabilityInfoCommon.Check4StreamFunction(_equipment.DispCatalogName,_equipment.Version))
                    {
                        #region ストリーム数3
						// 設定XMLファイルよりストリーム数Auto設定の値を取得
                        try
                        {
							// The table lookup depends on the compression format. If ImageFormat
							// is neither H264 nor H265, neither branch runs and StreamType keeps
							// its earlier value, which must still pass the STREAM_2 to STREAM_5
							// check after this block.
							if (_equipment.ImageFormat == CompressType.H264)
							{
								switch (screenNumber)
								{
									#region [1画面のストリーム数Auto設定を取得]
									// Each stored setting is shifted by one before the cast. For
									// example, a stored 1 becomes the StreamType whose underlying
									// value is 2, so the setting is kept one lower than the enum
									// value.
									case 1:
										int ConstantManagerStreamAuto1Value = ConstantManager.Instance.GetAsInt("Stream_auto_1");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto1Value + 1);
										break;
									#endregion
									#region [2画面のストリーム数Auto設定を取得]
									case 2:
										int ConstantManagerStreamAuto2Value = ConstantManager.Instance.GetAsInt("Stream_auto_2");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto2Value + 1);
										break;
									#endregion
									#region [4画面のストリーム数Auto設定を取得]
									case 4:
										int ConstantManagerStreamAuto4Value = ConstantManager.Instance.GetAsInt("Stream_auto_4");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto4Value + 1);
										break;
									#endregion
									#region [5画面のストリーム数Auto設定を取得]
									case 5:
										// For layout-dependent counts, only VERTICAL (s keys) and
										// HORIZONTAL (l keys) are handled. Any other layout leaves
										// StreamType unchanged, so the later range check decides
										// whether the call goes on.
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto5SValue = ConstantManager.Instance.GetAsInt("Stream_auto_5s");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto5SValue + 1);
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto5LValue = ConstantManager.Instance.GetAsInt("Stream_auto_5l");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto5LValue + 1);
												break;
										}
										break;
									#endregion
									#region [6画面のストリーム数Auto設定を取得]
									case 6:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto6SValue = ConstantManager.Instance.GetAsInt("Stream_auto_6s");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto6SValue + 1);
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto6LValue = ConstantManager.Instance.GetAsInt("Stream_auto_6l");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto6LValue + 1);
												break;
										}
										break;
									#endregion
									#region [9画面のストリーム数Auto設定を取得]
									case 9:
										int ConstantManagerStreamAuto9Value = ConstantManager.Instance.GetAsInt("Stream_auto_9");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto9Value + 1);
										break;
									#endregion
									#region [12画面のストリーム数Auto設定を取得]
									case 12:
										int ConstantManagerStreamAuto12Value = ConstantManager.Instance.GetAsInt("Stream_auto_12");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto12Value + 1);
										break;
									#endregion
									#region [16画面のストリーム数Auto設定を取得]
									case 16:
										int ConstantManagerStreamAuto16Value = ConstantManager.Instance.GetAsInt("Stream_auto_16");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto16Value + 1);
										break;
									#endregion
									#region [25画面のストリーム数Auto設定を取得]
									case 25:
										int ConstantManagerStreamAuto25Value = ConstantManager.Instance.GetAsInt("Stream_auto_25");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto25Value + 1);
										break;
									#endregion
									#region [36画面のストリーム数Auto設定を取得]
									case 36:
										int ConstantManagerStreamAuto36Value = ConstantManager.Instance.GetAsInt("Stream_auto_36");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto36Value + 1);
										break;
									#endregion
									#region [49画面のストリーム数Auto設定を取得]
									case 49:
										int ConstantManagerStreamAuto49Value = ConstantManager.Instance.GetAsInt("Stream_auto_49");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto49Value + 1);
										break;
									#endregion
									#region [64画面のストリーム数Auto設定を取得]
									case 64:
										int ConstantManagerStreamAuto64Value = ConstantManager.Instance.GetAsInt("Stream_auto_64");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto64Value + 1);
										break;
									#endregion
									#region [3画面のストリーム数Auto設定を取得]
									// Case order does not matter in a switch. The 3, 7, 10 and 13
									// screen counts sit after 64 but are matched by value like the
									// others.
									case 3:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto3SValue = ConstantManager.Instance.GetAsInt("Stream_auto_3s");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto3SValue + 1);
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto3LValue = ConstantManager.Instance.GetAsInt("Stream_auto_3l");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto3LValue + 1);
												break;
										}
										break;
									#endregion
									#region [7画面のストリーム数Auto設定を取得]
									case 7:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto7SValue = ConstantManager.Instance.GetAsInt("Stream_auto_7s");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto7SValue + 1);
												break;

											case AreaLayoutType.HORIZONTAL:
												// With 7 screens in a horizontal layout, the
												// corridor type picks between two keys: FOUR_TYPE2
												// reads the "7v" key and any other type reads "7l".
												if (activeX[0].QuoridorType == AreaQuoridorType.FOUR_TYPE2)
												{
													int ConstantManagerStreamAuto7VValue = ConstantManager.Instance.GetAsInt("Stream_auto_7v");
													_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto7VValue + 1);
												}
												else
												{
													int ConstantManagerStreamAuto7LValue = ConstantManager.Instance.GetAsInt("Stream_auto_7l");
													_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto7LValue + 1);
												}

												break;
										}
										break;
									#endregion
									#region [10画面のストリーム数Auto設定を取得]
									case 10:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto10SValue = ConstantManager.Instance.GetAsInt("Stream_auto_10s");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto10SValue + 1);
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto10LValue = ConstantManager.Instance.GetAsInt("Stream_auto_10l");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto10LValue + 1);
												break;
										}
										break;
									#endregion
									#region [13画面のストリーム数Auto設定を取得]
									case 13:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto13SValue = ConstantManager.Instance.GetAsInt("Stream_auto_13s");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto13SValue + 1);
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto13LValue = ConstantManager.Instance.GetAsInt("Stream_auto_13l");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto13LValue + 1);
												break;
										}
										break;
										#endregion
									// An unsupported screen count throws here, but the bare catch
									// below absorbs it, so the defaults by rate type are used
									// instead of the error reaching the caller.
									default:
										throw new ArgumentException("screenNumberError");
								}
							}
							else if (_equipment.ImageFormat == CompressType.H265)
							{
								// The H265 table mirrors the H264 one key for key, but reads the
								// "H265_" prefixed settings so the two codecs can be tuned
								// separately.
								switch (screenNumber)
								{
									#region [1画面のストリーム数Auto設定を取得]
									case 1:
										int ConstantManagerStreamAuto1Value = ConstantManager.Instance.GetAsInt("H265_Stream_auto_1");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto1Value + 1);
										break;
									#endregion
									#region [2画面のストリーム数Auto設定を取得]
									case 2:
										int ConstantManagerStreamAuto2Value = ConstantManager.Instance.GetAsInt("H265_Stream_auto_2");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto2Value + 1);
										break;
									#endregion
									#region [4画面のストリーム数Auto設定を取得]
									case 4:
										int ConstantManagerStreamAuto4Value = ConstantManager.Instance.GetAsInt("H265_Stream_auto_4");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto4Value + 1);
										break;
									#endregion
									#region [5画面のストリーム数Auto設定を取得]
									case 5:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto5SValue = ConstantManager.Instance.GetAsInt("H265_Stream_auto_5s");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto5SValue + 1);
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto5LValue = ConstantManager.Instance.GetAsInt("H265_Stream_auto_5l");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto5LValue + 1);
												break;
										}
										break;
									#endregion
									#region [6画面のストリーム数Auto設定を取得]
									case 6:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto6SValue = ConstantManager.Instance.GetAsInt("H265_Stream_auto_6s");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto6SValue + 1);
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto6LValue = ConstantManager.Instance.GetAsInt("H265_Stream_auto_6l");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto6LValue + 1);
												break;
										}
										break;
									#endregion
									#region [9画面のストリーム数Auto設定を取得]
									case 9:
										int ConstantManagerStreamAuto9Value = ConstantManager.Instance.GetAsInt("H265_Stream_auto_9");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto9Value + 1);
										break;
									#endregion
									#region [12画面のストリーム数Auto設定を取得]
									case 12:
										int ConstantManagerStreamAuto12Value = ConstantManager.Instance.GetAsInt("H265_Stream_auto_12");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto12Value + 1);
										break;
									#endregion
									#region [16画面のストリーム数Auto設定を取得]
									case 16:
										int ConstantManagerStreamAuto16Value = ConstantManager.Instance.GetAsInt("H265_Stream_auto_16");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto16Value + 1);
										break;
									#endregion
									#region [25画面のストリーム数Auto設定を取得]
									case 25:
										int ConstantManagerStreamAuto25Value = ConstantManager.Instance.GetAsInt("H265_Stream_auto_25");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto25Value + 1);
										break;
									#endregion
									#region [36画面のストリーム数Auto設定を取得]
									case 36:
										int ConstantManagerStreamAuto36Value = ConstantManager.Instance.GetAsInt("H265_Stream_auto_36");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto36Value + 1);
										break;
									#endregion
									#region [49画面のストリーム数Auto設定を取得]
									case 49:
										int ConstantManagerStreamAuto49Value = ConstantManager.Instance.GetAsInt("H265_Stream_auto_49");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto49Value + 1);
										break;
									#endregion
									#region [64画面のストリーム数Auto設定を取得]
									case 64:
										int ConstantManagerStreamAuto64Value = ConstantManager.Instance.GetAsInt("H265_Stream_auto_64");
										_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto64Value + 1);
										break;
									#endregion
									#region [3画面のストリーム数Auto設定を取得]
									case 3:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto3SValue = ConstantManager.Instance.GetAsInt("H265_Stream_auto_3s");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto3SValue + 1);
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto3LValue = ConstantManager.Instance.GetAsInt("H265_Stream_auto_3l");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto3LValue + 1);
												break;
										}
										break;
									#endregion
									#region [7画面のストリーム数Auto設定を取得]
									case 7:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto7SValue = ConstantManager.Instance.GetAsInt("H265_Stream_auto_7s");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto7SValue + 1);
												break;

											case AreaLayoutType.HORIZONTAL:
												if (activeX[0].QuoridorType == AreaQuoridorType.FOUR_TYPE2)
												{
													int ConstantManagerStreamAuto7VValue = ConstantManager.Instance.GetAsInt("H265_Stream_auto_7v");
													_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto7VValue + 1);
												}
												else
												{
													int ConstantManagerStreamAuto7LValue = ConstantManager.Instance.GetAsInt("H265_Stream_auto_7l");
													_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto7LValue + 1);
												}

												break;
										}
										break;
									#endregion
									#region [10画面のストリーム数Auto設定を取得]
									case 10:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto10SValue = ConstantManager.Instance.GetAsInt("H265_Stream_auto_10s");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto10SValue + 1);
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto10LValue = ConstantManager.Instance.GetAsInt("H265_Stream_auto_10l");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto10LValue + 1);
												break;
										}
										break;
									#endregion
									#region [13画面のストリーム数Auto設定を取得]
									case 13:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto13SValue = ConstantManager.Instance.GetAsInt("H265_Stream_auto_13s");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto13SValue + 1);
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto13LValue = ConstantManager.Instance.GetAsInt("H265_Stream_auto_13l");
												_equipment.StreamType = (StreamType)(ConstantManagerStreamAuto13LValue + 1);
												break;
										}
										break;
										#endregion
									default:
										throw new ArgumentException("screenNumberError");
								}
							}
                        }
                        catch
                        {
							// 設定なし時にデフォルト値をセット
							if (_equipment.ImageFormat == CompressType.H264)
							{
								// Any exception from the try, such as a missing setting or the
								// screen count error, lands here. For H264, SMALL gives STREAM_2
								// and every other rate type, including unknown ones, gives
								// STREAM_3.
								switch (activeX[0].RateType)
								{
									case SizeRateType.SMALL:
										_equipment.StreamType = StreamType.STREAM_2;
										break;

									case SizeRateType.NORMAL:
									case SizeRateType.LARGE:
									default:
										_equipment.StreamType = StreamType.STREAM_3;
										break;
								}
							}
							else if(_equipment.ImageFormat == CompressType.H265)
							{
								// The H265 fallback also lists HIGH explicitly, but the result is
								// the same as for H264: only SMALL gives STREAM_2 and everything
								// else gives STREAM_3.
								switch (activeX[0].RateType)
								{
									case SizeRateType.SMALL:
										_equipment.StreamType = StreamType.STREAM_2;
										break;
									case SizeRateType.NORMAL:
									case SizeRateType.HIGH:
									case SizeRateType.LARGE:
									default:
										_equipment.StreamType = StreamType.STREAM_3;
										break;
								}
							}
							// The log records both the rate type and the chosen stream, so a
							// fallback caused by a missing setting can be told apart from a
							// configured value.
							APLogLib.APLog.Print(LOGGER, APLogLib.APLog.LogLevel.DEBUG, "LiveComponent.StartLive() Stream auto setting was not found in XML. RateType : " + activeX[0].RateType + ", StreamType : " + _equipment.StreamType);
						}
                        #endregion
                    }
                    else
                    {
                        #region ストリーム数4
                        // The 4-stream block reads only "S2_H265_Stream_auto_" keys. The H264 and
                        // H265 branches below consult the same settings and differ only in which
                        // format check admits them.
                        try
                        {
							if (_equipment.ImageFormat == CompressType.H264)
							{
								switch (screenNumber)
								{
									#region [1画面のストリーム数Auto設定を取得]
									case 1:
										int ConstantManagerStreamAuto1Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_1");
										// Here the cast applies to the stored value and then one
										// is added to the enum. C# enum-plus-int arithmetic gives
										// the same underlying value as casting the sum, so a
										// stored 2 still yields the member whose value is 3.
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto1Value + 1;
										break;
									#endregion
									#region [2画面のストリーム数Auto設定を取得]
									case 2:
										int ConstantManagerStreamAuto2Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_2");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto2Value + 1;
										break;
									#endregion
									#region [4画面のストリーム数Auto設定を取得]
									case 4:
										int ConstantManagerStreamAuto4Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_4");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto4Value + 1;
										break;
									#endregion
									#region [5画面のストリーム数Auto設定を取得]
									case 5:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto5SValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_5s");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto5SValue + 1;
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto5LValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_5l");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto5LValue + 1;
												break;
										}
										break;
									#endregion
									#region [6画面のストリーム数Auto設定を取得]
									case 6:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto6SValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_6s");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto6SValue + 1;
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto6LValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_6l");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto6LValue + 1;
												break;
										}
										break;
									#endregion
									#region [9画面のストリーム数Auto設定を取得]
									case 9:
										int ConstantManagerStreamAuto9Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_9");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto9Value + 1;
										break;
									#endregion
									#region [12画面のストリーム数Auto設定を取得]
									case 12:
										int ConstantManagerStreamAuto12Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_12");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto12Value + 1;
										break;
									#endregion
									#region [16画面のストリーム数Auto設定を取得]
									case 16:
										int ConstantManagerStreamAuto16Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_16");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto16Value + 1;
										break;
									#endregion
									#region [25画面のストリーム数Auto設定を取得]
									case 25:
										int ConstantManagerStreamAuto25Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_25");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto25Value + 1;
										break;
									#endregion
									#region [36画面のストリーム数Auto設定を取得]
									case 36:
										int ConstantManagerStreamAuto36Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_36");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto36Value + 1;
										break;
									#endregion
									#region [49画面のストリーム数Auto設定を取得]
									case 49:
										int ConstantManagerStreamAuto49Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_49");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto49Value + 1;
										break;
									#endregion
									#region [64画面のストリーム数Auto設定を取得]
									case 64:
										int ConstantManagerStreamAuto64Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_64");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto64Value + 1;
										break;
									#endregion
									#region [3画面のストリーム数Auto設定を取得]
									case 3:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto3SValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_3s");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto3SValue + 1;
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto3LValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_3l");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto3LValue + 1;
												break;
										}
										break;
									#endregion
									#region [7画面のストリーム数Auto設定を取得]
									case 7:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto7SValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_7s");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto7SValue + 1;
												break;

											case AreaLayoutType.HORIZONTAL:
												if (activeX[0].QuoridorType == AreaQuoridorType.FOUR_TYPE2)
												{
													int ConstantManagerStreamAuto7VValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_7v");
													_equipment.StreamType = (StreamType)ConstantManagerStreamAuto7VValue + 1;
												}
												else
												{
													int ConstantManagerStreamAuto7LValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_7l");
													_equipment.StreamType = (StreamType)ConstantManagerStreamAuto7LValue + 1;
												}

												break;
										}
										break;
									#endregion
									#region [10画面のストリーム数Auto設定を取得]
									case 10:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto10SValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_10s");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto10SValue + 1;
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto10LValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_10l");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto10LValue + 1;
												break;
										}
										break;
									#endregion
									#region [13画面のストリーム数Auto設定を取得]
									case 13:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto13SValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_13s");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto13SValue + 1;
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto13LValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_13l");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto13LValue + 1;
												break;
										}
										break;
										#endregion
									default:
										// As in the 3-stream block, this exception is caught
										// immediately below and replaced by a rate-type default.
										throw new ArgumentException("screenNumberError");
								}
							}
							else if (_equipment.ImageFormat == CompressType.H265)
							{
								// Same keys as the H264 branch above. The format check only
								// decides whether this block runs at all.
								switch (screenNumber)
								{
									#region [1画面のストリーム数Auto設定を取得]
									case 1:
										int ConstantManagerStreamAuto1Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_1");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto1Value + 1;
										break;
									#endregion
									#region [2画面のストリーム数Auto設定を取得]
									case 2:
										int ConstantManagerStreamAuto2Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_2");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto2Value + 1;
										break;
									#endregion
									#region [4画面のストリーム数Auto設定を取得]
									case 4:
										int ConstantManagerStreamAuto4Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_4");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto4Value + 1;
										break;
									#endregion
									#region [5画面のストリーム数Auto設定を取得]
									case 5:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto5SValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_5s");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto5SValue + 1;
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto5LValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_5l");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto5LValue + 1;
												break;
										}
										break;
									#endregion
									#region [6画面のストリーム数Auto設定を取得]
									case 6:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto6SValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_6s");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto6SValue + 1;
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto6LValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_6l");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto6LValue + 1;
												break;
										}
										break;
									#endregion
									#region [9画面のストリーム数Auto設定を取得]
									case 9:
										int ConstantManagerStreamAuto9Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_9");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto9Value + 1;
										break;
									#endregion
									#region [12画面のストリーム数Auto設定を取得]
									case 12:
										int ConstantManagerStreamAuto12Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_12");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto12Value + 1;
										break;
									#endregion
									#region [16画面のストリーム数Auto設定を取得]
									case 16:
										int ConstantManagerStreamAuto16Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_16");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto16Value + 1;
										break;
									#endregion
									#region [25画面のストリーム数Auto設定を取得]
									case 25:
										int ConstantManagerStreamAuto25Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_25");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto25Value + 1;
										break;
									#endregion
									#region [36画面のストリーム数Auto設定を取得]
									case 36:
										int ConstantManagerStreamAuto36Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_36");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto36Value + 1;
										break;
									#endregion
									#region [49画面のストリーム数Auto設定を取得]
									case 49:
										int ConstantManagerStreamAuto49Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_49");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto49Value + 1;
										break;
									#endregion
									#region [64画面のストリーム数Auto設定を取得]
									case 64:
										int ConstantManagerStreamAuto64Value = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_64");
										_equipment.StreamType = (StreamType)ConstantManagerStreamAuto64Value + 1;
										break;
									#endregion
									#region [3画面のストリーム数Auto設定を取得]
									case 3:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto3SValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_3s");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto3SValue + 1;
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto3LValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_3l");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto3LValue + 1;
												break;
										}
										break;
									#endregion
									#region [7画面のストリーム数Auto設定を取得]
									case 7:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto7SValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_7s");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto7SValue + 1;
												break;

											case AreaLayoutType.HORIZONTAL:
												if (activeX[0].QuoridorType == AreaQuoridorType.FOUR_TYPE2)
												{
													int ConstantManagerStreamAuto7VValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_7v");
													_equipment.StreamType = (StreamType)ConstantManagerStreamAuto7VValue + 1;
												}
												else
												{
													int ConstantManagerStreamAuto7LValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_7l");
													_equipment.StreamType = (StreamType)ConstantManagerStreamAuto7LValue + 1;
												}

												break;
										}
										break;
									#endregion
									#region [10画面のストリーム数Auto設定を取得]
									case 10:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto10SValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_10s");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto10SValue + 1;
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto10LValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_10l");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto10LValue + 1;
												break;
										}
										break;
									#endregion
									#region [13画面のストリーム数Auto設定を取得]
									case 13:
										switch (activeX[0].LayoutType)
										{
											case AreaLayoutType.VERTICAL:
												int ConstantManagerStreamAuto13SValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_13s");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto13SValue + 1;
												break;

											case AreaLayoutType.HORIZONTAL:
												int ConstantManagerStreamAuto13LValue = ConstantManager.Instance.GetAsInt("S2_H265_Stream_auto_13l");
												_equipment.StreamType = (StreamType)ConstantManagerStreamAuto13LValue + 1;
												break;
										}
										break;
										#endregion
									default:
										throw new ArgumentException("screenNumberError");
								}
							}
                        }
                        catch
                        {
                            // With four streams available, each rate type gets its own stream:
                            // SMALL gives STREAM_2, NORMAL gives STREAM_3, HIGH gives STREAM_4,
                            // and LARGE or any other value gives STREAM_5.
                            if (_equipment.ImageFormat == CompressType.H264)
                            {
                                switch (activeX[0].RateType)
                                {
                                    case SizeRateType.SMALL:
                                        _equipment.StreamType = StreamType.STREAM_2;
                                        break;

                                    case SizeRateType.NORMAL:
                                        _equipment.StreamType = StreamType.STREAM_3;
                                        break;

                                    case SizeRateType.HIGH:
                                        _equipment.StreamType = StreamType.STREAM_4;
                                        break;

                                    case SizeRateType.LARGE:
                                    default:
                                        _equipment.StreamType = StreamType.STREAM_5;
                                        break;
                                }
                            }
							else if (_equipment.ImageFormat == CompressType.H265)
							{
								// Identical mapping for H265. A format other than H264 or H265
								// sets nothing here either, so the earlier StreamType value goes
								// on to the range check.
								switch (activeX[0].RateType)
								{
									case SizeRateType.SMALL:
										_equipment.StreamType = StreamType.STREAM_2;
										break;

									case SizeRateType.NORMAL:
										_equipment.StreamType = StreamType.STREAM_3;
										break;

									case SizeRateType.HIGH:
										_equipment.StreamType = StreamType.STREAM_4;
										break;

									case SizeRateType.LARGE:
									default:
										_equipment.StreamType = StreamType.STREAM_5;
										break;
								}
							}
                            // The "[S2]" tag marks the 4-stream fallback in the log, separating it
                            // from the 3-stream message above.
                            APLogLib.APLog.Print(LOGGER, APLogLib.APLog.LogLevel.DEBUG, "LiveComponent.StartLive() [S2] Stream auto setting was not found in XML. RateType : " + activeX[0].RateType + ", StreamType : " + _equipment.StreamType);
                        }

                        #endregion
                    }
                }

				// ストリーム配信サイズがSTREAM_2～STREAM_5以外の場合は、例外発生
				if (_equipment.StreamType != StreamType.STREAM_2 &&
					_equipment.StreamType != StreamType.STREAM_3 &&
					_equipment.StreamType != StreamType.STREAM_4 &&
					_equipment.StreamType != StreamType.STREAM_5)
				{
					// Every AUTO path must end on STREAM_2 to STREAM_5. A value left as AUTO or
					// NONE, or a stored setting that shifted out of range, stops StartLive here
					// after the status was already set to CONNECTING and before logon.
					throw new ArgumentException("StreamTypeXmlError");
				}

				//プライバシーガードありの場合、STREAM_2以外はSTREAM_4に変更
				if (_equipment.AIPrivacyGuard >= 1 && _equipment.StreamType != StreamType.STREAM_2)
				{
					// With the privacy guard on, any AUTO choice other than STREAM_2 is forced to
					// STREAM_4, so only the smallest stream keeps its own number. For example,
					// STREAM_5 from the LARGE fallback becomes STREAM_4.
					_equipment.StreamType = StreamType.STREAM_4;
				}
			}

			// プライバシーガード使用時のStreamTypeの変換
			if (_equipment.AIPrivacyGuard >= 1)
			{
				// This conversion runs for AUTO and fixed streams alike whenever the privacy guard
				// is on. The boolean tells the converter whether a guard channel other than 0 is
				// set.
				_equipment.StreamType = StreamModeCalculation.ConvertToStreamTypeUsedInMosaic(_equipment.StreamType, _equipment.AIPrivacyGuardCH != 0);
			}

			// A non-zero StreamType on the control wins over everything above, including the
			// privacy guard conversion. The value is cast without a range check.
			if (activeX[0].StreamType != 0) _equipment.StreamType = (StreamType)activeX[0].StreamType;

			// The final stream number is written back to the control, so callers can read which
			// stream was actually requested.
			activeX[0].ExecStreamType = (int)_equipment.StreamType;
			
			// Retry処理フラグをオフにする
			_equipment.StopLogOnRetry();

			// マルチキャスト自動認証を行うかどうかの判定
			if (ConstantManager.Instance.GetAsInt("MulticastAutoStart") != 1)
			{
				//ログオン処理(Logonコマンド実行)
				_equipment.LogOn();

				//InternetModoeSet処理(※CPASの場合のみ実施)
				_equipment.InternetModeSet();
			}
			else
			{
				//ログオン処理(Logonコマンド実行)
				_equipment.LogOnAutoStart();
			}


			// ログオンの戻り値判定
			if (_equipment.LogOnInfo.Result == LogOnResult.Ok)
			{
				#region ログオンの戻り値が成功

				// The control's host object must be an AxWebMedia; the cast throws otherwise. All
				// property writes below go to this instance.
				AxWebMedia webVideoCtrl = (AxWebMedia)activeX[0].AxHost;

				// The shared memory step needs both conditions. The equipment type must report the
				// exact string "True", and the comparison is case-sensitive. A name other than
				// NONE must also be passed, which the single-screen overload never does.
				if ("True" == _equipment.EquipmentType.GetInfo("IndependenceType"))
				{
				// This runs only after a successful logon, because the slot value written is
				// LogOnInfo.Uid parsed as an integer.
				if (shareMemName != SharedMemoryName.NONE)
				{
					// 共有メモリへ機器ID＆カメラ起動pID＆カメラ起動番号保存
					CameraLogOnWithInfoShare(shareMemName, areaNo, memMutex, activeX);
				}
				}
				#region 音声状態アイコン表示
				// Audio is set up only when the equipment has audio turned on, the screen allows
				// audio and the audio function level is above zero. In every other case the
				// control's AudioMode is forced to 0 in the else branch.
				if (_equipment.AudioSetting && activeX[0].AudioPossibleScreen  && _equipment.AudioFunction > 0)
				{
					// The audio status icon is filled in only when this control shows the monitor
					// icon. The AudioMode written to the control below does not depend on this
					// flag.
					if (activeX[0].AudioIconDisplayMonitor)
					{
						// 配信タイプ確認
						switch (_equipment.LogOnInfo.Delivery)
						{
							// For multicast, the status is set to OUT with the logon's audio mode
							// and result OK directly, without calling StartAudioStatus.
							case Delivery.Multicast:
								_equipment.AudioStatus.AudioInfo.OutStatus = OutStatus.OUT;
								_equipment.AudioStatus.AudioInfo.AudioMode = _equipment.LogOnInfo.AudioMode;
								_equipment.AudioStatus.AudioInfo.Result = CameraAudioResult.OK;
								break;
							case Delivery.AutoUnicast:
							case Delivery.ManualUnicast:
							case Delivery.DualJpeg:
								// For unicast and dual JPEG, NOT_USED is recorded directly as OUT
								// and OK. Any other audio mode starts the equipment's audio status
								// tracking instead.
								if (_equipment.LogOnInfo.AudioMode == AudioMode.NOT_USED)
								{
									//未使用
									_equipment.AudioStatus.AudioInfo.OutStatus = OutStatus.OUT;
									_equipment.AudioStatus.AudioInfo.AudioMode = _equipment.LogOnInfo.AudioMode;
									_equipment.AudioStatus.AudioInfo.Result = CameraAudioResult.OK;
								}
								else
								{
									_equipment.StartAudioStatus();
								}
								break;
						}
					}
					//モード情報を取得
					switch (_equipment.LogOnInfo.AudioMode)
					{
						// Only the beep-out modes can give the control AudioMode 1. NOT_USED,
						// MIC_OFF and any other mode all write 0.
						case AudioMode.NOT_USED:
							webVideoCtrl.AudioMode = 0;
							break;
						case AudioMode.MIC_OFF:
							webVideoCtrl.AudioMode = 0;
							break;
						case AudioMode.BEEP_OUT:
						case AudioMode.BEEP_OUT_CALL:
						case AudioMode.BEEP_OUT_CALL_ONLY:
							//自動起動キャプチャーマップにない場合、ビープ音あり
							if (MultiAutoLogOnInfoManager.Instance.Search(_equipment.EquipmentId.ToString(), _equipment.StreamType.ToString(), _equipment.ChildId.ToString()) == false)
							{
								// A stream that is not in the multicast auto-start map always gets
								// AudioMode 1 in the beep-out modes.
								webVideoCtrl.AudioMode = 1;
							}
							//自動起動キャプチャーマップにあり、音声にチェックあり場合、ビープ音あり
							else if (_equipment.MulticastAutoAudioCheck())
							{
								// A stream in the auto-start map gets AudioMode 1 only if its
								// audio check box is set, as reported by MulticastAutoAudioCheck.
								webVideoCtrl.AudioMode = 1;
							}
							//自動起動キャプチャーマップにあり、音声にチェックなし場合、ビープ音なし
							else
							{
								// A stream in the auto-start map with audio unchecked is muted on
								// the control, and the equipment's recorded audio mode is also
								// changed to NOT_USED so the status icon agrees.
								webVideoCtrl.AudioMode = 0;
								_equipment.AudioStatus.AudioInfo.AudioMode = AudioMode.NOT_USED;
							}
							break;
						default:
							webVideoCtrl.AudioMode = 0;
							break;
					}
				}
				else
				{
					// When the audio prerequisites fail, the audio status info is left as it was
					// and only the control is silenced.
					webVideoCtrl.AudioMode = 0;
				}
				#endregion

				// 配信モードに従ってActiveXのプロパティを設定する。
				switch (_equipment.LogOnInfo.Delivery)
				{
					// The delivery mode comes from the logon response, so it is only known at this
					// point. A value outside these four cases configures no transport, and
					// StartLive still goes on to start the control.
					case Delivery.Multicast:
						// The same three-part key (equipment id, stream text, child id) is used by
						// StopLive to delete the entry. Both calls must therefore see the same
						// StreamType value.
						if (MultiAutoLogOnInfoManager.Instance.Search(_equipment.EquipmentId.ToString(), _equipment.StreamType.ToString(), _equipment.ChildId.ToString()) == false)
						{
							//自動起動キャプチャーマップにない場合、通常のマルチキャスト設定
							SetWebVideoMulticast(webVideoCtrl, activeX[0].MuteLevel, activeX[0].VolumeLevel);
						}
						else
						{
							SetWebVideoMulticastAutoStart(webVideoCtrl, activeX[0].MuteLevel, activeX[0].VolumeLevel);
						}
						break;
					// Automatic unicast differs from the manual setter below mainly in FixUDPPort,
					// which is 0 here and 1 there.
					case Delivery.AutoUnicast:
						SetWebVideoAutoUnicast(webVideoCtrl, activeX[0].MuteLevel, activeX[0].VolumeLevel);
						break;
					case Delivery.ManualUnicast:
						SetWebVideoManualUnicast(webVideoCtrl, activeX[0].MuteLevel, activeX[0].VolumeLevel);
						break;
					// Only the JPEG setter needs the screen count, because the JPEG width is
					// chosen from it.
					case Delivery.DualJpeg:
						SetWebVideoDualJPEG(webVideoCtrl, activeX[0].MuteLevel, activeX[0].VolumeLevel, screenNumber);
						break;
				}

				// デコードサイズ計算用のフォーマット区分
				DecodeSizeCalculation.ImageFormat imageFormat = DecodeSizeCalculation.ImageFormat.MPEG4;	// MPEG4固定
				// Decode size calculation distinguishes only two formats. H265 uses its own entry,
				// and every other compression type, including H264, is sized as MPEG4.
				if (_equipment.ImageFormat == CompressType.H265)
				{

					imageFormat = DecodeSizeCalculation.ImageFormat.H265;							// H265の時
				}

				// ドットバイドット対応かつドットバイドット表示が必要な画面数以下
				if (activeX[0].DotByDotMode == 1 && ConstantManager.Instance.GetAsInt("DotByDot_PanelNumber") >= screenNumber)
				{
					// Dot-by-dot needs both the control's mode set to 1 and a screen count no
					// larger than the "DotByDot_PanelNumber" setting. For example, with that
					// setting at 4, a 4-screen layout qualifies and a 9-screen layout does not.
					webVideoCtrl.MPEG4DecWidth = DecodeSizeCalculation.GetDecWidth(screenNumber, DecodeSizeCalculation.DotByDot.ON, activeX[0].LayoutType, activeX[0].QuoridorType, imageFormat);
					webVideoCtrl.MPEG4DecHeight = DecodeSizeCalculation.GetDecHeight(screenNumber, DecodeSizeCalculation.DotByDot.ON, activeX[0].LayoutType, activeX[0].QuoridorType, imageFormat);
					webVideoCtrl.DotByDotView(1);
				}
				else
				{
					// デコード横幅
					webVideoCtrl.MPEG4DecWidth = DecodeSizeCalculation.GetDecWidth(screenNumber, DecodeSizeCalculation.DotByDot.OFF, activeX[0].LayoutType, activeX[0].QuoridorType, imageFormat);
					// デコード高さ
					webVideoCtrl.MPEG4DecHeight = DecodeSizeCalculation.GetDecHeight(screenNumber, DecodeSizeCalculation.DotByDot.OFF, activeX[0].LayoutType, activeX[0].QuoridorType, imageFormat);
					// Outside dot-by-dot, the electronic zoom is reset to 1, so a zoom left from
					// an earlier session does not carry over. The dot-by-dot branch leaves EleZoom
					// unchanged.
					webVideoCtrl.DotByDotView(0);
					webVideoCtrl.EleZoom = 1;
				}

				//認証情報
				if (string.IsNullOrEmpty(_equipment.UserName))
				{
					// An empty or null user name sends empty credentials with authentication type
					// 0.
					webVideoCtrl.SetUserAuth("", "", 0);
				}
				else
				{
					// The password is decoded from its secure form only for this call, and the
					// stored authentication setting is converted to the control's numeric code by
					// the equipment.
					webVideoCtrl.SetUserAuth(
						_equipment.UserName,
						SecureStringConverter.Decode(_equipment.Password),
						_equipment.ConvertAuthentication(_equipment.Authentication));
				}

				// Without PcMorEnable, the decode mode depends on screen count, the logon
				// resolution, layout and corridor type.
				if (activeX[0].PcMorEnable == false)
				{
					// 解像度とボックス配置に従った、カメラのデコードモードを取得します。
					webVideoCtrl.MPEG4DecMode = FrameRateCalculation.GetMpeg4DecModeForCamera(screenNumber, _equipment.LogOnInfo.Resolution, activeX[0].LayoutType, activeX[0].QuoridorType);
				}
				else
				{
					// PC-MOR有効の場合、フレームレートに応じた適切なデコードモードをセットする
					// ※フレームレートの取得は別プロセスにて実施済
					int pcMorFrameRate = PCMORComponent.Instance.PcMorFrameRate;
					// With PcMorEnable, a frame rate of exactly 1 selects mode 2 and any other
					// rate, including 0, selects mode 0. The rate itself is read from
					// PCMORComponent as already set elsewhere.
					if (pcMorFrameRate == 1)
					{
						webVideoCtrl.MPEG4DecMode = 2;	// INTRA_VIEW = 2
					}
					else
					{
						webVideoCtrl.MPEG4DecMode = 0;	// I_VIEW = 0
					}
				}

				// カメラのレコーダ区分を設定する
				// カメラライブコントロールのプロパティ「RecorderType」を「0」に設定する。
				webVideoCtrl.RecorderType = 0;

				// 解像度固定サーバから受信開始する
				int resolutionType = ConstantManager.Instance.GetAsInt("ChangeResolution");
				// Only "ChangeResolution" values 0 and 1 trigger a stream mode change on the
				// equipment. Any other value skips it and leaves the stream mode as logon left it.
				if (resolutionType == 0 || resolutionType == 1)
				{
					_equipment.ChangeStreamModeSet(screenNumber, resolutionType);
				}

				// ActiveXのプロパティH264DecoderType設定
				webVideoCtrl.H264DecoderType = DecodeSizeCalculation.GetH264DecoderType(_equipment.DispCatalogName, screenNumber, activeX[0].LayoutType);

				// ActiveXのプロパティHEVCDecoderType設定
				webVideoCtrl.HEVCDecoderType = DecodeSizeCalculation.GetH265DecoderType(_equipment.DispCatalogName);

				// XMLの設定値を元にMPEG4震え抑制を行う
				if (screenNumber <= 16)
                {
					// The MPEG4FluctionCtrl value is read from the control, not from settings. For
					// 16 screens or fewer it decides between a configured buffer count and the
					// fixed DEC_BUF of 2.
					if (webVideoCtrl.MPEG4FluctionCtrl == 1)
					{
						//MPEG4震え抑制有効の場合
						string fluctionBufferKey = String.Empty;
						// The setting key includes the screen count. For example, 9 screens in
						// H265 read "MPEG4FluctionBufferForH265_9", and any other format reads
						// "MPEG4FluctionBuffer_9".
						if (_equipment.ImageFormat == CompressType.H265)
						{
							//パフォーマンス対策の為、H.265専用のコンスタントを使用
							fluctionBufferKey = "MPEG4FluctionBufferForH265_" + screenNumber.ToString();
						}
						else
						{
							fluctionBufferKey = "MPEG4FluctionBuffer_" + screenNumber.ToString();
						}
						// This overwrites any earlier DecodeBufferCount. A screen count without a
						// matching key depends on what ConstantManager.GetAsInt does for a missing
						// key.
						webVideoCtrl.DecodeBufferCount = ConstantManager.Instance.GetAsInt(fluctionBufferKey);

						//CPAS受信の場合, STB -> SE-R0873バッファリングを50msに変更
						//将来的に他のIntenetModeの機器に入る可能性もあるので、InternetModeSettingで判定
						if(_equipment.InternetModeSetting)
						{
							// The receive wait comes from "ReceiveBufferTime" only when the
							// internet mode setting is on. Otherwise it is 0.
							webVideoCtrl.ReceiveWaitTime = ConstantManager.Instance.GetAsInt("ReceiveBufferTime");
						}
						else
                        {
							webVideoCtrl.ReceiveWaitTime = 0;
						}

					}
					else
					{
						//MPEG2または震え抑制無効の場合は2とする
						webVideoCtrl.DecodeBufferCount = DEC_BUF;
						// With fluctuation control off, both buffering values are fixed: 2 decode
						// buffers and no receive wait.
						webVideoCtrl.ReceiveWaitTime = 0;
					}

                }
                else
                {
					// デコード遅延バッファーは2とする
					webVideoCtrl.DecodeBufferCount = DEC_BUF;
					// MPEG4・H264映像受信待ち時間は0とする
					webVideoCtrl.ReceiveWaitTime = 0;
				}
				// デコード時にハーフトーン通知を行うか
				if (activeX[0].HalfTone == 1)
				{
					// Halftone value 1 on the control selects interpolation mode 5, and any other
					// value selects 0.
					webVideoCtrl.InterpolationMode = 5;
				}
				else
				{
					webVideoCtrl.InterpolationMode = 0;

				}

				// The SSL flag switches three control properties together, so the video RTSP
				// scheme, the audio RTSP scheme and the SSL error handling always agree.
				if (_equipment.SslFlag == true)
				{
					webVideoCtrl.IgnoreSSLError = 1;
					webVideoCtrl.RTSPScheme = 1;
					webVideoCtrl.RTSPSchemeAudio = 1;
				}
				else
				{
					webVideoCtrl.IgnoreSSLError = 0;
					webVideoCtrl.RTSPScheme = 0;
					webVideoCtrl.RTSPSchemeAudio = 0;
				}

				// ログ出力
				((Equipments.Common.WebMediaActiveX)webVideoCtrl).OutputWebMediaProperty();

				// NetDV0500の場合、Play画像を黒くする
				webVideoCtrl.SDRecorderMode = 0;

				// With ciphering off, an empty key is set explicitly, so a key from an earlier
				// session on the same control does not stay in effect.
				if (_equipment.Cipher == true)
				{
					((Equipments.Common.WebMediaActiveX)webVideoCtrl).SetAESPassword(_equipment.CipherKey);
				}
				else
				{
					((Equipments.Common.WebMediaActiveX)webVideoCtrl).SetAESPassword("");
				}

				// ライブを開始する。
				APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent webVideoCtrl.StartLive() Start");
				// Only the control's own StartLive call is timed here. The total time of this
				// method is measured separately from the start of the method.
				var startNum = Environment.TickCount;

				// The UDP port written by the delivery setter is captured before starting, because
				// the control may open a different port while it starts.
				int preUDPPort = webVideoCtrl.UDPPort;
				// ActiveXコントロールのストリーム受信をスタートする。
				webVideoCtrl.StartLive();
				int UDPPort = webVideoCtrl.UDPPort;
				// If the control ended up on a different port, that port is registered with
				// RandomUdpPort. Later port picks for other receivers then skip it.
				if (preUDPPort != UDPPort)
				{
					// 設定したポート番号と受信に使うポート番号が違っていた場合、
					// 受信に使うポート番号を、使われているポート番号管理下に設定(WEBMedia＆VAXS間でポート番号が重複しないようにするため)
					RandomUdpPort.SetCurPort(UDPPort);
				}

				var endNum = Environment.TickCount;
				endNum = endNum - startNum;
				APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent webVideoCtrl.StartLive() End time=" + endNum);

				// 機器のヘルスチェック状態をOKに設定
				_equipment.HealthCheckResult = HealthCheckStatus.OK;

				//KCODE(カメラ操作可否設定)
				if (screenNumber == 1 && PermissionController.Instance.QueryCommandCategory(CATEGORY_TYPE_CONTROL))
				{
					//ユーザーがカメラ制御権限を保有し、ドラッグズーム対応の場合、VMD有効（0:無効、1:有効）、PTZ/DragZoom操作可
					if (CapabilityInfoCommon.CheckDragZoomFunction(_equipment.DispCatalogName,_equipment.Version) ||
						(activeX[0].FixedEleZoomEnable && ConstantManager.Lineup == ConstantManager.OperationLightType.NP))
					{
						// Control is granted when the monitor is 0 or "LiveMonitorPTZEnable" is
						// non-zero, the control is not in sequence mode, and the lineup is NP or
						// AS with "ASM20PTZEnable" non-zero. Otherwise drag zoom is turned off on
						// both the control and the wrapper.
						if ((activeX[0].Monitor == 0 || ConstantManager.Instance.GetAsInt("LiveMonitorPTZEnable") != 0) && activeX[0].Sequence == false &&
							(ConstantManager.Lineup == ConstantManager.OperationLightType.NP ||
							(ConstantManager.Lineup == ConstantManager.OperationLightType.AS && ConstantManager.Instance.GetAsInt("ASM20PTZEnable") != 0)))
						{
							APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.StartLive() カメラ操作可能");
							// VMD and drag zoom are switched together, so the control's VMD flag
							// and the wrapper's DragZoomEnable always agree after this block.
							webVideoCtrl.VmdEnable = 1;
							activeX[0].DragZoomEnable = true;
						}
                        else
                        {
                            APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.StartLive() カメラ操作不可");
                            webVideoCtrl.VmdEnable = 0;
                            activeX[0].DragZoomEnable = false;
						}

						//ドラッグ枠範囲指定(起動はX方向非表示、Y方向ドラッグエリア表示)
						webVideoCtrl.SetVMDAreaPattern(0, 1, 0, 0);
					}
				}

				// 次世代カメラの場合はフレームレートを制限
				// 現在は50fps, 60fpsの場合のみ
				if (CapabilityInfoCommon.CheckNextGenerationCamera(_equipment.DispCatalogName))
				{
					// For next-generation models, a logon maximum of 50 or 60 fps raises one
					// status and any other rate raises the other. Both are raised through the
					// network error event with the last argument false.
					if (_equipment.LogOnInfo.MaxFps == 50 || _equipment.LogOnInfo.MaxFps == 60)
					{
						//NextGenCamera_120? = F05A61 (ファームウェア・プラグインバージョン：1.20?)
						_equipment.FireNetworkErrorEvent(NetworkErrorStatus.NEXTGENCAMERA_120_50or60FPS, _equipment.LogOnInfo.Result, false);
					}
					else
					{
						//NextGenCamera_120OVER = F05A62 (ファームウェア・プラグインバージョン：1.20以上)
						_equipment.FireNetworkErrorEvent(NetworkErrorStatus.NEXTGENCAMERA_120OVER, _equipment.LogOnInfo.Result, false);
					}
				}
			}
			else
			{
				// On a failed logon, no control property is changed and reception is not started.
				// The WARN_LOGINFAIL event carries the logon result, and StopLive later uses that
				// result to decide about retries.
				APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent ★ログイン失敗=" + _equipment.LogOnInfo.Result);
				// 機器の映像が流れない旨をアラーム画面に表示
				_equipment.FireNetworkErrorEvent(NetworkErrorStatus.WARN_LOGINFAIL, _equipment.LogOnInfo.Result);
			}

            #endregion
            // TickCount is in milliseconds, so the logged time is the elapsed milliseconds for the
            // whole start.
            start = Environment.TickCount - start;
            APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.StartLive() End ip=" + _equipment.HostName + ", time=" + start);

            // True is returned on every path that does not throw, including a failed logon.
            // Callers learn about failure through the network error event, not through this value.
            return true;
		}

		/// <summary>
		/// カメラライブ機能制御(停止共通)
		/// </summary>
		/// <param name="activeX">カメラライブ用ActiveX</param>
		/// <param name="networkErrorStatus">ネットワークエラーステータス。</param>
		/// <returns>ライブ停止処理結果</returns>
		public bool StopLive(IVideoActiveX[] activeX, NetworkErrorStatus networkErrorStatus)
        {
            // Mirrors the single-screen StartLive. NONE as the shared memory name keeps the slot
            // cleanup below from running, and procNo 0 and statusReset false are passed along.
            Mutex memMutex = new Mutex();
			SharedMemoryName shareMemName = SharedMemoryName.NONE;
            return StopLive(activeX, networkErrorStatus, shareMemName, 0, memMutex, false);
		}

		/// <summary>
		/// カメラライブ機能制御(停止共通)
		/// </summary>
		/// <param name="activeX">カメラライブ用ActiveX</param>
		/// <param name="networkErrorStatus">ネットワークエラーステータス。</param>
		/// <param name="shareMem">共有メモリ用</param>
		/// <param name="procNo">プロセス番号</param>
		/// <param name="memMutex">ミューテックスオブジェクト</param>
		/// <returns>ライブ停止処理結果</returns>
		public bool StopLive(IVideoActiveX[] activeX, NetworkErrorStatus networkErrorStatus, SharedMemoryName shareMemName, int procNo, Mutex memMutex, bool statusReset)
		{
			// The network error status is logged because it decides both the retry handling and
			// whether the multicast auto-start entry is removed.
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.StopLive() Start ip=" + _equipment.HostName+", NetworkErrorStatus=" + networkErrorStatus);
			var stopStart = Environment.TickCount;
			#region 引数チェック
			// activeX
			if (activeX == null)
			{
				throw new ArgumentNullException("activeX");
			}

			if (activeX.Length != 1)
			{
				throw new ArgumentException("ActiveXLengthError");
			}
			#endregion

			
			// Any reason other than a logon failure stops the equipment's logon retries before
			// reception is torn down.
			if (networkErrorStatus != NetworkErrorStatus.WARN_LOGINFAIL)
			{
				_equipment.StopLogOnRetry();
			}
			else
			{
				// After a logon failure, retries start again with the stored logon result, except
				// for the six results listed. For example, ResolutionError or G711Error ends the
				// attempt without retrying.
				switch (_equipment.LogOnInfo.Result)
				{
					//以下のケースはリトライしない
					case LogOnResult.PortCompositeError:
					case LogOnResult.ResolutionError:
					case LogOnResult.G711Error:
					case LogOnResult.MulticastAutoStartAuthenticationError:
					case LogOnResult.InternetModeSetAuthenticationError:
					case LogOnResult.ResolutionOver:
						break;
					default:
						//ReTryを呼ぶ
						_equipment.StartLogOnRetry(_equipment.LogOnInfo.Result);
						break;
				}
			}
			
			
			// A logon failure or an authentication error removes this stream from the multicast
			// auto-start map. Otherwise a restart would find it there and use the auto-start
			// setter again. The key must match the one StartLive searched with.
			if (networkErrorStatus == NetworkErrorStatus.WARN_LOGINFAIL || networkErrorStatus == NetworkErrorStatus.AUTHENTICATIONERR)
			{
				// マルチキャスト自動起動情報から削除
				if (MultiAutoLogOnInfoManager.Instance.Search(_equipment.EquipmentId.ToString(), _equipment.StreamType.ToString(), _equipment.ChildId.ToString()) == true)
				{
					// Deletion runs only after the search found the entry, so a stream that was
					// never registered causes no delete call.
					MultiAutoLogOnInfoManager.Instance.Delete(_equipment.EquipmentId.ToString(), _equipment.StreamType.ToString(), _equipment.ChildId.ToString());
				}
			}

			// カメラライブ用ActiveXの状態をNONE(非アクティブ)に設定
			activeX[0].Status = VideoActiveXStatus.NONE;

			// The status is set to NONE before the control is touched, so a failure in the control
			// calls below still leaves the wrapper marked inactive.
			AxWebMedia webVideoCtrl = (AxWebMedia)activeX[0].AxHost;

			// カメラライブコントロールのストリーム送信を停止する。
			webVideoCtrl.StopSend();

			// カメラライブコントロールのストリーム受信を停止する。
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent webVideoCtrl.StopLive() Start");
			var startNum = Environment.TickCount;
			// Sending is stopped first and then reception, so any outgoing audio ends before the
			// stream is dropped. Only the reception stop is timed.
			webVideoCtrl.StopLive();
			var endNum = Environment.TickCount;
			endNum = endNum - startNum;
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent webVideoCtrl.StopLive() End time=" + endNum);

			//KCODE(カメラ操作可否設定)
			webVideoCtrl.VmdEnable = 0;

			// VMD is turned off and the last frame is cleared, so the control shows no stale image
			// and no drag frame after stopping.
			webVideoCtrl.ClearImage();

			#region 音声状態アイコン削除
			// The audio status is stopped and the device is logged off here, after the control
			// stops, whatever the error status was.
			_equipment.StopAudioStatus();
			#endregion

			//LogOff処理
			_equipment.LogOff();
			
			// The same string check and NONE check as in StartLive guard the cleanup, so slots are
			// cleared only where they could have been registered.
			if ("True" == _equipment.EquipmentType.GetInfo("IndependenceType"))
			{
			if (shareMemName != SharedMemoryName.NONE)
			{
				int sharedAreaNo = 0;
				// The caller supplies the process number directly, and the control's Tag is cast
				// to int and shifted into that process's slot range. For example, procNo 1 and Tag
				// 2 give slot 6.
				sharedAreaNo = areaNoToShareMemAreaNo(procNo,(int)activeX[0].Tag);
				// 共有メモリから機器ID＆カメラ起動pID＆カメラ起動番号情報削除
				CameraLogOffWithInfoShare(networkErrorStatus, shareMemName, sharedAreaNo, memMutex);
			}
			}
			// The elapsed milliseconds cover the whole stop, including logoff and the shared
			// memory cleanup.
			stopStart = Environment.TickCount - stopStart;
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.StopLive() End ip=" + _equipment.HostName + ", time=" + stopStart);

			// True is returned whenever no exception escaped, in the same way as StartLive.
			return true;
		}

		/// <summary>
		/// カメラライブヘルスチェック機能変更
		/// </summary>
		/// <param name="healthCheckResult">ヘルスチェック状態</param>
		public void HealthCheckStatusSet(HealthCheckStatus HealthCheckResult)
		{
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.HealthCheckStatusSet()");
			// The health status is written straight through to the equipment, with no check or
			// conversion, so any value the caller passes is kept as is.
			_equipment.HealthCheckResult = HealthCheckResult;
        }

        #endregion
        #endregion

        #region ウェブビデオプロパティ設定用
        #region マルチキャスト用
        /// <summary>
        /// WebVideo用プロパティ設定(マルチキャスト)
        /// </summary>
        /// <param name="webVideoCtrl">LiveActiveX</param>
        private void SetWebVideoMulticast(AxWebMedia webVideoCtrl, int mute, int volume)
		{
			// Multicast setter. It fills every property the control needs for multicast reception
			// from LogOnInfo and the equipment, so it must run after a successful logon. When the
			// internet mode setting is on, it switches video to RTSP and outgoing audio to HTTP.
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.SetWebVideoMulticast() Start");

			// ActiveX画像フォーマット(マルチキャストはデフォルトJPEG)
			webVideoCtrl.AccessType = 1;

			//プロキシ有効
			if (_equipment.ProxySetting)
			{
				// With a proxy configured, the proxy host and port are set and AccessType moves
				// from 1 to 2. Without one, the proxy properties are not written here.
				webVideoCtrl.ProxyName = _equipment.ConvertedProxyName;
				webVideoCtrl.ProxyPort = _equipment.ProxyPort;
				webVideoCtrl.AccessType = 2;
			}

			// カメラライブコントロールのプロパティ「ImageFormat」を設定する。
			if (_equipment.ImageFormat == CompressType.MPEG4)
			{
				// MPEG4
				webVideoCtrl.ImageFormat = 1;
			}
			else if (_equipment.ImageFormat == CompressType.H264)
			{
				// H264
				webVideoCtrl.ImageFormat = 2;
			}
			else if (_equipment.ImageFormat == CompressType.H265)
			{
				// H265
				webVideoCtrl.ImageFormat = 3;
			}
			else
			{
				// Any format other than MPEG4, H264 or H265 stops configuration here, before ports
				// or URLs are set.
				throw new ArgumentNullException("CameraImageFormatError");
			}

			// カメラライブコントロールのプロパティ「RateEstimateMode」を「0」に設定する。
			webVideoCtrl.RateEstimateMode = 0;

			// カメラライブコントロールのプロパティ「HttpPort」にカメラへの接続ポート番号をセットする。※ここはCGIのポート番号
			webVideoCtrl.HttpPort = _equipment.HttpPort;

			// カメラライブコントロールのプロパティRetryCountに常に-1を設定する
			webVideoCtrl.RetryCount = ActiveXRetryCount;

			// カメラライブコントロールのプロパティRetryTime「10」に設定する。
			webVideoCtrl.RetryTime = ActiveXRetryTime;

			//外部出力ネットワークの共存機能 モード設定が有効な場合
			if (_equipment.InternetModeSetting)
			{
				// カメラライブコントロールのプロパティ「TransMethod」を「4」に設定する。
				webVideoCtrl.TransMethod = 4;

				// 表示させる機器のipアドレス
				webVideoCtrl.RTSPDstHost = _equipment.ConvertedHostName;

				// The internet mode path accepts only H264 or H265. MPEG4, although accepted
				// above, throws here when the internet mode setting is on.
				if (_equipment.ImageFormat == CompressType.H264 || _equipment.ImageFormat == CompressType.H265)
				{
					// H264, H265の場合
					webVideoCtrl.RTSPPathName = "/MediaInput";
				}
				else
				{
					throw new ArgumentNullException("CameraImageFormatError");
				}

				// The RTSP path gets a stream suffix one lower than the StreamType number. For
				// example, STREAM_3 gives "/MediaInput/stream_2", NONE leaves "/MediaInput" alone,
				// and any other value falls back to "/stream_1".
				switch (_equipment.StreamType)
				{
					case StreamType.NONE:
						//　何も追加しない
						break;
					case StreamType.STREAM_2:
						webVideoCtrl.RTSPPathName = webVideoCtrl.RTSPPathName + "/stream_1";
						break;
					case StreamType.STREAM_3:
						webVideoCtrl.RTSPPathName = webVideoCtrl.RTSPPathName + "/stream_2";
						break;
					case StreamType.STREAM_4:
						webVideoCtrl.RTSPPathName = webVideoCtrl.RTSPPathName + "/stream_3";
						break;
					case StreamType.STREAM_5:
						webVideoCtrl.RTSPPathName = webVideoCtrl.RTSPPathName + "/stream_4";
						break;
					default:
						webVideoCtrl.RTSPPathName = webVideoCtrl.RTSPPathName + "/stream_1";
						break;
				}
			}
			else
			{
                // カメラライブコントロールのプロパティ「TransMethod」を「0」に設定する。
                webVideoCtrl.TransMethod = 0;    // AUTO
			}

			// カメラライブコントロールのプロパティ「ShowMode」に「0」を設定する。
			webVideoCtrl.ShowMode = 0;

			// カメラライブコントロールのプロパティ「MultiCastMode」に「1」を設定する。
			webVideoCtrl.MultiCastMode = 1;

			// カメラライブコントロールのプロパティ「MultiCastAddr」にマルチキャストIPアドレスをセットする。
			webVideoCtrl.MultiCastAddr = _equipment.LogOnInfo.MulticastAddress;

			// カメラライブコントロールのプロパティ「UDPPort」にマルチキャストポートをセットする。
			webVideoCtrl.UDPPort = _equipment.LogOnInfo.UdpPort;

			// カメラライブコントロールのプロパティ「MaxViewRate」に「0」を設定する。
			webVideoCtrl.MaxViewRate = 0;

			// カメラライブコントロールのプロパティ「MPEG4ViewMode」に「0」を設定する。
			webVideoCtrl.MPEG4ViewMode = 0;

			// カメラライブコントロールのプロパティ「MyPortString」に「my_port」を設定する。
			webVideoCtrl.MyPortString = PORT_CAMERA;


			// カメラライブコントロールのプロパティ「HttpTimeout」に「10」を設定する
			webVideoCtrl.HttpTimeout = ActiveXRetryTime;

			#region VAX-S関連
			// The same one-lower numbering is used for the CGI query. For example, STREAM_4
			// appends "&stream=3", and NONE appends nothing. The value is reused by the video,
			// health check and RTP audio URLs below.
			string strStreamType = string.Empty;
			switch (_equipment.StreamType)
			{
				case StreamType.NONE:
					strStreamType = "";
					break;
				case StreamType.STREAM_2:
					strStreamType = "&stream=1";
					break;
				case StreamType.STREAM_3:
					strStreamType = "&stream=2";
					break;
				case StreamType.STREAM_4:
					strStreamType = "&stream=3";
					break;
				case StreamType.STREAM_5:
					strStreamType = "&stream=4";
					break;
				default:
					strStreamType = "&stream=1";
					break;
			}

			// ActiveXの設定
			if (_equipment.ImageFormat == CompressType.H264)
			{
				// カメラライブコントロールのプロパティ「H264StartUrl」にH264コントロールコマンド：H264 mulecastを開始の「start」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.H264StartUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/h264?connect=start&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「H264StopUrl」にH264コントロールコマンド：H264 mulecastを停止の「stop」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.H264StopUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/h264?connect=stop&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「HealthCheckUrl」にC264コントロールコマンド：keeplive「keep_alive」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.HealthCheckUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/keep_alive?mode=h264&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;
			}
			else if (_equipment.ImageFormat == CompressType.H265)
			{
				// カメラライブコントロールのプロパティ「H264StartUrl」にH265コントロールコマンド：開始の「start」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.H264StartUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/h265?connect=start&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「H264StopUrl」にH265コントロールコマンド：停止の「stop」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.H264StopUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/h265?connect=stop&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「HealthCheckUrl」にkeeplive「keep_alive」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.HealthCheckUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/keep_alive?mode=h265&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;
			}
			else
			{
				// Only H264 and H265 get start, stop and keep-alive URLs in this setter. MPEG4
				// passes the earlier format check but throws here.
				throw new ArgumentNullException("CameraImageFormatError");
			}

			// カメラライブコントロールのプロパティ「HealthCheckTime」に30を設定する。
			webVideoCtrl.HealthCheckTime = 30;


			//外部出力ネットワークの共存機能 モード設定が有効な場合
			if (_equipment.InternetModeSetting)
			{
				// カメラライブコントロールのプロパティ「AudioTransSendMethod」に「1」をセットする。
				webVideoCtrl.AudioTransSendMethod = 1;

				// カメラライブコントロールのプロパティ「HTTPStartSendUrl」にCGIコマンド：音声出力開始の「start」）のURLを設定する。
				webVideoCtrl.HTTPStartSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=start&protocol=http&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid;

				// カメラライブコントロールのプロパティ「HTTPStopSendUrl」にCGIコマンド：音声出力停止の「stop」）のURLを設定する。
				webVideoCtrl.HTTPStopSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=stop&protocol=http&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid;

				// カメラライブコントロールのプロパティ「HTTPSpkrUrl」にCGIコマンド：音声出力の「audio_out」）のURLを設定する。
				webVideoCtrl.HTTPSpkrUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio_out";

				// カメラライブコントロールのプロパティ「AudioHealthCheckUrl」にCGIコマンド: キープアライブの「keep_alive」）のURLを設定する。
				webVideoCtrl.AudioHealthCheckUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/keep_alive?mode=audio&protocol=http&UID=" + _equipment.LogOnInfo.Uid;
			}
			else
			{
				// カメラライブコントロールのプロパティ「AudioTransSendMethod」に「0」をセットする。
				webVideoCtrl.AudioTransSendMethod = 0;

				// カメラライブコントロールのプロパティ「AudioUDPPort」にカメラから送られる音声のポートをセットする。
				webVideoCtrl.AudioUDPPort = _equipment.LogOnInfo.AudioUdpPort;

				// カメラライブコントロールのプロパティ「DstUDPPort」にカメラへ送る音声のポートをセットする。
				webVideoCtrl.DstUDPPort = _equipment.LogOnInfo.OutPort;

				// カメラライブコントロールのプロパティ「DstHost」に機器のIPアドレスをセットする。
				webVideoCtrl.DstHost = _equipment.ConvertedHostName;

				// カメラライブコントロールのプロパティ「AudioMyPortString」に「my_port」をセットする。
				webVideoCtrl.AudioMyPortString = PORT_CAMERA;

				// カメラライブコントロールのプロパティ「RTPUrl」にCGIコマンド：音声入力開始の「start」）のURLを設定する。
				webVideoCtrl.RTPUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=start&protocol=rtp&mode=in" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「RTPStopUrl」にCGIコマンド：音声入力停止の「stop」）のURLを設定する。
				webVideoCtrl.RTPStopUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=stop&protocol=rtp&mode=in" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「RTPStartSendUrl」に音声出力開始の「start」）＋カメラへ送る音声のポートのURLを設定する。
				webVideoCtrl.RTPStartSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=start&protocol=rtp&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid + "&" + webVideoCtrl.AudioMyPortString + "=" + webVideoCtrl.DstUDPPort + strStreamType;

				// カメラライブコントロールのプロパティ「RTPStopSendUrl」に音声出力停止の「stop」）＋カメラへ送る音声のポートのURLを設定する。
				webVideoCtrl.RTPStopSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=stop&protocol=rtp&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid + "&" + webVideoCtrl.AudioMyPortString + "=" + webVideoCtrl.DstUDPPort + strStreamType;

				// カメラライブコントロールのプロパティ「AudioHealthCheckUrl」にキープアライブのURLを設定する。
				webVideoCtrl.AudioHealthCheckUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/keep_alive?mode=audio&protocol=rtp&UID=" + _equipment.LogOnInfo.Uid + strStreamType;
			}
			#endregion

			// カメラライブコントロールのプロパティ「VoiceFormat」に音声圧縮形式をセットする。
			webVideoCtrl.VoiceFormat = AudioCodecConvert(_equipment.LogOnInfo.AudioCodec);

			// カメラライブコントロールのプロパティ「VoiceBitRate」に音声ビットレートをセットする。
			webVideoCtrl.VoiceBitRate = _equipment.LogOnInfo.AudioBitrate;

			// カメラライブコントロールのプロパティ「VoiceSendBitRate」に音声ビットレートをセットする。
			webVideoCtrl.VoiceSendBitRate = _equipment.LogOnInfo.AudioBitrate;

			// カメラライブコントロールのプロパティ「Mute」にミュート設定をセットする。
			webVideoCtrl.Mute = mute;

			// カメラライブコントロールのプロパティ「Volume」に音量をセットする。
			webVideoCtrl.Volume = volume;
			
			// カメラライブコントロールのプロパティ「ErrorConcealment」に「1」をセットする。
			webVideoCtrl.ErrorConcealment = 1;

			// カメラライブコントロールのプロパティ「VoiceBuffer」に「500」をセットする。
			webVideoCtrl.VoiceBuffer = 500;

			// カメラライブコントロールのプロパティ「VoiceInterval」にの受信音声サンプリング数に20ms単位の値をセットする。
			webVideoCtrl.VoiceInterval = _equipment.LogOnInfo.InInterval;

			// カメラライブコントロールのプロパティ「VoiceSendInterval」にの受信音声サンプリング数に20ms単位の値をセットする。
			webVideoCtrl.VoiceSendInterval = _equipment.LogOnInfo.OutInterval;

			// カメラライブコントロールのプロパティ「VoiceSendFormat」に「0」をセットする。
			webVideoCtrl.VoiceSendFormat = 0;

			// カメラライブコントロールのプロパティ「MicrophoneVolume」に「10」をセットする。
			webVideoCtrl.MicrophoneVolume = 10;

			// Both branches above finish before the voice settings are written, so audio codec,
			// bitrate and intervals are applied whatever transport was chosen.
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.SetWebVideoMulticast() End");
		}

		/// <summary>
		/// WebVideo用プロパティ設定(マルチキャスト)自動ログオン
		/// </summary>
		/// <param name="webVideoCtrl">LiveActiveX</param>
		private void SetWebVideoMulticastAutoStart(AxWebMedia webVideoCtrl, int mute, int volume)
		{
			// Multicast auto-start setter. It sets up the same reception as SetWebVideoMulticast
			// but leaves the video start, stop and keep-alive URLs and the incoming audio URLs
			// empty, and it always uses TransMethod 0 whatever the internet mode setting. Only the
			// outgoing audio start and stop URLs are built.
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.SetWebVideoMulticastAutoStart() Start");

			// ActiveX画像フォーマット(マルチキャストはデフォルトJPEG)
			webVideoCtrl.AccessType = 1;

			//プロキシ有効
			if (_equipment.ProxySetting)
			{
				webVideoCtrl.ProxyName = _equipment.ConvertedProxyName;
				webVideoCtrl.ProxyPort = _equipment.ProxyPort;
				webVideoCtrl.AccessType = 2;
			}

			// カメラライブコントロールのプロパティ「ImageFormat」を設定する。
			if (_equipment.ImageFormat == CompressType.MPEG4)
			{
				// MPEG4
				webVideoCtrl.ImageFormat = 1;
			}
			else if (_equipment.ImageFormat == CompressType.H264)
			{
				// H264
				webVideoCtrl.ImageFormat = 2;
			}
			else if (_equipment.ImageFormat == CompressType.H265)
			{
				// H265
				webVideoCtrl.ImageFormat = 3;
			}
			else
			{
				throw new ArgumentNullException("CameraImageFormatError");
			}

			// カメラライブコントロールのプロパティ「RateEstimateMode」を「0」に設定する。
			webVideoCtrl.RateEstimateMode = 0;

			// カメラライブコントロールのプロパティ「HttpPort」にカメラへの接続ポート番号をセットする。※ここはCGIのポート番号
			webVideoCtrl.HttpPort = _equipment.HttpPort;

			// カメラライブコントロールのプロパティRetryCountに常に-1を設定する
			webVideoCtrl.RetryCount = ActiveXRetryCount;

			// カメラライブコントロールのプロパティRetryTime「10」に設定する。
			webVideoCtrl.RetryTime = ActiveXRetryTime;

			// カメラライブコントロールのプロパティ「TransMethod」を「0」に設定する。
			webVideoCtrl.TransMethod = 0;    // AUTO

			// カメラライブコントロールのプロパティ「ShowMode」に「0」を設定する。
			webVideoCtrl.ShowMode = 0;

			// カメラライブコントロールのプロパティ「MultiCastMode」に「1」を設定する。
			webVideoCtrl.MultiCastMode = 1;

			// カメラライブコントロールのプロパティ「MultiCastAddr」にマルチキャストIPアドレスをセットする。
			webVideoCtrl.MultiCastAddr = _equipment.LogOnInfo.MulticastAddress;

			// カメラライブコントロールのプロパティ「UDPPort」にマルチキャストポートをセットする。
			webVideoCtrl.UDPPort = _equipment.LogOnInfo.UdpPort;

			// カメラライブコントロールのプロパティ「MaxViewRate」に「0」を設定する。
			webVideoCtrl.MaxViewRate = 0;

			// カメラライブコントロールのプロパティ「MPEG4ViewMode」に「0」を設定する。
			webVideoCtrl.MPEG4ViewMode = 0;

			// カメラライブコントロールのプロパティ「MyPortString」に「my_port」を設定する。
			webVideoCtrl.MyPortString = PORT_CAMERA;


			// カメラライブコントロールのプロパティ「HttpTimeout」に「10」を設定する
			webVideoCtrl.HttpTimeout = ActiveXRetryTime;

			#region VAX-S関連
			// The stream suffix is computed here only for the outgoing audio URLs at the end. The
			// video URLs in this setter stay empty.
			string strStreamType = string.Empty;
			switch (_equipment.StreamType)
			{
				case StreamType.NONE:
					strStreamType = "";
					break;
				case StreamType.STREAM_2:
					strStreamType = "&stream=1";
					break;
				case StreamType.STREAM_3:
					strStreamType = "&stream=2";
					break;
				case StreamType.STREAM_4:
					strStreamType = "&stream=3";
					break;
				case StreamType.STREAM_5:
					strStreamType = "&stream=4";
					break;
				default:
					strStreamType = "&stream=1";
					break;
			}

			// ActiveXの設定
			if (_equipment.ImageFormat == CompressType.H264)
			{
				// カメラライブコントロールのプロパティ「H264StartUrl」を空に設定する。
				webVideoCtrl.H264StartUrl = "";

				// カメラライブコントロールのプロパティ「H264StopUrl」を空に設定する。
				webVideoCtrl.H264StopUrl = "";
			}
			else if (_equipment.ImageFormat == CompressType.H265)
			{
				// カメラライブコントロールのプロパティ「H264StartUrl」を空に設定する。
				webVideoCtrl.H264StartUrl = "";

				// カメラライブコントロールのプロパティ「H264StopUrl」を空に設定する。
				webVideoCtrl.H264StopUrl = "";
			}
			else
			{
				// H264 and H265 both clear the start and stop URLs. Any other format, including
				// MPEG4, throws at this point.
				throw new ArgumentNullException("CameraImageFormatError");
			}

			// カメラライブコントロールのプロパティ「HealthCheckTime」に30を設定する。
			webVideoCtrl.HealthCheckTime = 30;


			// This check repeats the format test only to clear HealthCheckUrl. It accepts MPEG4,
			// but MPEG4 has already thrown above, so in practice only H264 and H265 reach the
			// clearing.
			if (_equipment.ImageFormat == CompressType.MPEG4)
			{
				// カメラライブコントロールのプロパティ「HealthCheckUrl」を空に設定する。
				webVideoCtrl.HealthCheckUrl = "";
			}
			else if (_equipment.ImageFormat == CompressType.H264)
			{
				// カメラライブコントロールのプロパティ「HealthCheckUrl」を空に設定する。
				webVideoCtrl.HealthCheckUrl = "";
			}
			else if (_equipment.ImageFormat == CompressType.H265)
			{
				// カメラライブコントロールのプロパティ「HealthCheckUrl」を空に設定する。
				webVideoCtrl.HealthCheckUrl = "";
			}
			else
			{
				// Unreachable for known formats, since the earlier check already threw for them.
				// It keeps the if-chain complete.
				throw new ArgumentNullException("CameraImageFormatError");
			}

			// カメラライブコントロールのプロパティ「VoiceFormat」に音声圧縮形式をセットする。
			webVideoCtrl.VoiceFormat = AudioCodecConvert(_equipment.LogOnInfo.AudioCodec);

			// カメラライブコントロールのプロパティ「VoiceBitRate」に音声ビットレートをセットする。
			webVideoCtrl.VoiceBitRate = _equipment.LogOnInfo.AudioBitrate;

			// カメラライブコントロールのプロパティ「VoiceSendBitRate」に音声ビットレートをセットする。
			webVideoCtrl.VoiceSendBitRate = _equipment.LogOnInfo.AudioBitrate;

			// カメラライブコントロールのプロパティ「AudioTransMethod」に「0」をセットする。
			webVideoCtrl.AudioTransMethod = 0;

			// カメラライブコントロールのプロパティ「AudioTransSendMethod」に「0」をセットする。
			webVideoCtrl.AudioTransSendMethod = 0;

			// カメラライブコントロールのプロパティ「AudioUDPPort」にカメラから送られる音声のポートをセットする。
			webVideoCtrl.AudioUDPPort = _equipment.LogOnInfo.AudioUdpPort;

			// カメラライブコントロールのプロパティ「DstUDPPort」にカメラへ送る音声のポートをセットする。
			webVideoCtrl.DstUDPPort = _equipment.LogOnInfo.OutPort;

			// カメラライブコントロールのプロパティ「DstHost」に機器のIPアドレスをセットする。
			webVideoCtrl.DstHost = _equipment.ConvertedHostName;

			// カメラライブコントロールのプロパティ「Mute」にミュート設定をセットする。
			webVideoCtrl.Mute = mute;

			// カメラライブコントロールのプロパティ「Volume」に音量をセットする。
			webVideoCtrl.Volume = volume;

			// カメラライブコントロールのプロパティ「ErrorConcealment」に「1」をセットする。
			webVideoCtrl.ErrorConcealment = 1;

			// カメラライブコントロールのプロパティ「VoiceBuffer」に「500」をセットする。
			webVideoCtrl.VoiceBuffer = 500;

			// カメラライブコントロールのプロパティ「VoiceInterval」にの受信音声サンプリング数に20ms単位の値をセットする。
			webVideoCtrl.VoiceInterval = _equipment.LogOnInfo.InInterval;

			// カメラライブコントロールのプロパティ「VoiceSendInterval」にの受信音声サンプリング数に20ms単位の値をセットする。
			webVideoCtrl.VoiceSendInterval = _equipment.LogOnInfo.OutInterval;

			// カメラライブコントロールのプロパティ「VoiceSendFormat」に「0」をセットする。
			webVideoCtrl.VoiceSendFormat = 0;

			// カメラライブコントロールのプロパティ「MicrophoneVolume」に「10」をセットする。
			webVideoCtrl.MicrophoneVolume = 10;

			// カメラライブコントロールのプロパティ「AudioMyPortString」に「my_port」をセットする。
			webVideoCtrl.AudioMyPortString = PORT_CAMERA;

			// カメラライブコントロールのプロパティ「RTPUrl」を空に設定する。
			webVideoCtrl.RTPUrl = "";

			// カメラライブコントロールのプロパティ「RTPStopUrl」を空に設定する。
			webVideoCtrl.RTPStopUrl = "";

			// カメラライブコントロールのプロパティ「RTPStartSendUrl」に音声出力開始の「start」）＋カメラへ送る音声のポートのURLを設定する。
			webVideoCtrl.RTPStartSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=start&protocol=rtp&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid + "&" + webVideoCtrl.AudioMyPortString + "=" + webVideoCtrl.DstUDPPort + strStreamType;

			// カメラライブコントロールのプロパティ「RTPStopSendUrl」に音声出力停止の「stop」）＋カメラへ送る音声のポートのURLを設定する。
			webVideoCtrl.RTPStopSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=stop&protocol=rtp&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid + "&" + webVideoCtrl.AudioMyPortString + "=" + webVideoCtrl.DstUDPPort + strStreamType;

			// カメラライブコントロールのプロパティ「AudioHealthCheckUrl」を空に設定する。
			webVideoCtrl.AudioHealthCheckUrl = "";

			#endregion

			// Unlike the other setters, the outgoing audio URLs here read AudioMyPortString and
			// DstUDPPort after both are written above. They therefore always carry "my_port" and
			// the logon's output port.
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.SetWebVideoMulticastAutoStart() End");
		}

		#endregion

		#region 自動ユニキャスト用
		/// <summary>
		/// WebVideo用プロパティ設定(自動ユニキャスト)
		/// </summary>
		/// <param name="webVideoCtrl">LiveActiveX</param>
		private void SetWebVideoAutoUnicast(AxWebMedia webVideoCtrl, int mute, int volume)
		{
			// Automatic unicast setter. It shares the transport, URL and audio steps with
			// SetWebVideoMulticast but turns multicast off, sets the output port and leaves
			// FixUDPPort at 0.
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.SetWebVideoAutoUnicast() Start");

			// ActiveX画像フォーマット(マルチキャストはデフォルトJPEG)
			webVideoCtrl.AccessType = 1;

			//プロキシ有効
			if (_equipment.ProxySetting)
			{
				webVideoCtrl.ProxyName = _equipment.ConvertedProxyName;
				webVideoCtrl.ProxyPort = _equipment.ProxyPort;
				webVideoCtrl.AccessType = 2;
			}

			// カメラライブコントロールのプロパティ「ImageFormat」を設定する。
			if (_equipment.ImageFormat == CompressType.MPEG4)
			{
				// MPEG4
				webVideoCtrl.ImageFormat = 1;
			}
			else if (_equipment.ImageFormat == CompressType.H264)
			{
				// H264
				webVideoCtrl.ImageFormat = 2;
			}
			else if (_equipment.ImageFormat == CompressType.H265)
			{
				// H265
				webVideoCtrl.ImageFormat = 3;
			}
			else
			{
				throw new ArgumentNullException("CameraImageFormatError");
			}

			// カメラライブコントロールのプロパティ「RateEstimateMode」を「0」に設定する。
			webVideoCtrl.RateEstimateMode = 0;

			// カメラライブコントロールのプロパティ「HttpPort」にカメラへの接続ポート番号をセットする。※ここはCGIのポート番号
			webVideoCtrl.HttpPort = _equipment.HttpPort;

			// カメラライブコントロールのプロパティRetryCountに常に-1を設定する
			webVideoCtrl.RetryCount = ActiveXRetryCount;

			// カメラライブコントロールのプロパティRetryTime「10」に設定する。
			webVideoCtrl.RetryTime = ActiveXRetryTime;

			//外部出力ネットワークの共存機能 モード設定が有効な場合
			if (_equipment.InternetModeSetting)
			{
				// カメラライブコントロールのプロパティ「TransMethod」を「4」に設定する。
				webVideoCtrl.TransMethod = 4;

				// 表示させる機器のipアドレス
				webVideoCtrl.RTSPDstHost = _equipment.ConvertedHostName;

				// As in the multicast setter, internet mode RTSP accepts only H264 or H265, so
				// MPEG4 with internet mode throws here.
				if (_equipment.ImageFormat == CompressType.H264 || _equipment.ImageFormat == CompressType.H265)
				{
					// H264, H265の場合
					webVideoCtrl.RTSPPathName = "/MediaInput";
				}
				else
				{
					throw new ArgumentNullException("CameraImageFormatError");
				}

				// Same mapping as in the multicast setter. For example, STREAM_2 appends
				// "/stream_1" to the RTSP path.
				switch (_equipment.StreamType)
				{
					case StreamType.NONE:
						//　何も追加しない
						break;
					case StreamType.STREAM_2:
						webVideoCtrl.RTSPPathName = webVideoCtrl.RTSPPathName + "/stream_1";
						break;
					case StreamType.STREAM_3:
						webVideoCtrl.RTSPPathName = webVideoCtrl.RTSPPathName + "/stream_2";
						break;
					case StreamType.STREAM_4:
						webVideoCtrl.RTSPPathName = webVideoCtrl.RTSPPathName + "/stream_3";
						break;
					case StreamType.STREAM_5:
						webVideoCtrl.RTSPPathName = webVideoCtrl.RTSPPathName + "/stream_4";
						break;
					default:
						webVideoCtrl.RTSPPathName = webVideoCtrl.RTSPPathName + "/stream_1";
						break;
				}
			}
			else
			{
				// カメラライブコントロールのプロパティ「TransMethod」を「0」に設定する。
				webVideoCtrl.TransMethod = 0;    // AUTO
			}

			// カメラライブコントロールのプロパティ「ShowMode」に「0」を設定する。
			webVideoCtrl.ShowMode = 0;

			// カメラライブコントロールのプロパティ「MultiCastMode」に「0」を設定する。
			webVideoCtrl.MultiCastMode = 0;

			// カメラライブコントロールのプロパティ「UDPPort」に受信ポートをセットする。
			webVideoCtrl.UDPPort = _equipment.LogOnInfo.UdpPort;

			// カメラライブコントロールのプロパティ「DstUDPPort」に出力ポートをセットする。
			webVideoCtrl.DstUDPPort = _equipment.LogOnInfo.OutPort;
            
            // カメラライブコントロールのプロパティ「MyPortString」に「my_port」を設定する。
			webVideoCtrl.MyPortString = PORT_CAMERA;

			// カメラライブコントロールのプロパティ「FixUDPPort」に「0」を設定する。
			webVideoCtrl.FixUDPPort = 0;

			// カメラライブコントロールのプロパティ「MaxViewRate」に「0」を設定する。
			webVideoCtrl.MaxViewRate = 0;

			// カメラライブコントロールのプロパティ「MPEG4ViewMode」に「0」を設定する。
			webVideoCtrl.MPEG4ViewMode = 0;

			// カメラライブコントロールのプロパティ「HttpTimeout」に「10」を設定する
			webVideoCtrl.HttpTimeout = ActiveXRetryTime;

			#region VAX-S関連
			// The CGI stream suffix uses the same one-lower numbering. For example, STREAM_5
			// appends "&stream=4".
			string strStreamType = string.Empty;
			switch (_equipment.StreamType)
			{
				case StreamType.NONE:
					strStreamType = "";
					break;
				case StreamType.STREAM_2:
					strStreamType = "&stream=1";
					break;
				case StreamType.STREAM_3:
					strStreamType = "&stream=2";
					break;
				case StreamType.STREAM_4:
					strStreamType = "&stream=3";
					break;
				case StreamType.STREAM_5:
					strStreamType = "&stream=4";
					break;
				default:
					strStreamType = "&stream=1";
					break;
			}

			// ActiveXの設定
			if (_equipment.ImageFormat == CompressType.H264)
			{
				// カメラライブコントロールのプロパティ「H264StartUrl」にH264コントロールコマンド：開始の「start」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.H264StartUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/h264?connect=start&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「H264StopUrl」にH264コントロールコマンド：停止の「stop」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.H264StopUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/h264?connect=stop&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「HealthCheckUrl」にkeeplive「keep_alive」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.HealthCheckUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/keep_alive?mode=h264&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;
			}
			else if (_equipment.ImageFormat == CompressType.H265)
			{
				// カメラライブコントロールのプロパティ「H264StartUrl」にH265コントロールコマンド：開始の「start」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.H264StartUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/h265?connect=start&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「H264StopUrl」にH265コントロールコマンド：停止の「stop」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.H264StopUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/h265?connect=stop&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「HealthCheckUrl」にkeeplive「keep_alive」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.HealthCheckUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/keep_alive?mode=h265&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;
			}
			else
			{
				// The rest of this setter needs an H264 or H265 URL set. Other formats stop here.
				throw new ArgumentNullException("CameraImageFormatError");
			}

			// カメラライブコントロールのプロパティ「HealthCheckTime」に30を設定する。
			webVideoCtrl.HealthCheckTime = 30;

			//外部出力ネットワークの共存機能 モード設定が有効な場合
			if (_equipment.InternetModeSetting)
			{
				// カメラライブコントロールのプロパティ「AudioTransSendMethod」に「1」をセットする。
				webVideoCtrl.AudioTransSendMethod = 1;

				// カメラライブコントロールのプロパティ「HTTPStartSendUrl」にCGIコマンド：音声出力開始の「start」）のURLを設定する。
				webVideoCtrl.HTTPStartSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=start&protocol=http&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid;

				// カメラライブコントロールのプロパティ「HTTPStopSendUrl」にCGIコマンド：音声出力停止の「stop」）のURLを設定する。
				webVideoCtrl.HTTPStopSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=stop&protocol=http&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid;

				// カメラライブコントロールのプロパティ「HTTPSpkrUrl」にCGIコマンド：音声出力の「audio_out」）のURLを設定する。
				webVideoCtrl.HTTPSpkrUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio_out";

				// カメラライブコントロールのプロパティ「AudioHealthCheckUrl」にCGIコマンド: キープアライブの「keep_alive」）のURLを設定する。
				webVideoCtrl.AudioHealthCheckUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/keep_alive?mode=audio&protocol=http&UID=" + _equipment.LogOnInfo.Uid;
			}
			else
			{
				// カメラライブコントロールのプロパティ「AudioTransSendMethod」に「0」をセットする。
				webVideoCtrl.AudioTransSendMethod = 0;

				// カメラライブコントロールのプロパティ「AudioUDPPort」にカメラから送られる音声のポートをセットする。
				webVideoCtrl.AudioUDPPort = _equipment.LogOnInfo.AudioUdpPort;

				// カメラライブコントロールのプロパティ「DstUDPPort」にカメラへ送る音声のポートをセットする。
				webVideoCtrl.DstUDPPort = _equipment.LogOnInfo.OutPort;

				// カメラライブコントロールのプロパティ「DstHost」に機器のIPアドレスをセットする。
				webVideoCtrl.DstHost = _equipment.ConvertedHostName;

				// カメラライブコントロールのプロパティ「AudioMyPortString」に「my_port」をセットする。
				webVideoCtrl.AudioMyPortString = PORT_CAMERA;

				// カメラライブコントロールのプロパティ「RTPUrl」にCGIコマンド：音声入力開始の「start」）のURLを設定する。
				webVideoCtrl.RTPUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=start&protocol=rtp&mode=in" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「RTPStopUrl」にCGIコマンド：音声入力停止の「stop」）のURLを設定する。
				webVideoCtrl.RTPStopUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=stop&protocol=rtp&mode=in" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「RTPStartSendUrl」に音声出力開始の「start」）＋カメラへ送る音声のポートのURLを設定する。
				webVideoCtrl.RTPStartSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=start&protocol=rtp&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid + "&" + webVideoCtrl.AudioMyPortString + "=" + webVideoCtrl.DstUDPPort + strStreamType;

				// カメラライブコントロールのプロパティ「RTPStopSendUrl」に音声出力停止の「stop」）＋カメラへ送る音声のポートのURLを設定する。
				webVideoCtrl.RTPStopSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=stop&protocol=rtp&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid + "&" + webVideoCtrl.AudioMyPortString + "=" + webVideoCtrl.DstUDPPort + strStreamType;

				// カメラライブコントロールのプロパティ「AudioHealthCheckUrl」にキープアライブのURLを設定する。
				webVideoCtrl.AudioHealthCheckUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/keep_alive?mode=audio&protocol=rtp&UID=" + _equipment.LogOnInfo.Uid + strStreamType;
			}
			#endregion

			// カメラライブコントロールのプロパティ「VoiceFormat」に音声圧縮形式をセットする。
			webVideoCtrl.VoiceFormat = AudioCodecConvert(_equipment.LogOnInfo.AudioCodec);

			// カメラライブコントロールのプロパティ「VoiceBitRate」に音声ビットレートをセットする。
			webVideoCtrl.VoiceBitRate = _equipment.LogOnInfo.AudioBitrate;

			// カメラライブコントロールのプロパティ「VoiceSendBitRate」に音声ビットレートをセットする。
			webVideoCtrl.VoiceSendBitRate = _equipment.LogOnInfo.AudioBitrate;

			// カメラライブコントロールのプロパティ「AudioTransMethod」に「0」をセットする。
			webVideoCtrl.AudioTransMethod = 0;

			// カメラライブコントロールのプロパティ「Mute」にミュート設定をセットする。
			webVideoCtrl.Mute = mute;

			// カメラライブコントロールのプロパティ「Volume」に音量をセットする。
			webVideoCtrl.Volume = volume;

			// カメラライブコントロールのプロパティ「ErrorConcealment」に「1」をセットする。
			webVideoCtrl.ErrorConcealment = 1;

			// カメラライブコントロールのプロパティ「VoiceBuffer」に「500」をセットする。
			webVideoCtrl.VoiceBuffer = 500;

			// カメラライブコントロールのプロパティ「VoiceInterval」にの受信音声サンプリング数に20ms単位の値をセットする。
			webVideoCtrl.VoiceInterval = _equipment.LogOnInfo.InInterval;

			// カメラライブコントロールのプロパティ「VoiceSendInterval」にの受信音声サンプリング数に20ms単位の値をセットする。
			webVideoCtrl.VoiceSendInterval = _equipment.LogOnInfo.OutInterval;

			// カメラライブコントロールのプロパティ「VoiceSendFormat」に「0」をセットする。
			webVideoCtrl.VoiceSendFormat = 0;

			// カメラライブコントロールのプロパティ「MicrophoneVolume」に「10」をセットする。
			webVideoCtrl.MicrophoneVolume = 10;

			// In the non-internet branch, RTPStartSendUrl reads DstUDPPort back from the control
			// after it was just set from LogOnInfo.OutPort, so the port in the URL matches the one
			// the control sends to.
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.SetWebVideoAutoUnicast() End");
		}

		#endregion
			
		#region 手動ユニキャスト用
		/// <summary>
		/// WebVideo用プロパティ設定(手動ユニキャスト)
		/// </summary>
		/// <param name="webVideoCtrl">LiveActiveX</param>
		private void SetWebVideoManualUnicast(AxWebMedia webVideoCtrl, int mute, int volume)
		{
			// Manual unicast setter. It matches the automatic setter step for step except that
			// FixUDPPort is 1, so the control keeps the UDP port taken from LogOnInfo.
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.SetWebVideoManualUnicast() Start");

			// ActiveX画像フォーマット(マルチキャストはデフォルトJPEG)
			webVideoCtrl.AccessType = 1;

			//プロキシ有効
			if (_equipment.ProxySetting)
			{
				webVideoCtrl.ProxyName = _equipment.ConvertedProxyName;
				webVideoCtrl.ProxyPort = _equipment.ProxyPort;
				webVideoCtrl.AccessType = 2;
			}

			// カメラライブコントロールのプロパティ「ImageFormat」を設定する。
			if (_equipment.ImageFormat == CompressType.MPEG4)
			{
				// MPEG4
				webVideoCtrl.ImageFormat = 1;
			}
			else if (_equipment.ImageFormat == CompressType.H264)
			{
				// H264
				webVideoCtrl.ImageFormat = 2;
			}
			else if (_equipment.ImageFormat == CompressType.H265)
			{
				// H265
				webVideoCtrl.ImageFormat = 3;
			}
			else
			{
				throw new ArgumentNullException("CameraImageFormatError");
			}

			// カメラライブコントロールのプロパティ「RateEstimateMode」を「0」に設定する。
			webVideoCtrl.RateEstimateMode = 0;

			// カメラライブコントロールのプロパティ「HttpPort」にカメラへの接続ポート番号をセットする。※ここはCGIのポート番号
			webVideoCtrl.HttpPort = _equipment.HttpPort;

			// カメラライブコントロールのプロパティRetryCountに常に-1を設定する
			webVideoCtrl.RetryCount = ActiveXRetryCount;

			// カメラライブコントロールのプロパティRetryTime「10」に設定する。
			webVideoCtrl.RetryTime = ActiveXRetryTime;

			//外部出力ネットワークの共存機能 モード設定が有効な場合
			if (_equipment.InternetModeSetting)
			{
				// カメラライブコントロールのプロパティ「TransMethod」を「4」に設定する。
				webVideoCtrl.TransMethod = 4;

				// 表示させる機器のipアドレス
				webVideoCtrl.RTSPDstHost = _equipment.ConvertedHostName;

				// The same format restriction as the other setters applies to the internet mode
				// RTSP path.
				if (_equipment.ImageFormat == CompressType.H264 || _equipment.ImageFormat == CompressType.H265)
				{
					// H264, H265の場合
					webVideoCtrl.RTSPPathName = "/MediaInput";
				}
				else
				{
					throw new ArgumentNullException("CameraImageFormatError");
				}

				// Same StreamType-to-path mapping as the other setters. For example, STREAM_4
				// gives "/MediaInput/stream_3".
				switch (_equipment.StreamType)
				{
					case StreamType.NONE:
						//　何も追加しない
						break;
					case StreamType.STREAM_2:
						webVideoCtrl.RTSPPathName = webVideoCtrl.RTSPPathName + "/stream_1";
						break;
					case StreamType.STREAM_3:
						webVideoCtrl.RTSPPathName = webVideoCtrl.RTSPPathName + "/stream_2";
						break;
					case StreamType.STREAM_4:
						webVideoCtrl.RTSPPathName = webVideoCtrl.RTSPPathName + "/stream_3";
						break;
					case StreamType.STREAM_5:
						webVideoCtrl.RTSPPathName = webVideoCtrl.RTSPPathName + "/stream_4";
						break;
					default:
						webVideoCtrl.RTSPPathName = webVideoCtrl.RTSPPathName + "/stream_1";
						break;
				}
			}
			else
			{
				// カメラライブコントロールのプロパティ「TransMethod」を「0」に設定する。
				webVideoCtrl.TransMethod = 0;    // AUTO
			}

			// カメラライブコントロールのプロパティ「ShowMode」に「0」を設定する。
			webVideoCtrl.ShowMode = 0;

			// カメラライブコントロールのプロパティ「MultiCastMode」に「0」を設定する。
			webVideoCtrl.MultiCastMode = 0;

			// カメラライブコントロールのプロパティ「UDPPort」に受信ポートをセットする。
			webVideoCtrl.UDPPort = _equipment.LogOnInfo.UdpPort;

			// カメラライブコントロールのプロパティ「DstUDPPort」に出力ポートをセットする。
			webVideoCtrl.DstUDPPort = _equipment.LogOnInfo.OutPort;

			// カメラライブコントロールのプロパティ「MyPortString」に「my_port」を設定する。
			webVideoCtrl.MyPortString = PORT_CAMERA;

			// カメラライブコントロールのプロパティ「FixUDPPort」に「1」を設定する。
			webVideoCtrl.FixUDPPort = 1;

			// カメラライブコントロールのプロパティ「MaxViewRate」に「0」を設定する。
			webVideoCtrl.MaxViewRate = 0;

			// カメラライブコントロールのプロパティ「MPEG4ViewMode」に「0」を設定する。
			webVideoCtrl.MPEG4ViewMode = 0;

			// カメラライブコントロールのプロパティ「HttpTimeout」に「10」を設定する
			webVideoCtrl.HttpTimeout = ActiveXRetryTime;

			#region VAX-S関連
			// Same query suffix mapping. For example, NONE gives an empty string, so the URLs
			// carry no stream parameter.
			string strStreamType = string.Empty;
			switch (_equipment.StreamType)
			{
				case StreamType.NONE:
					strStreamType = "";
					break;
				case StreamType.STREAM_2:
					strStreamType = "&stream=1";
					break;
				case StreamType.STREAM_3:
					strStreamType = "&stream=2";
					break;
				case StreamType.STREAM_4:
					strStreamType = "&stream=3";
					break;
				case StreamType.STREAM_5:
					strStreamType = "&stream=4";
					break;
				default:
					strStreamType = "&stream=1";
					break;
			}

			// ActiveXの設定
			if (_equipment.ImageFormat == CompressType.H264)
			{
				// カメラライブコントロールのプロパティ「H264StartUrl」にH264コントロールコマンド：開始の「start」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.H264StartUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/h264?connect=start&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「H264StopUrl」にH264コントロールコマンド：停止の「stop」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.H264StopUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/h264?connect=stop&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「HealthCheckUrl」にkeeplive「keep_alive」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.HealthCheckUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/keep_alive?mode=h264&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;
			}
			else if (_equipment.ImageFormat == CompressType.H265)
			{
				// カメラライブコントロールのプロパティ「H264StartUrl」にH265コントロールコマンド：開始の「start」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.H264StartUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/h265?connect=start&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「H264StopUrl」にH265コントロールコマンド：停止の「stop」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.H264StopUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/h265?connect=stop&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「HealthCheckUrl」にkeeplive「keep_alive」）のURLを設定する。※要注意：認証情報などは独自生成しているので注意
				webVideoCtrl.HealthCheckUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/keep_alive?mode=h265&protocol=rtp" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;
			}
			else
			{
				// Formats other than H264 and H265 throw here, so manual unicast is never started
				// for them.
				throw new ArgumentNullException("CameraImageFormatError");
			}

			// カメラライブコントロールのプロパティ「HealthCheckTime」に30を設定する。
			webVideoCtrl.HealthCheckTime = 30;

			//外部出力ネットワークの共存機能 モード設定が有効な場合
			if (_equipment.InternetModeSetting)
			{
				// カメラライブコントロールのプロパティ「AudioTransSendMethod」に「1」をセットする。
				webVideoCtrl.AudioTransSendMethod = 1;

				// カメラライブコントロールのプロパティ「HTTPStartSendUrl」にCGIコマンド：音声出力開始の「start」）のURLを設定する。
				webVideoCtrl.HTTPStartSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=start&protocol=http&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid;

				// カメラライブコントロールのプロパティ「HTTPStopSendUrl」にCGIコマンド：音声出力停止の「stop」）のURLを設定する。
				webVideoCtrl.HTTPStopSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=stop&protocol=http&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid;

				// カメラライブコントロールのプロパティ「HTTPSpkrUrl」にCGIコマンド：音声出力の「audio_out」）のURLを設定する。
				webVideoCtrl.HTTPSpkrUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio_out";

				// カメラライブコントロールのプロパティ「AudioHealthCheckUrl」にCGIコマンド: キープアライブの「keep_alive」）のURLを設定する。
				webVideoCtrl.AudioHealthCheckUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/keep_alive?mode=audio&protocol=http&UID=" + _equipment.LogOnInfo.Uid;
			}
			else
			{
				// カメラライブコントロールのプロパティ「AudioTransSendMethod」に「0」をセットする。
				webVideoCtrl.AudioTransSendMethod = 0;

				// カメラライブコントロールのプロパティ「AudioUDPPort」にカメラから送られる音声のポートをセットする。
				webVideoCtrl.AudioUDPPort = _equipment.LogOnInfo.AudioUdpPort;

				// カメラライブコントロールのプロパティ「DstUDPPort」にカメラへ送る音声のポートをセットする。
				webVideoCtrl.DstUDPPort = _equipment.LogOnInfo.OutPort;

				// カメラライブコントロールのプロパティ「DstHost」に機器のIPアドレスをセットする。
				webVideoCtrl.DstHost = _equipment.ConvertedHostName;

				// カメラライブコントロールのプロパティ「AudioMyPortString」に「my_port」をセットする。
				webVideoCtrl.AudioMyPortString = PORT_CAMERA;

				// カメラライブコントロールのプロパティ「RTPUrl」にCGIコマンド：音声入力開始の「start」）のURLを設定する。
				webVideoCtrl.RTPUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=start&protocol=rtp&mode=in" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「RTPStopUrl」にCGIコマンド：音声入力停止の「stop」）のURLを設定する。
				webVideoCtrl.RTPStopUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=stop&protocol=rtp&mode=in" + "&UID=" + _equipment.LogOnInfo.Uid + strStreamType;

				// カメラライブコントロールのプロパティ「RTPStartSendUrl」に音声出力開始の「start」）＋カメラへ送る音声のポートのURLを設定する。
				webVideoCtrl.RTPStartSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=start&protocol=rtp&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid + "&" + webVideoCtrl.AudioMyPortString + "=" + webVideoCtrl.DstUDPPort + strStreamType;

				// カメラライブコントロールのプロパティ「RTPStopSendUrl」に音声出力停止の「stop」）＋カメラへ送る音声のポートのURLを設定する。
				webVideoCtrl.RTPStopSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=stop&protocol=rtp&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid + "&" + webVideoCtrl.AudioMyPortString + "=" + webVideoCtrl.DstUDPPort + strStreamType;

				// カメラライブコントロールのプロパティ「AudioHealthCheckUrl」にキープアライブのURLを設定する。
				webVideoCtrl.AudioHealthCheckUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/keep_alive?mode=audio&protocol=rtp&UID=" + _equipment.LogOnInfo.Uid + strStreamType;
			}
			#endregion

			// カメラライブコントロールのプロパティ「VoiceFormat」に音声圧縮形式をセットする。
			webVideoCtrl.VoiceFormat = AudioCodecConvert(_equipment.LogOnInfo.AudioCodec);

			// カメラライブコントロールのプロパティ「VoiceBitRate」に音声ビットレートをセットする。
			webVideoCtrl.VoiceBitRate = _equipment.LogOnInfo.AudioBitrate;

			// カメラライブコントロールのプロパティ「VoiceSendBitRate」に音声ビットレートをセットする。
			webVideoCtrl.VoiceSendBitRate = _equipment.LogOnInfo.AudioBitrate;

			// カメラライブコントロールのプロパティ「AudioTransMethod」に「0」をセットする。
			webVideoCtrl.AudioTransMethod = 0;

			// カメラライブコントロールのプロパティ「Mute」にミュート設定をセットする。
			webVideoCtrl.Mute = mute;

			// カメラライブコントロールのプロパティ「Volume」に音量をセットする。
			webVideoCtrl.Volume = volume;

			// カメラライブコントロールのプロパティ「ErrorConcealment」に「1」をセットする。
			webVideoCtrl.ErrorConcealment = 1;

			// カメラライブコントロールのプロパティ「VoiceBuffer」に「500」をセットする。
			webVideoCtrl.VoiceBuffer = 500;

			// カメラライブコントロールのプロパティ「VoiceInterval」にの受信音声サンプリング数に20ms単位の値をセットする。
			webVideoCtrl.VoiceInterval = _equipment.LogOnInfo.InInterval;

			// カメラライブコントロールのプロパティ「VoiceSendInterval」にの受信音声サンプリング数に20ms単位の値をセットする。
			webVideoCtrl.VoiceSendInterval = _equipment.LogOnInfo.OutInterval;

			// カメラライブコントロールのプロパティ「VoiceSendFormat」に「0」をセットする。
			webVideoCtrl.VoiceSendFormat = 0;

			// カメラライブコントロールのプロパティ「MicrophoneVolume」に「10」をセットする。
			webVideoCtrl.MicrophoneVolume = 10;


			// As in the automatic setter, the voice settings are written after the URLs and do not
			// depend on the internet mode setting.
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.SetWebVideoManualUnicast() End");
		}

		#endregion 
			
		#region 2Stream-JPEG用
		/// <summary>
		/// WebVideo用プロパティ設定(2Stream-JPEG)
		/// </summary>
		/// <param name="webVideoCtrl">LiveActiveX</param>
		private void SetWebVideoDualJPEG(AxWebMedia webVideoCtrl, int mute, int volume, int screenNumber)
		{
			// Dual JPEG setter. It sets JPEG reception over HTTP with ImageFormat 0 and works out
			// the JPEG width that goes into the start URL. Audio travels over HTTP in both
			// directions, so no RTP audio URLs are built.
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.SetWebVideoDualJPEG() Start");

			// AccessType starts at 1 and changes to 2 only when a proxy is configured, as in the
			// other setters.
			webVideoCtrl.AccessType = 1;

			//プロキシ有効
			if (_equipment.ProxySetting)
			{
				webVideoCtrl.ProxyName = _equipment.ConvertedProxyName;
				webVideoCtrl.ProxyPort = _equipment.ProxyPort;
				webVideoCtrl.AccessType = 2;
			}

			// カメラライブコントロールのプロパティ「ImageFormat」を「0」に設定する。
			webVideoCtrl.ImageFormat = 0;

			// カメラライブコントロールのプロパティ「RateEstimateMode」を「0」に設定する。
			webVideoCtrl.RateEstimateMode = 0;

			// カメラライブコントロールのプロパティ「HttpPort」にカメラへの接続ポート番号をセットする。
			webVideoCtrl.HttpPort = _equipment.HttpPort;

			// カメラライブコントロールのプロパティRetryCountに常に-1を設定する
			webVideoCtrl.RetryCount = ActiveXRetryCount;

			// カメラライブコントロールのプロパティRetryTime「10」に設定する。
			webVideoCtrl.RetryTime = ActiveXRetryTime;

			// カメラライブコントロールのプロパティ「TransMethod」を「0」に設定する。
			webVideoCtrl.TransMethod = 0;    // AUTO

			// カメラライブコントロールのプロパティ「ShowMode」に「0」を設定する。
			webVideoCtrl.ShowMode = 0;

			// カメラライブコントロールのプロパティ「MultiCastMode」に「0」を設定する。
			webVideoCtrl.MultiCastMode = 0;

			// カメラライブコントロールのプロパティ「UDPPort」に受信ポートをセットする。
			webVideoCtrl.UDPPort = _equipment.LogOnInfo.UdpPort;

			// カメラライブコントロールのプロパティ「MyPortString」に「PORT」を設定する。
			webVideoCtrl.MyPortString = "PORT";

			// カメラライブコントロールのプロパティ「FixUDPPort」に「0」を設定する。
			webVideoCtrl.FixUDPPort = 0;

			// カメラライブコントロールのプロパティ「HttpTimeout」に「10」を設定する
			webVideoCtrl.HttpTimeout = ActiveXRetryTime;

			// 画像サイズによって切り替え
			string jpeg_size;

			// The width depends first on the equipment's JPEG resolution. Only JPEG_1_3M consults
			// the capture mode and the per-layout constant tables, and every other resolution maps
			// to a fixed width string.
			switch (_equipment.JpegResolution)
			{
				case ResolutionType.JPEG_1_3M:
					// Mode3 reads the "3M" fields. The chosen name is converted to a width and
					// then checked against the model's capabilities.
					if (_equipment.LogOnInfo.ImageCaptureMode == ImageCapture.Mode3)
					{
						switch (screenNumber)
						{
							// Layouts without variants pick their field by screen count alone. For
							// example, 4 screens with Mode3 read JPEG_RESOLUTION_3M_4.
							case 1:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_1);
								break;
							case 2:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_2);
								break;
							case 4:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_4);
								break;
							case 5:
								// Layout is read from the control through its IVideoActiveX
								// interface, not from the array passed to StartLive. Only
								// HORIZONTAL selects the L field, and any other layout selects S.
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_5_L);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_5_S);
								}
								break;
							case 6:
								// Six screens have three variants: HORIZONTAL gives L,
								// non-horizontal with a corridor type other than THREE_TYPE1 gives
								// the plain 6 field, and THREE_TYPE1 gives S.
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_6_L);
								}
								else if (AreaQuoridorType.THREE_TYPE1 != ((IVideoActiveX)webVideoCtrl).QuoridorType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_6);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_6_S);
								}
								break;
							case 9:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_9);
								break;
							case 12:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_12);
								break;
							case 16:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_16);
								break;
							case 25:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_25);
								break;
							case 36:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_36);
								break;
							case 49:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_49);
								break;
							case 64:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_64);
								break;
							case 3:
								// Three and seven screens in a horizontal layout choose V for the
								// FOUR_TYPE2 corridor type and L otherwise. Non-horizontal layouts
								// choose S.
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									if (AreaQuoridorType.FOUR_TYPE2 != ((IVideoActiveX)webVideoCtrl).QuoridorType)
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_3_L);
									}
									else
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_3_V);
									}
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_3_S);
								}
								break;
							case 7:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									if (AreaQuoridorType.FOUR_TYPE2 != ((IVideoActiveX)webVideoCtrl).QuoridorType)
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_7_L);
									}
									else
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_7_V);
									}
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_7_S);
								}
								break;
							case 10:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_10_L);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_10_S);
								}
								break;
							case 13:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_13_L);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_3M_13_S);
								}
								break;
							default:
								// An unlisted screen count throws. Unlike the stream selection in
								// StartLive, nothing here catches it.
								throw new ArgumentException("screenNumberError");
						}
						// The range check may replace the converted width. For example, "1920"
						// stays only if the model reports UIS_FHD, and otherwise becomes "640".
						jpeg_size = CheckJpegResolutionRange(jpeg_size);
					}
					else if (_equipment.LogOnInfo.ImageCaptureMode == ImageCapture.Mode13)
					{
						// Mode13 uses the "1.3M" fields, with the same screen count and layout
						// rules as Mode3.
						switch (screenNumber)
						{
							case 1:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_1);
								break;
							case 2:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_2);
								break;
							case 4:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_4);
								break;
							case 5:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_5_L);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_5_S);
								}
								break;
							case 6:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_6_L);
								}
								else if (AreaQuoridorType.THREE_TYPE1 != ((IVideoActiveX)webVideoCtrl).QuoridorType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_6);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_6_S);
								}
								break;
							case 9:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_9);
								break;
							case 12:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_12);
								break;
							case 16:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_16);
								break;
							case 25:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_25);
								break;
							case 36:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_36);
								break;
							case 49:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_49);
								break;
							case 64:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_64);
								break;
							case 3:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									if (AreaQuoridorType.FOUR_TYPE2 != ((IVideoActiveX)webVideoCtrl).QuoridorType)
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_3_L);
									}
									else
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_3_V);
									}
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_3_S);
								}
								break;
							case 7:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									if (AreaQuoridorType.FOUR_TYPE2 != ((IVideoActiveX)webVideoCtrl).QuoridorType)
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_7_L);
									}
									else
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_7_V);
									}
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_7_S);
								}
								break;
							case 10:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_10_L);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_10_S);
								}
								break;
							case 13:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_13_L);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_13M_13_S);
								}
								break;
							default:
								throw new ArgumentException("screenNumberError");
						}
						jpeg_size = CheckJpegResolutionRange(jpeg_size);
					}
					else if (_equipment.LogOnInfo.ImageCaptureMode == ImageCapture.Mode2)
					{
						// Mode2 uses the "2M" fields, with the same selection and range check.
						switch (screenNumber)
						{
							case 1:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_1);
								break;
							case 2:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_2);
								break;
							case 4:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_4);
								break;
							case 5:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_5_L);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_5_S);
								}
								break;
							case 6:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_6_L);
								}
								else if (AreaQuoridorType.THREE_TYPE1 != ((IVideoActiveX)webVideoCtrl).QuoridorType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_6);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_6_S);
								}
								break;
							case 9:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_9);
								break;
							case 12:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_12);
								break;
							case 16:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_16);
								break;
							case 25:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_25);
								break;
							case 36:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_36);
								break;
							case 49:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_49);
								break;
							case 64:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_64);
								break;
							case 3:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									if (AreaQuoridorType.FOUR_TYPE2 != ((IVideoActiveX)webVideoCtrl).QuoridorType)
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_3_L);
									}
									else
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_3_V);
									}
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_3_S);
								}
								break;
							case 7:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									if (AreaQuoridorType.FOUR_TYPE2 != ((IVideoActiveX)webVideoCtrl).QuoridorType)
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_7_L);
									}
									else
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_7_V);
									}
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_7_S);
								}
								break;
							case 10:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_10_L);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_10_S);
								}
								break;
							case 13:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_13_L);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_2M_13_S);
								}
								break;
							default:
								throw new ArgumentException("screenNumberError");
						}
						jpeg_size = CheckJpegResolutionRange(jpeg_size);
					}
					else if (_equipment.LogOnInfo.ImageCaptureMode == ImageCapture.Mode5)
					{
						// Mode5 uses the "5M" fields, with the same selection and range check.
						switch (screenNumber)
						{
							case 1:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_1);
								break;
							case 2:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_2);
								break;
							case 4:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_4);
								break;
							case 5:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_5_L);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_5_S);
								}
								break;
							case 6:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_6_L);
								}
								else if (AreaQuoridorType.THREE_TYPE1 != ((IVideoActiveX)webVideoCtrl).QuoridorType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_6);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_6_S);
								}
								break;
							case 9:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_9);
								break;
							case 12:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_12);
								break;
							case 16:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_16);
								break;
							case 25:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_25);
								break;
							case 36:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_36);
								break;
							case 49:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_49);
								break;
							case 64:
								jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_64);
								break;
							case 3:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									if (AreaQuoridorType.FOUR_TYPE2 != ((IVideoActiveX)webVideoCtrl).QuoridorType)
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_3_L);
									}
									else
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_3_V);
									}
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_3_S);
								}
								break;
							case 7:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									if (AreaQuoridorType.FOUR_TYPE2 != ((IVideoActiveX)webVideoCtrl).QuoridorType)
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_7_L);
									}
									else
									{
										jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_7_V);
									}
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_7_S);
								}
								break;
							case 10:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_10_L);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_10_S);
								}
								break;
							case 13:
								if (AreaLayoutType.HORIZONTAL == ((IVideoActiveX)webVideoCtrl).LayoutType)
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_13_L);
								}
								else
								{
									jpeg_size = ChangeJpegResolution(JPEG_RESOLUTION_5M_13_S);
								}
								break;
							default:
								throw new ArgumentException("screenNumberError");
						}
						jpeg_size = CheckJpegResolutionRange(jpeg_size);
					}
					else
					{
						// With any other capture mode, no table is used. The square grids of 9,
						// 16, 25, 36, 49 and 64 screens get "320", and every other count,
						// including unsupported ones, gets "640" without throwing.
						switch (screenNumber)
						{
							case 9:
							case 16:
							case 25:
							case 36:
							case 49:
							case 64:
								// These fixed values skip the capability range check, which only
								// runs for the table-based modes.
								jpeg_size = "320";
								break;
							default:
								jpeg_size = "640";
								break;
						}
					}
					break;
				// The fixed widths for the other resolution types match the ones
				// CheckJpegResolutionRange uses. UIS_4K and UIS_12M appear only here, with widths
				// 3840 and 4000.
				case ResolutionType.UIS_QXGA:
					jpeg_size = "2048";
					break;
				case ResolutionType.VGA4:
				case ResolutionType.HD_720:
                case ResolutionType.HD_720_P60:
					jpeg_size = "1280";
					break;
				case ResolutionType.SVGA:
					jpeg_size = "800";
					break;
				case ResolutionType.JPEG:
				case ResolutionType.H26433:
				case ResolutionType.H26434:
                case ResolutionType.H26438:
                case ResolutionType.H26439:
                case ResolutionType.H264311:
					jpeg_size = "640";
					break;
				case ResolutionType.QVGA:
				case ResolutionType.H264331:
				case ResolutionType.H264332:
					jpeg_size = "320";
					break;
				case ResolutionType.UIS_FHD:
					jpeg_size = "1920";
					break;
				case ResolutionType.H264433:
				case ResolutionType.H264434:
				case ResolutionType.H264435:
					jpeg_size = "160";
					break;
				case ResolutionType.VGA8:
					jpeg_size = "400";
					break;
				case ResolutionType.XGA2:
					jpeg_size = "1600";
					break;
				case ResolutionType.H265541:
				case ResolutionType.H265542:
				case ResolutionType.H265543:
					jpeg_size = "2560";
					break;
				case ResolutionType.H265541_WHD:
				case ResolutionType.H265542_WHD:
				case ResolutionType.H265543_WHD:
					jpeg_size = "3072";
					break;
				case ResolutionType.UIS_4K:
					jpeg_size = "3840";
					break;
				case ResolutionType.UIS_12M:
					jpeg_size = "4000";
					break;
				// An unknown resolution type falls back to width 640.
				default:
					jpeg_size = "640";
					break;
			}

			// ライブのJPEGフレームレートを取得する
			int cameraLiveRate = FrameRateCalculation.GetCameraLiveRate(screenNumber, _equipment.AllFrameRate, int.Parse(jpeg_size), _equipment.JpegFrameRate);
			// カメラライブコントロールのプロパティ「MaxViewRate」に「0」を設定する。
			webVideoCtrl.MaxViewRate = 0;

			// マルチキャスト・ユニキャストモード
			// フレームレートはCGI経由で設定のため、WebVideoのMaxViewrateは0設定
			float cameraRate = cameraLiveRate / 100f;
			// The frame rate helper needs the width as a number, so jpeg_size must be a plain
			// integer string. Its result is divided by 100, so 150 becomes 1.5, which the ja-JP
			// culture formats with a dot as "1.5" in the framerate parameter.
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent CapabilityCameraLiveRate=" + cameraLiveRate + "Resolution=" + jpeg_size);
			// カメラライブコントロールのプロパティ「JPEGPushUrl」にJPEG出力の「start」）のURLを設定する。
			webVideoCtrl.JPEGPushUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/jpeg?connect=start&UID=" + _equipment.LogOnInfo.Uid + "&framerate=" + cameraRate.ToString(new CultureInfo("ja-JP")) + "&resolution=" + jpeg_size;
			// カメラライブコントロールのプロパティ「JPEGPushStopUrl」にJPEG出力の「stop」）のURLを設定する。
			webVideoCtrl.JPEGPushStopUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/jpeg?connect=stop&UID=" + _equipment.LogOnInfo.Uid;

			// カメラライブコントロールのプロパティ「HealthCheckUrl」にヘルスチェック「keep_alive」）のURLを設定する。
			webVideoCtrl.HealthCheckUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/keep_alive?mode=jpeg&protocol=http&UID=" + _equipment.LogOnInfo.Uid;
			// カメラライブコントロールのプロパティ「HealthCheckTime」に30を設定する。
			webVideoCtrl.HealthCheckTime = 30;

			// カメラライブコントロールのプロパティ「VoiceFormat」に音声圧縮形式をセットする。
			webVideoCtrl.VoiceFormat = AudioCodecConvert(_equipment.LogOnInfo.AudioCodec);
			// カメラライブコントロールのプロパティ「VoiceBitRate」に音声ビットレートをセットする。
			webVideoCtrl.VoiceBitRate = _equipment.LogOnInfo.AudioBitrate;
			// カメラライブコントロールのプロパティ「VoiceSendBitRate」に音声ビットレートをセットする。
			webVideoCtrl.VoiceSendBitRate = _equipment.LogOnInfo.AudioBitrate;
			// カメラライブコントロールのプロパティ「AudioTransMethod」に「1」をセットする。
			webVideoCtrl.AudioTransMethod = 1;
			// カメラライブコントロールのプロパティ「AudioTransSendMethod」に「1」をセットする。
			webVideoCtrl.AudioTransSendMethod = 1;

			// カメラライブコントロールのプロパティ「Mute」にミュート設定をセットする。
			webVideoCtrl.Mute = mute;
			// カメラライブコントロールのプロパティ「Volume」に音量をセットする。
			webVideoCtrl.Volume = volume;

			// カメラライブコントロールのプロパティ「VoiceBuffer」に「500」をセットする。
			webVideoCtrl.VoiceBuffer = 500;
			// カメラライブコントロールのプロパティ「VoiceInterval」に受信音声の間隔をセットする。
			webVideoCtrl.VoiceInterval = _equipment.LogOnInfo.InInterval;
			// カメラライブコントロールのプロパティ「VoiceSendInterval」に送信音声の間隔をセットする。
			webVideoCtrl.VoiceSendInterval = _equipment.LogOnInfo.OutInterval;

			// カメラライブコントロールのプロパティ「VoiceSendFormat」に「0」をセットする。
			webVideoCtrl.VoiceSendFormat = 0;

			// カメラライブコントロールのプロパティ「MicrophoneVolume」に「10」をセットする。
			webVideoCtrl.MicrophoneVolume = 10;

			// カメラライブコントロールのプロパティ「HTTPPushUrl」にCGIコマンド：ボイスプッシュの「start」）のURLを設定する。
			webVideoCtrl.HTTPPushUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=start&protocol=http&mode=in" + "&UID=" + _equipment.LogOnInfo.Uid;

			// カメラライブコントロールのプロパティ「HTTPPushStopUrl」にCGIコマンド：ボイスプッシュ停止の「stop」）のURLを設定する。
			webVideoCtrl.HTTPPushStopUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=stop&protocol=http&mode=in" + "&UID=" + _equipment.LogOnInfo.Uid;

			// カメラライブコントロールのプロパティ「HTTPStartSendUrl」にCGIコマンド：音声出力開始の「start」）のURLを設定する。
			webVideoCtrl.HTTPStartSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=start&protocol=http&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid;

			// カメラライブコントロールのプロパティ「HTTPStopSendUrl」にCGIコマンド：音声出力停止の「stop」）のURLを設定する。
			webVideoCtrl.HTTPStopSendUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio?connect=stop&protocol=http&mode=out" + "&UID=" + _equipment.LogOnInfo.Uid;

			// カメラライブコントロールのプロパティ「AudioHealthCheckUrl」にCGIコマンド: ヘルスチェック「keep_alive」）のURLを設定する。
			webVideoCtrl.AudioHealthCheckUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/keep_alive?mode=audio&protocol=http&UID=" + _equipment.LogOnInfo.Uid;

			// カメラライブコントロールのプロパティ「HTTPSpkrUrl」にCGIコマンド：音声出力の「audio_out」）のURLを設定する。
			webVideoCtrl.HTTPSpkrUrl = _equipment.SSLString + "://" + _equipment.ConvertedHostName + "/cgi-bin/audio_out";

			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.SetWebVideoDualJPEG() End");
		}
		/// <summary>
		/// 解像度をJPEGCGI向けに変換する。
		/// 「VGA」なら「640」、「QVGA」なら「320」への変換
		/// </summary>
		/// <param name="resolution">解像度</param>
		/// <returns>解像度の変換結果</returns>
		private string ChangeJpegResolution(string resolution)
		{
			// Converts a resolution name from the constant tables into the width string sent to
			// the JPEG CGI. For example, "SXVGA" gives "1280" and "FHD" gives "1920".
			string ret;

			switch (resolution)
			{
				case "QVGA":
					ret = "320";
					break;
				case "VGA":
					ret = "640";
					break;
				case "SVGA":
					ret = "800";
					break;
				case "SXVGA":
					ret = "1280";
					break;
				case "QXGA":
					ret = "2048";
					break;
				case "FHD":
					ret = "1920";
					break;
				default:
					// Any name outside the six cases, including null or an empty setting, throws.
					// A mistyped constant therefore stops the JPEG setup instead of sending a
					// wrong width.
					throw new ArgumentNullException("JpegResolutionError");
			}

			return ret;
		}
		/// <summary>
		/// 解像度指定範囲確認
		/// 解像度指定が範囲内ならばそのまま返し、範囲外ならば「640」を返す
		/// </summary>
		/// <param name="resolution">JpegResolution</param>
		/// <returns>解像度指定範囲確認結果</returns>
		private string CheckJpegResolutionRange(string resolution)
		{
			// Starts from "640" and keeps the requested width only if some resolution type
			// supported by the model maps to the same width string.
			string ret = "640";

			// The list of supported types comes from the model's catalog name and version, so the
			// same width can pass on one firmware and fall back on another.
			ResolutionType[] resolutionTypes = CapabilityInfoCommon.GetResolutionTypes(_equipment.DispCatalogName, _equipment.Version);
			// Types with no width here, such as UIS_4K, map to an empty string and can never
			// match. The loop stops at the first match.
			foreach (var resolutionType in resolutionTypes)
			{
				string jpegResolution;
				switch (resolutionType)
				{
					case ResolutionType.UIS_QXGA:
						jpegResolution = "2048";// QXGA
						break;
					case ResolutionType.VGA4:
					case ResolutionType.HD_720:
					case ResolutionType.HD_720_P60:
						jpegResolution = "1280";// VGA4, HD_720
						break;
					case ResolutionType.SVGA:
						jpegResolution = "800";	// SVGA
						break;
					case ResolutionType.JPEG:
					case ResolutionType.H26433:
					case ResolutionType.H26434:
					case ResolutionType.H26438:
					case ResolutionType.H26439:
					case ResolutionType.H264311:
						jpegResolution = "640";	// JPEG,H26433,H26434,H26438,H26439,H264311
						break;
					case ResolutionType.QVGA:
					case ResolutionType.H264331:
					case ResolutionType.H264332:
						jpegResolution = "320";	// QVGA,H264331,H264332
						break;
					case ResolutionType.UIS_FHD:
						jpegResolution = "1920";// FHD
						break;
					case ResolutionType.H264433:
					case ResolutionType.H264434:
					case ResolutionType.H264435:
						jpegResolution = "160";	// H264433,H264434,H264435
						break;
					case ResolutionType.VGA8:
						jpegResolution = "400";	// VGA8
						break;
					case ResolutionType.XGA2:
						jpegResolution = "1600";// XGA2
						break;
					case ResolutionType.H265541:
					case ResolutionType.H265542:
					case ResolutionType.H265543:
						jpegResolution = "2560";// H265541,H265542,H265543
						break;
					case ResolutionType.H265541_WHD:
					case ResolutionType.H265542_WHD:
					case ResolutionType.H265543_WHD:
						jpegResolution = "3072";// H265541_WHD,H265542_WHD,H265543_WHD
						break;
					default:
						jpegResolution = string.Empty;
						break;
				}

				// The comparison is exact string equality. For example, "1280" matches when VGA4,
				// HD_720 or HD_720_P60 is supported.
				if (!string.IsNullOrEmpty(jpegResolution) && resolution == jpegResolution)
				{
					ret = resolution;
					break;
				}
			}
			// An empty list, or a width no supported type maps to, returns "640".
			return ret;
		}
		#endregion 
			
		#region 共通
		/// <summary>
		/// 音声コーデックを変換する
		/// </summary>
		/// <param name="convert">AudioCodec</param>
		/// <returns>音声コーデック変換</returns>
		private static int AudioCodecConvert(AudioCodecType convert)
		{
			// Maps the logon audio codec to the control's VoiceFormat code: None and G726 give 0,
			// G711 gives 1, AAC gives 6, and any other codec keeps the initial 0.
			int voiceFormat = 0;
			switch (convert)
			{
				case AudioCodecType.None:
					voiceFormat = 0;
					break;
				case AudioCodecType.G726:
					voiceFormat = 0;
					break;
				case AudioCodecType.G711:
					voiceFormat = 1;
					break;
				case AudioCodecType.AAC:
					voiceFormat = 6;
					break;
			}

			// Both the input codec and the resulting code are logged, so an unexpected 0 can be
			// traced to the codec that produced it.
			APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "AudioCodecConvert AudioCodecType = " + convert + "voiceFormat = " + voiceFormat);

			return voiceFormat;
		}
		#endregion 
			
		#endregion
		#region 等倍表示用
		public int setASR500CurrentMonitor(IntPtr WindowHandle)
		{
			// Returns 0 without using the window handle.
			return 0;
		}

		public IVideoActiveX getASR500MultiLiveUC()
		{
			// Returns null for this component. Callers must handle a null result.
			return null;
		}
		#endregion

		#region カメラ共有メモリ設定用
		/// <summary>
		/// カメラ共有メモリ設定
		/// </summary>
		/// <param name="shareMemName">機器共有メモリ名</param>
		/// <param name="areaNo">エリアNo</param>
		/// <param name="memMutex">Mutexオブジェクト</param>
		/// <param name="WebVideoList">WebVideoオブジェクトリスト</param>
		private void CameraLogOnWithInfoShare(SharedMemoryName shareMemName, int areaNo, Mutex memMutex, IVideoActiveX[] activeXList)
		{
            // The locked flag records whether the mutex is held, so the catch block releases it
            // only once and only after a successful wait.
            bool locked = false;
            try
            {
                // The return value of WaitMutex is not checked. After the call, the code proceeds
                // as if the mutex were held.
                WaitMutex(memMutex);
                locked = true;

                // カメラ起動プロセスが排他的にアクセスする部分をMUTEXで保護
                int procCheck = infoShareLocalProcCheck(areaNo);

                // Each control's Tag is cast to int and shifted into the slot range of the process
                // derived from areaNo. The logon UID is then parsed as an integer and stored in
                // that slot.
                foreach (var activeX in activeXList)
                {
                    // For example, areaNo 5 gives process 1, so a control with Tag 2 writes slot
                    // 6.
                    int shareMemAreaNo = areaNoToShareMemAreaNo(procCheck, (int)activeX.Tag);

                    // カメラ起動後、共有メモリに登録
                    SharedMemoryComponent.EquipmentIDProcPartSet(shareMemName, this._equipment.EquipmentId, shareMemAreaNo, (Int32.Parse(_equipment.LogOnInfo.Uid)));
                }

                // The flag is cleared before the release, so an exception thrown by ReleaseMutex
                // is not followed by a second release in the catch.
                locked = false;
                ReleaseMutex(memMutex);

            }
            catch (Exception ex)
            {
                // Any failure, such as a non-numeric UID making Int32.Parse throw, is logged with
                // its full text before the mutex is released.
                APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.CameraLogOnWithInfoShare() ★Exception ex=" + ex.ToString());
                if (locked)
                {
                    ReleaseMutex(memMutex);
                }
				// The exception is handed to ExceptionManager only after the mutex is released, so
				// a handler that rethrows does not leave the mutex held.
				Exceptions.ExceptionManager.Instance.ThrowException(ex);
            }
        }

		/// <summary>
		/// カメラ消去設定
		/// </summary>
		/// <param name="networkErrorStatus">ネットワークエラーステータス。</param>
		/// <param name="shareMemName">機器共有メモリ名</param>
		/// <param name="areaNo">エリアNo</param>
		/// <param name="memMutex">Mutexオブジェクト</param>
		private void CameraLogOffWithInfoShare(NetworkErrorStatus networkErrorStatus, SharedMemoryName shareMemName, int areaNo, Mutex memMutex)
		{
            // The slot is overwritten with -1 instead of a process id, which marks it as no longer
            // held by a running camera process.
            int procId = -1;
            bool locked = false;
            try
            {
                // Both shared memory calls run under the caller's mutex, so no other process sees
                // the slot cleared while the search has not yet run.
                WaitMutex(memMutex);
                locked = true;

                // 共有メモリに登録されている機器ID＆Proc情報をクリア
                SharedMemoryComponent.EquipmentIDProcPartSet(shareMemName, this._equipment.EquipmentId, areaNo, procId);
                // 共有メモリから機器ID＆カメラ起動pID＆カメラ起動番号情報削除
                SharedMemoryComponent.EquipmentIDSearch(shareMemName, this._equipment.EquipmentId);

                // The flag is cleared before the release, as in the logon variant, so the mutex is
                // released only once.
                locked = false;
                ReleaseMutex(memMutex);

            }
            catch (Exception ex)
            {
                APLog.Print(LOGGER, APLog.LogLevel.DEBUG, "LiveComponent.CameraLogOffWithInfoShare() ★Exception ex=" + ex.ToString());
                if (locked)
                {
                    ReleaseMutex(memMutex);
                }
				// Failures are logged and handed to ExceptionManager after any held mutex is
				// released.
				Exceptions.ExceptionManager.Instance.ThrowException(ex);
            }
        }

        /// <summary>
        /// ミューテックス取得
        /// </summary>
        /// <param name="Mutex">取得オブジェクト</param>
        /// <returns>取得結果</returns>
        private static bool WaitMutex(Mutex mutex)
        {
            try
            {
                // A null mutex is treated as nothing to wait for and returns false.
                if (mutex != null)
                {
                    // WaitOne blocks until ownership is granted and has no timeout.
                    return mutex.WaitOne();
                }
            }
            catch (AbandonedMutexException aex)
            {
                // An abandoned mutex is only logged. .NET still gives ownership to the waiting
                // thread in that case, so the caller's later release matches it.
                APLog.Print("Program.WaitMutex", APLog.LogLevel.DEBUG, aex.ToString());
            }
            // Reached for a null mutex or after an abandoned one. Callers ignore this value either
            // way.
            return false;
        }

        /// <summary>
        /// ミューテックス解除
        /// </summary>
        /// <param name="Mutex">解除オブジェクト</param>
        private static void ReleaseMutex(Mutex mutex)
        {
            // A null mutex is skipped without error, matching WaitMutex.
            try
            {
                if (mutex != null)
                {
                    mutex.ReleaseMutex();
                }
            }
            catch (AbandonedMutexException aex)
            {
                // Only AbandonedMutexException is caught and logged. Any other exception from
                // ReleaseMutex goes on to the caller.
                APLog.Print("Program.ReleaseMutex", APLog.LogLevel.DEBUG, aex.ToString());
            }
        }

        /// <summary>
        /// 起動プロセス採番処理(カメラ起動)
        /// </summary>
        /// <param name="areaNo">areaNo</param>
        /// <returns>起動プロセス採番処理結果</returns>
        private int infoShareLocalProcCheck(int areaNo)
        {
            // Maps an area number to one of four process numbers. Areas below 32 give 0 or 1, and
            // 32 or above give 2 or 3. Within each block of eight areas, the first four go to the
            // lower number.
            int procNo = 0;

            if (areaNo < 32)
            {
                // For example, areaNo 5 gives 5 % 8 = 5, so process 1, and areaNo 33 gives 1, so
                // process 2.
                if ((areaNo%8)<4)
                {
                    procNo = 0;
                }
                else
                {
                    procNo = 1;
                }
            }
            else
            {
                // For example, areaNo 36 gives 36 % 8 = 4, so process 3.
                if ((areaNo%8)<4)
                {
                    procNo = 2;
                }
                else
                {
                    procNo = 3;
                }
            }

            return procNo;
        }

        public int areaNoToShareMemAreaNo(int procNo, int areaNo)
        {
            int sharedMemAreaNo = 0;
            // Adds the process offset to a local area number: 0 for process 0, 4 for process 1, 32
            // for process 2 and 36 for process 3. For example, process 3 and area 1 give slot 37.
            switch (procNo)
            {
                case 0:
                    sharedMemAreaNo = areaNo;
                    break;
                case 1:
                    sharedMemAreaNo = areaNo+4;
                    break;
                case 2:
                    sharedMemAreaNo = areaNo+32;
                    break;
                case 3:
                    sharedMemAreaNo = areaNo+36;
                    break;
            }
            // A process number outside 0 to 3 returns slot 0, whatever the area number.
            return sharedMemAreaNo;
        }
        #endregion
		
		#region studioでのアクティブなライブが存在しないユニキャストカメラ向け暗号化機能対応
		/// <summary>
		/// 暗号化鍵の設定
		/// </summary>
		/// <param name="activeX">ライブ用ActiveX</param>
		/// <param name="cameraId">設定するカメラID</param>
		/// <param name="cipherKey">設定する暗号化鍵</param>
		public void setCipherKey(IVideoActiveX[] activeX, int cameraId, string cipherKey)
		{
			// Every exception, including the null check and the id mismatch below, is caught at
			// the end and only logged. Callers never see a failure from this method.
			try
			{
				#region 引数チェック
				// activeX
				if (activeX == null)
				{
					throw new ArgumentNullException("activeX");
				}

				// The controls are processed in order. If one has a different equipment id, the
				// loop stops there, and keys already applied to earlier matching controls stay
				// applied.
				for (int i = 0; i < activeX.Length; i++)
				{
					if (_equipment.EquipmentId != activeX[i].EquipmentId)
					{
						throw new ArgumentException("機器IDと一致しないActiveXが渡されました。");
					}
					// Only controls whose CameraId equals the requested id are changed, and a call
					// with no match does nothing.
					if (activeX[i].CameraId == cameraId)
					{
						APLog.PrintEx("LiveComponent", APLog.LogLevel.DEBUG, "IDが一致した。");
						// The key is set and then CancelAESPassword is called straight away on the
						// same control. The order is fixed: set first, cancel second.
						AxWebMedia axWebMedia = (AxWebMedia)activeX[i].AxHost;

						((CommonComponent.WebMediaActiveX)axWebMedia).SetAESPassword(cipherKey);
						((CommonComponent.WebMediaActiveX)axWebMedia).CancelAESPassword();
					}
				}
				#endregion
			}
			catch (Exception ex)
			{
				// Only the exception message is logged, not the stack, so the failing control is
				// not identified in the log.
				APLog.PrintEx("LiveComponent", APLog.LogLevel.DEBUG, ex.Message);
			}
		}
		#endregion 

		#endregion
	}
}
