/*
 * Builds the catalog record for one camera from an HdrInfoItem plus a version, a time zone and a
 * device-level AI privacy guard value. The constructor looks up the equipment type for the catalog
 * name and version through EquipmentManager. From that type, the catalog name or the display name
 * it derives the encoder channel, and it then chooses the pan-tilt type and where the privacy
 * guard values come from. GetEncoderChannel is the shared parser for a trailing number in a
 * display name. After construction only the four resolution values can be changed; every other
 * value is read-only.
 */
using System;
using System.Security;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.PropertyLib;
using Lorvolin.Bus.Asx.FW.Equipments;
using static Lorvolin.Bus.Asx.FW.CgiLib.HttpConnection;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// カメラ情報。
    /// </summary>
    public class CameraCatalogInfo
    {
        /// <summary>
        /// CH
        /// </summary>
        private short _channel;

        /// <summary>
        /// カタログ品番。
        /// </summary>
        private string _catalogName;

        /// <summary>
        /// 表示品番
        /// </summary>
        private string _dispCatalogName;

        /// <summary>
        /// エンコーダーのCHID。
        /// </summary>
        /// <remarks>
        /// 0は独立タイプ、0以外は従属タイプ。
        /// </remarks>
        private short _encoderChannel;

        /// <summary>
        /// バージョン番号 LEGACY対応でnull設定を許可に変更
        /// </summary>
        private string _version;

        /// <summary>
        /// カメラタイトル。
        /// </summary>
        private string _cameraTitle;

        /// <summary>
        /// ユーザーID。
        /// </summary>
        private string _userId;

        /// <summary>
        /// パスワード。
        /// </summary>
        private SecureString _password;

        /// <summary>
        /// IPアドレス。
        /// </summary>
        private string _ipAddress;

        /// <summary>
        /// ポート番号。
        /// </summary>
        private int _port;

        // パン・チルトタイプ。
        // 機能展開
        private PanTiltType _panTiltType;

        /// <summary>
        /// 国CD。
        /// </summary>
        private int _timeZone;

        /// <summary>
        /// フレームレート。
        /// </summary>
        private float _frameRate;

        /// <summary>
        /// 圧縮形式。
        /// </summary>
        private CompressType _compressType;

        /// <summary>
        /// 音声圧縮形式。
        /// </summary>
        private int _audioBitrate;

        /// <summary>
        /// 音声インターバル。
        /// </summary>
        private int _audioInterval;

        /// <summary>
        /// 解像度。
        /// </summary>
        private int _resolutionValue;

        /// <summary>
        /// H264解像度。
        /// </summary>
        private int _h264ResolutionValue;

        /// <summary>
        /// 解像度。 // NX対応で追加
        /// </summary>
        private int _resolutionValue2;

        /// <summary>
        /// H264解像度。 // NX対応で追加
        /// </summary>
        private int _h264ResolutionValue2;

        /// <summary>
        /// 割当ID  // SV対応で追加
        /// </summary>
        private int _allocId;

        /// <summary>
        /// 認証タイプ。
        /// </summary>
        private AuthenticationType _authentication;

        /// <summary>
        /// 装置基本型
        /// </summary>
        private string _baseCatalogName;

        /// <summary>
        /// AIプライバシーガード
        /// </summary>
        private int _aiPrivacyGuard;

        /// <summary>
        /// AIプライバシーガードCH
        /// </summary>
        private int _aiPrivacyGuardCh;

        /// <summary>
        /// カメラ情報。
        /// </summary>
        public CameraCatalogInfo(HdrInfoItem hdrInfoItem, string version, int timeZone, int aiPrivacyGuard)
        {
            // hdrInfoItem is the only argument checked for null; version may be null, and timeZone
            // and aiPrivacyGuard are taken as given.
            if (hdrInfoItem == null)
            {
                throw new ArgumentNullException("hdrInfoItem");
            }
            _channel = hdrInfoItem.Channel;
            _catalogName = hdrInfoItem.CatalogName;
            _dispCatalogName = hdrInfoItem.DispCatalogName;
            // LEGACY対応でversion=nullをそのまま受け取るように変更
            _version = version;
            _allocId = hdrInfoItem.AllocID; // SV対応で追加（SVの場合はCHにはWM_HDDと出るため）

            // The equipment type is looked up before any channel logic because its Type and
            // IndependenceType entries decide how the encoder channel is found. Both entries are
            // compared below with exact, case-sensitive Equals.
            EquipmentType equipmentType = EquipmentManager.Instance.GetEquipmentType(_catalogName, _version);
            string type = equipmentType.GetInfo("Type");

            // 装置パラメータからチャンネルを計算。
            if ("Encoder".Equals(type))
            {
                // エンコーダーの場合は品番で判定。
                string independenceType = equipmentType.GetInfo("IndependenceType");
                // Independence is read as the exact string True; any other value, including a
                // missing one, falls through to the catalog-name check and then to parsing the
                // display name.
                if ("True".Equals(independenceType))
                {
                    // エンコーダー独立型(NF300)
                    _encoderChannel = hdrInfoItem.Channel;
                }
                else if(_catalogName == "GXE100" || _catalogName =="IND_GXE100")
                {
                    // エンコーダー独立型(ADEXG)
                    _encoderChannel = (short)1;
                }
                else
                {
                    // エンコーダー従属型の場合は表示品番の後ろから探す。
                    // NW-120対応で「-CHx」をサポート
                    bool result = false;

                    // The hyphen key is tried first, and the _Enc key only if that fails. For
                    // example, ABC-3 gives 3 from the first call. ABC_Enc2 has no hyphen, fails
                    // the first call and gives 2 from the second. ABC-X_Enc2 fails the first call
                    // because X_Enc2 is not a number, and still gives 2 from the second.
                    result = this.GetEncoderChannel(_dispCatalogName, "-", out _encoderChannel);

                    if (!result)
                    {
                        result = this.GetEncoderChannel(_dispCatalogName, "_Enc", out _encoderChannel);
                    }

                    // For an encoder, a display name that ends in neither key followed by a number
                    // makes the constructor throw. The fisheye and multisensor branch below
                    // ignores the same failure instead.
                    if (!result)
                    {
                        // Encoderの表示品番からCHが特定できない:x
                        throw new ArgumentException("Encoderの表示品番からCHが特定できない:" + _dispCatalogName);
                    }
                }
            }
            else if (_catalogName == "IND_FISHEYE_CAMERA" || _catalogName == "IND_CAMERA_4K2K" || _catalogName == "IND_MULTISENSOR_CAMERA")
            {
                // NW-110独立型デバイス
                // エンコーダー独立型と同じ扱い
                _encoderChannel = hdrInfoItem.Channel;
            }
            else if (_catalogName == "FISHEYE_CAMERA" || _catalogName == "MULTISENSOR_CAMERA")
            {
                // NW-110従属型デバイス
                // エンコーダー従属型と同じ扱い
                this.GetEncoderChannel(_dispCatalogName, "-", out _encoderChannel);
            }


            // 標準魚眼で、ワイドVIEWモードの場合、PanTiltTypeをFishEye1からFishEye2に変更
            if (_catalogName == "FISHEYE_CAMERA" && _encoderChannel != 0)
            {
                // A FISHEYE_CAMERA gets FishEye2 only when its display name yielded a non-zero
                // channel. When that parse fails, its result is ignored and the channel stays 0,
                // so the camera keeps the pan-tilt type from hdrInfoItem. Catalog names that match
                // no branch above also keep channel 0.
                _panTiltType = PanTiltType.FishEye2;
            }
            else
            {
                _panTiltType = hdrInfoItem.PanTiltType;
            }

            // From here on, values are copied from hdrInfoItem, except the time zone, which comes
            // from the timeZone argument so that the caller decides each camera's zone.
            _cameraTitle = hdrInfoItem.CameraTitle;
            _userId = hdrInfoItem.UserId;
            _password = hdrInfoItem.Password;
            _ipAddress = hdrInfoItem.IPAddress;
            _port = hdrInfoItem.Port;
            _timeZone = timeZone;
            _frameRate = hdrInfoItem.FrameRate;
            _compressType = hdrInfoItem.CompressType;
            _audioBitrate = hdrInfoItem.AudioBitrate;
            _audioInterval = hdrInfoItem.AudioInterval;
            _authentication = hdrInfoItem.Authentication;

            // --------------------機能展開
            _baseCatalogName = hdrInfoItem.BaseCatalogName;
            // Catalog names containing IND_ anywhere take the privacy guard value from the
            // device-level argument and use a privacy guard channel of 0. All other names use the
            // per-camera values in hdrInfoItem. The test is a case-sensitive Contains, not
            // StartsWith.
            if (_catalogName.Contains("IND_"))
            {
                _aiPrivacyGuard = aiPrivacyGuard;
                _aiPrivacyGuardCh = 0;

            }
            else
            {
                _aiPrivacyGuard = hdrInfoItem.AiPrivacyGuard;
                _aiPrivacyGuardCh = hdrInfoItem.AiPrivacyGuardCh;
            }
            // --------------------機能展開

            
        }

        /// <summary>
        /// NW-120対応で、エンコーダーのチャンネル取得方法を汎化
        /// </summary>
        /// <param name="name">表示品名</param>
        /// <param name="key">チャンネルキー</param>
        /// <param name="encoderChannel"></param>
        /// <returns></returns>
        private bool GetEncoderChannel(string name, string key, out short encoderChannel)
        {
            // encoderChannel is set to 0 before any check, so every false return leaves the out
            // value at 0, and callers that ignore the result get 0 on failure.
            encoderChannel = 0;

            // LastIndexOf finds the final occurrence, so in A-B-12 only the part after the last
            // hyphen, 12, is parsed. A null name throws NullReferenceException here.
            int index = name.LastIndexOf(key);
            if (index < 0)
            {
                return false;
            }

            // チャンネルキーの次の文字からSuffixを取得する
            index += key.Length;
            // A key at the very end of the name, as in ABC-, leaves no suffix, so the method
            // returns false instead of parsing an empty string.
            if ((index >= name.Length))
            {
                // 存在しない
                return false;
            }

            // 後ろから数える
            short encodeWork;
            // The whole suffix must parse as a short, so ABC-3A and ABC-70000 both return false.
            // short.TryParse uses the current culture and allows surrounding whitespace and a
            // leading sign.
            if (!short.TryParse(name.Substring(index), out encodeWork))
            {
                // 数値でない
                return false;
            }

            encoderChannel = encodeWork;
            return true;
        }

        /// <summary>
        /// CH。
        /// </summary>
        public short Channel
        {
            get { return _channel; }
        }

        /// <summary>
        /// カタログ品番。
        /// </summary>
        public string CatalogName
        {
            get { return _catalogName; }
        }

        /// <summary>
        /// 表示品番
        /// </summary>
        public string DispCatalogName
        {
            get { return _dispCatalogName; }
        }

        /// <summary>
        /// エンコーダーのCHID。
        /// </summary>
        /// <remarks>
        /// 0は独立タイプ、0以外は従属タイプ。
        /// </remarks>
        public short EncoderChannel
        {
            // Holds 0 when no branch of the constructor assigned a channel or when the fisheye or
            // multisensor parse failed. Otherwise it is the hdrInfoItem channel, 1, or the parsed
            // display-name suffix.
            get { return _encoderChannel; }
        }

        /// <summary>
        /// バージョン番号。
        /// </summary>
        public string Version
        {
            // May be null, because the constructor stores the version argument without a check.
            get { return _version; }
        }

        /// <summary>
        /// カメラタイトル。
        /// </summary>
        public string CameraTitle
        {
            get { return _cameraTitle; }
        }

        /// <summary>
        /// ユーザーID。
        /// </summary>
        public string UserId
        {
            get { return _userId; }
        }

        /// <summary>
        /// パスワード。
        /// </summary>
        public SecureString Password
        {
            // Returns the stored SecureString reference; this class neither copies nor disposes
            // it.
            get { return _password; }
        }

        /// <summary>
        /// IPアドレス。
        /// </summary>
        public string IPAddress
        {
            get { return _ipAddress; }
        }

        /// <summary>
        /// ポート番号。
        /// </summary>
        public int Port
        {
            get { return _port; }
        }

        /// <summary>
        /// パン・チルトタイプ。
        /// </summary>
        public PanTiltType PanTiltType
        {
            // FishEye2 for a FISHEYE_CAMERA with a non-zero encoder channel; otherwise the value
            // taken from hdrInfoItem.
            get { return _panTiltType; }
        }

        /// <summary>
        /// 国CD。
        /// </summary>
        public int TimeZone
        {
            get { return _timeZone; }
        }

        /// <summary>
        /// フレームレート。
        /// </summary>
        public float FrameRate
        {
            get { return _frameRate; }
        }

        /// <summary>
        /// 圧縮形式。
        /// </summary>
        public CompressType CompressType
        {
            get { return _compressType; }
        }

        /// <summary>
        /// 音声圧縮形式。
        /// </summary>
        public int AudioBitrate
        {
            get { return _audioBitrate; }
        }

        /// <summary>
        /// 音声インターバル。
        /// </summary>
        public int AudioInterval
        {
            get { return _audioInterval; }
        }

        /// <summary>
        /// 解像度。
        /// </summary>
        /// <remarks>
        /// 標準品では値が取得できない。
        /// </remarks>
        public int ResolutionValue
        {
            // The four resolution properties are the only members with setters. The constructor
            // never assigns them, so each stays 0 until a caller sets it.
            get { return _resolutionValue; }
            set { _resolutionValue = value; }
        }

        /// <summary>
        /// H264解像度。
        /// </summary>
        public int H264ResolutionValue
        {
            get { return _h264ResolutionValue; }
            set { _h264ResolutionValue = value; }
        }

        /// <summary>
        /// 解像度。 // NX対応で追加
        /// </summary>
        public int ResolutionValue2
        {
            get { return _resolutionValue2; }
            set { _resolutionValue2 = value; }
        }

        /// <summary>
        /// H264解像度。 // NX対応で追加
        /// </summary>
        public int H264ResolutionValue2
        {
            get { return _h264ResolutionValue2; }
            set { _h264ResolutionValue2 = value; }
        }

        /// <summary>
        /// 割当ID  // SV対応で追加（NVRのインデックスを返す）
        /// </summary>
        public int AllocID
        {
            get { return _allocId; }
        }

        /// <summary>
        /// 認証タイプ。
        /// </summary>
        public AuthenticationType Authentication
        {            
            get { return _authentication; }
        }

        /// <summary>
        /// 機能展開　装置基本型
        /// </summary>
        public string BaseCatalogName
        {
            get { return _baseCatalogName; }
        }

        /// <summary>
        /// 機能展開　AIプライバシーガード
        /// </summary>
        public int AIPrivacyGuard
        {
            get { return _aiPrivacyGuard; }
        }

        /// <summary>
        /// 機能展開　AIプライバシーガードCH
        /// </summary>
        public int AIPrivacyGuardCh
        {
            get { return _aiPrivacyGuardCh; }
        }
    }
}
