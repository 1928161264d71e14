/*
 * Defines the data objects that the camera equipment logic hands to its callers: event arguments
 * for hardware errors, network errors, image clicks and downloads, plus result holders for
 * HDRINFO, HTTP snapshot/Load and N3DL replies. Most types only copy constructor arguments into
 * fields that expose no setter. A hardware error classifies itself as a camera connect or
 * disconnect by scanning numbered hexadecimal category and message-id pairs that EquipmentManager
 * returns for its equipment. An HDRINFO item turns raw string fields from a camera reply into
 * typed values, with truncation, fallback defaults and a catalog-name lookup through
 * EquipmentManager. The byte-body items wrap received bytes in rewound MemoryStreams, and the
 * Dispose of their containers empties the shared item collection.
 */
using System;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.CgiLib.Common;
using System.Windows.Forms;
using System.Security;
using Lorvolin.Bus.Asx.DataModel.Equipments;
using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;
using System.Collections.Generic;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// ハードウェアエラー通知イベント
    /// </summary>
    public class HardwareErrorEventArgs : EventArgs
    {
        /// <summary>
        /// CameraConnectionInfoの最大要素数。
        /// </summary>
        private const int MAX_CAMERACONNECTIONINFO = 100;

        /// <summary>
        /// Every field of this event is assigned only in the constructor and exposed without a
        /// setter, so a handler sees the same values for the life of the instance.
        /// </summary>
        private AsDateTime _date;
        private int _equipmentId;
        private int _cameraId;
        private string _message;
        /// <summary>
        /// Not passed in by the caller: the constructor derives it from equipmentId, category and
        /// messageId through CheckCameraConnectionState, so handlers can filter connect and
        /// disconnect errors without repeating that lookup.
        /// </summary>
        private CameraConnectionState _cameraConnectionState;
        private string _cameraNameStr;
        /// <summary>
        /// Stored as given and exposed through IsNoUseCameraID; nothing in this class changes its
        /// meaning or acts on it.
        /// </summary>
        private bool _isNoUseCameraId;
        /// <summary>
        /// Stored as given and exposed through GetMessageResourceFlag; this class only carries it
        /// to the handler and never reads it.
        /// </summary>
        private bool _getMessageResourceFlag;
        /// <summary>
        /// メッセージ引数
        /// </summary>
        private string[] _messageParam = null;

        /// <summary>
        /// ハードウエアエラーイベントの引数
        /// </summary>
        /// <param name="gmt">GMT</param>
        /// <param name="timeZone">タイムゾーン</param>
        /// <param name="summertime">サマータイム設定ONか</param>
        /// <param name="equipmentId">エラー通知元カメラ装置ID</param>
        /// <param name="cameraId">エラー通知元カメラID</param>
        /// <param name="message">エラーメッセージ</param>
        /// <param name="category">ハードウエアエラーメッセージのカテゴリ</param>
        /// <param name="messageId">ハードウエアエラーメッセージID</param>
        public HardwareErrorEventArgs(
            DateTime gmt, int timeZone, bool summertime, int equipmentId, int cameraId, string message,
            int category, int messageId,
            string cameraNameStr = "",bool isNoUseCameraId = false, bool getMessageRecourseFlag=false,
                string[] messageParam = null)
        {
            // Converts the GMT instant into an AsDateTime using the equipment's time zone and
            // summer-time flag, so handlers receive the local time already resolved rather than
            // the raw GMT value.
            _date = new AsDateTime(gmt, timeZone, summertime);
            _equipmentId = equipmentId;
            _cameraId = cameraId;
            _message = message;
            // The classification runs eagerly during construction and uses only the parameters,
            // not fields, so its place among the assignments does not matter. Worst case it makes
            // 400 GetInfo calls: 100 entries times two keys for each of the two lists.
            _cameraConnectionState = CheckCameraConnectionState(equipmentId, category, messageId);
            _cameraNameStr = cameraNameStr;
            _isNoUseCameraId = isNoUseCameraId;
            _getMessageResourceFlag = getMessageRecourseFlag;
            // The array is kept by reference, so later changes the caller makes to its elements
            // are visible through MessageParam.
            _messageParam = messageParam;
        }


        /// <summary>
        /// カメラの接続・切断状態を取得します。
        /// </summary>
        public enum CameraConnectionState
        {
            /// <summary>
            /// 接続状態の変更なし
            /// </summary>
            NotChanged = 0,
            /// <summary>
            /// 接続状態
            /// </summary>
            Connected = 1,
            /// <summary>
            /// 切断状態
            /// </summary>
            Disconnected = 2
        }

        /// <summary>
        /// ハードウエアエラーの発生時刻
        /// </summary>
        public AsDateTime Date { get { return _date;} }
        /// <summary>
        /// エラー通知元カメラ装置ID
        /// </summary>
        public int EquipmentId { get { return _equipmentId; } }
        /// <summary>
        /// エラー通知元カメラチャンネル
        /// </summary>
        public int CameraId { get { return _cameraId; } }
        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string Message { get { return _message; } }
        /// <summary>
        /// カメラの接続・切断状態(CameraConnectedList, CameraDisconnectedListから検索用)
        /// </summary>
        public CameraConnectionState CameraState { get { return _cameraConnectionState; } }


        /// <summary>
        /// 指定されたカテゴリとメッセージから、カメラの接続・切断状態を返します
        /// </summary>
        /// <param name="equipmentId"></param>
        /// <param name="category"></param>
        /// <param name="messageId"></param>
        /// <returns></returns>
        private CameraConnectionState CheckCameraConnectionState(int equipmentId, int category, int messageId)
        {
            // Stays NotChanged when the pair appears in neither the disconnect list nor the
            // connect list.
            CameraConnectionState isConnectd = CameraConnectionState.NotChanged;

            // Scans at most MAX_CAMERACONNECTIONINFO (100) numbered entries. In the normal case
            // the loop ends earlier, at the first match or at the first entry whose lookup or
            // parse throws ArgumentException.
            for (int i = 0; i < MAX_CAMERACONNECTIONINFO; i++)
            {
                // Key suffixes are 1-based, so i = 0 reads
                // "CameraDisconnectHardwareErrorCategory1" and
                // "CameraDisconnectHardwareErrorMessageId1".
                int j = i + 1;
                try
                {
                    // Both the category and the message id for entry j are fetched before either
                    // is parsed, so a missing half of a pair is handled in the same catch as a
                    // missing whole entry.
                    string strCategory = EquipmentManager.Instance.GetInfo(equipmentId, "CameraDisconnectHardwareErrorCategory" + j, null);
                    string strMessageId = EquipmentManager.Instance.GetInfo(equipmentId, "CameraDisconnectHardwareErrorMessageId" + j, null);

                    // The stored values are hexadecimal text. For example, "1A" parses to 26 and
                    // "0103" to 259, and those numbers are compared with the decimal category and
                    // messageId.
                    int iCategory = Convert.ToInt32(strCategory, 16);
                    int iMessageId = Convert.ToInt32(strMessageId, 16);
                    // An entry matches only when both its category and its message id equal the
                    // reported ones; a matching category alone is not enough.
                    if (iCategory == category && iMessageId == messageId)
                    {
                        isConnectd = CameraConnectionState.Disconnected;
                        // The first matching entry decides the result, so later entries with the
                        // same pair are never read.
                        break;
                    }
                }
                catch (ArgumentException)
                {
                    // An ArgumentException (ArgumentOutOfRangeException included) from the lookup
                    // or from Convert ends the list at that entry. A FormatException from non-hex
                    // text is not caught here and leaves the constructor.
                    break;
                }
            }

            // The connect list is consulted only when no disconnect entry matched, so a pair
            // listed in both lists is reported as Disconnected.
            if (isConnectd == CameraConnectionState.NotChanged)
            {
                // The same 1-based, stop-at-first-ArgumentException scan as above, but over the
                // "CameraConnectHardwareError..." keys.
                for (int i = 0; i < MAX_CAMERACONNECTIONINFO; i++)
                {
                    int j = i + 1;
                    try
                    {
                        string strCategory = EquipmentManager.Instance.GetInfo(equipmentId, "CameraConnectHardwareErrorCategory" + j, null);
                        string strMessageId = EquipmentManager.Instance.GetInfo(equipmentId, "CameraConnectHardwareErrorMessageId" + j, null);

                        // Parsed as hexadecimal exactly like the disconnect entries, so both lists
                        // must use the same notation.
                        int iCategory = Convert.ToInt32(strCategory, 16);
                        int iMessageId = Convert.ToInt32(strMessageId, 16);
                        if (iCategory == category && iMessageId == messageId)
                        {
                            // Breaking here keeps Connected as the final answer; no further
                            // entries are examined.
                            isConnectd = CameraConnectionState.Connected;
                            break;
                        }
                    }
                    catch (ArgumentException)
                    {
                        break;
                    }
                }
            }

            // The result is one of three values. Disconnected if the disconnect list matched,
            // Connected if only the connect list matched, otherwise NotChanged.
            return isConnectd;
        }
        /// <summary>
        /// カメラ名称
        /// </summary>
        public string CameraNameStr { get { return _cameraNameStr; } }

        /// <summary>
        /// 無効カメラか判断します
        /// </summary>
        public bool IsNoUseCameraID { get { return _isNoUseCameraId; } }

        /// <summary>
        /// メッセージリソースから取得したメッセージをセットしろ
        /// </summary>
        public bool GetMessageResourceFlag { get { return _getMessageResourceFlag; } }


        /// <summary>
        /// メッセージ引数
        /// </summary>
        public string[] MessageParam { get { return _messageParam; } }

    }

    /// <summary>
    /// HDRINFO 通信を呼び出した結果の情報
    /// </summary>
    public class HdrInfoData
    {
        /// <summary>
        /// Pairs the call outcome with the parsed items; both are stored as given and exposed
        /// read-only.
        /// </summary>
        private CatalogInfoCallCgiResult _result;
        private Collection<HdrInfoItem> _hdrInfoItems;

        /// <summary>
        ///  HdrInfoDataのインスタンスを初期化します。
        /// </summary>
        /// <param name="result">受信結果</param>
        /// <param name="hdrInfoItems">情報データ</param>
        public HdrInfoData(CatalogInfoCallCgiResult result, Collection<HdrInfoItem> hdrInfoItems)
        {
            _result = result;
            // The collection reference is kept, not copied, so items added or removed by the
            // creator afterwards show up in Items.
            _hdrInfoItems = hdrInfoItems;
        }

        /// <summary>
        /// 受信結果
        /// </summary>
        public CatalogInfoCallCgiResult Result { get { return _result; } }

        /// <summary>
        /// 情報データ
        /// </summary>
        public Collection<HdrInfoItem> Items { get { return _hdrInfoItems; } }
    }

    /// <summary>
    /// HDRINFO 情報
    /// </summary>
    public class HdrInfoItem
    {
        /// <summary>
        /// Raw HDRINFO strings are converted into these typed fields in the constructors; most of
        /// the fields have no setter afterwards.
        /// </summary>
        private short _channel;
        private float _frameRate;
        private CompressType _compressType;
        private PanTiltType _panTiltType;
        private string _cameraTitle;
        private string _dispCatalogName;
        private string _catalogName;
        private string _ipAddress;
        private int _port;
        private string _userId;
        /// <summary>
        /// Set only when a non-empty password is supplied; otherwise it stays null, so callers must
        /// handle a missing password.
        /// </summary>
        private SecureString _password;
        private int _audioBitrate;
        private int _audioInterval;
        private string _version;
        /// <summary>
        /// -1 marks "no allocation ID". Only the constructor that takes an id parameter replaces
        /// it.
        /// </summary>
        private int _allocId = -1;

        /// <summary>
        /// No constructor shown assigns this field, so Ssl reports whatever the field holds by
        /// default.
        /// </summary>
        private bool _ssl;

        /// <summary>
        /// Filled from a short constructor argument; the property setters below let callers change
        /// it after construction.
        /// </summary>
        private int _aiPrivacyGuard; // AIプライバシーガードの有効無効(0=OFF,1=ON)
        private int _aiPrivacyGuardCh;   // カメラが撮影した画像に設定するプライバシーガードの設定 (0=なし,1=あり)
        /// <summary>
        /// Initialised to AuthenticationType 1. Only the constructor that parses an authentication
        /// string overrides it, so items built by the other constructors keep 1.
        /// </summary>
        private HttpConnection.AuthenticationType _authentication = (HttpConnection.AuthenticationType)1;
        /// <summary>
        /// Empty unless the display name came from a realName containing "*" or a caller passed a
        /// base catalog name explicitly.
        /// </summary>
        private string _baseCatalogName = "";

        /// <summary>
        ///  HdrInfoItemのインスタンスを初期化します。
        /// </summary>
        /// <param name="channel">チャンネル</param>
        /// <param name="liveRate">取込レートID</param>
        /// <param name="liveComp">圧縮形式</param>
        /// <param name="camType">カメラ制御方式</param>
        /// <param name="camTitle">カメラ名</param>
        /// <param name="camModel">カメラ名称</param>
        /// <param name="camAddress">カメラアドレス</param>
        /// <param name="camPort">カメラポート番号</param>
        /// <param name="camUserId">カメラユーザーID</param>
        /// <param name="camPassword">カメラパスワード</param>
        /// <param name="camAudioBitrate">送信データレート</param>
        /// <param name="camAudioInterval">送信アタッチ時間</param>
        /// <param name="authentication">認証方式</param>
        /// <param name="realName"></param>
        public HdrInfoItem(short channel, string liveRate, string liveComp, string camType, string camTitle, string camModel,
                           string camAddress, string camPort, string camUserId, string camPassword, string camAudioBitrate, string camAudioInterval,
                           string authentication, string realName, short aiPrivacyGuard,short aiPrivacyGuardCh)
        {
            // チャンネル
            _channel = channel;
            // 取り込みサンプリングレート
            _frameRate = CatalogInfoHelper.ToFrameRate(liveRate);
            // カメラ制御方式
            _panTiltType = CatalogInfoHelper.ToPanTiltType(camType);
            // カメラ名
            if (camTitle == null)
                throw new ArgumentNullException("camTitle");

            // Titles longer than 24 characters are cut rather than rejected. For example, a
            // 30-character title keeps only its first 24 characters, and a 24-character title is
            // stored unchanged.
            if (camTitle.Length <= 24)
                _cameraTitle = camTitle;
            else
                _cameraTitle = camTitle.Substring(0, 24);

            // m is the model name used for the catalog lookup below; it is realName or camModel
            // depending on the branch taken.
            string m;
            // A non-empty realName containing "*" takes precedence over camModel for both display
            // and lookup, and camModel is then preserved as the base catalog name.
            if (!String.IsNullOrEmpty(realName) && realName.Contains("*"))
            {
                m = realName;
                _dispCatalogName = realName;
                // Keeps the reported model so BaseCatalogName still exposes it while the display
                // and lookup use realName.
                _baseCatalogName = camModel;

            }
            else
            {
                // Without a starred realName, camModel drives both the lookup and the display
                // name, and there is no base catalog name.
                m = camModel;
                _dispCatalogName = camModel;
                _baseCatalogName = string.Empty;
            }
            // カタログ名称
            string catalogName = EquipmentManager.Instance.FindCatalogName(m, false);
            // A model that FindCatalogName cannot resolve is stored under the catalog name "other"
            // instead of null, so CatalogName is never null after this constructor.
            if (catalogName != null)
                _catalogName = catalogName;
            else
                _catalogName = "other";
            // 圧縮形式
            _compressType = CatalogInfoHelper.ToCompressType(liveComp);

            // カメラのIPアドレス
            if (!String.IsNullOrEmpty(camAddress))
                _ipAddress = camAddress;

            // カメラのユーザーＩＤ
            if (!String.IsNullOrEmpty(camUserId))
                _userId = camUserId;

            // カメラのパスワード
            if (!String.IsNullOrEmpty(camPassword))
                _password = SecureStringConverter.Encode(camPassword);

            // カメラの接続ポート
            Int32 result;
            // The port is mandatory. Null, empty or non-numeric text throws ArgumentException
            // naming the bad value, which aborts the whole item, while "8080" gives 8080. Any
            // value Int32.TryParse accepts is kept as is.
            if (Int32.TryParse(camPort, out result))
                _port = result;
            else
                throw new ArgumentException("camPort不正:" + camPort);

            // 送信データレート
            result = 0;
            // Unlike the port, a bad audio bitrate does not throw. Text such as "64" is used as
            // 64, and anything unparsable falls back to 32.
            if (Int32.TryParse(camAudioBitrate, out result))
            {
                _audioBitrate = result;
            }
            else
            {
                _audioBitrate = 32; // 取得失敗時の固定値
            }
            // 送信アタッチ時間
            result = 0;
            // An unparsable audio interval falls back to 40 instead of failing. For example, "abc"
            // gives 40 and "20" gives 20.
            if (Int32.TryParse(camAudioInterval, out result))
            {
                _audioInterval = result;
            }
            else
            {
                _audioInterval = 40; // 取得失敗時の固定値
            }

            // 認証方式
            if (Int32.TryParse(authentication, out result))
            {
                // ダイジェスト認証=0 Basic認証=1 の値に対応させる。その他の場合は標準0=Digest認証とする
                if (result == 0 || result == 1)
                {

                    // Only 0 and 1 are accepted as given. For example, "1" keeps 1, "5" parses but
                    // is replaced by 0, and "" fails to parse and also gives 0.
                    _authentication = (HttpConnection.AuthenticationType)result;
                }
                else
                {
                    _authentication = (HttpConnection.AuthenticationType)0;
                }
            }
            else
            {
                _authentication = (HttpConnection.AuthenticationType)0; // 認証方式取得失敗時は「0=Digest認証を適用」
            }


            // Both privacy-guard values arrive as short and are widened to int; no range check is
            // applied to them here.
            _aiPrivacyGuard = aiPrivacyGuard;
            _aiPrivacyGuardCh = aiPrivacyGuardCh;
        }

        /// <summary>
        /// HdrInfoItemのインスタンスを初期化します。
        /// （その他（OTHER）対応）
        /// </summary>
        /// <param name="channel"> チャンネル</param>
        /// <param name="dispCatalogName"> カメラ名称</param>
        /// <param name="catalogName"> カタログ名称</param>
        public HdrInfoItem(short channel, string dispCatalogName, string catalogName)
        {
            // チャンネル
            _channel = channel;
            // The title is just the channel number in decimal digits. For example, channel 7 gives
            // "7".
            _cameraTitle = channel.ToString("d");
            // Frame rate, compression and pan-tilt type come from the helper's interpretation of
            // the fixed inputs "0", "" and "1", not from a camera reply.
            _frameRate = CatalogInfoHelper.ToFrameRate("0");
            _compressType = CatalogInfoHelper.ToCompressType("");
            _panTiltType = CatalogInfoHelper.ToPanTiltType("1");

            // The null check comes after channel and title are assigned, but the exception means
            // no instance is returned, so those partial assignments never escape.
            if (dispCatalogName != null)
            {
                // カタログ名称
                _catalogName = catalogName;
                // catalogName is not checked and may be stored as null, unlike the reply-parsing
                // constructors that substitute "other".
                _dispCatalogName = dispCatalogName;
                _baseCatalogName = string.Empty;
            }
            else
            {
                throw new ArgumentNullException("camModel");
            }
        }



        /// <summary>
        /// HdrInfoItemのインスタンスを初期化します。
        /// </summary>
        /// <param name="channel"> チャンネル</param>
        /// <param name="dispCatalogName"> カメラ名称</param>
        /// <param name="catalogName"> カタログ名称</param>
        public HdrInfoItem(short channel, string dispCatalogName, string baseCatalogName, string catalogName, string cameraName)
        {
            // チャンネル
            _channel = channel;
            // cameraName is stored without a null check or length limit, unlike the constructors
            // that truncate or reject long titles.
            _cameraTitle = cameraName;
            _frameRate = CatalogInfoHelper.ToFrameRate("0");
            _compressType = CatalogInfoHelper.ToCompressType("");
            // Same fixed defaults as the channel-only constructor: the helpers are fed "0", "" and
            // "1".
            _panTiltType = CatalogInfoHelper.ToPanTiltType("1");

            if (dispCatalogName != null)
            {
                // カタログ名称
                _catalogName = catalogName;
                _dispCatalogName = dispCatalogName;
                // The base catalog name is taken from the caller here, whereas the other
                // explicit-name constructor always clears it.
                _baseCatalogName = baseCatalogName;
            }
            else
            {
                throw new ArgumentNullException("camModel");
            }
        }

        /// <summary>
        ///  HdrInfoItemのインスタンスを初期化します。
        /// </summary>
        /// <param name="camTitle">カメラ名</param>
        /// <param name="channel">チャンネル</param>
        public HdrInfoItem(string camTitle, short channel)
        {
            _channel = channel;

            _frameRate = CatalogInfoHelper.ToFrameRate("0");
            _compressType = CatalogInfoHelper.ToCompressType("");
            // This constructor feeds "2" to the pan-tilt helper, unlike the "1" used by the
            // explicit-name constructors.
            _panTiltType = CatalogInfoHelper.ToPanTiltType("2");

            // カメラ名
            if (camTitle == null)
                throw new ArgumentNullException("camTitle");

            // A title longer than 16 characters throws instead of being truncated. For example, a
            // 17-character title raises ArgumentException, while one of exactly 16 is accepted.
            if (camTitle.Length <= 16)
                _cameraTitle = camTitle;
            else
                throw new ArgumentException("camTitle不正:" + camTitle);

            // カタログ名称
            _catalogName = "other";
            _dispCatalogName = "ohter";
            _baseCatalogName = string.Empty;
            // カメラのIPアドレス
            _ipAddress = "0.0.0.0";

            // カメラの接続ポート
            _port = 80;

        }

        /// <summary>
        ///  HdrInfoItemのインスタンスを初期化します。
        /// </summary>
        /// <param name="channel">チャンネル</param>
        /// <param name="liveRate">取込レートID</param>
        /// <param name="liveComp">圧縮形式</param>
        /// <param name="camType">カメラ制御方式</param>
        /// <param name="camTitle">カメラ名</param>
        /// <param name="camModel">カメラ名称</param>
        /// <param name="camAddress">カメラアドレス</param>
        /// <param name="camPort">カメラポート番号</param>
        /// <param name="camUserId">カメラユーザーID</param>
        /// <param name="camPassword">カメラパスワード</param>
        /// <param name="camAudioBitrate">送信データレート</param>
        /// <param name="camAudioInterval">送信アタッチ時間</param>
        /// <param name="id">アロケーションID</param>
        public HdrInfoItem(short channel, string liveRate, string liveComp, string camType, string camTitle, string camModel,
                    string camAddress, string camPort, string camUserId, string camPassword, string camAudioBitrate, string camAudioInterval, int id)
        {

            // チャンネル

            _channel = channel;
            //取り込みサンプリングレート
            _frameRate = CatalogInfoHelper.ToFrameRate(liveRate);
            // カメラ制御方式
            _panTiltType = CatalogInfoHelper.ToPanTiltType(camType);
            // カメラ名
            if (camTitle == null)
                throw new ArgumentNullException("camTitle");

            // The limit here is 60 characters, and longer titles are cut. For example, a
            // 75-character title keeps its first 60.
            if (camTitle.Length <= 60)
                _cameraTitle = camTitle;
            else
                _cameraTitle = camTitle.Substring(0, 60);

            // カタログ名称
            string catalogName = EquipmentManager.Instance.FindCatalogName(camModel, false);
            _dispCatalogName = camModel;
            _baseCatalogName = string.Empty;
            // The same "other" fallback as the main reply constructor applies when the model has
            // no catalog entry.
            if (catalogName != null)
                _catalogName = catalogName;
            else
                _catalogName = "other";
            // 圧縮形式
            _compressType = CatalogInfoHelper.ToCompressType(liveComp);

            // カメラのIPアドレス
            if (!String.IsNullOrEmpty(camAddress))
                _ipAddress = camAddress;

            // カメラのユーザーＩＤ
            if (!String.IsNullOrEmpty(camUserId))
                _userId = camUserId;

            // カメラのパスワード
            if (!String.IsNullOrEmpty(camPassword))
                _password = SecureStringConverter.Encode(camPassword);

            // カメラの接続ポート
            Int32 result;
            // The same mandatory-port rule applies: unparsable text throws ArgumentException and
            // no item is created.
            if (Int32.TryParse(camPort, out result))
                _port = result;
            else
                throw new ArgumentException("camPort不正:" + camPort);

            // 送信データレート
            result = 0;
            // The same 32 fallback for an unparsable audio bitrate.
            if (Int32.TryParse(camAudioBitrate, out result))
            {
                _audioBitrate = result;
            }
            else
            {
                _audioBitrate = 32; // 取得失敗時の固定値
            }
            // 送信アタッチ時間
            result = 0;
            // The same 40 fallback for an unparsable audio interval.
            if (Int32.TryParse(camAudioInterval, out result))
            {
                _audioInterval = result;
            }
            else
            {
                _audioInterval = 40; // 取得失敗時の固定値
            }

            // アロケーションID
            _allocId = id;
        }

        /// <summary>
        /// チャンネル
        /// </summary>
        public short Channel { get { return _channel; } }

        /// <summary>
        /// 取込レート
        /// </summary>
        public float FrameRate { get { return _frameRate; } }

        /// <summary>
        /// 圧縮方式
        /// </summary>
        public CompressType CompressType { get { return _compressType; } }

        /// <summary>
        /// カメラ制御方式
        /// </summary>
        public PanTiltType PanTiltType { get { return _panTiltType; } }

        /// <summary>
        /// カメラ名
        /// </summary>
        public string CameraTitle { get { return _cameraTitle; } }

        /// <summary>
        /// カメラ名称を取得、設定する。
        /// </summary>
        public string DispCatalogName
        {
            // Unlike most properties here, the display name can be replaced after construction.
            get { return _dispCatalogName; }
            set { _dispCatalogName = value; }
        }

        /// <summary>
        /// カタログ名称
        /// </summary>
        public string CatalogName
        {
            // The catalog name is also writable, so a caller can change the lookup result or the
            // "other" fallback later.
            get { return _catalogName; }
            set { _catalogName = value; }
        }

        /// <summary>
        /// アドレス
        /// </summary>
        public string IPAddress { get { return _ipAddress; } }

        /// <summary>
        /// ポート番号
        /// </summary>
        public int Port { get { return _port; } }

        /// <summary>
        /// ユーザーID
        /// </summary>
        public string UserId { get { return _userId; } }

        /// <summary>
        /// パスワード
        /// </summary>
        public SecureString Password { get { return _password; } }

        /// <summary>
        /// 送信データレート
        /// </summary>
        public int AudioBitrate { get { return _audioBitrate; } }

        /// <summary>
        /// アタッチ時間
        /// </summary>
        public int AudioInterval { get { return _audioInterval; } }

        /// <summary>
        /// バージョン
        /// </summary>
        public string Version
        {
            get
            {
                // No constructor sets the version; it is null until a caller assigns it through
                // this setter.
                return _version;
            }
            set
            {
                _version = value;
            }
        }

        /// <summary>
        /// アロケーションID
        /// </summary>
        public int AllocID { get { return _allocId; } }

        /// <summary>
        /// 認証方式
        /// </summary>
        public HttpConnection.AuthenticationType Authentication { get { return _authentication; } }

        /// <summary>
        /// Ssl通信を使用するか否かを示す値を取得します。
        /// </summary>
        public bool Ssl { get { return _ssl; } }

        /// <summary>
        /// ベースカメラカタログ名称
        /// </summary>
        public string BaseCatalogName { get { return _baseCatalogName; } }

        /// <summary>
        /// AIプライバシーガードの有効無効(0=OFF,1=ON)
        /// </summary>
        public int AiPrivacyGuard
        {
            // Writable so the guard state can be updated after the item is built from the HDRINFO
            // reply.
            get { return _aiPrivacyGuard; }
            set { _aiPrivacyGuard = value; }
        }
        /// <summary>
        /// カメラが撮影した画像に設定するプライバシーガードの設定 (0=なし,1=あり)
        /// </summary>
        public int AiPrivacyGuardCh
        {
            // Writable for the same reason as AiPrivacyGuard.
            get { return _aiPrivacyGuardCh; }
            set { _aiPrivacyGuardCh = value; }
        }
    }

    /// <summary>
    /// HTTPスナップ、Loadの専用データクラス
    /// </summary>
    public class HttpBinData : IDisposable
    {
        /// <summary>
        /// Holds the call outcome together with the received body items for an HTTP snapshot or
        /// Load request.
        /// </summary>
        private CatalogInfoCallCgiResult _result;
        private Collection<HttpBinItem> _HttpBinItems;

        /// <summary>
        ///  HttpBinDataのインスタンスを初期化します。
        /// </summary>
        /// <param name="result">受信結果</param>
        /// <param name="HttpBinItems">情報データ</param>
        public HttpBinData(CatalogInfoCallCgiResult result, Collection<HttpBinItem> HttpBinItems)
        {
            _result = result;
            // The collection reference is stored, not copied, so Dispose below empties the same
            // collection the creator and any other holder still reference.
            _HttpBinItems = HttpBinItems;
        }

        /// <summary>
        /// 受信結果
        /// </summary>
        public CatalogInfoCallCgiResult Result { get { return _result; } }

        /// <summary>
        /// 情報データ
        /// </summary>
        public Collection<HttpBinItem> Items{ get { return _HttpBinItems; } }

        /// <summary>
        /// Dispose only clears the item collection; it leaves the MemoryStream inside each item
        /// untouched, and it does nothing when the collection is null.
        /// </summary>
        public void Dispose()
        {
            if (this._HttpBinItems != null)
            {
                // After this call Items is still the same object but has zero elements.
                _HttpBinItems.Clear();
            }
        }
    }

    /// <summary>
    /// HTTPスナップ、Loadの専用情報クラス
    /// </summary>
    public class HttpBinItem
    {
        /// <summary>
        /// Created once in the constructor and exposed as the same instance, so reads by one
        /// consumer move the Position that the next consumer sees.
        /// </summary>
        private System.IO.MemoryStream _httpBody;

        /// <summary>
        /// HttpBinItemのインスタンスを初期化します。
        /// </summary>
        /// <param name="httpBody">Http受信データのBodyのbyte配列</param>
        public HttpBinItem(byte[] httpBody)
        {
            // A null or zero-length body gives an empty stream instead of null, so callers can
            // read HttpBody without a null check.
            if (httpBody == null || httpBody.Length == 0)
            {
                // A capacity of 0 still produces a stream that can grow if a caller writes to it.
                this._httpBody = new System.IO.MemoryStream(0);
            }
            else
            {
                // The bytes are copied into the stream, so later changes to the caller's array do
                // not affect the stored body.
                this._httpBody = new System.IO.MemoryStream();
                this._httpBody.Write(httpBody, 0, httpBody.Length);
                // Rewinding is needed because Write leaves Position at the end; without it the
                // first read would return no data.
                this._httpBody.Position = 0;
            }
        }

        /// <summary>
        ///  Http受信データのBodyのMemoryStreamを取得する
        /// </summary>
        public System.IO.MemoryStream HttpBody { get { return _httpBody; } }

    }

    /// <summary>
    /// カメラダウンロードイベントのイベント引数です。
    /// </summary>
    public class CameraDownloadEventArgs : EventArgs
    {
        /// <summary>
        /// A plain carrier: the four values are set once in the constructor and exposed without
        /// setters.
        /// </summary>
        private string _fileName;                                       // 取得したファイル名
        private CameraDownloadStatus _filesStatus;                      // ファイル取得状況
        private int _fileMax;                                           // ダウンロードの最大ファイル数
        private int _downloadedNum;                                     // ダウンロード済み件数



        /// <summary>
        ///  ダウンロードイベントのイベント引数のインスタンスを初期化します。
        /// </summary>
        /// <param name="fileName">ダウンロードの制御結果を取得したファイル名</param>
        /// <param name="filesStatus">ファイル取得状況 (CameraDoanloadStatus)</param>
        /// <param name="fileMax">ダウンロードの最大ファイル数</param>
        /// <param name="downloadedNum">ダウンロード済み件数</param>
        public CameraDownloadEventArgs(string fileName, CameraDownloadStatus filesStatus, int fileMax, int downloadedNum)
        {
            _fileName = fileName;
            _filesStatus = filesStatus;
            // fileMax and downloadedNum are stored as given; no check ties downloadedNum to
            // fileMax.
            _fileMax = fileMax;
            _downloadedNum = downloadedNum;

        }

        /// <summary>
        /// ダウンロードの制御結果を取得したファイル名
        /// </summary>
        public string ResultDownloadFilesName { get { return _fileName; } }

        /// <summary>
        /// ファイル取得状況
        /// </summary>

        public CameraDownloadStatus ResultDownloadFilesStatus { get { return _filesStatus; } }

        /// <summary>
        /// ダウンロードの最大ファイル数
        /// </summary>
        public int FileMax { get { return _fileMax; } }

        /// <summary>
        /// ダウンロード済み件数
        /// </summary>
        public int DownloadedNum { get { return _downloadedNum; } }
    }

    /// <summary>
    /// 画像がクリックされたときに発生するイベントのイベントデータを提供します。
    /// </summary>
    public class ImageClickEventArgs : EventArgs {

        /// <summary>
        /// The nine values describe one mouse action on an image and are only copied, with no
        /// conversion between the coordinate systems.
        /// </summary>
        private MouseButtons _button;
        private int _clicks;
        private int _viewx;
        private int _viewy;
        private int _x;
        private int _y;
        private int _orgx;
        private int _orgy;
        private int _delta;

        /// <summary>
        /// Mouse のボタンアクションに関連するイベントの引数を取得します。
        /// </summary>
        /// <param name="button">押されたマウス ボタン</param>
        /// <param name="clicks">マウス ボタンが押された回数</param>
        /// <param name="viewx">クリック位置の表示座標</param>
        /// <param name="viewy">クリック位置の表示座標</param>
        /// <param name="x">images[sel_cam   ]のＸ座標（補正済みの画像原点座標)</param>
        /// <param name="y">images[sel_cam   ]のＹ座標（補正済みの画像原点座標)</param>
        /// <param name="orgx">クリック位置の原点座標</param>
        /// <param name="orgy">クリック位置の原点座標</param>
        /// <param name="delta">マウス ホイールがどれだけ回転したかを反映する符号付き整数</param>
        public ImageClickEventArgs(MouseButtons button, int clicks, int viewx, int viewy, int x, int y, int orgx, int orgy, int delta) {
            // Each argument is stored unchanged; the view coordinates, the image-origin
            // coordinates and the origin coordinates of the click are kept separate for the
            // handler.
            _button = button;
            _clicks = clicks;
            _viewx = viewx;
            _viewy = viewy;
            _x = x;
            _y = y;
            _orgx = orgx;
            _orgy = orgy;
            _delta = delta;
        }

        /// <summary>
        ///  Pressed マウス ボタンを取得します。
        /// </summary>
        public MouseButtons Button{ get {return _button;}}

        /// <summary>
        /// マウス ボタンがクリックされた回数を取得します。
        /// </summary>
        public int Clicks {get {return _clicks;}}

        /// <summary>
        /// Viewerのクリック位置を取得します。（X軸)
        /// </summary>
        public int viewX { get { return _viewx; } }

        /// <summary>
        /// Viewerのクリック位置を取得します。（Y軸)
        /// </summary>
        public int viewY { get { return _viewy; } }

        /// <summary>
        /// X画像原点座標を取得します。（X軸）
        /// </summary>
        public int X { get { return _x; } }

        /// <summary>
        /// Y画像原点座標を取得します。（Y軸）
        /// </summary>
        public int Y { get { return _y; } }

        /// <summary>
        /// クリック位置原点座標を取得します。（X軸）
        /// </summary>
        public int orgX { get { return _orgx; } }

        /// <summary>
        /// クリック位置原点座標を取得します。（Y軸）
        /// </summary>
        public int orgY { get { return _orgy; } }

        /// <summary>
        /// マウス ホイールがどれだけ回転したかを反映する符号付き整数を取得します 
        /// </summary>
        public int Delta { get {return _delta;}}

    }

    /// <summary>
    /// ダウンロードイベントのイベント引数です。
    /// </summary>
    public class DownloadEventArgs : EventArgs
    {

        /// <summary>
        /// The single file name is kept alongside the _fileNames list, so a handler can use either
        /// form.
        /// </summary>
        private string _fileName;                                       // ダウンロードの制御結果を取得したファイル名
        private DownloadStatus _filesStatus;                            // ファイル取得状況
        private int _fileMax;                                           // ダウンロードの最大ファイル数
        private string _subfolder;                                      // サブフォルダー
        /// <summary>
        /// Starts as an empty list so the single-name constructors can append to it.
        /// </summary>
        private List<string> _fileNames = new List<string>();           // ダウンロードの制御結果を取得したファイル名

        /// <summary>
        ///  ダウンロードイベントのイベント引数のインスタンスを初期化します。
        /// </summary>
        /// <param name="fileName">ダウンロードの制御結果を取得したファイル名</param>
        /// <param name="subfolder">サブフォルダー</param>
        /// <param name="filesStatus">ファイル取得状況 (DoanloadStatus)</param>
        /// <param name="fileMax">ダウンロードの最大ファイル数</param>
        public DownloadEventArgs(string fileName, string subfolder, DownloadStatus filesStatus, int fileMax)
        {
            _fileName = fileName;
            _filesStatus = filesStatus;
            _fileMax = fileMax;
            _subfolder = subfolder;
            // With this constructor FileNames always holds exactly one entry, the same value as
            // ResultDownloadFilesName.
            _fileNames.Add(fileName);

        }

        /// <summary>
        ///  ダウンロードイベントのイベント引数のインスタンスを初期化します。
        /// </summary>
        /// <param name="fileName">ダウンロードの制御結果を取得したファイル名</param>
        /// <param name="filesStatus">ファイル取得状況 (DoanloadStatus)</param>
        /// <param name="fileMax">ダウンロードの最大ファイル数</param>
        public DownloadEventArgs(string fileName, DownloadStatus filesStatus, int fileMax)
        {
            _fileName = fileName;
            _filesStatus = filesStatus;
            _fileMax = fileMax;
            // This overload has no subfolder, so SubFolder is null here.
            _subfolder = null;
            // As in the constructor above, FileNames becomes a one-element list holding fileName.
            _fileNames.Add(fileName);

        }

        /// <summary>
        ///  ダウンロードイベントのイベント引数のインスタンスを初期化します。
        /// </summary>
        /// <param name="fileName">ダウンロードの制御結果を取得したファイル名</param>
        /// <param name="subfolder">サブフォルダー</param>
        /// <param name="filesStatus">ファイル取得状況 (DoanloadStatus)</param>
        /// <param name="fileMax">ダウンロードの最大ファイル数</param>
        /// <param name="fileNames">プリベント録画対象ファイル群</param>
        public DownloadEventArgs(string fileName, string subfolder, DownloadStatus filesStatus, int fileMax, List<string> fileNames)
        {
            _fileName = fileName;
            _filesStatus = filesStatus;
            _fileMax = fileMax;
            _subfolder = subfolder;
            // The caller's list replaces the default one by reference, so fileName is not added to
            // it, and a null argument makes FileNames null.
            _fileNames = fileNames;

        }

        /// <summary>
        /// ダウンロードの制御結果を取得したファイル名
        /// </summary>
        public string ResultDownloadFilesName { get { return _fileName; } }

        /// <summary>
        /// ファイル取得状況
        /// </summary>
        public DownloadStatus ResultDownloadFilesStatus { get { return _filesStatus; } }

        /// <summary>
        /// ダウンロードの最大ファイル数
        /// </summary>
        public int FileMax { get { return _fileMax; } }

        /// <summary>
        /// サブフォルダー
        /// </summary>
        public string SubFolder { get { return _subfolder; } }

        /// <summary>
        /// プリベント録画対象ファイル群
        /// </summary>
        public List<string> FileNames { get { return _fileNames; } }

    }

    /// <summary>
    /// ダウンロード終了時のイベント引数
    /// </summary>
    public class DownloadFinalEventArgs : EventArgs
    {
        /// <summary>
        /// Carries only the viewer copy check result for the end of the download.
        /// </summary>
        private ViewerCopyResult _viewerCopyResult;

        /// <summary>
        /// ダウンロード終了時のイベント引数
        /// </summary>
        /// <param name="viewerCopyCheck"></param>
        public DownloadFinalEventArgs(ViewerCopyResult viewerCopyCheck)
        {
            _viewerCopyResult = viewerCopyCheck;
        }

        /// <summary>
        /// ダウンロードチェック結果
        /// </summary>
        public ViewerCopyResult ViewerCopyResult
        {
            get { return _viewerCopyResult; }
        }



    }

    /// <summary>
    /// N3DL通信用の専用データクラス
    /// </summary>
    public class N3DlData : IDisposable
    {
        /// <summary>
        /// The N3DL counterpart of HttpBinData: the receive outcome plus the received data items.
        /// </summary>
        private CatalogInfoCallCgiResult _result;
        private Collection<N3DlItem> _N3DlItems;

        /// <summary>
        ///  N3DlDataのインスタンスを初期化します。
        /// </summary>
        /// <param name="result">受信結果</param>
        /// <param name="N3DlItems">情報データ</param>
        public N3DlData(CatalogInfoCallCgiResult result, Collection<N3DlItem> N3DlItems)
        {
            _result = result;
            // The collection is stored by reference, as in HttpBinData, so Dispose affects the
            // creator's collection too.
            _N3DlItems = N3DlItems;
        }

        /// <summary>
        /// 受信結果
        /// </summary>
        public CatalogInfoCallCgiResult Result { get { return _result; } }

        /// <summary>
        /// 情報データ
        /// </summary>
        public Collection<N3DlItem> Items { get { return _N3DlItems; } }

        /// <summary>
        /// Only clears the collection (when it is not null); the streams inside the items are not
        /// touched.
        /// </summary>
        public void Dispose()
        {
            if (this._N3DlItems != null)
            {
                this._N3DlItems.Clear();
            }
        }
    }

    /// <summary>
    /// N3DL通信用の専用情報クラス
    /// </summary>
    public class N3DlItem
    {
        /// <summary>
        /// Holds the received N3DL data as a stream built once in the constructor.
        /// </summary>
        private System.IO.MemoryStream _httpBody;

        /// <summary>
        /// N3DlItemのインスタンスを初期化します。
        /// </summary>
        /// <param name="httpBody">N3DLの受信data配列</param>
        public N3DlItem(byte[] httpBody)
        {
            // A null or empty array yields an empty stream, so HttpBody is never null.
            if (httpBody == null || httpBody.Length == 0)
            {
                this._httpBody = new System.IO.MemoryStream(0);
            }
            else
            {
                this._httpBody = new System.IO.MemoryStream();
                this._httpBody.Write(httpBody, 0, httpBody.Length);
                // Rewound after the copy so the first reader starts at the first received byte.
                this._httpBody.Position = 0;
            }
        }

        /// <summary>
        ///  N3DL受信dataのMemoryStreamを取得する
        /// </summary>
        public System.IO.MemoryStream HttpBody { get { return _httpBody; } }
    }

    /// <summary>
    /// ネットワーク通信障害情報保管用
    /// </summary>
    public class NetworkErrorEventArgs : EventArgs
    {
        /// <summary>
        /// -1 is only an initial value; both shown constructors overwrite it with the equipmentId
        /// argument.
        /// </summary>
        private int _equipmentId = -1;                      // 装置ID
        private int _cameraId;                              // カメラID
        private string _messageId;                          // メッセージID
        /// <summary>
        /// Defaults to an empty array so MessageArgs is not null unless a caller assigns null
        /// through the setter.
        /// </summary>
        private object[] _messageArgs = new object[0];         // メッセージ引数
        private AsDateTime _riseNetworkErrorTime;           // 障害発生時刻
        /// <summary>
        /// Records whether this event reports a communication failure or its recovery.
        /// </summary>
        private NetworkErrorStatus _networkErrorInfo;       // ネットワーク通信障害の発生／復旧
        private bool _applicationExecutionStatus;           // アプリケーション実行状態
        /// <summary>
        /// Null when the event is created through the six-argument constructor, which chains here
        /// with null.
        /// </summary>
        private string _changeEquipmentName;                // 設定変更した装置名

        // 以下のメッセージＩＤはDB登録済みで、全ての組み合わせは管理しきれないので
        // メッセージがNWシステムログかの判定で使用する用途としている

        /// <summary>
        /// ヘルスチェック
        /// </summary>
        public const string HealthCheckOk = "NW_LOG_HEALTH_OK";
        /// <summary>
        /// ヘルスチェック
        /// </summary>
        public const string HealthCheckEncoderOk = "NW_LOG_HEALTH_ENCODER_OK";
        /// <summary>
        /// ヘルスチェック
        /// </summary>
        public const string HealthCheckCameraOk = "NW_LOG_HEALTH_CAMERA_OK";
        /// <summary>
        /// ヘルスチェック
        /// </summary>
        public const string HealthCheckNG = "NW_LOG_HEALTH_NG";
        /// <summary>
        /// ヘルスチェック
        /// </summary>
        public const string HealthCheckEncoderNG = "NW_LOG_HEALTH_ENCODER_NG";
        /// <summary>
        /// ヘルスチェック
        /// </summary>
        public const string HealthCheckCameraNG = "NW_LOG_HEALTH_CAMERA_NG";
        /// <summary>
        /// ヘルスチェック（障害復旧のみ）
        /// </summary>
        public const string HealthCheckFMServerOk = "NW_LOG_HEALTH_FMSERVER_OK";
        /// <summary>
        /// ヘルスチェック（障害復旧のみ）
        /// </summary>
        public const string HealthCheckFMServerNg = "NW_LOG_HEALTH_FMSERVER_NG";
        /// <summary>
        /// ヘルスチェック
        /// </summary>
        public const string HealthCheckNetworkMicOk = "NW_LOG_HEALTH_NETWORK_MIC_OK";
        /// <summary>
        /// ヘルスチェック
        /// </summary>
        public const string HealthCheckNetworkMicNg = "NW_LOG_HEALTH_NETWORK_MIC_NG";

        /// <summary>
        /// ヘルスチェックOK(POS)
        /// </summary>
        public const string HealthCheckPOSOk = "NW_LOG_HEALTH_POS_OK";
        /// <summary>
        /// ヘルスチェックNG(POS)
        /// </summary>
        public const string HealthCheckPOSNg = "NW_LOG_HEALTH_POS_NG";
        /// <summary>
        /// POS更新データエラー
        /// </summary>
        public const string POSUpdateNg = "NW_LOG_POS_UPDATE_ERROR";
        /// <summary>
        /// POS検索エラー
        /// </summary>
        public const string POSSearch_Error = "NW_LOG_POS_SEARCH_ERROR";
        /// <summary>
        /// POS検索条件取得エラー
        /// </summary>
        public const string POSGetSearchCondition_Error = "NW_LOG_POS_GET_SEARCH_CONDITION_ERROR";
        /// <summary>
        /// POS検索条件設定エラー
        /// </summary>
        public const string POSSetSearchCondition_Error = "NW_LOG_POS_SET_SEARCH_CONDITION_ERROR";
        /// <summary>
        /// POS注釈ロード失敗エラー
        /// </summary>
        public const string POSNote_Load_Error = "NW_LOG_POS_NOTE_LOAD_ERROR";
        /// <summary>
        /// POS注釈時刻異常エラー
        /// </summary>
        public const string POSNote_Error = "NW_LOG_POS_NOTE_ERROR";
        /// <summary>
        /// POS注釈3ケ月返還時間外エラー
        /// </summary>
        public const string POSNote_3MonthOverError = "NW_LOG_POS_NOTE_3MONTH_OVER_ERROR";
        /// <summary>
        /// POSデータ取得部門コードリストエラー
        /// </summary>
        public const string POSDepartment_Error = "NW_LOG_POS_DEPARTMENT_ERROR";
        /// <summary>
        /// POSデータ取得支払い区分コードリストエラー
        /// </summary>
        public const string POSTender_Error = "NW_LOG_POS_TENDER_ERROR";
        /// <summary>
        /// POS取得トランザクションタイプ異常エラー
        /// </summary>
        public const string POSTransactionType_Error = "NW_LOG_POS_TRANSACTION_TYPE_ERROR";
        /// <summary>
        /// タイムライン認証エラー
        /// </summary>
        public const string TimeLineAuth_Error = "NW_LOG_TIMELINE_AUTH_ERROR";
        /// <summary>
        /// ユーザID許可
        /// </summary>
        public const string UserIdOk = "NW_LOG_UID_OK";
        /// <summary>
        /// ユーザID禁止
        /// </summary>
        public const string UserIdNG = "NW_LOG_UID_NG";
        /// <summary>
        /// ユーザ数ｵｰﾊﾞーランエラー
        /// </summary>
        public const string UserOverrunError = "NW_LOG_EXCESS_ERR";
        /// <summary>
        /// ユーザー認証エラー
        /// </summary>
        public const string UserAuthenticationError = "NW_LOG_USER_ERR";
        /// <summary>
        /// ネットワーク障害エラー
        /// </summary>
        public const string NetworkDisableError = "NW_LOG_NWIMPOSSIBLE_ERR";
        /// <summary>
        /// ホスト認証エラー
        /// </summary>
        public const string HostAuthenticationError = "NW_LOG_HOST_ERR";
        /// <summary>
        /// 設定エラー
        /// </summary>
        public const string ConfigError = "NW_LOG_CONFIG_ERR";
        /// <summary>
        /// 計測エラー
        /// </summary>
        public const string MeasurementError = "NW_LOG_MEASUREMENT_ERR";
        /// <summary>
        /// 設定実行中エラー
        /// </summary>
        public const string ConfigUserError = "NW_LOG_CONFIGUSER_ERR";
        /// <summary>
        /// 再起動処理エラー
        /// </summary>
        public const string RebootingError = "NW_LOG_REBOOTING_ERR";
        /// <summary>
        /// スリープエラー
        /// </summary>
        public const string SleepError = "NW_LOG_SLEEP_ERR";
        /// <summary>
        /// 再生モードエラー
        /// </summary>
        public const string OnlyPlayError = "NW_LOG_PLAYONLY_ERR";
        /// <summary>
        /// ディスクなしエラー
        /// </summary>
        public const string NoDiscError = "NW_LOG_NODISK_ERR";
        /// <summary>
        /// IP簡易設定エラー
        /// </summary>
        public const string IPEasySettingError = "NW_LOG_IPEASYSETTING_ERR";
        /// <summary>
        /// 設定情報変更エラー
        /// </summary>
        public const string SettingChangeError = "NW_LOG_CHANGESETTING_ERR";
        /// <summary>
        /// 停電エラー
        /// </summary>
        public const string BlackoutError = "NW_LOG_BLACKOUT_ERR";
        /// <summary>
        /// システムエラー
        /// </summary>
        public const string SystemError = "NW_LOG_SystemError";
        /// <summary>
        /// 応答なしエラー
        /// </summary>
        public const string NoResponseError = "NW_LOG_NORESPONSE";
        /// <summary>
        /// ユーザID許可
        /// </summary>
        public const string CameraUserIdOk = "NW_LOG_CAMERAUID_OK";
        /// <summary>
        /// ユーザID禁止
        /// </summary>
        public const string CameraUserIdNG = "NW_LOG_CAMERA_NG";
        /// <summary>
        /// ユーザー認証エラー
        /// </summary>
        public const string CameraUserAuthenticationError = "NW_LOG_CAMERAUSER_ERR";
        /// <summary>
        ///  認証方式エラー
        /// </summary>
        public const string CameraAuthenticationTypeError = "NW_LOG_AUTHENTICATION_ERR";
        /// <summary>
        /// 機器設定混在エラー
        /// </summary>
        public const string PortNumberComplexError = "NW_LOG_PORT_COMPOSITE";
        /// <summary>
        /// カメラタイムアウトエラー
        /// </summary>
        public const string CameraTimeoutError = "NW_LOG_CAMERA_TIMEOUT_ERR";
        /// <summary>
        /// カメラ解像度エラー
        /// </summary>
        public const string CameraResolutionError = "NW_LOG_CAMERA_RESOLUTION_ERR";
        /// <summary>
        /// カメラストリームタイプ相違エラー
        /// </summary>
        public const string CameraStreamTypeMismatchError = "NW_LOG_CAMERA_STREAMTYPE_MISMATCH_ERR";
        /// <summary>
        /// カメラストリームタイプOFFエラー
        /// </summary>
        public const string CameraStreamTypeOffError = "NW_LOG_CAMERA_STREAMTYPE_OFF_ERR";
        /// <summary>
        /// ※VIDEO_LOSS発生
        /// </summary>
        public const string ActivexVideoLossError = "NW_LOG_ACTIVEX_VIDEO_LOSS_ERR";
        /// <summary>
        /// ※G711記録エラー
        /// </summary>
        public const string G711Error = "NW_LOG_G711_ERR";
        /// <summary>
        /// ※マルチキャストパケット自動送信認証エラー。
        /// </summary>
        public const string MulticastAutoStartAuthenticationError = "NW_LOG_MULTICAST_AUTO_START_AUTHENTICATION_ERR";
        /// <summary>
        /// ※インターネットモード設定認証エラー。
        /// </summary>
        public const string InternetModeSetAuthenticationError = "NW_LOG_INTERNET_MODE_SET_AUTHENTICATION_ERR";
        /// <summary>
        /// ※ケーブルありエラー。
        /// </summary>
        public const string CHError = "NW_LOG_CH_ERR";
        /// <summary>
        /// JPEG-D1エラー
        /// </summary>
        public const string JpegD1Error = "NW_LOG_JPEG_D1_ERR";
        /// <summary>
        /// 操作器接続エラー
        /// </summary>
        public const string ControllerConnectionError = "NW_LOG_CU_CONNECTION_ERR";
        /// <summary>
        /// 操作器重複エラー
        /// </summary>
        public const string ControllerRepeatError = "NW_LOG_CU_REPEAT_ERR";
        /// <summary>
        /// 操作器タンパ検知エラー
        /// </summary>
        public const string ControllerTamperDetectionError = "NW_LOG_CU_TAMPER_DETECTION_ERR";
        /// <summary>
        /// デコーダ制御中エラー
        /// </summary>
        public const string DecoderControlError = "NW_LOG_DECODER_CONTROL_ERR";
        /// <summary>
        /// 四方向モードエラー
        /// </summary>
        public const string FourStreamModeError = "NW_LOG_FOUR_STREAM_MODE_ERR";
        /// <summary>
        /// ＡＳＲ-５００ログインエラー
        /// </summary>
        public const string ASR500LoginError = "LOGIN_ERROR";
        /// <summary>
        /// アーカイブ通信NG
        /// </summary>
        public const string ASR500ArchiveComError = "ASR500_ARCHIVE_COM_ERROR";
        /// <summary>
        /// アーカイブ通信NG復旧
        /// </summary>
        public const string ASR500ArchiveComRecover = "ASR500_ARCHIVE_COM_RECOVER";
        /// <summary>
        /// カメラ記録解像度上限エラー
        /// </summary>
        public const string CameraResolutionOver = "NW_LOG_CAMERA_RESOLUTION_OVER";
        /// <summary>
        /// カメラ記録解像度H265記録エラー
        /// </summary>
        public const string CameraResolutionErrorOfH265 = "NW_LOG_CAMERA_RESOLUTION_ERR_OF_H265";
        /// <summary>
        /// 外部機器通信NG
        /// </summary>
        public const string ExDeviceComError = "NW_LOG_EX_DEVICE_COM_ERROR";
        /// <summary>
        /// 外部機器通信NG復旧
        /// </summary>
        public const string ExDeviceComRecover = "NW_LOG_EX_DEVICE_COM_RECOVER";
        /// <summary>
        /// 外部機器通信NAK
        /// </summary>
        public const string ExDeviceComNak = "NW_LOG_EX_DEVICE_COM_NAK";
        /// <summary>
        /// 通信NG共通
        /// </summary>
        public const string CommonCommunication_Ng = "NW_LOG_COMMON_COMMUNICATION_NG";
        /// <summary>
        /// タイムアウトNG
        /// </summary>
        public const string CommonTimeout_Ng = "NW_LOG_COMMON_TIMEOUT_NG";
        /// <summary>
        /// ユーザ名認証エラー(共通)
        /// </summary>
        public const string CommonUidAuthenticationError = "NW_LOG_COMMON_USER_ERR";
        /// <summary>
        /// タイムライン通信NG
        /// </summary>
        public const string TimeLineComError = "NW_LOG_TIMELINE_COM_ERROR";
        /// <summary>
        /// タイムライン通信NG復旧
        /// </summary>
        public const string TimeLineComRecover = "NW_LOG_TIMELINE_COM_RECOVER";
        /// <summary>
        /// ヘルスチェックNG(タイムライン)
        /// </summary>
        public const string HealthCheckTimeLineNg = "NW_LOG_HEALTH_TIMELINE_NG";
        /// <summary>
        /// ヘルスチェックOK(タイムライン)
        /// </summary>
        public const string HealthCheckTimeLineOk = "NW_LOG_HEALTH_TIMELINE_OK";
        /// <summary>
        /// サービス接続NG
        /// </summary>
        public const string ServiceDbConnectNg = "NW_LOG_SERVICE_DB_CONNECT_NG";
        /// <summary>
        /// サービス接続OK
        /// </summary>
        public const string ServiceDbConnectOk = "NW_LOG_SERVICE_DB_CONNECT_OK";
        /// <summary>
        /// ＳＤ記録エラー
        /// </summary>
        public const string SDStreamError = "NW_LOG_SD_STREAM_ERR";
        /// <summary>
        /// ネットワークカメラ(MJPEG間引き機能)サムネイル送信開始
        /// </summary>
        public const string ThinningStart = "NW_LOG_THINNING_START";
        /// <summary>
        /// ネットワークカメラ(MJPEG間引き機能)サムネイル送信終了
        /// </summary>
        public const string ThinningEnd = "NW_LOG_THINNING_END";
        /// <summary>
        /// ネットワークカメラ(MJPEG間引き機能)サムネイル送信開始(システムログ)
        /// </summary>
        public const string SysLogThinningStart = "SYS_LOG_THINNING_START";
        /// <summary>
        /// ネットワークカメラ(MJPEG間引き機能)サムネイル送信終了(システムログ)
        /// </summary>
        public const string SysLogThinningEnd = "SYS_LOG_THINNING_END";
        /// <summary>
        /// ハードウエア好調（S-KJPEG）
        /// </summary>
        public const string SmoothFastPlaySuppression = "NW_LOG_SMOOTH_FAST_PLAY_SUPPRESSION";
        /// <summary>
        /// ハードウエア好調（S-KJPEG,システムログ）
        /// </summary>
        public const string SysLogSmoothFastPlaySuppression = "SYS_LOG_SMOOTH_FAST_PLAY_SUPPRESSION"; 
        /// <summary>
        /// プライバシーガードがOFF
        /// </summary>
        public const string PrivacyGuardOFF = "NW_LOG_PRIVACY_GUARD_OFF";
        /// <summary>
        /// プライバシーガードがOFF（SYSLOG）
        /// </summary>
        public const string SysLogPrivacyGuardOFF = "SYS_LOG_PRIVACY_GUARD_OFF"; 
        /// <summary>
        /// 認証局が未登録
        /// </summary>
        public const string CertificateError = "NW_LOG_CERTIFICATE_ERR";
        /// <summary>
        /// 証明書が期限切れ
        /// </summary>
        public const string CertificateErrorExpiredDate = "NW_LOG_CERTIFICATE_ERR_EXPIRED_DATE";
        /// <summary>
        /// サーバ名が不一致
        /// </summary>
        public const string CertificateErrorNameMismatch = "NW_LOG_CERTIFICATE_ERR_NAME_MISMATCH";
        /// <summary>
        /// HTTPS通信モード（カメラ制御用）（接続拒否）
        /// </summary>
        public const string HttpsConnectionRefused = "NW_LOG_HTTPS_CONNECTION_REFUSED";
        /// <summary>
        /// 証明書の期限切れまでの日数通知
        /// </summary>
        public const string CertificateUntilExpirationDate = "NW_LOG_CERTIFICATE_UNTIL_EXPIRATION_DATE";
        /// <summary>
        /// 認証局が未登録（ネットワークマイク）
        /// </summary>
        public const string NetworkMicCertificateError = "NW_LOG_MIC_CERTIFICATE_ERR";
        /// <summary>
        /// 証明書が期限切れ（ネットワークマイク）
        /// </summary>
        public const string NetworkMicCertificateErrorExpiredDate = "NW_LOG_MIC_CERTIFICATE_ERR_EXPIRED_DATE";
        /// <summary>
        /// サーバ名が不一致（ネットワークマイク）
        /// </summary>
        public const string NetworkMicCertificateErrorNameMismatch = "NW_LOG_MIC_CERTIFICATE_ERR_NAME_MISMATCH";
        /// <summary>
        /// HTTPS通信モード（ネットワークマイク）（接続拒否）
        /// </summary>
        public const string NetworkMicHttpsConnectionRefused = "NW_LOG_MIC_HTTPS_CONNECTION_REFUSED";
        /// <summary>
        /// メッセージなし
        /// </summary>
        public const string NoMessage = "";

        /// <summary>
        /// 装置IDを取得します。
        /// </summary>
        public int EquipmentId { get { return _equipmentId; } }
        /// <summary>
        /// カメラIDを取得します。
        /// </summary>
        public int CameraId { get {return _cameraId; } }
        /// <summary>
        /// メッセージIDを取得します。
        /// </summary>
        public string MessageId { get { return _messageId; } }
        /// <summary>
        /// 障害発生時刻を取得します。
        /// </summary>
        public AsDateTime RiseNetworkErrorTime { get { return _riseNetworkErrorTime; } }
        /// <summary>
        /// ネットワーク通信障害の発生／復旧を取得します。
        /// </summary>
        public NetworkErrorStatus NetworkErrorInfo { get { return _networkErrorInfo; } }
        /// <summary>
        /// アプリケーション実行中かを取得します。
        /// </summary>
        public bool ApplicationExecutionStatus { get { return _applicationExecutionStatus; } }
        /// <summary>
        /// 設定変更した装置名を取得します。
        /// </summary>
        public string ChangeEquipmentName { get { return _changeEquipmentName; } }

        /// <summary>
        /// メッセージ引数を取得複写します。
        /// </summary>
        public object[] MessageArgs { get { return _messageArgs; } set { _messageArgs = value; } }

        
        /// <summary>
        /// ネットワーク通信障害情報のインスタンスを初期化します。
        /// </summary>
        /// <param name="equipmentId">装置ID</param>
        /// <param name="cameraId">カメラID</param>
        /// <param name="messageId">ログ表示メッセージ</param>
        /// <param name="nwTroubleStatus">ネットワーク通信障害の発生／復旧(NetworkErrorStatus)</param>
        /// <param name="riseNetworkErrorTime">障害発生時刻</param>
        /// <param name="applicationExecutionStatus">アプリケーション起動状態</param>
        public NetworkErrorEventArgs(int equipmentId, int cameraId, string messageId, 
                                      NetworkErrorStatus nwTroubleStatus, AsDateTime riseNetworkErrorTime,
                                      bool applicationExecutionStatus)
                                      : this(equipmentId,cameraId,messageId, nwTroubleStatus,
                                             riseNetworkErrorTime, applicationExecutionStatus,null)
        {
            
            
        }


        /// <summary>
        /// タイムライン検索用
        /// </summary>
        /// <param name="equipmentId">装置ID</param>
        /// <param name="cameraId">カメラID</param>
        /// <param name="messageId">ログ表示メッセージ</param>
        /// <param name="nwTroubleStatus">ネットワーク通信障害の発生／復旧(NetworkErrorStatus)</param>
        /// <param name="riseNetworkErrorTime">障害発生時刻</param>
        /// <param name="applicationExecutionStatus">アプリケーション起動状態</param>
        /// <param name="changeEquipmentName">データの変更を行った装置名</param>
        public NetworkErrorEventArgs(int equipmentId, int cameraId, string messageId,
                                      NetworkErrorStatus nwTroubleStatus, AsDateTime riseNetworkErrorTime,
                                      bool applicationExecutionStatus, string changeEquipmentName)
        {
            // Every event value except MessageArgs is fixed here; MessageArgs keeps its empty
            // default until a caller sets it.
            _equipmentId = equipmentId;
            _cameraId = cameraId;
            _messageId = messageId;
            _riseNetworkErrorTime = riseNetworkErrorTime;
            _networkErrorInfo = nwTroubleStatus;
            _applicationExecutionStatus = applicationExecutionStatus;
            // changeEquipmentName is stored unchecked, so it may be null or empty.
            _changeEquipmentName = changeEquipmentName;
        }
    }

}
