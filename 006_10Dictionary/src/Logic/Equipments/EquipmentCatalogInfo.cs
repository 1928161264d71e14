/*
 * Assembles one device's catalog record from the results of several device queries: the basic info
 * item, one HdrInfoItem per camera, summer-time data, terminal-recording lists, and server,
 * network-microphone and fail-over data. The constructor resolves the hardware type through
 * EquipmentManager and copies the time-zone and summer-time settings. It stores the terminal lists
 * and the other info objects as passed, then builds one CameraCatalogInfo per camera, giving each
 * camera its own time zone from the summer-time data. The terminal lookups search the stored
 * lists; no property has a setter.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Lorvolin.Bus.Asx.Common.DataModelFW;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Common.DataModelAX;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 装置カタログ情報。
    /// </summary>
    public class EquipmentCatalogInfo
    {
        /// <summary>
        /// カタログ品番
        /// </summary>
        private string _catalogName;

        /// <summary>
        /// 表示品番
        /// </summary>
        private string _dispCatalogName;
        
        /// <summary>
        /// バージョン。
        /// </summary>
        private string _version;

        /// <summary>
        /// カメラのリスト。
        /// </summary>
        private Collection<CameraCatalogInfo> _cameraCatalogInfos = new Collection<CameraCatalogInfo>();

        /// <summary>
        /// 装置種別。
        /// </summary>
        private EquipmentHardwareType _equipmentType;

        /// <summary>
        /// MACアドレス。
        /// </summary>
        /// <remarks>
        /// Encoderの場合のみ。
        /// </remarks>
        private string _macAddress;

        /// <summary>
        /// 国CD。
        /// </summary>
        private int _timeZone;

        /// <summary>
        /// 地域
        /// </summary>
        private string _timeZoneArea = "";

        /// <summary>
        /// サマータイム方式。
        /// </summary>
        private SummertimeType _summertimeType;

        /// <summary>
        /// サマータイム開始日時。
        /// </summary>
        private DateTime?[] _summertimeOnDateTimes;

        /// <summary>
        /// サマータイム終了日時。
        /// </summary>
        private DateTime?[] _summertimeOffDateTimes;

        /// <summary>
        /// 端子録画カメラリスト
        /// </summary>
        private Collection<TerminalInfoItem> _terminalRecordingCameras;

        /// <summary>
        /// サーバーノード情報
        /// </summary>
        private ServerNodeInfoData _svrInfo;

        /// <summary>
        ///  NetworkMic情報
        /// </summary>
        private NetworkMicInfoData _networkMicInfo;

        /// <summary>
        /// FailOver情報
        /// </summary>
        private FailOverInfoData _failOverInfo;

        /// <summary>
        /// 端子録画カメラリスト・64ch超
        /// </summary>
        private Collection<TerminalInfoItem> _terminalRecordingCamerasOver64;

        /// <summary>
        /// 4ストリーム対応装置かの判定フラグ
        /// </summary>
        private bool _crop4stream;

        /// <summary>
        /// 機能展開　装置基本型
        /// </summary>
        private string _baseCatalogName;

        /// <summary>
        /// 機能展開　録画者保護機能
        /// </summary>
        private bool _isRecorderSecMode;

        /// <summary>
        /// 装置カタログ情報。
        /// </summary>
        public EquipmentCatalogInfo(
                                    GetInfoItem getInfoItem
                                    , Collection<HdrInfoItem> hdrInfoItemCollection
                                    , SummerInfoItem summerInfoItem
                                    , Collection<TerminalInfoItem> terminalInfoItemCollection
                                    , Collection<TerminalInfoItem> terminalInfoItemCollectionOver64
                                    , ServerNodeInfoData svrInfo
                                    , NetworkMicInfoData networkMicInfo
                                    , FailOverInfoData failOverInfo
                                    )
        {
            // getInfoItem, summerInfoItem and hdrInfoItemCollection are dereferenced without null
            // checks, so passing null for any of them throws NullReferenceException during
            // construction.
            _catalogName = getInfoItem.CatalogName;
            _dispCatalogName = getInfoItem.DispCatalogName;

            // --------------------機能展開
            _baseCatalogName = getInfoItem.BaseCatalogName;
            // ---------------------機能展開

            // バージョン取得（カメラのバージョンを取得しないのか・・）
            _version = getInfoItem.Version;

            // 装置種別取得
            string type = EquipmentManager.Instance.GetEquipmentType(_catalogName, _version).GetInfo("Type");
            // The Type string is compared exactly with the name of each EquipmentHardwareType
            // member, so it must match a name such as Recorder or Camera character for character.
            // Any other value, including null, stops construction with ArgumentException.
            if (Equipments.EquipmentHardwareType.Recorder.ToString().Equals(type))
            {
                _equipmentType = EquipmentHardwareType.Recorder;
            }
            else if (Equipments.EquipmentHardwareType.Encoder.ToString().Equals(type))
            {
                _equipmentType = EquipmentHardwareType.Encoder;
            }
            else if (Equipments.EquipmentHardwareType.Camera.ToString().Equals(type))
            {
                _equipmentType = EquipmentHardwareType.Camera;
            }
            else if (Equipments.EquipmentHardwareType.Decoder.ToString().Equals(type))
            {
                _equipmentType = EquipmentHardwareType.Decoder;
            }
            else if (Equipments.EquipmentHardwareType.FMServer.ToString().Equals(type))
            {
                _equipmentType = EquipmentHardwareType.FMServer;
            }
            else if (Equipments.EquipmentHardwareType.NetworkMic.ToString().Equals(type))
            {
                _equipmentType = EquipmentHardwareType.NetworkMic;
            }
            else if (Equipments.EquipmentHardwareType.POS.ToString().Equals(type))
            {
                _equipmentType = EquipmentHardwareType.POS;
            }
            else
            {
                // EquipmentType Error type=x
                throw new ArgumentException("EquipmentType Error type=" + type);
            }
            
            _macAddress = getInfoItem.MacAddress;
            
            // サマータイム関連取得

            _timeZone = summerInfoItem.TimeZone;
            // The two summer-time arrays obtained here are returned as they are by
            // GetSummertimeOnDateTimes and GetSummertimeOffDateTimes, so a caller that writes into
            // them changes this record.
            _summertimeType = summerInfoItem.SummertimeType;
            _summertimeOnDateTimes = summerInfoItem.GetSummertimeOnDateTimes();
            _summertimeOffDateTimes = summerInfoItem.GetSummertimeOffDateTimes();
            _timeZoneArea = summerInfoItem.TimeZoneArea;

            // カメラタイトル取得のためカメラリスト作成前に実行
            _terminalRecordingCameras = terminalInfoItemCollection;
            _terminalRecordingCamerasOver64 = terminalInfoItemCollectionOver64;
            _svrInfo = svrInfo;
            _networkMicInfo = networkMicInfo;
            _failOverInfo = failOverInfo;

            // 装置がなくなった場合を考慮してループではHDRinfoItem数でループ
            // カメラリスト作成
            int i = 0;
            // One camera is built per HdrInfoItem, in list order, up to MaxFMChannels (200). With
            // 250 items, only the first 200 become cameras and the rest are dropped without error.
            for (i = 0; i < hdrInfoItemCollection.Count; i++)
            {
                // HDRの件数
                if (i >= CatalogInfoHelper.MaxFMChannels)
                {
                    break;
                }

                HdrInfoItem hdrInfoItem = hdrInfoItemCollection[i];
                short channel = hdrInfoItem.Channel;

                // タイムゾーンは事前にリストを作成しているため、サイズが合わなくなる場合も考慮する。
                var cameraTimeZones = summerInfoItem.GetCameraTimeZones();
                // The channel is one-based and selects from the camera time-zone list. For
                // example, channel 3 with four listed zones uses the third zone, while channel 0,
                // a negative channel, or channel 5 with only four zones falls back to the device
                // time zone.
                int cameraTimeZone = (channel >= 1 && channel <= cameraTimeZones.Count()) ? cameraTimeZones[channel - 1] : _timeZone;

                // 000システムの登録元バージョンが取得出来ないためVersionは別に取得。
                CameraCatalogInfo cameraCatalogInfo;
                // A camera with a null or empty version is created with the fixed version literal
                // instead. Every camera receives the device-level AI privacy guard value, which
                // CameraCatalogInfo uses only for catalog names containing IND_.
                if (String.IsNullOrEmpty(hdrInfoItem.Version))
                {
                    cameraCatalogInfo = new CameraCatalogInfo(hdrInfoItem, "99.YY", cameraTimeZone, getInfoItem.AIPrivacyGuard);
                }
                else
                {
                    cameraCatalogInfo = new CameraCatalogInfo(hdrInfoItem, hdrInfoItem.Version, cameraTimeZone, getInfoItem.AIPrivacyGuard);
                }

                _cameraCatalogInfos.Add(cameraCatalogInfo);
            }

            _crop4stream = getInfoItem.Crop4stream;


            // --------------------機能展開
            bool wCheck = false;
            if (getInfoItem != null)
            {
                if (getInfoItem.ExtFunctions != null)
                {
                    // The device has the recorder security mode when at least one
                    // extended-function entry ends with the literal suffix used here. If
                    // ExtFunctions is null, the flag stays false. EndsWith here is case-sensitive
                    // and culture-sensitive.
                    int secModeCount = getInfoItem.ExtFunctions.Where(item => item.EndsWith("FUNCTION_20201031-SEC")).Count();
                    if (secModeCount > 0)
                    {
                        // 録画者保護機能あり
                        wCheck = true;
                    }    
                }
            }
            // true  ：録画者保護機能あり
            // false ： 録画者保護機能なし
            _isRecorderSecMode = wCheck;
            // ---------------------機能展開
        }

        /// <summary>
        /// カタログ品番。
        /// </summary>
        public string CatalogName
        {
            get { return _catalogName; }
        }

        /// <summary>
        /// 表示品番。
        /// </summary>
        public string DispCatalogName
        {
            get { return _dispCatalogName; }
        }

        /// <summary>
        /// 機能展開　装置基本型
        /// </summary>
        public string BaseCatalogName
        {
            get { return _baseCatalogName; }
        }


        /// <summary>
        /// バージョン。
        /// </summary>
        public string Version
        {
            get { return _version; }
        }

        /// <summary>
        /// カメラリスト。
        /// </summary>
        public Collection<CameraCatalogInfo> CameraCatalogInfoCollection
        {
            // Returns the collection built in the constructor itself, so items added or removed
            // through it change this record.
            get { return _cameraCatalogInfos; }
        }

        /// <summary>
        /// 装置種別。
        /// </summary>
        public EquipmentHardwareType EquipmentType
        {
            get { return _equipmentType; }
        }

        /// <summary>
        /// MACアドレス。
        /// </summary>
        public string MacAddress
        {
            get { return _macAddress; }
        }

        /// <summary>
        /// 国CD。
        /// </summary>
        public int TimeZone
        {
            get { return _timeZone; }
        }

        /// <summary>
        /// サマータイム方式。
        /// </summary>
        public SummertimeType SummertimeType
        {
            get { return _summertimeType; }
        }

        /// <summary>
        /// サマータイム開始日時。
        /// </summary>
        public DateTime?[] GetSummertimeOnDateTimes()
        {
            return _summertimeOnDateTimes;
        }

        /// <summary>
        /// サマータイム終了日時。
        /// </summary>
        public DateTime?[] GetSummertimeOffDateTimes()
        {
            return _summertimeOffDateTimes;
        }

        /// <summary>
        /// 端子録画カメラIndex取得。
        /// </summary>
        /// <param name="terminalNumber">端子番号(1～16)</param>
        /// <returns>端子録画カメラIndex</returns>
        public long? GetTerminalRecordingCamera(int terminalNumber)
        {
            // Returns the Channel of the first entry whose Terminal equals terminalNumber. It
            // returns null when no entry matches, including for numbers outside the list, and when
            // the matching entry has no channel. A null list makes the foreach throw.
            foreach (TerminalInfoItem terminalInfo in _terminalRecordingCameras)
            {
                if (terminalNumber == terminalInfo.Terminal)
                {
                    return (null != terminalInfo.Channel) ? (long?)terminalInfo.Channel : null;
                }
            }
            return null;
        }

        /// <summary>
        /// 端子録画カメラIndex取得。(65～128ch用)
        /// </summary>
        /// <param name="terminalNumber">端子番号(1～16)</param>
        /// <returns>端子録画カメラIndex(CGI戻り値。実際の値-1)</returns>
        public long? GetTerminalRecordingCameraOver64(int terminalNumber)
        {
            // Same first-match search as GetTerminalRecordingCamera, but over the separate list
            // for channels above 64; the result is returned without adding back the offset
            // mentioned in its documentation.
            foreach (TerminalInfoItem terminalInfo in _terminalRecordingCamerasOver64)
            {
                if (terminalNumber == terminalInfo.Terminal)
                {
                    return (null != terminalInfo.Channel) ? (long?)terminalInfo.Channel : null;
                }
            }
            return null;
        }
        /// <summary>
        /// サーバー情報取得
        /// </summary>
        public ServerNodeInfoData SvrInfo
        {
            get { return _svrInfo; }
        }

        /// <summary>
        ///  NetworkMic情報取得
        /// </summary>
        public NetworkMicInfoData NetworkMicInfo
        {
            get { return _networkMicInfo; }
        }

        /// <summary>
        /// FailOver情報取得
        /// </summary>
        public FailOverInfoData FailOverInfo
        {
            get { return _failOverInfo; }
        }

        /// <summary>
        /// 地域取得
        /// </summary>
        public string TimeZoneArea 
        {
            get { return _timeZoneArea; }
        }

        /// <summary>
        /// 4ストリーム対応装置かの判定取得
        /// </summary>
        public bool Crop4Stream
        {
            get { return _crop4stream; }
        }

        /// <summary>
        /// 機能展開　録画者保護機能
        /// </summary>
        public bool IsRecorderSecMode
        {
            get { return _isRecorderSecMode; }
        }
    }
}
