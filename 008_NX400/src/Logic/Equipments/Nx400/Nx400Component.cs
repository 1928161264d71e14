/*
 * Holds the connection settings and per-camera configuration for one recorder, and turns
 * video-control error codes into status changes, log entries and network error events. Load must
 * run first. It copies the recorder record and its camera list from the database into fields and
 * into dictionaries keyed by camera ID, and it creates the StatusComponent that most other members
 * read. NewVideoActiveX, AddActiveXEvent and DeleteActiveXEvent use those dictionaries either to
 * hand a camera to its own equipment or to build a control here and wire activeX_Err to it. The
 * log-on methods obtain a recorder UID into _uid, and the log-off methods stop status polling and
 * release that UID.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.Logic.Equipments.NetworkMic;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using Lorvolin.Bus.Asx.Logic.RegistryRemoteObject;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using System.Collections.ObjectModel;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// クラス名     ： Nx400Component
    /// クラス概要   ： NX400Recorderコンポーネントクラス
    /// </summary>
    /// <remarks>
    /// Recorder情報、制御情報を保持する
    /// </remarks>
    public class Nx400Component : ExistingRecorder, IDisposable
    {
        // Nx400種別
        /// <summary>録画装置：配信ＩＤ</summary>
        public const int RecorderDelivery = 1;
        /// <summary>カメラＭＩＣ：配信ＩＤ</summary>
        public const int CameraOrMicDelivery = 2;
        /// <summary>リトライ時間</summary>
        public const int ActiveXRetryTime = 10;
        /// <summary>リトライ*無期限</summary>
        public const int ActiveXRetryCount = -1;

        /// <summary>画像冠詞フォーマット(JPEG)</summary>
        public const int ImageFormatJpeg = 1;
        /// <summary>画像冠詞フォーマット(MPEG4)</summary>
        public const int ImageFormatMpeg = 2;
        /// <summary>画像冠詞フォーマット(H.264)</summary>
        public const int ImageFormatH264 = 3;
        /// <summary>画像冠詞フォーマット(H.265)</summary>
        public const int ImageFormatH265 = 5;

        /// <summary>解像度変更(レコーダ)</summary>
        private const int RESOLUTION_CHANGE = 901;
        /// <summary>解像度変更(魚眼)</summary>
        private const int RESOLUTION_CHANGE_FROM_FISHEYE = 902;
        /// <summary>エラー 映像ケーブル断線など</summary>
        private const int ERR_HTTP_START = 2013;
        /// <summary>エラー ビデオロス</summary>
        private const int ERR_VIDEO_LOSS = 2021;
        /// <summary>ｴﾗｰ(音声ﾌｫｰﾏｯﾄchange:Audio-G726)</summary>
        private const int ERR_VOICE_FORMAT_CHANGE_G726 = 2601;
        /// <summary>ｴﾗｰ(音声ﾌｫｰﾏｯﾄchange:Audio-AAC)</summary>
        private const int ERR_VOICE_FORMAT_CHANGE_AAC = 2602;
        /// <summary>ｴﾗｰ(音声ﾌｫｰﾏｯﾄchange:MCDA)</summary>
        private const int ERR_VOICE_FORMAT_CHANGE_MCDA = 2603;
        /// <summary>エラー デコードエラー</summary>
        private const int ERR_DECODE = 2200;
        /// <summary>エラー 魚眼歪補正初期化エラー</summary>
        private const int ERR_FISHEYE_7100 = 7100;
        /// <summary>エラー 魚眼動画処理解像度が歪処理のサイズを下回り表示できない状態</summary>
        private const int ERR_FISHEYE_7101 = 7101;
        /// <summary>エラー 魚眼動画処理性能不足</summary>
        private const int ERR_FISHEYE_7102 = 7102;
        /// <summary>エラー 魚眼歪補正サイズ変更エラー</summary>
        private const int ERR_FISHEYE_7108 = 7108;
        /// <summary>エラー データ受信エラー(魚眼)</summary>
        private const int ERR_FISHEYE_7110 = 7110;
        /// <summary>エラー 魚眼最大フレームレートオーバーエラー</summary>
        private const int ERR_FISHEYE_7111 = 7111;
        /// <summary>エラー 魚眼歪補正サイズ設定異常</summary>
        private const int ERR_FISHEYE_7120 = 7120;
        /// <summary>エラー ＤＩＳＰＬＡＹＳＩＺＥ属性異常</summary>
        private const int ERR_FISHEYE_7151 = 7151;
        /// <summary>エラー 魚眼定期正常帯域外受信エラー</summary>
        private const int ERR_FISHEYE_7600 = 7600;
        /// <summary>エラー 魚眼最大フレームレート変更エラー</summary>
        private const int ERR_FISHEYE_7601 = 7601;
        /// <summary>エラー 電動ズーム定期帯域外受信エラー</summary>
        private const int ERR_ELE_ZOOM_9021 = 9021;
        /// <summary>エラー 電動ズーム最大フレームレート変更エラー</summary>
        private const int ERR_ELE_ZOOM_9022 = 9022;
        /// <summary>エラー ネットワークマイク定期受信でエラー発生</summary>
        private const int ERR_NETWORK_MIC_8001 = 8001;
        /// <summary>エラー ネットワークマイク受信受け入れ中に音声デコードエラー発生</summary>
        private const int ERR_NETWORK_MIC_8051 = 8051;
        /// <summary>発生時刻記録 デコードエラー発生</summary>
        public const int DECODE_ERR_5001 = 5001;
        /// <summary>デコードエラー用 GetOutputFormat Err</summary>
        public const int DECODE_ERR_5002 = 5002;
        /// <summary>デコードエラー用 NegotiationAll Err</summary>
        public const int DECODE_ERR_5003 = 5003;
        /// <summary>デコードエラー用 CreateTables Err</summary>
        public const int DECODE_ERR_5004 = 5004;
        /// <summary>バッファアンダーフロー</summary>
        public const int BUFFER_UNDERFLOW = 5106;
        /// <summary>QSVからIPPへのデコーダー切り替わり</summary>
        public const int CHANGE_QSVtoIPP = 5107;

        //■■■■■ Network Mic 受信エラー ■■■■■
        /// <summary>ネットワークマイク準備時間エラー</summary>
        private const int ERR_NETWORK_MIC_8100 = 8100;

        //■■■■■ PCMOR学習 ■■■■■
        /// <summary>PCMOR学習中</summary>
        private const int PC_MOR_FINISH_STUDY = 9010;
        /// <summary>PCMOR通常動作から初期学習動作への切替中</summary>
        private const int PC_MOR_INITIALIZE_STUDY = 9011;
        
        /// <summary>魚眼ダブルパノラマ開始角最小値</summary>
        private readonly double FISHEYE_WPANORAMA_START_ANGLE_MIN;
        /// <summary>角度からラジアンへの変換係数</summary>
        private readonly double DEGREE_TO_RAD = 0.017453292519943295;
        /// <summary>魚眼パノラマ開始角最小値(-180度)</summary>
        private readonly double FISHEYE_PANORAMA_START_ANGLE_MIN = -3.141592653589793;
        /// <summary>魚眼パノラマ開始角最大値(180度)</summary>
        private readonly double FISHEYE_PANORAMA_START_ANGLE_MAX = 3.141592653589793;
        /// <summary>魚眼ダブルパノラマ開始角最大値(360度)</summary>
        private readonly double FISHEYE_WPANORAMA_START_ANGLE_MAX = 6.283185307179586;
        /// <summary>魚眼パノラマ上下位置最小値(-20度)</summary>
        private readonly double FISHEYE_PANORAMA_UPDOWN_MIN = -0.3490658503988659;
        /// <summary>魚眼パノラマ上下位置最大値(20度)</summary>
        private readonly double FISHEYE_PANORAMA_UPDOWN_MAX = 0.3490658503988659;
        /// <summary>魚眼ダブルパノラマ上下位置最小値(10度)</summary>
        private readonly double FISHEYE_WPANORAMA_UPDOWN_MIN = 0.17453292519943295;
        /// <summary>魚眼ダブルパノラマ上下位置最大値(80度)</summary>
        private readonly double FISHEYE_WPANORAMA_UPDOWN_MAX = 1.3962634015954636;

        //■■■■■ Recorder休止 ■■■■■
		/// <summary>Recorder休止への切り替え</summary>
		private const int RECORDER_SLEEP = 801;
		/// <summary>Recorder休止解除への切り替え</summary>
		private const int RECORDER_SLEEP_OFF = 802;
		/// <summary>Recorder休止リトライオーバー</summary>
		private const int RECORDER_SLEEP_RETRY_OVER = 803;

       //■■■■■■ フェールオーバー関連 ■■■■■■
        /// <summary>フェールオーバーNVR予備アドレスリスト数</summary>
        public const int FAILOVER_NVR_COUNT = 5;

        //■■■■■■ ActiveXエラー関連 ■■■■■■
        /// <summary>非初期化時 状態エラー</summary>
		public const int ACTIVEX_STATE_ERR = 13000;
        /// <summary>非初期化時 ピンエラー</summary>
		public const int ACTIVEX_CREATE_PIN_ERR = 13001;
        /// <summary>フィルタ状態エラー</summary>
		public const int ACTIVEX_FILTER_SET_ERR = 13002;
        /// <summary>再生フィルタ設定エラー</summary>
        public const int ACTIVEX_FILTER_CONF_ERR = 13003;
        /// <summary>フィルタ接続時エラー</summary>
		public const int ACTIVEX_FILTER_CONNECT_ERR = 13004;
        /// <summary>フィルターグラフ開始時エラー</summary>
		public const int ACTIVEX_FILTER_RUN_ERR = 13005;
        /// <summary>メディアコントロール開始エラー</summary>
		public const int ACTIVEX_MEDIA_CONTROL_RUN_ERR = 13006;
        /// <summary>フィルター停止時エラー</summary>
        public const int ACTIVEX_FILTER_STOP_ERR = 13200;
        /// <summary>メディアコントロール停止エラー</summary>
		public const int ACTIVEX_MEDIA_CONTROL_STOP_ERR = 13201;
        /// <summary>フィルター開放エラー</summary>
        public const int ACTIVEX_FILTER_RELEASE_ERR = 13202;
        /// <summary>初期化フィルタ状態エラー</summary>
        public const int ACTIVEX_DISCONNECT_ERR_13203 = 13203;
        /// <summary>再生フィルタ状態エラー</summary>
        public const int ACTIVEX_DISCONNECT_ERR_13204 = 13204;
        /// <summary>RTP/RTSP受信・分離フィルタ状態エラー</summary>
        public const int ACTIVEX_DISCONNECT_ERR_13205 = 13205;
        /// <summary>RTP/RTSP受信・分離フィルタ状態エラー</summary>
        public const int ACTIVEX_DISCONNECT_ERR_13206 = 13206;
        /// <summary>H.264デコーダフィルタ状態エラー</summary>
        public const int ACTIVEX_DISCONNECT_ERR_13207 = 13207;
        /// <summary>H.264デコーダフィルタ状態エラー</summary>
        public const int ACTIVEX_DISCONNECT_ERR_13208 = 13208;
        /// <summary>H.265デコーダフィルタ状態エラー</summary>
        public const int ACTIVEX_DISCONNECT_ERR_13209 = 13209;
        /// <summary>H.265デコーダフィルタ状態エラー</summary>
        public const int ACTIVEX_DISCONNECT_ERR_13210 = 13210;
        /// <summary>再生フィルタ状態エラー</summary>
        public const int ACTIVEX_DISCONNECT_ERR_13211 = 13211;
        /// <summary>再生フィルタ状態エラー</summary>
		public const int ACTIVEX_DISCONNECT_ERR_13212 = 13212;
        /// <summary>画像取込フィルタ状態エラー</summary>
        public const int ACTIVEX_DISCONNECT_ERR_13213 = 13213;
        /// <summary>画像取込フィルタ状態エラー</summary>
        public const int ACTIVEX_DISCONNECT_ERR_13214 = 13214;
        /// <summary>映像描画フィルタ状態エラー</summary>
        public const int ACTIVEX_DISCONNECT_ERR_13215 = 13215;
        /// <summary>RTP/RTSP受信・分離フィルタ未停止エラー</summary>
        public const int ACTIVEX_DISCONNECT_ERR_NOT_STOP_13216 = 13216;
        /// <summary>RTP/RTSP受信・分離フィルタ未停止エラー</summary>
		public const int ACTIVEX_DISCONNECT_ERR_NOT_STOP_13217 = 13217;
        /// <summary>H.264ストリーム受信分離フィルタ出力ピン未停止</summary>
        public const int ACTIVEX_DISCONNECT_ERR_NOT_STOP_13218 = 13218;
        /// <summary>H.264ストリーム受信分離フィルタ出力ピン未停止</summary>
        public const int ACTIVEX_DISCONNECT_ERR_NOT_STOP_13219 = 13219;
        /// <summary>H.264デコーダフィルタ入力未停止</summary>
        public const int ACTIVEX_DISCONNECT_ERR_NOT_STOP_13220 = 13220;
        /// <summary>H.264デコーダフィルタ出力未停止</summary>
        public const int ACTIVEX_DISCONNECT_ERR_NOT_STOP_13221 = 13221;
        /// <summary>H.265デコーダ入力未停止</summary>
        public const int ACTIVEX_DISCONNECT_ERR_NOT_STOP_13222 = 13222;
        /// <summary>H.265デコーダ出力未停止</summary>
        public const int ACTIVEX_DISCONNECT_ERR_NOT_STOP_13223 = 13223;
        /// <summary>再生入力ピン未停止</summary>
        public const int ACTIVEX_DISCONNECT_ERR_NOT_STOP_13224 = 13224;
        /// <summary>再生フィルタ出力ピン未停止</summary>
        public const int ACTIVEX_DISCONNECT_ERR_NOT_STOP_13225 = 13225;
        /// <summary>画像取込フィルタ入力未停止</summary>
		public const int ACTIVEX_DISCONNECT_ERR_NOT_STOP_13226 = 13226;
        /// <summary>画像取込フィルタ出力未停止</summary>
        public const int ACTIVEX_DISCONNECT_ERR_NOT_STOP_13227 = 13227;
        /// <summary>映像描画フィルタ入力未停止</summary>
        public const int ACTIVEX_DISCONNECT_ERR_NOT_STOP_13228 = 13228;
        /// <summary>RTP/RTSP受信・分離フィルタ削除失敗</summary>
		public const int ACTIVEX_REMOVE_FILTER_ERR_13300 = 13300;
        /// <summary>RTP/RTSP受信・分離フィルタ削除失敗</summary>
        public const int ACTIVEX_REMOVE_FILTER_ERR_13301 = 13301;
        /// <summary>H.264ストリーム受信分離フィルタ削除失敗</summary>
		public const int ACTIVEX_REMOVE_FILTER_ERR_13302 = 13302;
        /// <summary>H.264デコーダフィルタ削除失敗</summary>
        public const int ACTIVEX_REMOVE_FILTER_ERR_13303 = 13303;
        /// <summary>H.265デコーダ削除失敗</summary>
        public const int ACTIVEX_REMOVE_FILTER_ERR_13304 = 13304;
        /// <summary>再生フィルタ削除失敗</summary>
        public const int ACTIVEX_REMOVE_FILTER_ERR_13305 = 13305;
        /// <summary>画像取込フィルタ削除失敗</summary>
        public const int ACTIVEX_REMOVE_FILTER_ERR_13306 = 13306;

        // ロードした最大接続台数
        private int _maxCameraCount;

        // ステータス取得
        private StatusComponent _status;

        // 録画装置・カメラ毎情報Map
        /// <summary>画像フォーマットDictionary(JPEG/MPEG4/H.264)</summary>
        private Dictionary<int, int> _imageFormat = new Dictionary<int, int>();
        /// <summary>配信画像Dictionary</summary>
		private Dictionary<int, int> _displayImage = new Dictionary<int, int>();
        /// <summary>音声ビットレートDictionary(8kHz/16kHz)</summary>
        private Dictionary<int, int> _audioBitrate = new Dictionary<int, int>();
        /// <summary>音声から映像のサンプリング間隔Dictionary</summary>
        private Dictionary<int, int> _audioInterval = new Dictionary<int, int>();
        /// <summary>カタログ種別(==データベースのdispcatalogname)</summary>
        private Dictionary<int, string> _cameraDispCatalogName = new Dictionary<int, string>();
        /// <summary>カメラ種別(==データベースのbasecatalogname)</summary>
        private Dictionary<int, string> _cameraBaseCatalogName = new Dictionary<int, string>();
        /// <summary>カタログ種別(==データベースのcatalogname)</summary>
        private Dictionary<int, string> _cameraCatalogName = new Dictionary<int, string>();
        /// <summary>Recorder機器情報タブ:ネットワークマイクタブリスト</summary>
        private Dictionary<int, MicComponent> _micInfo = new Dictionary<int, MicComponent>();
        /// <summary>ActiveX初回VideoLossエラー発生判定用時刻</summary>
        private Dictionary<int, DateTime> _activexVideoLossErrorTime =
            new Dictionary<int, DateTime>();
        /// <summary>CipherList</summary>
        private Dictionary<int, bool> _cipherList = new Dictionary<int, bool>();
        /// <summary>SslList</summary>
        private Dictionary<int, bool> _sslList = new Dictionary<int, bool>();
        /// <summary>CipherKeyList</summary>
        private Dictionary<int, string> _cipherKeyList = new Dictionary<int, string>();

        // 画面解像度
        private int _liveResolutionScreen1;
        /// <summary>
        /// Like the one-screen value above, this is copied from the equipment record in
        /// SetRecorderInfo and can later be overwritten through the public setter.
        /// </summary>
        private int _liveResolutionScreen4;

        //FPS変更値
        private int _SmoothFastPlayCount;

        // 接続情報
        private string _connection = "";
        // 音声ＯＮＯＦＦ設定
        private bool _audioSetting;

        // フェールオーバー状態
        private FailOverStatus _failoverStatus;
        // フェールオーバーNVRリストに設定中のNVR番号
        private int _failoverNvrIndex;
        // フェールオーバーNVRリスト
        private string[] _failoverNvrList;
        // フェールオーバーNVRヘルスチェック結果
        private HealthCheckStatus _failoverHealthCheckStatus;

        /// <summary>
        /// プロパティ名   ： MaxCameraCount
        /// プロパティ概要： ロードした最大接続台数取得
        /// </summary>
        public int MaxCameraCount
        {
            // Set once in Load by parsing the equipment type's MaxCameraConnection info; it stays
            // 0 until Load runs.
            get
            {
                return _maxCameraCount;
            }
        }

        /// <summary>
        /// プロパティ名   ： Status
        /// プロパティ概要： ステータス情報取得
        /// </summary>
        public StatusComponent Status
        {
            // Created in Load and set to null by Dispose, so this returns null before Load and
            // after disposal, and any member that dereferences it will then throw.
            get
            {
                return _status;
            }
        }

        /// <summary>
        /// プロパティ名   ： ImageFormat
        /// プロパティ概要： 画像配信フォーマット取得
        /// </summary>
        public Dictionary<int, int> ImageFormat
        {
            // Returns the live dictionary rather than a copy, so callers that add or change
            // entries change this component's per-camera state. Keys are camera IDs from the
            // database camera list, and values are that camera's CompressType.
            get
            {
                return this._imageFormat;
            }
        }

        /// <summary>
        /// プロパティ名   ： DisplayImage
        /// プロパティ概要： 配信画像取得
        /// </summary>
        public Dictionary<int, int> DisplayImage
        {
            // Each value is the camera's GetTarget column. NewVideoActiveX and the event
            // add/remove methods compare it with CameraOrMicDelivery to decide whether the
            // camera's own equipment handles the control.
            get
            {
                return this._displayImage;
            }
        }

        /// <summary>
        /// プロパティ名   ： AudioBitrate
        /// プロパティ概要： 音声配信レート取得
        /// </summary>
        public Dictionary<int, int> AudioBitrate
        {
            // Filled in SetRecorderInfo as 1 when the database bitrate is 16 and as 0 for any
            // other value, so this is a flag and not the raw bitrate.
            get
            {
                return this._audioBitrate;
            }
        }

        /// <summary>
        /// プロパティ名   ： AudioInterval
        /// プロパティ概要： 音声から映像のサンプリング間隔取得
        /// </summary>
        public Dictionary<int, int> AudioInterval
        {
            // Holds the AudionInterval column per camera, copied unchanged from the camera list.
            get
            {
                return this._audioInterval;
            }
        }

        /// <summary>
        /// プロパティ名   ： CameraDispCatalog
        /// プロパティ概要： カメラ種別リスト取得(==データベースのdispcatalogname)
        /// </summary>
        public Dictionary<int, string> CameraDispCatalogName
        {
            // NewVideoActiveX checks this name, and the base catalog name below, with
            // FishEyeCameraManager to decide whether dewarping is possible for a fisheye camera.
            get
            {
                return this._cameraDispCatalogName;
            }
        }

        /// <summary>
        /// プロパティ名   ： CameraBaseCatalog
        /// プロパティ概要： カメラ種別リスト取得(==データベースのbasecatalogname)
        /// </summary>
        public Dictionary<int, string> CameraBaseCatalogName
        {
            // Second name tried for the dewarp check: dewarping is allowed if either this name or
            // the display catalog name passes.
            get
            {
                return this._cameraBaseCatalogName;
            }
        }

        /// <summary>
        /// プロパティ名   ： CameraCatalog
        /// プロパティ概要： カメラ種別リスト取得(==データベースのcatalogname)
        /// </summary>
        public Dictionary<int, string> CameraCatalogName
        {
            // The literal "FISHEYE_CAMERA" stored here is what makes NewVideoActiveX consider
            // fisheye dewarping at all.
            get
            {
                return this._cameraCatalogName;
            }
        }
        /// <summary>
        /// プロパティ名   ： CipherList
        /// プロパティ概要： CipherList取得
        /// </summary>
        public Dictionary<int, bool> CipherList
        {
            // True only for cameras whose Cipher column equals 1; any other value, including 0, is
            // stored as false.
            get
            {
                return this._cipherList;
            }
        }
        /// <summary>
        /// プロパティ名   ： SslList
        /// プロパティ概要： SslList取得
        /// </summary>
        public Dictionary<int, bool> SslList
        {
            // True only for cameras whose Ssl column equals 1; any other value is stored as false.
            get
            {
                return this._sslList;
            }
        }

        /// <summary>
        /// プロパティ名   ： CipherKeyList
        /// プロパティ概要： CipherKeyList取得
        /// </summary>
        public Dictionary<int, string> CipherKeyList
        {
            // The camera's CipherKey string is stored unchanged, whether or not the cipher flag
            // for that camera is true.
            get
            {
                return this._cipherKeyList;
            }
        }

        /// <summary>
        /// プロパティ名   ： EquipmentType
        /// プロパティ概要： 機器タイプ取得
        /// </summary>
        public EquipmentType EquipmentType
        {
            get
            {
                return _equipmentType;
            }
        }

        /// <summary>
        /// プロパティ名   ： AudioSetting
        /// プロパティ概要： ﾚｺｰﾀﾞー音声のON/OFF取得
        /// </summary>
        public bool AudioSetting
        {
            // Read once in Load from the AudioLivePlay registry value; Convert.ToBoolean turns any
            // nonzero integer into true.
            get
            {
                return _audioSetting;
            }
        }

        //■■■■■ Nx400 Resolution ■■■■■
        /// <summary>1画面の画面解像度</summary>
        public int liveResolutionScreen1
        {
            // Initialised from the equipment record's LiveResolutionScreen1 in SetRecorderInfo.
            get
            {
                return _liveResolutionScreen1;
            }
            // No range check is made, so any integer is kept as given.
            set
            {
                _liveResolutionScreen1 = value;
            }
        }
        /// <summary>4画面の画面解像度</summary>
        public int liveResolutionScreen4
        {
            // Initialised from the equipment record's LiveResolutionScreen4 in SetRecorderInfo.
            get
            {
                return _liveResolutionScreen4;
            }
            // No range check is made, so any integer is kept as given.
            set
            {
                _liveResolutionScreen4 = value;
            }
        }
	    /// <summary>高速再生FPS抑制</summary>
		public int SmoothFastPlayCount
		{
			// Loaded in Load from the SmoothFastPlayMode constant; there is no setter, so it
			// changes only when Load runs again.
			get
			{
				return _SmoothFastPlayCount;
			}
		}

        /// <summary>
        /// プロパティ名   ： FailOverStatus
        /// プロパティ概要： フェールオーバー状態
        /// </summary>
        public FailOverStatus FailOverStatus
        {
            // Initialised in SetRecorderInfo by casting the record's FailoverMode integer to
            // FailOverStatus. No range check is made, so an integer with no named member is kept
            // as is.
            get
            {
                return _failoverStatus;
            }
            // Callers move the failover state forward through this setter; nothing in this class
            // reacts to the change.
            set
            {
                _failoverStatus = value;
            }
        }

        /// <summary>
        /// プロパティ名   ： FailoverNvrIndex
        /// プロパティ概要： フェールオーバーNVRリストに設定中のNVR番号
        /// </summary>
        public int FailOverNvrIndex
        {
            // SetRecorderInfo starts this at -1, which is not a valid index into FailOverNvrList,
            // so callers must set it before using it to index the array.
            get
            {
                return _failoverNvrIndex;
            }
            set
            {
                _failoverNvrIndex = value;
            }
        }

        /// <summary>
        /// プロパティ名   ： FailoverNvrList
        /// プロパティ概要： フェールオーバーNVRリスト数(固定数5)
        /// </summary>
        public string[] FailOverNvrList
        {
            // Created in SetRecorderInfo with FAILOVER_NVR_COUNT (5) slots, all null. The getter
            // returns the array itself, so callers fill its elements in place.
            get
            {
                return _failoverNvrList;
            }
        }

        /// <summary>
        /// プロパティ名   ： FailOverHealthCheckStatus
        /// プロパティ概要： フェールオーバーNVRヘルスチェック結果情報
        /// </summary>
        public HealthCheckStatus FailOverHealthCheckStatus
        {
            // Starts as HealthCheckStatus.Inactive after SetRecorderInfo; nothing in this class
            // updates it.
            get
            {
                return _failoverHealthCheckStatus;
            }
            set
            {
                _failoverHealthCheckStatus = value;
            }
        }
        #region
        /// <summary>
        /// Plain auto-property with no default set here, so it stays null until a caller assigns
        /// it.
        /// </summary>
        public int? FailOverUntilCertificateExpirationDate
        {
            get; set;
        }
        #endregion

        /// <summary>
        /// プロパティ名   ： UID 
        /// プロパティ概要： UIDインスタンスを取り出し、外部に公開
        /// </summary>
        public int UID
        {
            // The UID is stored as a string in _uid. An empty string reads as 0, and any other
            // content goes through int.Parse, which throws FormatException if the text is not an
            // integer and OverflowException if it does not fit in an int.
            get
            {
                if (_uid.Length == 0)
                {
                    return 0;
                }
                else
                {
                    return int.Parse(_uid);
                }
            }
            // Setting 0 stores an empty string, so setting 0 and then reading gives 0 again. Any
            // other value, negative ones included, is stored as its decimal text.
            set
            {
                if (value == 0)
                {
                    // An empty _uid is what RecorderLogOn and RecorderLogOffCompleted treat as
                    // holding no UID.
                    _uid = "";
                    return;
                }
                // Example: setting 1234 stores "1234", which the getter parses back to 1234.
                _uid = value.ToString();
            }
        }

        /// <summary>
        /// プロパティ名   ： MicInfo
        /// プロパティ概要： Recorder機器情報タブ:ネットワークマイクタブリスト
        /// </summary>
        public Dictionary<int, MicComponent> MicInfo
        {
            // One MicComponent per camera ID, built in SetRecorderInfo. Dispose clears the
            // dictionary and sets the field to null, after which this returns null.
            get { return _micInfo; }
        }

        /// <summary>
        /// プロパティ名     ： IsStopPlay
        /// プロパティ概要   ： 再生停止に成功した判定フラグ
        /// </summary>
        public bool IsStopPlay { get; set; }

        /// <summary>
        /// プロパティ名     ： IsAlive
        /// プロパティ概要   ： 生存確認情報取得
        /// </summary>
        public bool IsAlive
        {
            // Delegates to the status component, so it throws NullReferenceException before Load
            // and after Dispose.
            get
            {
                // RecorderLogOn and RetryContinueRecorderLogOn use this flag, together with
                // IsNoUseUID, to decide whether to request a new UID.
                return _status.IsAlive;
            }
        }

        /// <summary>
        /// プロパティ名     ： IsNoUseUID
        /// プロパティ概要   ： UID無しでロクオンしたかどうかの情報取得
        /// </summary>
        public bool IsNoUseUID
        {
            // Delegates to the status component; true makes the log-on methods request a UID even
            // while the recorder is alive.
            get
            {
                // The flag is kept by StatusComponent, which receives the noUseUID argument
                // through StartStatus.
                return _status.IsNoUseUID;
            }
        }

        /// <summary>
        /// メソッド名       ： Load
        /// メソッド概要     ： (override)Nx400機器コンポーネントを生成する。
        /// 引数             ： EquipmentId 装置ID
        ///                    EquipmentType 機器タイプ
        ///                    Version 機種バージョン
        /// 戻り値           ： なし
        /// </summary>
        public override void Load(int id, EquipmentType equipmentType, string version)
        {
            // The base load runs first so that base state, including EquipmentId and
            // _equipmentType, is in place before the database is read and before the equipment
            // type is queried for MaxCameraConnection.
            base.Load(id, equipmentType, version);
            // Fills the connection fields and every per-camera dictionary. Because it uses
            // Dictionary.Add, calling Load a second time on the same instance throws
            // ArgumentException on the first camera ID that is already present.
            SetRecorderInfo(id);

            // The status component is given this instance and must exist before IsAlive,
            // IsNoUseUID, StartStatus or any log-off method is used.
            _status = new StatusComponent(this);

            //音声設定の初期化
            _audioSetting = Convert.ToBoolean(RegistryRemoteObjectManager.Instance.ASDB.GetIntRegistry("ASM300_Setting", "AudioLivePlay"));

            //最大接続台数の初期化
            _maxCameraCount = int.Parse(equipmentType.GetInfo("MaxCameraConnection"));

            //高速時FPS抑制値の初期化
            _SmoothFastPlayCount = ConstantManager.Instance.GetAsInt("SmoothFastPlayMode");
        }


        /// <summary>
        /// メソッド名       ： Load
        /// メソッド概要     ： (override)Nx400機器コンポーネントを生成する。
        /// 引数             ： EquipmentId 装置ID
        ///                    EquipmentType 機器タイプ
        ///                    Version 機種バージョン
        ///                    connection 接続情報
        /// 戻り値           ： なし
        /// </summary>
        public override void Load(int id, EquipmentType equipmentType, string version, string connection)
        {
            // Stored before delegating because the three-argument Load never touches _connection,
            // so the value set here survives that call.
            _connection = connection;
            // Runs the full load; if it throws, _connection has already been updated.
            Load(id, equipmentType, version);
        }

        /// <summary>
        /// メソッド名     ： NewVideoActiveX
        /// メソッド概要   ： ビデオActiveXを生成する。
        /// 引数           ： cameraId：カメラ番号、type：ボタン種別、dewarpCheckResult : 魚眼歪補正有りフラグ
        /// 戻り値         ： Ｎｘ４００映像表示制御コンポーネント
        /// </summary>
        public override IVideoActiveX NewVideoActiveX(int cameraId, string type, bool dewarpCheckResult)
        {
            // Holds whichever control this method returns: one from the camera's own equipment or
            // one built and configured here.
            WebMediaActiveX activeX;			

            // Both dictionary lookups throw KeyNotFoundException for a camera ID not loaded by
            // SetRecorderInfo. A camera whose ID equals the recorder's own ID is always handled
            // here, whatever its delivery setting.
            if ((_displayImage[cameraId] == CameraOrMicDelivery) && (base.EquipmentId != cameraId))
            {//配信画像が[カメラ・ＭＩＣ]で、かつ録画装置自身のＩＤ以外の場合
                // The camera ID is passed as both the equipment ID and the camera ID, so the
                // camera is treated as its own equipment. activeX_Err is not attached to this
                // control here.
                activeX = (WebMediaActiveX)EquipmentManager.Instance.NewVideoActiveX(cameraId, cameraId, type, dewarpCheckResult);
            }
            else
            {//配信画像が[録画装置]、または録画装置自身のＩＤの場合
                //Create ActiveX
                activeX = (WebMediaActiveX)_equipmentType.NewControl(type);

                //【ﾃﾞﾊﾞｯｸﾞﾓｰﾄﾞ】情報表示を設定する
                if (ConstantManager.Instance.GetAsInt("WebVideoDebugMode") == 2)
                {
                    // In debug mode 2 the stream status display is set to that mode value and the
                    // registry display settings are ignored.
                    activeX.ShowStreamStatus = ConstantManager.Instance.GetAsInt("WebVideoDebugMode");
                    // A fixed color value is used in debug mode instead of the
                    // ImageInfoDisplayColor registry value.
                    activeX.StreamStatusColor = 51455;
                }
                else
                {
                    // Outside debug mode both the display switch and its color come from the
                    // ImageInfoDisplay registry values.
                    activeX.ShowStreamStatus = RegistryRemoteObjectManager.Instance.ASDB.GetIntRegistry("ASM300_Setting", "ImageInfoDisplay");
                    activeX.StreamStatusColor = RegistryRemoteObjectManager.Instance.ASDB.GetIntRegistry("ASM300_Setting", "ImageInfoDisplayColor");
                }

                // The control is tagged with the recorder's ID, not the camera's; activeX_Err
                // reads these IDs back from the sender for its logs and events.
                activeX.EquipmentId = base.EquipmentId;
                activeX.CameraId = cameraId;
                // _autoTracking is set to 0 in SetRecorderInfo and is not changed in this class.
                activeX.AutoTrackSetting = _autoTracking;

                // Every locally built control reports errors through activeX_Err.
                // DeleteActiveXEvent removes this handler, and AddActiveXEvent adds it again after
                // a detach.
                activeX.Err += new AxWEBMEDIALib._DWebMediaEvents_ErrEventHandler(activeX_Err);

                #region 魚眼歪補正判定処理

                // Throws KeyNotFoundException if the camera is missing from the catalog
                // dictionary. Only cameras with this exact catalog name can turn on 3D dewarping.
                if (_cameraCatalogName[cameraId] == "FISHEYE_CAMERA")
                {
                    // All five tests must pass: the dewarp registry setting is 1, the OS version
                    // check returns at least 1, either catalog name passes the dewarp check, the
                    // camera is not linked to a network mic, and the caller's dewarpCheckResult is
                    // true. The && chain stops at the first failure, so later lookups are skipped.
                    if (
                        (RegistryRemoteObjectManager.Instance.ASDB.GetIntRegistry("ASM300_Setting", "FishEyeDisplayMethodSetting") == 1) && //魚眼デコード設定が有効かをチェック
                        (ConstantManager.Instance.CheckOSVersion(ConstantManager.Instance.GetAsString("3DControlEnableVersion")) >= 1) && //OSが3D Control有効版	
                        (FishEyeCameraManager.Instance.CheckDewarpEnableCamera(_cameraDispCatalogName[cameraId]) || FishEyeCameraManager.Instance.CheckDewarpEnableCamera(_cameraBaseCatalogName[cameraId])) && //歪補正可能なカメラかをチェック
                        (MicInfo[activeX.CameraId].CheckNetworkMicLinkageCamera() == false) //ネットワークマイク紐付けカメラではない場合
                        && dewarpCheckResult //魚眼歪補正機側判定
                    )
                    {
                        // When 3D dewarping is on, errors from the sub control also reach
                        // activeX_Err. The add/remove methods rely on Fish3DVisible to know
                        // whether this second handler exists.
                        activeX.Fish3DVisible = true;
                        //サブActiveXにエラーイベントを追加する
                        activeX._subActiveXErrEvent += new AxWEBMEDIALib._DWebMediaEvents_ErrEventHandler(activeX_Err);
                    }
                    else
                    {
                        // A fisheye camera that fails any dewarp condition is shown without
                        // dewarping, and no sub-control handler is attached.
                        activeX.Fish3DVisible = false;
                    }
                }
                else
                {
                    // Non-fisheye cameras always get Fish3DVisible false, so the event methods
                    // never touch the sub-control event for them.
                    activeX.Fish3DVisible = false;
                }

                #endregion
            }

            // The control from the delegated branch is returned as the equipment manager produced
            // it; none of the local configuration above was applied to it.
            return activeX;
        }

        /// <summary>
        /// メソッド名       ： DeleteActiveXEvent
        /// メソッド概要     ： ビデオActiveXイベントを削除する
        /// 引数             ： activeX：ビデオActiveX、cameraId： カメラＩＤ
        /// 戻り値           ： なし
        /// </summary>
        public override void DeleteActiveXEvent(IVideoActiveX activeX, int cameraId)
        {
            // Uses the same delivery test as NewVideoActiveX, so a control is detached by the same
            // party that created it.
            if ((_displayImage[cameraId] == CameraOrMicDelivery) && (base.EquipmentId != cameraId))	// 配信画像がカメラ・ＭＩＣ
            {
                // Passes the camera ID twice, matching the delegated creation in NewVideoActiveX.
                EquipmentManager.Instance.DeleteActiveXEvent(activeX, cameraId, cameraId);
            }
            else
            {
                ((WebMediaActiveX)activeX).Err -= new AxWEBMEDIALib._DWebMediaEvents_ErrEventHandler(activeX_Err);

                // The sub-control handler exists only when Fish3DVisible was true at attach time.
                // Removing a handler that is not attached has no effect on a C# event.
                if (activeX.Fish3DVisible)
                {
                    //サブActiveXにエラーイベントを削除する
                    ((WebMediaActiveX)activeX)._subActiveXErrEvent -= new AxWEBMEDIALib._DWebMediaEvents_ErrEventHandler(activeX_Err);
                }
            }
        }

        /// <summary>
        /// メソッド名     ： AddActiveXEvent
        /// メソッド概要   ： ビデオActiveXイベントを追加する
        /// 引数           ： activeX：ビデオActiveX、cameraId： カメラＩＤ
        /// 戻り値         ： なし
        /// </summary>
        public override void AddActiveXEvent(IVideoActiveX activeX, int cameraId)
        {
            // Uses the same delivery test as NewVideoActiveX, so re-attaching goes to the same
            // party that created the control.
            if (_displayImage[cameraId] == CameraOrMicDelivery &&
                (base.EquipmentId != cameraId))	// 配信画像がカメラ・ＭＩＣ
            {
                // Attachment for cameras of another equipment is delegated, with the camera ID
                // passed as both equipment and camera.
                EquipmentManager.Instance.AddActiveXEvent(activeX, cameraId, cameraId);
            }
            else
            {
                ((WebMediaActiveX)activeX).Err += new AxWEBMEDIALib._DWebMediaEvents_ErrEventHandler(activeX_Err);
                // Mirrors NewVideoActiveX: the sub-control handler is added only when 3D dewarping
                // is visible. Calling this twice without a detach in between attaches the handler
                // twice, and each error is then handled twice.
                if (activeX.Fish3DVisible)
                {
                    //サブActiveXにエラーイベントを追加する
                    ((WebMediaActiveX)activeX)._subActiveXErrEvent += new AxWEBMEDIALib._DWebMediaEvents_ErrEventHandler(activeX_Err);
                }
            }
        }

        /// <summary>
        /// メソッド名       ： activeX_Err
        /// メソッド概要     ： activeXのエラーイベント発生時の動作
        /// 引数             ： sender 発生イベント ｅ イベントアクション
        /// 戻り値           ： なし
        /// </summary>
        private void activeX_Err(object sender, AxWEBMEDIALib._DWebMediaEvents_ErrEvent e)
        {
            // Logs the recorder host, the IDs stored on the sending control and the error code
            // before any handling.
            APLog.Print("Nx400", APLog.LogLevel.Normal,
                "★★★Nx400Component.activeX_Err() Start ip=" + _hostName +
                ", equipmentId=" + ((WebMediaActiveX)sender).EquipmentId +
                ", cameraId=" + ((WebMediaActiveX)sender).CameraId +
                ", err=" + e.errCode);

            // The sender is cast to WebMediaActiveX, so every control that raises this event must
            // be that type.
            WebMediaActiveX activeX = (WebMediaActiveX)sender;

            // Codes that match no case get only the start and end log lines; no event is raised
            // and no state changes.
            switch (e.errCode)
            {
                #region "801,802"：Recorder休止対応
            // The sleep flag is set only when Status.Data.PlayMode is nonzero. With PlayMode 0 the
            // code is only logged and the flag is left as it is.
            case RECORDER_SLEEP:
                if (Status.Data.PlayMode != 0)
                {
                    Status.Data.Sleep = true;
                }
                else
                {
                    APLog.Print("Nx400", APLog.LogLevel.Normal, "Live sleep");
                }
                break;
            // Clears the sleep flag whatever the play mode, so a wake notice during live view
            // still resets a flag set earlier.
            case RECORDER_SLEEP_OFF:
                Status.Data.Sleep = false;
                break;
                #endregion

                #region "901,902"：解像度変更対応
            // Both resolution-change codes raise a ResolutionChange event with message off. The
            // message ID stays empty, so nothing is written to the database and only the event
            // carries the change.
            case RESOLUTION_CHANGE:
            case RESOLUTION_CHANGE_FROM_FISHEYE:
                FireNetworkErrorEvent(NetworkErrorStatus.ResolutionChange, LogOnResult.ResolutionChange, activeX.CameraId, false);
                break;
                #endregion

                #region "-100,-101"：間引き開始・終了対応
            // With message on, SetMessageId maps ThinningStart to NW_LOG_THINNING_START, and
            // FireNetworkErrorEvent writes it to the system error log, not the network error log.
            case -100:
                FireNetworkErrorEvent(NetworkErrorStatus.ThinningStart, LogOnResult.ThinningStart, activeX.CameraId, true);
                break;
            // Works like -100 but maps to the thinning-end message IDs.
            case -101:
                FireNetworkErrorEvent(NetworkErrorStatus.ThinningEnd, LogOnResult.ThinningEnd, activeX.CameraId, true);
                break;
                #endregion

                #region "2013"：ActiveX更新断対応
            // Leave-image is turned off before clearing so that the control clears to blank
            // instead of keeping the last frame. No error event is raised for this code.
            case ERR_HTTP_START:
                activeX.LeaveImageEnable = 0;
                activeX.ClearVideoImage();
                break;
                #endregion

                #region "2021"：ActiveX_ビデオロス対応
            // The first video loss for a camera, and any loss more than three VideoLossInterval
            // periods after the previous one, gets blackOut true. A loss within that window gets
            // false.
            case ERR_VIDEO_LOSS:
                {
                    bool blackOut = CheckFirstVideoLossError(activeX.CameraId);
                    // The blackOut flag is passed as the message argument, so only the first loss
                    // of a burst produces NW_LOG_ACTIVEX_VIDEO_LOSS_ERR in the database. Repeats
                    // raise the event with an empty message ID.
                    FireNetworkErrorEvent(NetworkErrorStatus.Communication, LogOnResult.ActiveXVideoLossErr, activeX.CameraId, blackOut);
                }
                break;
                #endregion

                #region "2200"：デコードエラー対応
            // Message is off, so the UDPTimeout result is never turned into a message ID here;
            // only the DecodeError event is raised.
            case ERR_DECODE:
                FireNetworkErrorEvent(NetworkErrorStatus.DecodeError, LogOnResult.UDPTimeout, activeX.CameraId, false);
                break;
                #endregion

                #region "2601,2602,2603"：「音声フォーマット変更時に正常フォーマットで再生して下さい」対応
			// All three audio format codes raise the same CameraMicRecorderError event. With
			// message off and a LogOnSuccess result, no database entry is written.
			case ERR_VOICE_FORMAT_CHANGE_G726:
			case ERR_VOICE_FORMAT_CHANGE_AAC:
			case ERR_VOICE_FORMAT_CHANGE_MCDA:
			{
				FireNetworkErrorEvent(NetworkErrorStatus.CameraMicRecorderError, LogOnResult.LogOnSuccess, activeX.CameraId, false);
			}
			break;
			#endregion

                #region "5001～5004,5106,5107"：デコード関連ログ出力
            // The four decode codes are logged at error level with their number and change no
            // state.
            case DECODE_ERR_5001:
            case DECODE_ERR_5002:
            case DECODE_ERR_5003:
            case DECODE_ERR_5004:
                APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Decode Err:" + e.errCode);
                break;
            // The underflow is logged and changes no state.
            case BUFFER_UNDERFLOW:
                APLog.Print("Nx400", APLog.LogLevel.Error, "Buffer underflow in ActiveX");
                break;
            // The decoder switch is logged and changes no state.
            case CHANGE_QSVtoIPP:
                APLog.Print("Nx400", APLog.LogLevel.Error, "QSVからIPPへデコーダーの切り替わりが発生");
                break;
                #endregion

                #region "7101,7102,7108,7110,7111"："再生処理遅延がおこなわれています"対応
            // These five fisheye codes re-run the crop setup from saved or default positions, with
            // the VMD area reset, and then raise a FishEye event without a database message.
            case ERR_FISHEYE_7101:
            case ERR_FISHEYE_7102:
            case ERR_FISHEYE_7108:
            case ERR_FISHEYE_7110:
            case ERR_FISHEYE_7111:
                {
                    //魚眼切り出しを再設定する
                    SetFishEyeCrop(activeX, false, true);
                    FireNetworkErrorEvent(NetworkErrorStatus.FishEye, LogOnResult.UDPTimeout, activeX.CameraId, false);
                }
                break;
                #endregion

                #region "7120"：魚眼歪補正サイズ設定異常対応
            // Unlike the codes above, this re-reads the crop centres from the device (getCropPos
            // true) and keeps VMDAreaMax as it is.
            case ERR_FISHEYE_7120:
                {
                    //切り出し位置をデバイスから取得して再設定する
                    SetFishEyeCrop(activeX, true, false);
                    FireNetworkErrorEvent(NetworkErrorStatus.FishEye, LogOnResult.UDPTimeout, activeX.CameraId, false);
                }
                break;
                #endregion

                #region "7151"：ＤＩＳＰＬＡＹＳＩＺＥ属性異常対応
            // The crop type is forced to 0 before re-running the crop setup, so SetFishEyeCrop
            // sizes for uncropped display and ends in decode mode 0.
            case ERR_FISHEYE_7151:
                {
                    //変換形式を0:切り出し無し表示に変更する
                    activeX.FishCropType = 0;
                    SetFishEyeCrop(activeX, false, true);
                    FireNetworkErrorEvent(NetworkErrorStatus.FishEye, LogOnResult.UDPTimeout, activeX.CameraId, false);
                }
                break;
                #endregion

                #region "7600"：魚眼UDPタイムアウト時のネットワーク障害対応
                // Raises an event only; the control is not changed, and LogOnSuccess keeps the
                // message ID empty.
                case ERR_FISHEYE_7600:
                {
                    FireNetworkErrorEvent(NetworkErrorStatus.UdpReceptionTimeout, LogOnResult.LogOnSuccess, activeX.CameraId, false);
                }
                break;
                #endregion

                #region "7601"：魚眼最大FPS変更に伴うネットワーク障害対応
            // The maximum draw rate is set to 0 before the event is raised.
            case ERR_FISHEYE_7601:
                {
                    activeX.SetMaxDrawRate(0);
                    FireNetworkErrorEvent(NetworkErrorStatus.FisheyeDrawRateLimit, LogOnResult.LogOnSuccess, activeX.CameraId, false);
                }
                break;
                #endregion

                #region "9022"：電子ズーム最大Fps設定失敗ネットワーク障害対応
            // Same draw-rate reset as 7601, but this code raises no event and writes no log beyond
            // the start and end lines.
            case ERR_ELE_ZOOM_9022:
                {
                    activeX.SetMaxDrawRate(0);
                }
                break;
                #endregion

                #region "8001"：ネットワーク障害対応
            // The code is only logged at error level; no event is raised.
            case ERR_NETWORK_MIC_8001:
                {
                    APLog.Print("Nx400", APLog.LogLevel.Error,
                        "Nx400Component.activeX_Err() ip=" + _hostName + ", err=" + e.errCode);
                }
                break;
                #endregion

                #region "8051"：ネットワーク障害対応
            // When the BFDecodeErrorEnable constant is 0, the inner break leaves the switch, so no
            // hardware error is raised.
            case ERR_NETWORK_MIC_8051:
                {
                        if (ConstantManager.Instance.GetAsInt("BFDecodeErrorEnable") == 0)
                        {
                            break;
                        }

                        // Throws KeyNotFoundException if the sending control's camera ID has no
                        // MicComponent.
                        MicInfo[activeX.CameraId].FireHardwareErrorEvent("NW_LOG_NETWORK_MIC_INVALID_SOUND");
                }
                break;
                #endregion

                #region "8100"：ネットワーク障害対応
            // The event is raised with camera 0 rather than the sender's camera. With message off,
            // nothing is written to the database.
            case ERR_NETWORK_MIC_8100:
                {
                    //ネットワーク障害表示
                    FireNetworkErrorEvent(NetworkErrorStatus.NetworkMicError, LogOnResult.NetworkMicErr, 0, false);
                }
                break;
                #endregion

                #region "9010"：ネットワーク障害対応(PCMOR学習中)
            // learnTime stays 0 unless the learning time comes from the settings software (flag
            // value 1) and PCMOR is enabled for this camera. In that case the per-camera normal
            // learning time is used.
            case PC_MOR_FINISH_STUDY:
                {
                    //配信更新周期の延長を行う
                    int learnTime = 0;

                    if (PCMORComponent.Instance.PCMORLearningTimefromSettingSoftware == 1 &&
                       PCMORComponent.Instance.GetPCMOREnable(activeX.CameraId))
                    {
                        //1カメラごとの通常学習時間取得
                        learnTime = PCMORComponent.Instance.GetPCMORNormalLearn(activeX.CameraId);
                    }

                    // A zero learning time, whether from the default or returned by
                    // GetPCMORNormalLearn, falls back to the global after-learning time. Example:
                    // flag 1, enabled, per-camera value 30 gives PCMORLinestep 30; flag 0 gives
                    // PcMorAfterLearningTime.
                    if (learnTime == 0)
                    {
                        //初期学習終了後時間を設定
                        activeX.PCMORLinestep = PCMORComponent.Instance.PcMorAfterLearningTime;
                    }
                    else
                    {
                        //設定ソフトから設定された通常学習時間を設定
                        activeX.PCMORLinestep = learnTime;
                    }

                    //イベントログと障害イベント通知
                    FireNetworkErrorEvent(NetworkErrorStatus.PCMORFinish, LogOnResult.LogOnSuccess, activeX.CameraId, false);
                }
                break;
                #endregion

                #region "9011"：ネットワーク障害対応(PCMOR初期学習中)
                // Same structure as 9010, but uses the per-camera initial learning time and falls
                // back to the global before-learning time, then raises PCMORStart instead of
                // PCMORFinish.
                case PC_MOR_INITIALIZE_STUDY:
                {
                    //配信更新周期の縮小を行う
                    int learnTime = 0;

                    if (PCMORComponent.Instance.PCMORLearningTimefromSettingSoftware == 1 &&
                       PCMORComponent.Instance.GetPCMOREnable(activeX.CameraId))
                    {
                        //1カメラごとの初期学習時間取得
                        learnTime = PCMORComponent.Instance.GetPCMORInitialLearn(activeX.CameraId);
                    }

                    // As in 9010, a zero per-camera value and the feature being off both end in
                    // the global value.
                    if (learnTime == 0)
                    {
                        //初期学習開始時間を設定
                        activeX.PCMORLinestep = PCMORComponent.Instance.PcMorBeforeLearningTime;
                    }
                    else
                    {
                        //設定ソフトから設定された初期学習時間を設定
                        activeX.PCMORLinestep = learnTime;
                    }

                    //イベントログと障害イベント通知
                    FireNetworkErrorEvent(NetworkErrorStatus.PCMORStart, LogOnResult.LogOnSuccess, activeX.CameraId, false);
                }
                break;
                #endregion

                #region "ActiveXエラー障害表示対応"
		// Of the 1300x codes, only this one raises an event. It uses message off, so the
		// ActiveXErrNoInitialized result is not written to the database.
		case ACTIVEX_STATE_ERR:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13000: Status error (Not INITIALIZE)0 , IP =" + _hostName);
			FireNetworkErrorEvent(NetworkErrorStatus.ActiveXError, LogOnResult.ActiveXErrNoInitialized, activeX.CameraId, false);
			break;
		// This code and the following 1300x setup codes up to 13006 are only logged at error level
		// with the recorder host.
		case ACTIVEX_CREATE_PIN_ERR:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13001: CreatePin error , IP =" + _hostName);
			break;
		case ACTIVEX_FILTER_SET_ERR:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13002: FilterSet error , IP =" + _hostName);
			break;
        case ACTIVEX_FILTER_CONF_ERR:
            APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13003: FilterConf error , IP =" + _hostName);
            break;
        case ACTIVEX_FILTER_CONNECT_ERR:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13004: FilterConnect error , IP =" + _hostName);
			break;
		case ACTIVEX_FILTER_RUN_ERR:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13005: FilterRun error , IP =" + _hostName);
			break;
		case ACTIVEX_MEDIA_CONTROL_RUN_ERR:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13006: m_pMediaControl->Run error , IP =" + _hostName);
			break;
		#endregion

		#region "ActiveXエラー障害非表示"
		// From here the 132xx and 133xx teardown codes (stop, release, pin disconnect, not-stopped
		// and filter removal) are each logged with a fixed text naming the code and pin or filter,
		// and change no state.
		case ACTIVEX_FILTER_STOP_ERR:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13200: FilterStop error , IP =" + _hostName);
			break;
		case ACTIVEX_MEDIA_CONTROL_STOP_ERR:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13201: m_pMediaControl->Stop error , IP =" + _hostName);
			break;
		case ACTIVEX_FILTER_RELEASE_ERR:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13202: FilterRelease error , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_13203:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13203: Disconnect error E_FAIL (RTPReceiverOutputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_13204:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13204: Disconnect error E_FAIL (RTSPReceiverOutputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_13205:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13205: Disconnect error E_FAIL (H264RPHInputPin1) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_13206:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13206: Disconnect error E_FAIL (H264RPHOutputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_13207:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13207: Disconnect error E_FAIL (H264DecInputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_13208:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13208: Disconnect error E_FAIL (H264DecOutputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_13209:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13209: Disconnect error E_FAIL (H265DecInputPin) , IP =" + _hostName);
			break;
        case ACTIVEX_DISCONNECT_ERR_13210:
            APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13210: Disconnect error E_FAIL (H265DecOutputPin) , IP =" + _hostName);
            break;
        case ACTIVEX_DISCONNECT_ERR_13211:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13211: Disconnect error E_FAIL (PlaybackInputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_13212:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13212: Disconnect error E_FAIL (PlaybackOutputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_13213:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13213: Disconnect error E_FAIL (SampleGrabberInputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_13214:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13214: Disconnect error E_FAIL (SampleGrabberOutputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_13215:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13215: Disconnect error E_FAIL (RenderInputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_NOT_STOP_13216:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13216: Disconnect error Not Stopped (RTPReceiverOutputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_NOT_STOP_13217:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13217: Disconnect error Not Stopped (RTSPReceiverOutputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_NOT_STOP_13218:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13218: Disconnect error Not Stopped (H264RPHInputPin1) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_NOT_STOP_13219:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13219: Disconnect error Not Stopped (H264RPHOutputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_NOT_STOP_13220:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13220: Disconnect error Not Stopped (H264DecInputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_NOT_STOP_13221:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13221: Disconnect error Not Stopped (H264DecOutputPin) , IP =" + _hostName);
			break;
        case ACTIVEX_DISCONNECT_ERR_NOT_STOP_13222:
            APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13222: Disconnect error Not Stopped (H265DecInputPin) , IP =" + _hostName);
            break;
        case ACTIVEX_DISCONNECT_ERR_NOT_STOP_13223:
            APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13223: Disconnect error Not Stopped (H265DecOutputPin) , IP =" + _hostName);
            break;
        case ACTIVEX_DISCONNECT_ERR_NOT_STOP_13224:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13224: Disconnect error Not Stopped (PlaybackInputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_NOT_STOP_13225:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13225: Disconnect error Not Stopped (PlaybackOutputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_NOT_STOP_13226:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13226: Disconnect error Not Stopped (SampleGrabberInputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_NOT_STOP_13227:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13227: Disconnect error Not Stopped (SampleGrabberOutputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_DISCONNECT_ERR_NOT_STOP_13228:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13228: Disconnect error Not Stopped (RenderInputPin) , IP =" + _hostName);
			break;
		case ACTIVEX_REMOVE_FILTER_ERR_13300:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13300: RemoveFilter error (RTPReceiver) , IP =" + _hostName);
			break;
		case ACTIVEX_REMOVE_FILTER_ERR_13301:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13301: RemoveFilter error (RTSPReceiver) , IP =" + _hostName);
			break;
		case ACTIVEX_REMOVE_FILTER_ERR_13302:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13302: RemoveFilter error (H264RTPRPH) , IP =" + _hostName);
			break;
		case ACTIVEX_REMOVE_FILTER_ERR_13303:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13303: RemoveFilter error (H264DecodeFilter) , IP =" + _hostName);
			break;
		case ACTIVEX_REMOVE_FILTER_ERR_13304:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13304: RemoveFilter error (H265DecodeFilter) , IP =" + _hostName);
			break;
		case ACTIVEX_REMOVE_FILTER_ERR_13305:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13305: RemoveFilter error (Playback) , IP =" + _hostName);
			break;
		case ACTIVEX_REMOVE_FILTER_ERR_13306:
			APLog.Print("Nx400", APLog.LogLevel.Error, "ActiveX Notify = 13306: RemoveFilter error (SampleGrabber) , IP =" + _hostName);
            break;
        #endregion

        #region "9021"：Nx400 電子ズーム定期受信失敗のネットワーク障害対応
            // This electronic-zoom code is matched so that it is explicitly ignored; it gets only
            // the start and end logs.
            case ERR_ELE_ZOOM_9021:
                // do nothing.
                break;
            #endregion
        }

            // The end log repeats the sender's IDs so a start line can be paired with its end
            // line.
            APLog.Print("Nx400", APLog.LogLevel.Normal,
                "Nx400Component.activeX_Err() End ip=" + _hostName +
                ", equipmentId=" + ((WebMediaActiveX)sender).EquipmentId +
                ", cameraId=" + ((WebMediaActiveX)sender).CameraId +
                ", err=" + e.errCode);
        }

        /// <summary>
        /// メソッド名     ： CheckFirstVideoLossError
        /// メソッド概要   ： ActiveXのビデオロスエラーイベントを判定する
        /// 引数           ： cameraId カメラＩＤ
        /// 戻り値         ： ブラックアウトする or しない
        /// </summary>
        private bool CheckFirstVideoLossError(int cameraId)
        {
            // Starts true, so a camera with no earlier loss, or one whose last loss is outside the
            // window, blacks out.
            bool blackOut = true;

            //値があるかチェックする
            if (_activexVideoLossErrorTime.ContainsKey(cameraId))
            {
                // Time elapsed since the previous loss recorded for this camera.
                TimeSpan inad = (DateTime.Now - _activexVideoLossErrorTime[cameraId]);
                // The window is three times the VideoLossInterval constant, compared with whole
                // seconds. Example: interval 10 gives 30; a loss 20 s after the previous one gives
                // false, and one 45 s after gives true.
                long interval = (ConstantManager.Instance.GetAsInt("VideoLossInterval")) * 3;
                APLog.Print("Nx400", APLog.LogLevel.Normal,
                    "Nx400Component.CheckFirstVideoLossError() 計算時刻=" + interval.ToString() +
                    ", 発生時刻差=" + inad.TotalSeconds.ToString());
                // The comparison is inclusive, so a gap of exactly the window length still
                // suppresses the black-out.
                if (inad.TotalSeconds <= interval)
                {
                    blackOut = false;
                }
                // The stored time is refreshed on every loss, so a steady stream of losses closer
                // together than the window keeps suppressing the black-out.
                _activexVideoLossErrorTime[cameraId] = DateTime.Now;
            }
            else //ない場合は、新規に追加する
            {
                // First loss for this camera: its time is recorded and blackOut stays true.
                _activexVideoLossErrorTime.Add(cameraId, DateTime.Now);
            }
            return blackOut;
        }

        /// <summary>
        /// メソッド名     ： AfterLogOn
        /// メソッド概要   ： LogOn完了後に呼び出されるメソッド
        /// 引数           ： allFrameRate コーデック全体レート
        /// 戻り値         ： なし
        /// </summary>
        public override void AfterLogOn(int allFrameRate)
        {
            // The base post-log-on step runs before the FTP credentials are set.
            base.AfterLogOn(allFrameRate);
            // FTP uses the same user name and password as the HTTP log-on; the password is copied
            // in the encoded form stored by SetRecorderInfo.
            _ftpUserName = _userName;
            _ftpPassword = _password;
        }

        /// <summary>
        /// メソッド名     ： FireNetworkErrorEvent
        /// メソッド概要   ： ネットワークエラーイベント（ネットワーク障害画面表示イベント）発行
        /// 引数           ： networkErrorInfo ネットワークエラー情報
        ///                ： result ロクオン結果
        /// 戻り値         ： なし
        /// </summary>
        public void FireNetworkErrorEvent(NetworkErrorStatus networkErrorInfo, LogOnResult result)
        {
            // Shortcut for recorder-level errors: camera 0, with message on, so the result is
            // turned into a message ID and may be written to the database.
            this.FireNetworkErrorEvent(networkErrorInfo, result, 0, true);
        }

        /// <summary>
        /// メソッド名     ： FireNetworkErrorEvent
        /// メソッド概要   ： ネットワークエラーイベント（ネットワーク障害画面表示イベント）発行
        /// 引数           ： networkErrorInfo ネットワークエラー情報
        ///                ： result ロクオン結果
        /// 戻り値         ： なし
        /// </summary>
        public void FireNetworkErrorEvent(NetworkErrorStatus networkErrorInfo, LogOnResult result, int cameraId, bool message)
        {
            // Both IDs stay empty when message is false, which skips the database write below but
            // still raises the event.
            string messageId = "";
            string sysMessageId = "";

            // The system message ID is non-empty only for the thinning and smooth-fast-play
            // results.
            if (message)
            {
                // エラーメッセージ作成
                messageId = SetMessageId(result, out sysMessageId);
            }

            // 現在の日付、時間を取得する
            var date = AsDateTime.FromNow();

            // Logs the chosen message ID, which may be empty.
            APLog.Print("Nx400", APLog.LogLevel.Normal,
                "Nx400Component.FireNetworkErrorEvent() ネットワーク障害ログ出力" + messageId);
            // DBへのログ書き込みを行う
            if (messageId != "")
            {
                // These three IDs go to the system error log under their SYS_ names. Every other
                // non-empty ID goes to the network error log with GMT time, summer-time flag and
                // time zone.
                if (messageId == "NW_LOG_THINNING_START" || messageId == "NW_LOG_THINNING_END" || messageId == "NW_LOG_SMOOTH_FAST_PLAY_SUPPRESSION")
                {
                    ASDBRemoteObjectManager.Instance.ASDB.AddSystemErrorLog(sysMessageId, base.EquipmentId, cameraId, 0);
                }
                else
                {
                    // Date parts come from the single AsDateTime taken above, so the log entry and
                    // the event carry the same time.
                    ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog(date.Gmt, messageId, base.EquipmentId, cameraId, date.Summertime, date.TimeZone);
                }
            }

            // イベント発行
            var errorEvent = new NetworkErrorEventArgs(base.EquipmentId, cameraId, messageId, networkErrorInfo, date, false);
            // The event is raised in every case, even with an empty message ID; subscribers get
            // the NetworkErrorStatus and may get no message.
            ErrorEventManager.Instance.FireNetworkErrorEvent(errorEvent);
        }

        /// <summary>
        /// メソッド名     ： RecorderLogOn
        /// メソッド概要   ： RecorderLogOnを行います
        /// 引数           ：
        /// 戻り値         ： LogOn結果
        /// </summary>
        public override LogOnResult RecorderLogOn(LogOnCondition condition)
        {
            // Entry log before the health and UID checks.
            APLog.Print("Nx400", APLog.LogLevel.Normal, "Nx400Component.RecorderLogOn()");
            // A failed health check blocks log-on, except during failover, which must still reach
            // the recorder.
            if ((base.HealthCheckResult == HealthCheckStatus.NG) && (condition != LogOnCondition.FailOver))
            {//ヘルスチェック異常で、フェールオーバーでない場合
                //ロクオン不可
                return LogOnResult.UnreachableError;
            }

            // UID を指定していない場合はログオンコマンドを送信し uid を得る
            if (string.IsNullOrEmpty(_uid))
            {
                // UID を得るべきかどうかを判定
                if (!_status.IsAlive || _status.IsNoUseUID)
                {
                    // A new UID is requested only when no UID is held and the status shows the
                    // recorder not alive or in no-UID mode.
                    string uid = string.Empty;
                    LogOnResult result;

                    // The host name must resolve first; otherwise no request is sent and the
                    // result is UnreachableError.
                    if (this.ConvertHostNameToIpAddress() == true)
                    {
                        // The UID comes back through the ref argument, and the result code is
                        // returned to the caller whatever it is.
                        result = RecorderLogOnCgiSender.AcquireRecorderUId(base.HostName, base.HttpPort, base.UserName, base.Password, base.ProxySetting, base.ProxyName, base.ProxyPort, base.SslFlag, ref uid);
                    }
                    else
                    {//ホスト名変換失敗時
                        APLog.Print("Nx400", APLog.LogLevel.Normal, "Nx400Component.RecorderLogOn() ★ホスト名変換失敗");
                        result = LogOnResult.UnreachableError;
                    }
                    // UID を得る
                    _uid = uid;
                    // Example: no UID and status not alive, host resolves, request succeeds: _uid
                    // holds the new UID and the CGI result is returned.
                    return result;
                }
            }

            // Returned when a UID is already held, and also when there is no UID but the status is
            // alive and in UID mode; in both cases no request is sent.
            return LogOnResult.UIDUsing;
        }

        /// <summary>
		/// メソッド名     ： RetryContinueRecorderLogOn
		/// メソッド概要   ： RetryContinueRecorderLogOnを行います
		/// 引数           ：
		/// 戻り値         ： LogOn結果
		/// </summary>
		public LogOnResult RetryContinueRecorderLogOn()
        {
            // Same flow as RecorderLogOn, with two differences: the health check has no failover
            // exception, and a missing UID with a live UID-mode status returns UDPTimeout instead
            // of UIDUsing.
            APLog.Print("Nx400", APLog.LogLevel.Normal, "Nx400Component.RetryContinueRecorderLogOn()");
            // A failed health check always stops the retry here.
            if (base.HealthCheckResult == HealthCheckStatus.NG)
            {//ヘルスチェック異常の場合
                //ロクオン不可
                return LogOnResult.UnreachableError;
            }

            // UID を指定していない場合はログオンコマンドを送信し uid を得る
            if (string.IsNullOrEmpty(_uid))
            {
                // UID を得るべきかどうかを判定
                if (!_status.IsAlive || _status.IsNoUseUID)
                {
                    string uid = string.Empty;
                    LogOnResult result;
                    // If the host name does not resolve, _uid is still set to the empty string
                    // below and UnreachableError is returned.
                    if (this.ConvertHostNameToIpAddress() == true)
                    {
                        result = RecorderLogOnCgiSender.AcquireRecorderUId(base.HostName, base.HttpPort, base.UserName, base.Password, base.ProxySetting, base.ProxyName, base.ProxyPort, base.SslFlag, ref uid);
                    }
                    else
                    {//ホスト名変換失敗時
                        APLog.Print("Nx400", APLog.LogLevel.Normal, "Nx400Component.RetryContinueRecorderLogOn() ★ホスト名変換失敗");
                        result = LogOnResult.UnreachableError;
                    }
                    // UID を得る
                    _uid = uid;
                    return result;
                }
                // No UID is held but the status says the recorder is alive in UID mode, so no
                // request is made and a timeout result is returned for the retry logic.
                return LogOnResult.UDPTimeout;
            }

            // Returned only when a UID is already held.
            return LogOnResult.UIDUsing;
        }
        /// <summary>
        /// メソッド名     ： RecorderLogOffNotReleaseUID
        /// メソッド概要   ： RecorderLogOffNotReleaseUIDを行います(UID開放しない)
        /// 引数           ： networkErrorStatus 
        /// 戻り値         ： なし
        /// </summary>
        public void RecorderLogOffNotReleaseUId(NetworkErrorStatus networkErrorStatus)
        {
            // Unlike RecorderLogOff, this never releases or clears _uid; it only decides whether
            // status polling stops.
            APLog.Print("Nx400", APLog.LogLevel.Normal, "Nx400Component.RecorderLogOffNotReleaseUId()");
            switch (networkErrorStatus)
            {
                // Normal log-off and every status without a case below stop the status CGI; the
                // UID stays held for later use.
                case NetworkErrorStatus.Normal://正常RecorderLogOff
                    {
                        //イベント/ステータス接続中の場合は切断する
                        _status.StopStatusCgi();
                    }
                    break;
                // For these four statuses log-on never completed, so no status connection is
                // stopped and nothing else happens.
                case NetworkErrorStatus.HostNameError://ホスト名変換エラー
                case NetworkErrorStatus.SystemVersionError://機器バージョン未対応
                case NetworkErrorStatus.LoginError://ロクオン失敗
                case NetworkErrorStatus.UnreachableError://プロトコルエラー
                    {
                        //UIDは必要ないため開放しない
                    }
                    break;
                default:
                    {
                        //イベント/ステータス接続中の場合は切断する
                        _status.StopStatusCgi();
                    }
                    break;
            }
        }

        /// <summary>
        /// メソッド名     ： RecorderLogOff
        /// メソッド概要   ： RecorderLogOffを行います(Nx400機器)
        /// 引数           ： networkErrorStatus ネットワークエラー情報
        /// 戻り値         ： なし
        /// </summary>
        public override void RecorderLogOff(NetworkErrorStatus networkErrorStatus)
        {
            // The normal and default paths both call RecorderLogOffCompleted with Normal, so the
            // UID is released under the same conditions whatever status led to the log-off.
            APLog.Print("Nx400", APLog.LogLevel.Normal, "Nx400Component.RecorderLogOff()");
            switch (networkErrorStatus)
            {
                case NetworkErrorStatus.Normal://正常RecorderLogOff
                    {
                        // RecorderLogOff完了
                        RecorderLogOffCompleted(NetworkErrorStatus.Normal);
                    }
                    break;
                // These statuses mean log-on never took place, so the method returns at once:
                // status polling is not stopped and _uid keeps any value it has.
                case NetworkErrorStatus.HostNameError://ホスト名変換エラー
                case NetworkErrorStatus.SystemVersionError://機器バージョン未対応
                case NetworkErrorStatus.LoginError://ロクオン失敗
                case NetworkErrorStatus.UnreachableError://プロトコルエラー
                    {
                        //ロクオンが発生していない場合はUIDの開放は不要のため空でreturnする
                        return;
                    }
                // Any other status, failover and timeouts included, gets the full log-off.
                default:
                    {
                        // RecorderLogOff完了
                        RecorderLogOffCompleted(NetworkErrorStatus.Normal);
                    }
                    break;
            }
        }

        /// <summary>
        /// メソッド名       ： RecorderLogOffCompleted
        /// メソッド概要     ： RecorderLogOff完了処理
        /// 引数             ： networkErrorStatus ネットワークエラー情報
        /// 戻り値           ： なし
        /// </summary>
        private void RecorderLogOffCompleted(NetworkErrorStatus networkErrorStatus)
        {
            //イベント/ステータス接続中の場合は切断する
            _status.StopStatusCgi();

            // The release is skipped when no UID is held or the health check has failed, because
            // the recorder cannot be reached.
            if (!string.IsNullOrEmpty(_uid) && (base.HealthCheckResult != HealthCheckStatus.NG))
            {//UIDが有り、ヘルスチェック異常でない場合
                // The UID is released only when the shared-memory check for this UID and equipment
                // returns true.
                if (SharedMemoryComponent.CheckUIDSearchMemory(_uid, base.EquipmentId))
                {
                    // UID を開放する
                    RecorderLogOnCgiSender.ReleaseRecorderUId(base.HostName, base.HttpPort, base.ProxySetting, base.ProxyName, base.ProxyPort, base.SslFlag, _uid);
                }
            }

            // _uid is cleared in every case, even when the release was skipped, so a later log-on
            // requests a new UID.
            _uid = string.Empty;
        }

        /// <summary>
        /// メソッド名     ： StartStatus
        /// メソッド概要   ： StatusCGI通信を開始します
        /// 引数           ： result ロクオン結果 sharedMemName 共有メモリ名 areaNo 領域No
        ///                    memMutex ミューテックス noUseUID UID無し０ｘ０７対象
        /// 戻り値         ： なし
        /// </summary>
        public void StartStatus(LogOnResult result, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, bool noUseUID)
        {
            // This overload passes the shared-memory name, area number, mutex and no-UID flag on
            // to the status component.
            APLog.Print("Nx400", APLog.LogLevel.Normal, "Nx400Component.StartStatus()");
            _status.StartStatusCgi(result, shareMemName, areaNo, memMutex, noUseUID);
        }

        /// <summary>
        /// メソッド名     ： StartStatus
        /// メソッド概要   ： StatusCGI通信を開始します
        /// 引数           ： result ロクオン結果
        /// 戻り値         ： なし
        /// </summary>
        public void StartStatus(LogOnResult result)
        {
            // This overload starts status polling with only the log-on result.
            APLog.Print("Nx400", APLog.LogLevel.Normal, "Nx400Component.StartStatus()");
            _status.StartStatusCgi(result);
        }

        /// <summary>
        /// メソッド名     ： SetRecorderInfo
        /// メソッド概要   ： Recorder情報を設定します
        /// 引数           ： EquipmentId 装置ID
        /// 戻り値         ： なし
        /// </summary>
        private void SetRecorderInfo(int EquipmentId)
        {
            // Reads the recorder record and its cameras from the database into fields and
            // dictionaries; only Load calls it.
            APLog.Print("Nx400", APLog.LogLevel.Normal, "Nx400Component.SetRecorderInfo()");
            EquipmentModel recData = null;

            // A null recData after this call would make the next line throw
            // NullReferenceException.
            ASDBRemoteObjectManager.Instance.ASDB.GetEquipmentInfo(EquipmentId, out recData);

            _hostName = recData.IPAddress;
            // Both the configured and the converted host start as the stored IP address;
            // ConvertHostNameToIpAddress in the log-on path uses them.
            _convertedHostName = recData.IPAddress;
            _httpPort = recData.HttpPortNo;
            _ftpPort = recData.FtpPortNo;
            _userName = recData.EquipmentLoginId;
            // The password is kept encoded by SecureStringConverter, and AfterLogOn copies that
            // form into the FTP password.
            _password = SecureStringConverter.Encode(recData.EquipmentLoginPass);
            SystemSettingModel sysData = null;

            ASDBRemoteObjectManager.Instance.ASDB.GetSystemSetting(out sysData);

            // The FTP mode is a system-wide setting, not a per-recorder one.
            _ftpActionMode = sysData.FtpMode;

            // Must be assigned before the check below, because base.ProxySetting reads this value.
            _proxySetting = recData.UseHttpFlag;

            // Proxy host and port are read only when this recorder uses the proxy; otherwise they
            // keep their earlier values.
            if (base.ProxySetting)
            {
                _proxyName = sysData.HttpProxyAddress;
                _convertedProxyName = sysData.HttpProxyAddress;
                // A missing proxy address becomes an empty string so later string use does not
                // meet null.
                if (_proxyName == null)
                {
                    _proxyName = string.Empty;
                    _convertedProxyName = string.Empty;
                }
                _proxyPort = sysData.HttpProxyPortNo;
            }

            // The internet mode flag comes from the record's UseFtpFlag column.
            _internetModeSetting = recData.UseFtpFlag;

            // 認証方式
            _authentication = recData.Authentication;
            // SSL設定
            _sslFlag = recData.SslFlag;

            // Auto tracking is always 0 after load, and NewVideoActiveX passes this to each
            // control it builds.
            _autoTracking = 0;
            _mikami = 0;

            _liveResolutionScreen1 = recData.LiveResolutionScreen1;
            _liveResolutionScreen4 = recData.LiveResolutionScreen4;

            // フェールオーバー関連
            _failoverStatus = (FailOverStatus)recData.FailoverMode;
            // -1 means no NVR from the failover list is selected yet.
            _failoverNvrIndex = -1;
            _failoverNvrList = new string[FAILOVER_NVR_COUNT];
            // The failover NVR health starts as Inactive whatever the stored failover mode is.
            _failoverHealthCheckStatus = HealthCheckStatus.Inactive;

            Collection<CameraModel> cameraList = null;

            // A return value of 1 is treated as failure, and then every per-camera dictionary
            // stays empty, so later lookups by camera ID throw KeyNotFoundException.
            if (ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(EquipmentId, ref cameraList) != 1)
            {
                // Each camera adds one entry to every dictionary. Two rows with the same camera ID
                // make Add throw ArgumentException and stop the load part-way.
                for (int i = 0; i < cameraList.Count; i++)
                {
                    _displayImage.Add(cameraList[i].CameraId, cameraList[i].GetTarget);
                    _imageFormat.Add(cameraList[i].CameraId, cameraList[i].CompressType);

                    int audio;
                    // Only exactly 16 maps to 1; for example 8 or 0 both map to 0.
                    if (cameraList[i].AudioBitrate == 16)
                    {
                        audio = 1;
                    }
                    else
                    {
                        audio = 0;
                    }
                    _audioBitrate.Add(cameraList[i].CameraId, audio);
                    _audioInterval.Add(cameraList[i].CameraId, cameraList[i].AudionInterval);

                    _cameraDispCatalogName.Add(cameraList[i].CameraId, cameraList[i].DispCatalogName);
                    _cameraBaseCatalogName.Add(cameraList[i].CameraId, cameraList[i].BaseCatalogName);
                    _cameraCatalogName.Add(cameraList[i].CameraId, cameraList[i].CatalogName);

                    //Mic情報リストの設定
                    _micInfo.Add(cameraList[i].CameraId, new MicComponent(cameraList[i].CameraId, true));

                    // The Ssl and Cipher columns become booleans by testing for exactly 1.
                    if (cameraList[i].Ssl == 1)
                    {
                        _sslList.Add(cameraList[i].CameraId, true);
                    }
                    else
                    {
                        _sslList.Add(cameraList[i].CameraId, false);
                    }
                    if (cameraList[i].Cipher == 1)
                    {
                        _cipherList.Add(cameraList[i].CameraId, true);
                    }
                    else
                    {
                        _cipherList.Add(cameraList[i].CameraId, false);
                    }
                    // The key string is stored as read, with no check for null or empty.
                    _cipherKeyList.Add(cameraList[i].CameraId, cameraList[i].CipherKey);
                }
            }
        }
        /// <summary>
		/// メソッド名       ： SetMessageId
		/// メソッド概要     ： NetworkError発生時、メッセージIDをセットする。
		/// 引数             ： result 成否判定 sysMessageID システムログ用メッセージID
		/// 戻り値           ： メッセージID
		/// </summary>
		static private string SetMessageId(LogOnResult result, out string sysMessageID)
        {
            // Anything that sets no message ID returns empty, which makes FireNetworkErrorEvent
            // skip the database write.
            string messageId = "";
            sysMessageID = "";

            switch (result)
            {
                // A successful result produces no message, so events raised with LogOnSuccess are
                // never logged to the database.
                case LogOnResult.LogOnSuccess:
                    messageId = "";
                    break;
                case LogOnResult.ExcessErr:
                    messageId = "NW_LOG_EXCESS_ERR";
                    break;
                case LogOnResult.UserErr:
                    messageId = "NW_LOG_USER_ERR";
                    break;
                case LogOnResult.HostNameError:
                    messageId = "NW_LOG_HOST_ERR";
                    break;
                case LogOnResult.NWImpossibleErr:
                    messageId = "NW_LOG_NWIMPOSSIBLE_ERR";
                    break;
                case LogOnResult.ConfigErr:
                    messageId = "NW_LOG_CONFIG_ERR";
                    break;
                case LogOnResult.MeasurementErr:
                    messageId = "NW_LOG_MEASUREMENT_ERR";
                    break;
                case LogOnResult.ConfigUserErr:
                    messageId = "NW_LOG_CONFIGUSER_ERR";
                    break;
                case LogOnResult.RebootingErr:
                    messageId = "NW_LOG_REBOOTING_ERR";
                    break;
                case LogOnResult.SleepErr:
                    messageId = "NW_LOG_SLEEP_ERR";
                    break;
                case LogOnResult.PlayOnlyErr:
                    messageId = "NW_LOG_PLAYONLY_ERR";
                    break;
                case LogOnResult.NoDiskErr:
                    messageId = "NW_LOG_NODISK_ERR";
                    break;
                case LogOnResult.IPEasySettingErr:
                    messageId = "NW_LOG_IPEASYSETTING_ERR";
                    break;
                case LogOnResult.ChangeSettingErr:
                    messageId = "NW_LOG_CHANGESETTING_ERR";
                    break;
                case LogOnResult.BlackOutErr:
                    messageId = "NW_LOG_BLACKOUT_ERR";
                    break;
                case LogOnResult.UIDNGErr:
                    messageId = "NW_LOG_UID_NG";
                    break;
                case LogOnResult.NoResponseErr:
                    messageId = "NW_LOG_NORESPONSE";
                    break;
                case LogOnResult.ActiveXVideoLossErr:
                    messageId = "NW_LOG_ACTIVEX_VIDEO_LOSS_ERR";
                    break;
                // A UDP timeout shares the message ID of UIDNGErr.
                case LogOnResult.UDPTimeout:
                    messageId = "NW_LOG_UID_NG";
                    break;

                // 障害を表示しない
                case LogOnResult.UnreachableError:
                case LogOnResult.ResolutionChange:
                    {
                        messageId = "";
                    }
                    break;

                // Only the three results with a system message ID set sysMessageID;
                // FireNetworkErrorEvent writes these to the system error log.
                case LogOnResult.ThinningStart:
                    {
                        messageId = "NW_LOG_THINNING_START";
                        sysMessageID = "SYS_LOG_THINNING_START";
                    }
                    break;
                case LogOnResult.ThinningEnd:
                    {
                        messageId = "NW_LOG_THINNING_END";
                        sysMessageID = "SYS_LOG_THINNING_END";
                    }
                    break;
                case LogOnResult.SmoothFastPlaySuppression:
                    {
                        messageId = "NW_LOG_SMOOTH_FAST_PLAY_SUPPRESSION";
                        sysMessageID = "SYS_LOG_SMOOTH_FAST_PLAY_SUPPRESSION";
                    }
                    break;

                // The certificate and HTTPS results each map to their own message ID, with no
                // system message ID.
                case LogOnResult.CertificateVerifyError:
                {
                        messageId = "NW_LOG_CERTIFICATE_ERR";
                }
                break;

                case LogOnResult.CertificateVerifyErrorExpired:
                {
                        messageId = "NW_LOG_CERTIFICATE_ERR_EXPIRED_DATE";
                }
                break;

                case LogOnResult.CertificateVerifyErrorNameMismatch:
                {
                        messageId = "NW_LOG_CERTIFICATE_ERR_NAME_MISMATCH";
                }
                break;

                case LogOnResult.HttpsConnServerErrorRefused:
                {
                        messageId = "NW_LOG_HTTPS_CONNECTION_REFUSED";
                }
                break;

                // Any result not listed, including UIDUsing and ActiveXErrNoInitialized, falls
                // back to the UID-failure message ID.
                default:
                    messageId = "NW_LOG_UID_NG";
                    break;
            }
            return messageId;
        }

        /// <summary>
        /// メソッド名     ： SetFishEyeCrop
        /// メソッド概要   ： 魚眼歪補正のＵＩに対する反映処理
        /// 引数           ： activeX・ＵＩ getCropPos カメラからの取得フラグ vmdAreaMaxIni vmdAreaMax初期処理フラグ
        /// 戻り値         ： なし
        /// </summary>
        public void SetFishEyeCrop(WebMediaActiveX activeX, bool getCropPos, bool vmdAreaMaxIni)
        {
            // Entry log with both flags, since they decide whether crop centres come from the
            // device and whether VMDAreaMax is reset.
            APLog.Print("Nx400", APLog.LogLevel.Normal, "Nx400Component.SetFishEyeCrop() getCropPos=" + getCropPos + ", vmdAreaMaxIni=" + vmdAreaMaxIni);

            // Only the last frame's outcome is left here after the loop, and that is what the
            // decision below checks.
            bool result = false;
            
            // 変換結果領域を初期化
            if (vmdAreaMaxIni)
            {
                // Resetting VMDAreaMax is optional. The 7120 handler calls with false so the
                // existing area is kept.
                activeX.VMDAreaMax = 0;
            }

            //Sizeの設定
            if (activeX.SetFishEyeCropSizeAll(activeX.FishCropType))
            {
                // If sizing for the current crop type fails, nothing else is done: no crop
                // positions, no decode mode and no rate change.
                activeX.FisyEyeCropMoveMode = 0;

                //UI切り出し位相角設定
                for (int cropNo = 1; cropNo <= 4; cropNo++)
                {
                    //魚眼UI切り出し値のデバイスからの取得
                    result = SetFishEyeCropForRegistry(activeX, cropNo, getCropPos);

                    // Fallback order for each frame 1 to 4: stored PTZ values first, then the
                    // orientation preset, then fixed defaults. A later source is tried only when
                    // the earlier one returns false.
                    if (result == false)//魚眼UI切り出し値のデバイスからの取得が失敗した場合
                    {
                        //予め登録されている起動姿勢毎の切り出し値の取得
                        result = SetFishEyeCropForPitching(activeX, cropNo);
                    }

                    if (result == false)//予め登録されている起動姿勢毎の切り出し値の取得が失敗した場合
                    {
                        //ﾃﾞﾌｫﾙﾄ切り出し値
                        result = SetFishEyeCropForDefault(activeX, cropNo);
                    }
                }

                // Falls back to uncropped display when frame 4 could not be placed, when the
                // decoded width is 1 to 640 pixels, or when VMREnable is 2. A width of 0 does not
                // trigger this.
                if (result == false ||
                    ((activeX.FishEyeImageDecodeWidth > 0 && activeX.FishEyeImageDecodeWidth <= 640)
                    || activeX.VMREnable == 2))
                {

                    //切り出し無し表示にする
                    activeX.FishEyeDecodeMode = 0;
                    // The uncropped path sets the decode max rate for type 0 whatever FishCropType
                    // is.
                    activeX.SetFishEyeDecodeMaxRateForType(0);

                    APLog.Print("Nx400", APLog.LogLevel.Normal, "Nx400Component.SetFishEyeCrop() 魚眼 result=" + result + ", FishEyeImageDecodeWidth=" + activeX.FishEyeImageDecodeWidth);
                }
                else
                {
                    // These defaults are used when the control returns no panorama info: angle 0,
                    // not upside down, double-panorama angle 0.
                    int modeAngle = 0;
                    int upsideDown = 0;
                    double wPanoramaAngle = 0;
                    double rad = 0;
                    // The installation angle read here is passed on unchanged for the single and
                    // quad crop types.
                    int type = activeX.FishEyeInstallationStyle;

                    PanoramaInfo panoInfo = activeX.GetFishEyePanoramaInfo();
                    if (panoInfo != null)
                    {
                        modeAngle = panoInfo.PanoramaAngle;
                        upsideDown = panoInfo.WPanoramaUpsideDown;
                        wPanoramaAngle = panoInfo.WPanoramaAngle;
                    }

                    // The max rate is set for the current crop type before the decode mode is
                    // chosen.
                    activeX.SetFishEyeDecodeMaxRateForType(activeX.FishCropType);
                    // A crop type other than 0 to 4 matches no case, so no decode mode is set
                    // here.
                    switch (activeX.FishCropType)
                    {
                        case 0://0:切り出し無し
                            {
                                activeX.FishEyeDecodeMode = 0;
                                APLog.Print("Nx400", APLog.LogLevel.Normal, "Nx400Component.SetFishEyeCrop() 魚眼");
                            }
                            break;
                        case 1://1:1画面切り出し
                            {
                                activeX.VmdEnable = 1;
                                activeX.FishEyeInstallationStyle2 = type;
                                activeX.FishEyeDecodeMode = 1;
                                APLog.Print("Nx400", APLog.LogLevel.Normal, "Nx400Component.SetFishEyeCrop() 1画PTZ(歪補正)");
                            }
                            break;
                        case 2://2:4画面切り出し
                            {
                                activeX.VmdEnable = 1;
                                activeX.FishEyeInstallationStyle2 = type;

                                // The quad crop uses decode mode 7, and the single crop above uses
                                // mode 1.
                                activeX.FishEyeDecodeMode = 7;
                                APLog.Print("Nx400", APLog.LogLevel.Normal, "Nx400Component.SetFishEyeCrop() 4画PTZ(歪補正)");
                            }
                            break;
                        case 3://3:ﾊﾟﾉﾗﾏ
                            {
                                activeX.VmdEnable = 1;
                                // The panorama always uses installation style 90, whatever the
                                // camera's own installation angle is.
                                activeX.FishEyeInstallationStyle2 = 90;

                                //回転方向
                                rad = (double)modeAngle * DEGREE_TO_RAD;
                                rad = FishEyeLimitAngle(rad, FISHEYE_PANORAMA_START_ANGLE_MIN, FISHEYE_PANORAMA_START_ANGLE_MAX);
                                activeX.FishEyePanoramaStartAngle = rad;

                                //上下切り出し位置
                                rad = (double)FishEyeCameraManager.Instance.GetAsInt("FishEyeCorrection_VerticalPosition_Panorama") * DEGREE_TO_RAD;
                                rad = FishEyeLimitAngle(rad, FISHEYE_PANORAMA_UPDOWN_MIN, FISHEYE_PANORAMA_UPDOWN_MAX);
                                activeX.FishEyePanoramaCropPosUpDown = rad;

                                // Decode mode 9 is written after the angles so the panorama
                                // parameters are in place first.
                                activeX.FishEyeDecodeMode = 9;
                                APLog.Print("FishEyeCamera", APLog.LogLevel.Normal, "Nx400Component.SetFishEyeCrop() パノラマ(歪補正)");
                            }
                            break;
                        case 4://4:ﾀﾞﾌﾞﾙﾊﾟﾉﾗﾏ
                            {
                                activeX.VmdEnable = 1;

                                //上下反転設定
                                activeX.FishEyeDoublePanoramaUpsideDown = upsideDown;

                                //設置位相角が0°、180°以外の場合は0°とする
                                int createOrientation = activeX.FishEyeInstallationStyle;
                                // The double panorama accepts only 0° or 180°; any other angle,
                                // for example 90 or 270, becomes 0.
                                switch (createOrientation)
                                {
                                    case 0:
                                    case 180:
                                    {
                                    }
                                    break;
                                    default:
                                    {
                                            createOrientation = 0;
                                    }
                                    break;
                                }

                                // Upside-down swaps the two allowed angles: 0 becomes 180 and 180
                                // becomes 0.
                                if (upsideDown == 0)
                                {
                                    activeX.FishEyeInstallationStyle2 = createOrientation;
                                }
                                else
                                {
                                    //上下反転時は設置位相角を入れ替える
                                    if (createOrientation == 0)
                                    {
                                        activeX.FishEyeInstallationStyle2 = 180;
                                    }
                                    else
                                    {
                                        activeX.FishEyeInstallationStyle2 = 0;
                                    }
                                }

                                //切り出し上下位置
                                rad = (double)FishEyeCameraManager.Instance.GetAsInt("FishEyeCorrection_VerticalPosition_WPanorama") * DEGREE_TO_RAD;
                                rad = FishEyeLimitAngle(rad, FISHEYE_WPANORAMA_UPDOWN_MIN, FISHEYE_WPANORAMA_UPDOWN_MAX);
                                activeX.FishEyeDoublePanoramaCropPosUpDown = rad;

                                //回転方向
                                rad = wPanoramaAngle;
                                // The minimum field FISHEYE_WPANORAMA_START_ANGLE_MIN has no
                                // initializer and is assigned nowhere in this class, so it is 0.0.
                                // The angle is therefore limited to 0 through 6.28318.
                                rad = FishEyeLimitAngle(rad, FISHEYE_WPANORAMA_START_ANGLE_MIN, FISHEYE_WPANORAMA_START_ANGLE_MAX);
                                activeX.FishEyeDoublePanoramaStartAngle = rad;

                                // Decode mode 10 selects the double panorama after all its
                                // parameters are set.
                                activeX.FishEyeDecodeMode = 10;
                                APLog.Print("FishEyeCamera", APLog.LogLevel.Normal, "Nx400Component.SetFishEyeCrop() ダブルパノラマ(歪補正)");
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// メソッド名       ： SetFishEyeCropForRegistry
        /// メソッド概要     ： 魚眼UI切り出し値のデバイスからの取得、UIに反映
        /// 引数             ： activeX・ＵＩ cropNumber 切り出し枠番号 getCropPos カメラからの取得フラグ 
        /// 戻り値           ： result UI切り出し値の取得可能フラグ trueの時は取得成功、falseは取得失敗
        /// </summary>
        private bool SetFishEyeCropForRegistry(IVideoActiveX activeX, int cropNumber, bool getCropPos)
        {
			// Reads the stored PTZ values for this frame from the control.
			PtzInfo ptz = activeX.GetFishEyePtzInfo(cropNumber);

            // A null result, or pan, tilt and zoom all zero, counts as nothing stored, so the
            // caller moves on to the preset source.
            if (ptz == null || (ptz.Pan == 0 && ptz.Tilt == 0 && ptz.Zoom == 0)) //魚眼UI切り出し値のデバイスからの取得が失敗した場合
            {
                return false;
            }

			int width = activeX.ViewWidth;
			int height = activeX.ViewHeight;

            // A view with a zero or negative dimension cannot be placed, so this returns false
            // after logging the size.
            if (width > 0 && height > 0)
            {
                // Pan and tilt are treated as fractions of the view. Example: pan 0.5, tilt 0.25
                // in a 1280×960 view gives (640, 240); the cast cuts off any fraction.
                int x = (int)((double)ptz.Pan * (int)(activeX.ViewWidth));
                int y = (int)((double)ptz.Tilt * (int)(activeX.ViewHeight));
                double z = ptz.Zoom;

                // With getCropPos true the device's current crop centre replaces the computed x
                // and y, while the zoom still comes from the stored PTZ.
                if (getCropPos)//切り出し中心座標をデバイスから取得する
                {

					x = activeX.GetFishEyeCropPos(cropNumber, 0, 0);
					y = activeX.GetFishEyeCropPos(cropNumber, 1, 0);
                    APLog.Print("Nx400", APLog.LogLevel.Normal,
                        "Nx400Component.SetFishEyeCropForRegistry() GetFishEyeCropPos xy=(" + x + ", " + y + ")");
                }

                APLog.Print("Nx400", APLog.LogLevel.Normal,
                    "Nx400Component.SetFishEyeCropForRegistry() cropNo=" + cropNumber +
                    ", xyz=(" + x + ", " + y + ", " + z + ")" +
                    ", view=(" + width + ", " + height + ")" +
                    ", mode=魚眼上指定");
                
                // Both setters must return 0 for success. && means the zoom is not set when
                // setting the position fails.
                if (activeX.SetFishEyeCropPos(cropNumber, x, y, 0) == 0
                    && activeX.SetFishEyeZoomRatio(cropNumber, z) == 0)
                {
                    return true;
                }
                else
                {
                    APLog.Print("Nx400", APLog.LogLevel.Normal,
                        "Nx400Component.SetFishEyeCropForRegistry() ★★★座標設定エラー");
                }
            }
            else
            {
                APLog.Print("Nx400", APLog.LogLevel.Normal,
                    "Nx400Component.SetFishEyeCropForRegistry() ★★★描画サイズエラー" +
                    " view=(" + width + ", " + height + ")");
            }

            // Reached after a setter failure or a bad view size.
            return false;
        }

        /// <summary>
        /// メソッド名       ： SetFishEyeCropForPitching
        /// メソッド概要     ： 予め登録されている起動姿勢毎の切り出し値の取得、UIに反映
        /// 引数             ： activeX・ＵＩ cropNumber 切り出し枠番号
        /// 戻り値           ： result 起動姿勢おいての切り出し値の取得値の有無
        /// </summary>
        private bool SetFishEyeCropForPitching(IVideoActiveX activeX, int cropNumber)
        {

            // Reads the preset orientation stored for this frame.
            PresetInfo preset = activeX.GetFishEyePresetInfo(cropNumber);

            // A null preset, or roll, pitch and yaw all zero, means no preset, so the caller falls
            // back to the defaults. The zoom is not part of this test.
            if (preset == null || (preset.Roll == 0 && preset.Pitch == 0 && preset.Yaw == 0)) //予め登録されている起動姿勢毎の切り出し値の取得値の有無
            {
                return false;
            }

            APLog.Print("Nx400", APLog.LogLevel.Normal,
                "Nx400Component.SetFishEyeCropForPitching() cropNo=" + cropNumber +
                ", rpyz=(" + preset.Roll + ", " + preset.Pitch + ", " + preset.Yaw + ", " + preset.Zoom + ")");
            
            // Places the frame by orientation angles instead of pixel coordinates; both calls must
            // return 0.
            if (activeX.SetFishEyeCropPitching(cropNumber, preset.Roll, preset.Pitch, preset.Yaw) == 0
                && activeX.SetFishEyeZoomRatio(cropNumber, preset.Zoom) == 0)
            {
                return true;
            }
            else
            {

                    // A failed setter is only logged, and the method returns false.
                    APLog.Print("Nx400", APLog.LogLevel.Normal,
                        "Nx400Component.SetFishEyeCropForPitching() ★★★座標設定エラー");
            }

            return false;
        }

        /// <summary>
        /// メソッド名       ： SetFishEyeCropForDefault
        /// メソッド概要     ： ﾊﾟﾗﾒｰﾀ無し時のﾃﾞﾌｫﾙﾄ設定処理
        /// 引数             ： activeX・ＵＩ cropNumber 切り出し枠番号
        /// 戻り値           ： result 魚眼操作の成功判定 trueは成功、falseは失敗
        /// </summary>
        private bool SetFishEyeCropForDefault(IVideoActiveX activeX, int cropNumber)
        {
            // These stay 0 for a frame number outside 1 to 4, so such a frame would be placed at
            // (0, 0) with zoom 0.
            int x = 0;
            int y = 0;
            double z = 0.0;

            int width = activeX.ViewWidth;
            int height = activeX.ViewHeight;

            // Defaults also need a positive view size; otherwise the method logs and returns
            // false.
            if (width > 0 && height > 0)
            {
                switch (cropNumber)
                {
                    // Frames 1 and 3 sit on the vertical centre line at the top and bottom
                    // quarter. Example: a 1280×960 view gives (640, 240) and (640, 720).
                    case 1: // X:50% Y:25%
                        x = (int)(0.5 * width);
                        y = (int)(0.25 * height);
                        z = 1.0;
                        break;
                    case 2:
                        // In a non-square view frame 2 goes to 68.75% of the width. Example: 1280
                        // wide gives x 880. In a square view it goes to 70%, so 1000 wide gives
                        // 700.
                        if (width != height) // X:68.75% Y:50%
                        {
                            x = (int)(0.6875 * width);
                        }
                        else // X:70% Y:50%
                        {
                            x = (int)(0.7 * width);
                        }
                        y = (int)(0.5 * height);
                        z = 1.0;
                        break;
                    case 3: // X:50% Y:75%
                        x = (int)(0.5 * width);
                        y = (int)(0.75 * height);
                        z = 1.0;
                        break;
                    case 4:
                        // Frame 4 mirrors frame 2: 31.25% of the width in a non-square view (1280
                        // gives 400), and 30% in a square one (1000 gives 300).
                        if (width != height) // X:31.25% Y:50%
                        {
                            x = (int)(0.3125 * width);
                        }
                        else // X:30% Y:50%
                        {
                            x = (int)(0.3 * width);
                        }
                        y = (int)(0.5 * height);
                        z = 1.0;
                        break;
                }

                APLog.Print("Nx400", APLog.LogLevel.Normal,
                    "Nx400Component.SetFishEyeCropForDefault() cropNo=" + cropNumber +
                    ", xyz=(" + x + ", " + y + ", " + z + ")" +
                    ", view=(" + width + ", " + height + ")" +
                    ", mode=魚眼上指定");
                
                // As with the stored values, both setters must return 0, and the zoom is skipped
                // if placing the frame fails.
                if (activeX.SetFishEyeCropPos(cropNumber, x, y, 0) == 0
                    && activeX.SetFishEyeZoomRatio(cropNumber, z) == 0)
                {
                    return true;
                }
                else
                {

                        APLog.Print("Nx400", APLog.LogLevel.Normal,
                            "Nx400Component.SetFishEyeCropForDefault() ★★★座標設定エラー");
                }
            }
            else
            {
                APLog.Print("Nx400", APLog.LogLevel.Normal,
                    "Nx400Component.SetFishEyeCropForDefault() ★★★描画サイズエラー" +
                    " view=(" + width + ", " + height + ")");
            }

            return false;
        }

        /// <summary>
        /// メソッド名       ： FishEyeLimitAngle
        /// メソッド概要     ： 最小値・最大値を小数点第6位以下切り捨てとし、値にリミットを付ける
        /// 引数             ： 変換する値、最小値、最大値
        /// 戻り値           ： 変換された値
        /// </summary>
        private double FishEyeLimitAngle(double value, double min, double max)
        {
            // Each bound is truncated to five decimals toward zero. Example: π becomes 3.14159 and
            // -π becomes -3.14159, so both ends move slightly inward.
            double min2 = Math.Truncate(min * 100000.0) / 100000.0;
            double max2 = Math.Truncate(max * 100000.0) / 100000.0;

            // リミットを付ける
            if (value < min2)
            {
                value = min2; // 端角更新
            }
            if (value > max2)
            {
                value = max2; // 端角更新
            }
            // Example: 3.1416 with bounds ±π returns 3.14159, and 1.0 is returned unchanged.
            return value;
        }

        /// <summary>
        /// メソッド名     ： GetSmoothFastPlaySkip
        /// メソッド概要   ： 高速再生時のFPS抑制値を取得する
        /// 引数           ： fastPlay 高速率 smoothFastPlay 高速再生時FPS抑制有無
        ///                    ： smoothFastPlaySkip 高速時FPS抑制値
        ///                    ： width 画像横幅 height 画像縦幅
        /// 戻り値         ： FPS抑制値
        /// </summary>
        public int GetSmoothFastPlaySkip(int fastPlay, int smoothFastPlay, int smoothFastPlaySkip, int width, int height)
        {
            // Stays 0 unless smooth fast play is on, the speed is at least 8 and the skip setting
            // is on.
            int smoothFPSPlay = 0;
            // All three must hold. Example: fastPlay 4 returns 0 without reading any constants.
            if (smoothFastPlay == 1
                        && fastPlay >= 8
                        && smoothFastPlaySkip == 1)
            {
                //アクティブなActiveXのサイズを判定する。
                if (width > ConstantManager.Instance.GetAsInt("SmoothFastPlaySkipWidth")
                   || height > ConstantManager.Instance.GetAsInt("SmoothFastPlaySkipHeight"))
                {
                    // Only the speeds 8, 16, 32 and 48 map to the step4 to step7 constants.
                    // Example: 16 on a large view returns the SmoothFastPlaySkip_step5 value.
                    switch (fastPlay)
                    {
                        case 8:
                            {
                                smoothFPSPlay = ConstantManager.Instance.GetAsInt("SmoothFastPlaySkip_step4");
                            }
                            break;
                        case 16:
                            {
                                smoothFPSPlay = ConstantManager.Instance.GetAsInt("SmoothFastPlaySkip_step5");
                            }
                            break;
                        case 32:
                            {
                                smoothFPSPlay = ConstantManager.Instance.GetAsInt("SmoothFastPlaySkip_step6");
                            }
                            break;
                        case 48:
                            {
                                smoothFPSPlay = ConstantManager.Instance.GetAsInt("SmoothFastPlaySkip_step7");
                            }
                            break;
                        default:
                            {
                                // Any other speed of 8 or more, for example 64, is logged and
                                // gives 0.
                                APLog.Print("Nx400", APLog.LogLevel.Normal,
                                    "GetSmoothFastPlaySkip FastPlay値異常:" + fastPlay);
                                smoothFPSPlay = 0;
                            }
                            break;
                    }
                }
            }
            return smoothFPSPlay;
        }
        #region
        /// <summary>
        /// Writes a certificate-related network error log for the recorder, camera 0, based on the
        /// errcode entry stored in the exception's Data.
        /// </summary>
        public void Certificate_WebException_Error(WebException e)
        {
            // A null exception, or one without an errcode entry, writes nothing.
            if (e != null)
            {
                if (e?.Data.Contains("errcode") == true)
                {
                    // The unboxing cast throws InvalidCastException unless the stored value is a
                    // boxed int.
                    var errcode = (int)e.Data["errcode"];
                    // In this method codes 1, 2, 4 and 16 mean general, expired, name mismatch and
                    // HTTPS refused; any other code writes nothing.
                    if (errcode == 1)
                    {
                        APLog.PrintEx("ASM300", APLog.LogLevel.Normal, "証明書エラーログ書き込み");
                        ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog("NW_LOG_CERTIFICATE_ERR", _equipmentId, 0);
                    }
                    else if (errcode == 2)
                    {
                        APLog.PrintEx("ASM300", APLog.LogLevel.Normal, "証明書エラーログ書き込み(期限切れ)");
                        ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog("NW_LOG_CERTIFICATE_ERR_EXPIRED_DATE", _equipmentId, 0);
                    }
                    else if (errcode == 4)
                    {
                        APLog.PrintEx("ASM300", APLog.LogLevel.Normal, "証明書エラーログ書き込み(名前不一致)");
                        ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog("NW_LOG_CERTIFICATE_ERR_NAME_MISMATCH", _equipmentId, 0);
                    }
                    else if (errcode == 16)
                    {
                        APLog.PrintEx("ASM300", APLog.LogLevel.Normal, "証明書エラーログ書き込み(HTTPS通信エラー)");
                        ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog("NW_LOG_HTTPS_CONNECTION_REFUSED", _equipmentId, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Here the plain integer codes are 1, 2, 3 and 4 for general, expired, name mismatch and
        /// HTTPS refused, a different numbering from the exception variant above; other values
        /// write nothing.
        /// </summary>
        public void Certificate_Error(int error)
        {
            if (error == 1)
            {
                APLog.PrintEx("ASM300", APLog.LogLevel.Normal, "証明書エラーログ書き込み");
                ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog("NW_LOG_CERTIFICATE_ERR", _equipmentId, 0);
            }
            else if (error == 2)
            {
                APLog.PrintEx("ASM300", APLog.LogLevel.Normal, "証明書エラーログ書き込み(期限切れ)");
                ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog("NW_LOG_CERTIFICATE_ERR_EXPIRED_DATE", _equipmentId, 0);
            }
            else if (error == 3)
            {
                APLog.PrintEx("ASM300", APLog.LogLevel.Normal, "証明書エラーログ書き込み(名前不一致)");
                ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog("NW_LOG_CERTIFICATE_ERR_NAME_MISMATCH", _equipmentId, 0);
            }
            else if (error == 4)
            {
                APLog.PrintEx("ASM300", APLog.LogLevel.Normal, "証明書エラーログ書き込み(HTTPS通信エラー)");
                ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog("NW_LOG_HTTPS_CONNECTION_REFUSED", _equipmentId, 0);
            }
        }

        /// <summary>
        /// Maps the four certificate LogOnResult values to the same message IDs that SetMessageId
        /// uses; any other result writes nothing.
        /// </summary>
        public void Certificate_LogOnResult_Error(LogOnResult error)
        {
            // Unlike FireNetworkErrorEvent, this writes the network error log directly and raises
            // no event.
            if (error == LogOnResult.CertificateVerifyError)
            {
                APLog.PrintEx("ASM300", APLog.LogLevel.Normal, "証明書エラーログ書き込み");
                ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog("NW_LOG_CERTIFICATE_ERR", _equipmentId, 0);
            }
            else if (error == LogOnResult.CertificateVerifyErrorExpired)
            {
                APLog.PrintEx("ASM300", APLog.LogLevel.Normal, "証明書エラーログ書き込み(期限切れ)");
                ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog("NW_LOG_CERTIFICATE_ERR_EXPIRED_DATE", _equipmentId, 0);
            }
            else if (error == LogOnResult.CertificateVerifyErrorNameMismatch)
            {
                APLog.PrintEx("ASM300", APLog.LogLevel.Normal, "証明書エラーログ書き込み(名前不一致)");
                ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog("NW_LOG_CERTIFICATE_ERR_NAME_MISMATCH", _equipmentId, 0);
            }
            else if (error == LogOnResult.HttpsConnServerErrorRefused)
            {
                APLog.PrintEx("ASM300", APLog.LogLevel.Normal, "証明書エラーログ書き込み(HTTPS通信エラー)");
                ASDBRemoteObjectManager.Instance.ASDB.AddNetworkErrorLog("NW_LOG_HTTPS_CONNECTION_REFUSED", _equipmentId, 0);
            }
        }
        #endregion
        #region "IDisposable"
        public void Dispose()
        {
            // Releases the status component and the mic list, and then tells the garbage collector
            // that no finalizer needs to run.
            this.Dispose(true);
            // Called after cleanup so a finalizer, if one exists, is skipped only once cleanup is
            // done.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Cleanup runs only for an explicit dispose; a call with false does nothing.
            if (disposing)
            {
                // Checking for null before disposing means a second Dispose call finds the field
                // null and skips it.
                if (_status != null)
                {
                    _status.Dispose();
                    // After this, IsAlive, IsNoUseUID and the log-on and log-off methods throw
                    // NullReferenceException.
                    _status = null;
                }

                // The MicComponent entries are only removed from the dictionary; they are not
                // disposed here.
                if (_micInfo != null)
                {
                    _micInfo.Clear();
                    // After this, the MicInfo property returns null, and NewVideoActiveX or
                    // activeX_Err throw if they reach a MicInfo lookup.
                    _micInfo = null;
                }
            }
        }
        #endregion
    }
}
