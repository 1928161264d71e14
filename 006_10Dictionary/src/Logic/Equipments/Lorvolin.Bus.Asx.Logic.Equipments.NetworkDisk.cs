using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Windows;

using Lorvolin.Bus.Asx.FW;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.Log;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.FW.Encode;
using WrapLibCS.DownloadClaCS;
using WrapLibCS.DownloadClaCS.Status;

namespace Lorvolin.Bus.Asx.Logic.Equipments {
    #region Delegate

    /// <summary>
    /// 映像エリアクリック イベントハンドラ
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ImageClickEventHandler(object sender, ImageClickEventArgs e);

    #endregion //Delegate

    #region Struct

    /// <summary>
    /// SDダウンロード情報
    /// </summary>
    public struct SDDownloadInfo
    {
        /// <summary>SDスロット番号</summary>
        public int sdslot;

        /// <summary>種別</summary>
        public string type;

        /// <summary>日付</summary>
        public string sDate;
    }

    #endregion // Struct

    #region Enum

    /// <summary>
    /// ネットワークエラー状態 列挙型
    /// </summary>
    /// <remarks>
    /// <para>システムモジュールにてネットワークエラーによってライブやストレージ再生に
    /// 対してストップ命令を出された場合、どのタイミングでウィンドウにエラー情報を表示
    /// するか判断できないため、起動処理でAsynchコマンドにて定期的に状態確認するかイベント
    /// を使用してエラー状態の確認を行えるようにする。</para>
    /// <para>
    /// NoOperation       : 0x00-何も動作させていない
    /// HealthchckOk      : 0x01-ヘルスチェックOK
    /// HealthchckNG      : 0x02-ヘルスチェックNG
    /// UIdOk             : 0x04-UID取得OK
    /// UIdNG             : 0x05-UID取得NG
    /// NotReleaseUId     : 0x08-ウィンドウ終了時にUid排他が開放されない
    /// ControllerNG      : 0x09-ネットワークエラー発生によるコントローラNG
    /// </para>
    /// </remarks>
    public enum NetworkErrorStatus
    {    
        /// <summary>
        /// These are plain sequential codes, not bit flags, even though the remarks list them in
        /// hex. HealthCheckOk | HealthCheckNG gives 3, which is CameraHealthCheckNG, so compare
        /// with == and do not combine values with |. Every value up to 45 is written out, so
        /// reordering lines does not renumber anything.
        /// </summary>
        NoOperation             = 0,
        HealthCheckOk           = 1,
        HealthCheckNG           = 2,
        CameraHealthCheckNG     = 3,
        UIdOk                   = 4,
        UIdNG                   = 5,
        CameraUIdOk             = 6,
        CameraUIdNG             = 7,
        NotReleaseUId           = 8,
        ControllerNG            = 9,
        StopStatus              = 10,      // 停止状態 : 停止要求後の手続き状況を取得するための停止状態検知
        /// <summary>
        /// ActiveXError, declared after the list, is a second name for 11 that differs only in
        /// letter case. A case-insensitive Enum.Parse of either spelling gives 11.
        /// </summary>
        ActivexError            = 11,      // ActivexError : UserControlからのエラー通知、タイムアウトの検知ともに使用可能とする
        FishEyeReceiveError     = 12,      // フィッシュアイレシーブバッファフル
        ResolutionChange        = 13,      // IPカメラでの解像度変更
        ExDeviceComError        = 14,      // 外部装置通信エラー(シリアル通信処理) 
        ExDeviceComRecover      = 15,      // 外部装置通信エラー(シリアル通信処理・リカバリー) 
        ExDeviceComNak          = 16,      // 外部装置通信エラー(シリアル通信処理・NAK) 
        VoiceFormatChange       = 17,      // 音声フォーマット変更通知
        MicUidNG                = 18,      // マイクUID取得NG
        ErrTouchPanel           = 19,      // タッチパネル接続間違い
        TimeLineComError        = 20,      // /TimeLine通信エラー
        TimeLineComRecover      = 21,      // /TimeLine通信エラーリカバリ    
        TimeLineHealthCheckOk   = 22,      // タイムラインヘルスチェックOK
        TimeLineHealthCheckNg   = 23,      // タイムラインヘルスチェックNG
        POSTransactionDBServerHealthCheckOk = 24, // ※No.001 POS取引データベースサーバーヘルスチェックOK
        POSTransactionDBServerHealthCheckNg = 25, // ※No.001 POS取引データベースサーバーヘルスチェックNG
        POSTransactionDBServerError         = 26, // ※No.001 POS取引データベースサーバーエラー
        /// <summary>
        /// PCMORFinish and PCMORStart, declared after the list, are aliases of 27 and 28.
        /// PCMORStart names the initialize step (28).
        /// </summary>
        PcMorFinishStudy            = 27,         // ※No.017 PC-MOR学習完了
        pcMorInitializeStudy        = 28,         // ※No.017 PC-MOR学習初期化
        TimeLineAuthError           = 29,         // /TimeLine認証エラー
        // IPカメラTransport ProtocolがUDPで接続中に切断を検知した際に使用
        DecodeError                 = 30,         // ※No.022 【LE100658816】デコードエラー
        FishEyeSmoothMoveStart      = 31,         // ※No.023 【LE100773877】フィッシュアイスムーズ移動開始
        FishEyeSmoothMoveEnd        = 32,         // ※No.023 【LE100773877】フィッシュアイスムーズ移動終了
        /// <summary>
        /// HddSleepStarted and HddSleepFinished, declared after the list, are aliases of 33 and 34.
        /// </summary>
        HddSleepStart               = 33,         // ※No.024 【LE100795131】HDDスリープ開始
        HddSleepEnd                 = 34,         // ※No.024 【LE100795131】HDDスリープ終了
        ActiveXStateMissmatchError  = 35,         // 【WEB100119552】ActiveXの状態が不整合になる現象への対応
        ThinningStart               = 36,         // 【LE100896512】『間引く』設定を実施
        ThinningEnd                 = 37,         // 【LE100896512】『間引く』設定を解除
        SmoothFastPlaySuppression   = 38,         // 再生中のスムーズ早戻し抑制
        PrivacyGuardOFF             = 39,         // ※No.032 【WEB100396707】プライバシーガードOFF
        /// <summary>
        /// HealthCheckStatus and StatusResultInfo use the same names with different numbers (40 to
        /// 43 here, 4 to 7 there), so convert by name. A cast of HealthCheckStatus.CertificateErr
        /// (4) lands on UIdOk.
        /// </summary>
        CertificateErr              = 40,         // 【WEB100187792】証明書エラー
        CertificateErrExpiredDate   = 41,         // 【WEB100187792】証明書エラー(有効期限切れ)
        CertificateErrNameMismatch  = 42,         // 【WEB100187792】証明書エラー(名前不一致)
        HttpsConnectionRefused      = 43,         // 【WEB100187792】HTTPS接続拒否
        //M87 Start  
        SDRecPossible               = 44,        // SD記録が可能となった場合通知(x.enc.cgiからオフラインとなったカメラがオンラインとなった場合)
        /// <summary>
        /// Nothing is assigned to 46 to 99, and the extra codes declared after this start at 100. A
        /// value in that gap has no name, and ToString prints the number.
        /// </summary>
        SDRecNotPossible            = 45,        // SD記録が不可能となった場合通知(events.cgiからオンラインとなったカメラがオフラインとなった場合)
        //M87 End 
        Normal = NoOperation, NORMAL = NoOperation, None = NoOperation, ActiveXError = ActivexError, HddSleepStarted = HddSleepStart, HddSleepFinished = HddSleepEnd, PCMORFinish = PcMorFinishStudy, PCMORStart = pcMorInitializeStudy, Success = 100, NetworkOk = 101, NetworkActive = 102, HEALTHCHECK = 103, Communication = 104, DISCONNECT = 105, TIME_OUT = 106, AUTHENTICATION_ERROR = 107, LoginError = 108, HostNameError = 109, SystemVersionError = 110, UnreachableError = 111, SYSTEM_ERROR = 112, CAMERA_RECORDING = 113, CAMERA_RECORDING_CORRECT = 114, CANNCEL_ALLOCATE = 115, MAX_ALLOCATE_DESTINATION = 116, CameraMicRecorderError = 117, NetworkMicError = 118, FishEye = 119, FisheyeDrawRateLimit = 120, UdpReceptionTimeout = 121, SmoothFastPlayModeChange = 122, Started = 123, StreamStarted = 124, Retrying = 125, Retried = 126, Reconnecting = 127, Finished = 128, Canceled = 129, ProhibitLiveRetry = 130, WARN_LOGINFAIL = 131, AUTHENTICATIONERR = 132, NEXTGENCAMERA_120OVER = 133, NEXTGENCAMERA_120_50or60FPS = 134,
    }

    /// <summary>
    /// システムエラー状態 列挙型
    /// </summary>
    public enum SystemErrorStatus
    {
        NoOperation     = 0,
        FailOvedrOff    = 1,    // フェイルオーバーOFF(ｃｇｉ_control)
        FailOverStandby = 2,    // 待機系に切り替わった(CTG805316対応)
        FailOverActive  = 3,    // 運用系に切り替わった(CTG805316対応)
        /// <summary>
        /// OFF, STANDBY and ACTIVE reuse 1 to 3, and WAIT (4) is the only new value. These sit one
        /// below the matching FailOverStatus members (Off 2, Slave 3, Master 4), so a cast between
        /// the two enums is off by one: Master (4) becomes WAIT.
        /// </summary>
        OFF = FailOvedrOff, STANDBY = FailOverStandby, ACTIVE = FailOverActive, WAIT = 4,
    }

    /// <summary>
    ///  領域情報取得結果列挙値
    /// </summary>
    public enum StatusResultInfo
    {
        /// <summary>
        /// Members up to HttpsConnectionRefused take implicit values 0 to 7 in order, and the codes
        /// declared after them start at 8 (ERR_CONNECT). An implicit member inserted here would
        /// push HttpsConnectionRefused onto 8. Values 0 to 2 and 4 to 7 match HealthCheckStatus by
        /// number, but 3 is Timeout here and DBUpdateErr there.
        /// </summary>
        NoOperation,    // 何も動作をしていない
        Ok,             // 正常
        NG,             // エラー
        Timeout,        // タイムアウト
        // M87 Start
        CertificateErr,                 // 証明書エラー
        CertificateErrExpiredDate,      // 証明書エラー(有効期限切れ)
        CertificateErrNameMismatch,     // 証明書エラー(名前不一致)
        HttpsConnectionRefused,         // HTTPS接続拒否
        // M87 End
        OK = Ok, SUCCESS = Ok, CGI_ERROR = NG, ERR_OTHER = NG, ERR_TIMEOUT = Timeout, ERR_CONNECT = 8, ERR_COPY_BUSY = 9, ERR_EXCLUDE_DEVICE = 10, ERR_NOT_AIRESPONSE_HTTP = 11, CERTIFICATE_ERROR_1 = 12, CERTIFICATE_ERROR_2 = 13, CERTIFICATE_ERROR_3 = 14, CERTIFICATE_ERROR_4 = 15,
    }

    /// <summary>
    /// ログリスト取得結果列挙値
    /// </summary>
    public enum LogListRetValidate
    {
        /// <summary>
        /// Zero and positive results mean the recorder answered, and 1 is an answer with no entries
        /// for that log type, not a failure. Failures are negative, with CgiFailed at -1001, well
        /// apart from -1 and -2.
        /// </summary>
        RecorderRetOk       =  0,   // レコーダーから有効なデータが返された
        RecorderWithNoData  =  1,   // 指定されたログタイプのデータは存在しない
        RecorderUIdError    = -1,   // UID取得エラー
        InvalidData         = -2,   // 不正データ
        CgiFailed           = -1001 //CGIリクエスト失敗
    }

    /// <summary>
    /// カメラパン・チルトタイプ
    /// </summary>
    /// <remarks>
    /// 端末情報にてパチルトが使用可能かどうか判断するために使用する。
    /// </remarks>
    public enum PanTiltType : byte
    {
         /// <summary>
         /// The values are byte-sized and not contiguous: 3, 7, 14 to 16, 21 to 22, 26 to 29 and 33
         /// to 199 have no name. A value cast from device data can therefore be undefined, and
         /// nothing above 255 fits.
         /// </summary>
         None          = 0
        ,PanTiltOk     = 1
        ,Fixed         = 2
        ,Box2          = 4
        ,Box3          = 5
        ,Dome5         = 6
        ,Dome6         = 8
        ,Dome2         = 9
        ,Dome3         = 10
        ,Dome4         = 11
        ,Dome8         = 12
        ,Dome7         = 13
        ,Dome9         = 17
        ,Dome10        = 18
        ,Box4          = 19
        ,FishEye1      = 20
        ,NetworkMic    = 23
        ,Dome11        = 24
        ,AeroPTZ       = 25
        ,Dome12_FIX    = 30
        ,Dome12_PTZ    = 31
        ,Dome13        = 32
        ,FishEye2      = 200
        ,FishEye3      = 201

    }

    /// <summary>
    /// 画面比率タイプ
    /// </summary>
    public enum RatioType : byte
    {
          /// <summary>
          /// Names give width to height, and Type9_16 is the only portrait ratio. Zero, and so the
          /// default, is Type4_3.
          /// </summary>
          Type4_3   = 0     // 4:3
        , Type16_9  = 1     // 16:9
        , Type1_1   = 2     // 1:1
        , Type9_16  = 3     // 9:16
    }

    /// <summary>
    /// 解像度情報型
    /// </summary>
    public enum ResolutionType : byte
    {
          /// <summary>
          /// Each value is one code, not a mask. The Qvga-and-Qvgaw choice is its own member,
          /// Qvga_Qvgaw (8), and is not Qvga (2) | Qvgaw (7). Aliases after Cam5MFix_3072_7M5M
          /// reuse earlier values (JPEG is Vga, 3), codes 51 to 69 are new, and the byte type caps
          /// the list at 255.
          /// </summary>
          None            = 0
        , Auto            = 1
        , Qvga            = 2
        , Vga             = 3
        , FourVga         = 4
        , Qxga            = 5
        , Svga            = 6
        , Qvgaw           = 7
        , Qvga_Qvgaw      = 8
        , Vgaw            = 9
        , Vga_Vgaw        = 10        
        , Vga_Svga        = 11
        , Vgaw_Svga       = 12
        , Vga_Vgaw_Svga   = 13
        , FourVgaw        = 14
        , FourVga_FourVgaw = 15
        , Fhd              = 16
        , P160             = 17
        , P160W            = 18  
        , P160_P160W       = 19
        , P400             = 20
        , Uxga             = 21
        , Cam4KQvga        = 22
        , Cam4KVga         = 23
        , Cam4K4Vga        = 24
        , Cam4KQvga_Qvga   = 25
        , Cam4KQvga_Qvgaw  = 26
        , Cam4KQvga_QvgaQvgaw = 27
        , Cam4KVga_Vga       = 28
        , Cam4KVga_Vgaw      = 29
        , Cam4KVga_Svga      = 30
        , Cam4KVga_VgaVgaw   = 31
        , Cam4KVga_VgaSvga   = 32
        , Cam4KVga_VgawSvga  = 33
        , Cam4KVga_VgaVgawSvga = 34
        , Cam4K4Vga_4Vga       = 35
        , Cam4K4Vga_4Vgaw      = 36
        , Cam4K4Vga_4Vga4Vgaw  = 37
        , Cam4K_2048           = 38
        , Cam4K_2048_Qxga      = 39
        , Wqhd                 = 40
        , Wqhdw                = 41
        , WqhdWqhdw            = 42
        , Cam4K_2816           = 43
        , Cam4K_2992           = 44
        , Cam4K_3840           = 45
        , Cam4K_4000           = 46
        , Cam5M_2192           = 47
        , Cam5MFix_3072_5M     = 48
        , Cam5MFix_3072_7M     = 49
        , Cam5MFix_3072_7M5M   = 50
        , QVGA = Qvga, SVGA = Svga, UIS_QXGA = Qxga, VGA4 = FourVga, UIS_FHD = Fhd, JPEG = Vga, XGA2 = Uxga, VGA8 = P400, UIS_4K = Cam4K_3840, UIS_12M = Cam4K_4000
        , JPEG_1_3M = 51, HD_720 = 52, HD_720_P60 = 53, H26433 = 54, H26434 = 55, H26438 = 56, H26439 = 57, H264311 = 58, H264331 = 59, H264332 = 60
        , H264433 = 61, H264434 = 62, H264435 = 63, H265541 = 64, H265542 = 65, H265543 = 66, H265541_WHD = 67, H265542_WHD = 68, H265543_WHD = 69

    }

    /// <summary>
    /// SmartCodingタイプ情報
    /// </summary>
    public enum SmartCodingType
    {
        /// <summary>
        /// Unsupported is -1, so a zero-initialised field reads as Off, not None.
        /// </summary>
        None = -1,       // 未対応
        Off  =  0,       // OFF
        On   =  1        // ON
    }
    /// <summary>
    /// ログインの可否タイプ情報
    /// </summary>
    public enum SslType
    {
        /// <summary>
        /// Zero, and so the default, is plain http.
        /// </summary>
        Off = 0,       //  http(ログインOK)
        On  = 1        //  https(ログインNG)
    }

    /// <summary>
    /// 端末情報のリトライモード情報
    /// </summary>
    public enum InternetModeType
    {
        /// <summary>
        /// Zero means error here, so an unset field reads as None. On and Off are 1 and 2, not the
        /// 1 and 0 used by SmartCodingType, so values do not carry over by cast.
        /// </summary>
        None = 0,        // Error
        On   = 1,        // ON
        Off  = 2         // OFF
    }

    /// <summary>
    /// 端末情報の美神警報モード情報
    /// </summary>
    public enum MikamiType
    {
        None = 0,        // Error
        On   = 1,        // ON
        Off  = 2,        // OFF
        /// <summary>
        /// Alias of On, so it holds 1.
        /// </summary>
        Mikami = On,
    }

    /// <summary>
    /// レコーダモード
    /// </summary>
    public enum PcMorEnableType
    {
        /// <summary>
        /// Off (2) covers both before and after learning, so this value alone cannot tell those two
        /// apart.
        /// </summary>
        None = 0,   // 未接続
        On   = 1,   // 学習
        Off  = 2    // 未学習/学習後
    }

    /// <summary>
    /// 外部出力モード
    /// </summary>
    public enum OutStatus
    {
        Off   = 0,   // OFF
        On    = 1,   // ON
        Other = 2,  // それ以外
        /// <summary>
        /// OUT is an alias of Off (0), not of On.
        /// </summary>
        OUT = Off,
    }

    /// <summary>
    /// サマータイム情報
    /// </summary>
    public enum SummertimeType : byte
    {
        /// <summary>
        /// Byte-sized, and Out (0) is also the default.
        /// </summary>
        Out   = 0,        // OFF
        In    = 1,        // ON
        Auto  = 2         // 自動
    }

    /// <summary>
    /// SD検索状態
    /// </summary>
    public enum SdSearchStatus
    {
        Off,    // OFF
        On,      // ON
        /// <summary>
        /// Only SdOnly has an explicit value; Off and On take 0 and 1 by position.
        /// </summary>
        SdOnly = 2,
    }
              
    /// <summary>
    /// テキスト表示Set/Get戻り値
    /// </summary>
    public enum TextRet
    {
        /// <summary>
        /// Ok is 0, so an unset TextRet reads as success.
        /// </summary>
        Ok,             // 正常
        PlayModeNG,     // 再生モード以外
        OtherError      // 上記以外のエラー
    }

    /// <summary>
    /// ストリーム情報
    /// </summary>
    public enum StreamType
    {
        None,           // 何も動作をしていない
        Auto,           // Auto 
        Mpeg4_H264_1,   // Mpeg4_H264_1
        Mpeg4_H264_2,   // Mpeg4_H264_2
        Mpeg4_H264_3,   // Mpeg4_H264_3
        Mpeg4_H264_4,   // Mpeg4_H264_4
        /// <summary>
        /// The STREAM_n aliases are numbered one ahead of the H264 suffix: STREAM_2 is Mpeg4_H264_1
        /// (2), and STREAM_5 is Mpeg4_H264_4 (5). The numeric value equals n in STREAM_n.
        /// </summary>
        NONE = None, AUTO = Auto, STREAM_2 = Mpeg4_H264_1, STREAM_3 = Mpeg4_H264_2, STREAM_4 = Mpeg4_H264_3, STREAM_5 = Mpeg4_H264_4,

    }
    
    /// <summary>
    /// ビューワコピー結果
    /// </summary>
    public enum ViewerCopyResult
    {
        NoCopy, // コピー未実施
        CopyOk, // コピー成功
        CopyNG, // コピー失敗
        /// <summary>
        /// The aliases reuse 0 to 2, and CopyNg and CopyNG differ only in case. Copying (3) and
        /// MultiByte (4) are the only new values.
        /// </summary>
        NotCopied = NoCopy, None = NoCopy, Success = CopyOk, OK = CopyOk, CopyNg = CopyNG, NG = CopyNG, Error = CopyNG, Copying = 3, MultiByte = 4,
    }

    /// <summary>
    /// 状態変化タイプ
    /// </summary>
    public enum StateChangeType
    {
        Previous,   // 前
        Current,    // 現在
        Next,       // 次
        Jump,       // ジャンプ
        /// <summary>
        /// Retry is an alias of Current (1), so a switch handles it under Current.
        /// </summary>
        Retry = Current,
    }

    /// <summary>
    /// タイムゾーン情報
    /// </summary> 
    public enum TimeZoneType
    {
        Default,
        Venezuela,
    }
    /// <summary>
    /// 検索中のプログレッシブ状態
    /// </summary>
    public enum SearchProcessProgressive
    {
        /// <summary>
        /// This is not a bool: True is 1, False is 2, and 0 means None. Casting a bool's 0 or 1
        /// gives None or True, never False.
        /// </summary>
        None,
        True,
        False,
    };

    [Flags]
    /// <summary>
    /// 検索中の状態
    /// </summary>
    public enum SearchProcessStatus
    {
        /// <summary>
        /// Each value adds a state bit to a group bit. Bit 1 marks a search still running (Waiting
        /// 5, Searching 9, Listing 17, Canceling 33), and bit 2 marks one that has ended. (status
        /// &amp; 1) != 0 tells running from ended.
        /// </summary>
        Waiting    = 1 + 4,// 検索待機(ボタン検索待機と、結果一覧表示用のボタン検索残り件数表示で使用する名称が異なる
        Searching  = 1 + 8, //検索実行中
        Listing    = 1 + 16,
        Canceling  = 1 + 32,// 一覧作成中にキャンセルボタンを押下され、キャンセル処理に遷移
        /// <summary>
        /// Ended states reuse the state bits of running ones. Abort (10) shares bit 8 with
        /// Searching (9), so status &amp; Abort is nonzero while Searching. Test with == or
        /// HasFlag, not with a plain nonzero mask.
        /// </summary>
        Complete   = 2 + 4,// 検索完了に終了
        Abort      = 2 + 8,// 検索中断して終了
        Canceled   = 2 +16,//一覧作成中にキャンセルされて検索が中断された
        Truncation = 2 +32,//一覧作成上限により検索が中断された
        NotProvideFunction  = 2 + 64,// 機能対応なし
        /// <summary>
        /// The aliases reuse the values above. SearchError (130) and SearchMaxCount (258) are new
        /// and also carry the ended bit 2. ToString on a shared value such as 5 may print Waiting
        /// or Ready.
        /// </summary>
        Ready = Waiting, SearchCgiWait = Searching, SearchCgiPolling = Listing, SearchCancel = Canceling, SearchComplete = Complete, SearchCompleted = Complete, SearchAborted = Abort, SearchCanceled = Canceled, SearchCancelled = Canceled, SearchTruncation = Truncation, SearchError = 2 + 128, ErrorEnd = SearchError, SearchMaxCount = 2 + 256,
    }
    /// <summary>
    ///  SEARCH EVENTの有無状態
    /// </summary>
    public enum SearchEventExistence
    {
        On,   //SEARCH EVENTの有り
        Off,  //SEARCH EVENTの無し
        Nop,  //SEARCH EVENTの有無を確認しない
        /// <summary>
        /// On is 0, so an unset field reads as On. Posit (3) and Negate (4) are separate values,
        /// not aliases of On and Off.
        /// </summary>
        Posit = 3, Negate = 4,
    }

    #endregion // Enum

    #region Command Interface

    #region ICameraPresetSet

    /// <summary>カメラプリセット設定インターフェース</summary>
    public interface ICameraPresetSet : ICommand
    {
        /// <summary>
        /// カメラのプリセット位置を設定する
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="presetNo">プリセット番号</param>
        /// <param name="fourPtzNo">4PTZ番号</param>
        void PresetSet(int chNo, int presetNo, int fourPtzNo);
    }

    #endregion // ICameraPresetSet

    #region ICameraPrivacyMode

    /// <summary>カメラプライバシーモード制御インターフェース</summary>
    public interface ICameraPrivacyMode : ICommand
    {
        /// <summary>
        /// カメラのプライバシーモードを制御する
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="action">動作</param>
        void CameraPrivacyMode(int chNo, string action);
    }

    #endregion // ICameraPrivacyMode

    #region ICameraSDRecording

    /// <summary>カメラSD記録制御インターフェース</summary>
    public interface ICameraSDRecording : ICommand
    {
        /// <summary>
        /// カメラのSD記録を制御する
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="action">動作</param>
        void CameraSDRecording(int chNo, string action);
    }

    #endregion // ICameraSDRecording

    #region ICameraStatus

    /// <summary>カメラ状態取得インターフェース</summary>
    public interface ICameraStatus : ICommand
    {
        /// <summary>
        /// カメラの音声情報を取得する
        /// </summary>
        /// <param name="ch">カメラ番号</param>
        /// <returns>音声情報</returns>
        CameraAudioInfo GetAudioInfo(int ch);
    }

    #endregion // ICameraStatus

    #region ICameraSuperDynamic

    /// <summary>カメラスーパーダイナミック制御インターフェース</summary>
    public interface ICameraSuperDynamic : ICommand
    {
        /// <summary>
        /// カメラのスーパーダイナミックを制御する
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="action">動作</param>
        void CameraSuperDynamic(int chNo, int action);
    }

    #endregion // ICameraSuperDynamic

    #region ICameraWiper

    /// <summary>カメラワイパー制御インターフェース</summary>
    public interface ICameraWiper : ICommand
    {
        /// <summary>連続動作(高速)を開始する</summary>
        /// <param name="chNo">カメラ番号</param>
        void StartContinuousHigh(int chNo);

        /// <summary>連続動作(低速)を開始する</summary>
        /// <param name="chNo">カメラ番号</param>
        void StartContinuousLow(int chNo);

        /// <summary>1回動作させる</summary>
        /// <param name="chNo">カメラ番号</param>
        void OneShot(int chNo);

        /// <summary>ウォッシャー連動で動作させる</summary>
        /// <param name="chNo">カメラ番号</param>
        void WithWasher(int chNo);

        /// <summary>動作を終了する</summary>
        /// <param name="chNo">カメラ番号</param>
        void End(int chNo);
    }

    #endregion // ICameraWiper

    #region ICameraZoom

    /// <summary>カメラズーム制御インターフェース</summary>
    public interface ICameraZoom : ICommand
    {
        /// <summary>ワイド側へズームする</summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="fourPtzNo">4PTZ番号</param>
        void Wide(int chNo, int fourPtzNo);

        /// <summary>テレ側へズームする</summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="fourPtzNo">4PTZ番号</param>
        void Tele(int chNo, int fourPtzNo);

        /// <summary>ズームを終了する</summary>
        /// <param name="chNo">カメラ番号</param>
        void End(int chNo);

        /// <summary>ズームをリセットする</summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="fourPtzNo">4PTZ番号</param>
        void Reset(int chNo, int fourPtzNo);
    }

    #endregion // ICameraZoom

    #region ICatalogInfo

    /// <summary>カタログ情報取得インターフェース</summary>
    public interface ICatalogInfo : ICommand
    {
        /// <summary>
        /// HDR情報を取得する
        /// </summary>
        /// <param name="connection">HTTP通信オブジェクト</param>
        /// <param name="dispCatalogName">ディスプレイカタログ名</param>
        /// <param name="baseCatalogName">ベースカタログ名</param>
        /// <param name="catalogName">カタログ名</param>
        /// <param name="getSecureInfoData">セキュア情報</param>
        /// <param name="camName">カメラ名</param>
        /// <param name="isSec">暗号化ログインフラグ</param>
        /// <param name="mac">カメラのmac情報</param>
        /// <returns>HDR情報</returns>
        HdrInfoData GetHdrInfo(HttpConnection connection, string dispCatalogName, string baseCatalogName, string catalogName, GetSecureInfoData getSecureInfoData, string camName, bool isSec, string mac);

        /// <summary>
        /// サマータイム情報を取得する。
        /// </summary>
        /// <param name="connection">HTTP通信オブジェクト</param>
        /// <returns>サマータイム情報</returns>
        SummerInfoData GetSummerInfo(HttpConnection connection);

        /// <summary>
        /// 端末情報を取得する。
        /// </summary>
        /// <param name="connection">HTTP通信オブジェクト</param>
        /// <returns>端末情報情報</returns>
        TerminalInfoData GetTerminalInfo(HttpConnection connection);

        /// <summary>
        /// サーバノード情報取得する。
        /// </summary>
        /// <param name="connection">HTTP通信オブジェクト</param>
        /// <returns>サーバノード情報</returns>
        ServerNodeInfoData GetNodeInfo(HttpConnection connection);

        /// <summary>
        /// マイク入出力情報を取得する。
        /// </summary>
        /// <param name="connection">HTTP通信オブジェクト</param>
        /// <param name="getSecureInfoData">セキュア情報</param>
        /// <param name="isSec">暗号化ログインフラグ</param>
        /// <param name="mac">カメラのmac情報</param>
        /// <returns>/マイク入出力情報</returns>
        NetworkMicInfoData GetNetworkMicInfo(HttpConnection connection, GetSecureInfoData getSecureInfoData, bool isSec, string mac);

        /// <summary>
        /// フェールオーバー情報を取得する
        /// </summary>
        /// <param name="connection">HTTP通信オブジェクト</param>
        /// <returns>フェールオーバー情報</returns>
        FailOverInfoData GetFailOverInfo(HttpConnection connection);
    }
    #endregion // ICatalogInfo

    #region IFailOver

    /// <summary>フェールオーバーインターフェース</summary>
    public interface IFailOver : ICommand
    {
        /// <summary>
        /// 端末情報を取得する。
        /// </summary>
        /// <returns>フェールオーバー内容</returns>
        FailOverInfoData GetInfo();

        /// <summary>
        /// フェールオーバー情報を設定する。
        /// </summary>
        /// <param name="data">フェールオーバー情報</param>
        void SetFailOverInfo(FailOverInfoData data);

        /// <summary>
        /// ヘルスチェック状態を設定する
        /// </summary>
        /// <param name="status">ヘルスチェック状態</param>
        void SetHealthCheckStatus(HealthCheckStatus status);

        /// <summary>
        /// ヘルスチェック状態を取得する
        /// </summary>
        HealthCheckStatus GetHealthCheckStatus();

        /// <summary>
        /// フェールオーバー状態を取得する
        /// </summary>
        FailOverStatus GetFailOverStatus();

        // M87 Start
        /// <summary>
        /// 証明書の有効期限まで残り日数設定
        /// </summary>
        /// <param name="untilCertificateExpirationDate">証明書の有効期限の何日前からエラーにするかの設定値</param>
        void SetUntilCertificateExpirationDate(int? untilCertificateExpirationDate);
        // M87 End
    }

    #endregion // IFailOver


    #region IForcedStop

    /// <summary>強制停止制御インターフェース(ビットマップビュー表示中のみ)</summary>
    public interface IForcedStop : ICommand
    {
        #region 2022-07-27 Add bug-fixed that when network hang-up occurred during display of bitmap viwer, the viewer doesn't respond

        /// <summary>
        /// ビットマップビュワーのライブ停止
        /// </summary>
        bool ForcedStop(IVideoActiveX[] activeX, SharedMemoryName shareMemName, int procNo, Mutex memMutex,                                
                                                        NetworkErrorStatus networkErrorStatus);
        
         /// <summary>
         /// ビットマップビュワーのライブ停止
         /// </summary>
        bool ForcedStop(IVideoActiveX[] activeX, NetworkErrorStatus networkErrorStatus);

        #endregion

    }
    #endregion // IForcedStop

    #region IDecoderControl

    /// <summary>デコーダ制御インターフェース</summary>
    public interface IDecoderControl : ICommand
    {
        /// <summary>
        /// デコーダへタイトル文字列を送信する
        /// </summary>
        /// <returns>成功：<code>true</code>・失敗：<code>false</code></returns>
        bool DispTitle(string title);

        /// <summary>
        /// デコーダへライブ画像の送信を要求する。
        /// </summary>
        /// <returns>成功：<code>true</code>・失敗：<code>false</code></returns>
        bool Live(int area, string ipAddress, int port, string codec, string user, string pass, string cameraTitle);

        /// <summary>
        /// デコーダへ音声の送信を要求する。
        /// </summary>
        /// <returns>成功：<code>true</code>・失敗：<code>false</code></returns>
        bool Audio(int area, int mode);

        /// <summary>
        /// デコーダへ画像再生を要求する。
        /// </summary>
        /// <returns>成功：<code>true</code>・失敗：<code>false</code></returns>
        bool Play(int area, string ipAddress, int port, string user, string pass, int playCmd, DateTime playTime, string cameraTitle);

        /// <summary>
        /// デコーダの状態を変更する
        /// </summary>
        /// <param name="state">状態情報</param>
        /// <param name="screen">変更先画面番号</param>
        /// <param name="param">状態毎に任意の文字列</param>
        /// <returns>デコーダ制御情報</returns>             
        DecoderControlData ChangeScreen(int state, int screen, string param);

        /// <summary>
        /// デコーダの再生を中止する
        /// </summary>
        /// <param name="area">エリア番号</param>
        /// <returns>成功：<code>true</code>・失敗：<code>false</code></returns> 
        bool Stop(int area);

        /// <summary>
        /// デコーダの状態を取得する
        /// </summary>
        /// <returns>デコーダ制御情報</returns> 
        DecoderControlData GetStatus();


    }

    #endregion // IDecoderControl

    #region IFtpDownload

    /// <summary>ダウンロード支援インターフェース</summary>
    public interface IFtpDownload : ICommand
    {
        /// <summary>
        /// エクスポートファイル一覧を出力する
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="startTime">開始時刻</param>
        /// <param name="endTime">終了時刻</param>
        /// <param name="audioCheck">音声付きチェックボタンの状態</param>
        /// <param name="extension">出力する拡張子のタイプ</param>
        /// <returns>エクスポートファイル一覧(すべてのファイル数)</returns>
        Collection<string> GetDownloadFileNames(int[] chNo, AsDateTime startTime, AsDateTime endTime, bool audioCheck, EXTENSION extension);

        /// <summary>
        /// エクスポートファイル一覧を出力する
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="startTime">開始時刻</param>
        /// <param name="endTime">終了時刻</param>
        /// <param name="dir">データ収集の相対方向</param>
        /// <param name="extension">出力する拡張子のタイプ</param>
        /// <param name="certificateError">証明書エラーの種類(取得用)</param>
        /// <returns>エクスポートファイル一覧(すべてのファイル数)</returns>
        Collection<string> GetDownloadInfoFileNames(int[] chNo, AsDateTime startTime, AsDateTime endTime, int dir, EXTENSION extension, out int certificateError);

        /// <summary>
        /// 出力先フォルダとダウンロードファイル一覧に重複がないか確認する
        /// ※C# + Config.dllによるIntPtrの仕様のため、先にダウンロードをスタートさせてないとダメ
        /// </summary>
        /// <param name="downloadFileNameList">ダウンロードファイル一覧</param>
        /// <param name="path">出力先フォルダ</param>
        /// <param name="sdCheck">駆動記録で記録されたファイルをダウンロードする</param>
        ///<returns>作成結果。失敗した場合はファイル番号を返す</returns>
        int CheckFileNameINFolder(Collection<string> downloadFileNameList, string path, bool sdCheck);

        /// <summary>
        /// ダウンロードを実施する
        /// </summary>
        /// <param name="downloadFileNameList">ダウンロードファイル一覧</param>
        /// <param name="path">出力先フォルダ</param>
        /// <param name="viewerCheck">ビューワ同梱ダウンロード</param>
        /// <param name="sdCheck">駆動記録で記録されたファイルをダウンロードする</param>
        /// <param name="audioCheck">音声付きチェックボタンの状態</param>
        void StartDownloadFiles(Collection<string> downloadFileNameList, string path, bool viewerCheck, bool sdCheck, bool audioCheck);

        /// <summary>
        /// ダウンロードを実施する
        /// </summary>
        /// <param name="downloadFileNameList">ダウンロードファイル一覧</param>
        /// <param name="path">出力先フォルダ</param>
        /// <param name="viewerCheck">ビューワ同梱ダウンロード</param>
        /// <param name="sdCheck">駆動記録で記録されたファイルをダウンロードする</param>
        /// <param name="audioCheck">音声付きチェックボタンの状態</param>
        /// <param name="certificateError">証明書エラーの種類(取得用)</param>
        /// <returns>ダウンロード開始辞書登録結果(0：OK、-1：中断・アップロード中、-2：中断・ダウンロード中)</returns>
        int SvStartDownloadFiles(Collection<string> downloadFileNameList, string path, bool viewerCheck, bool sdCheck, bool audioCheck, out int certificateError);

        /// <summary>
        /// ダウンロードを中断する
        /// </summary>
        void StopDownloadFiles();

        /// <summary>
        /// エクスポートを中断する
        /// </summary>
        void SvStopDownloadFiles();

        /// <summary>進捗状況変更イベントハンドラ</summary>
        event EventHandler<DownloadEventArgs> DownloadEvent;

        /// <summary>変換完了のイベントハンドラ</summary>
        event EventHandler<DownloadFinalEventArgs> DownloadFinalEvent;

    }
    #endregion // IFtpDownload

    #region IGetInfo
    /// <summary>
    /// GetInfo取得に使用するI/Fを定義する
    /// </summary>
    public interface IGetInfo : ICommand
    {
        /// <summary>
        /// GetInfo取得に使用するI/F実行する
        /// </summary>
        /// <param name="conn">Http通信オブジェクト</param>
        /// <returns>GetInfo情報</returns>
        GetInfoData GetInfo(HttpConnection conn);

    }
    #endregion // IGetInfo

    #region IHealthCheck

    /// <summary>ヘルスチェックインターフェース</summary>
    public interface IHealthCheck : ICommand
    {
        /// <summary>
        /// ヘルスチェックを実行する
        /// </summary>
        /// <param name="value">リトライ回数</param>
        /// <param name="healthCheckParams">解像度未対応チェックパラメータ</param>
        HealthCheckStatus ExecuteHealthCheck(int value, Dictionary<string, object> healthCheckParams);

        /// <summary>
        ///  ヘルスチェック結果値
        /// </summary>
        HealthCheckStatus HealthCheckResult { get; set; }

        /// <summary>
        ///  ヘルスチェックリトライ回数
        /// </summary>
        int HealthCheckReTry { get; }

    }

    #endregion // IHealthCheck

    #region ILive

    /// <summary>ライブ表示を制御するインタフェース</summary>
    public interface ILive : ICommand
    {
        /// <summary>
        /// ライブ表示を開始する 
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>      
        /// <returns>状態処理結果</returns>
        bool StartLive(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, bool notStartSST);
        
         /// <summary>
        /// ライブ表示を開始する 
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>      
        /// <returns>状態処理結果</returns>
         bool StartLive(IVideoActiveX[] activeX, int screenNumber);

        /// <summary>
        /// ライブ表示の停止を要求する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
        bool StopLive(IVideoActiveX[] activeX, NetworkErrorStatus networkErrorStatus, SharedMemoryName shareMemName, int procNo, Mutex memMutex, bool statusReset);
            
           /// <summary>
        /// ライブ表示の停止を要求する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
        bool StopLive(IVideoActiveX[] activeX, NetworkErrorStatus networkErrorStatus);
        

        /// <summary>
        /// ヘルスチャック結果を設定する
        /// </summary>
        /// <param name="HealthCheckResult">ヘルスチェック結果</param>
        void HealthCheckStatusSet(HealthCheckStatus HealthCheckResult);


        /// <summary>
        /// ASR500マルチライブ用UCのインスタンスを返す
        /// </summary>       
        IVideoActiveX getASR500MultiLiveUC();


        /// <summary>
        /// ASR500のライブでウィンドウハンドルを登録する
        /// </summary>
        /// <param name="WindowHandle">ウィンドウハンドル</param>       
        /// <returns>0：正常、-1：処理失敗</returns>
        int setASR500CurrentMonitor(IntPtr WindowHandle);


        /// <summary>
        /// 外部暗号カギを送信する
        /// </summary>
        /// <param name="activeX">内部暗号化有効/無効判定用のアクティブエックス</param>
        /// <param name="cameraId">8桁のカメラID</param>
        /// <param name="cipherKey">設定する外部データ暗号キー</param>
        void setCipherKey(IVideoActiveX[] activeX, int cameraId, string cipherKey);
    }
    #endregion // ILive

    #region IManualAlarm

    /// <summary>手動アラームを制御するインターフェース</summary>
    public interface IManualAlarm : ICommand
    {
        /// <summary>
        /// 手動アラームの送信を制御するメソッド
        /// </summary>
        /// <param name="ch">手動アラームを送信する対象となるカメラのchNo（1起点）</param>
        void Send(int ch);

    }

    #endregion // IManualAlarm

    #region IOperatingWindow

    /// <summary>ビットマップビュワー起動用インターフェース</summary>
    public  interface IOperatingWindow : ICommand
    {
        /// <summary>
        /// OperationWindow起動処理を行う
        /// </summary>
        /// <param name="cameraID">番号</param>
        /// <param name="selectBrowser">選択したブラウザのindex
        /// </param>
        /// <returns>
        ///  <para> 起動処理成功：<code>0</code></para> 
        /// 　<para> パラメータエラー：<code>1</code></para>
        /// 　<para> その他処理失敗：<code>2</code></para>
        /// </returns>        
        int startOperatingWindow(int cameraID, int selectBrowser);

    }

    #endregion // IOperatingWindow

    #region IPlay

    /// <summary>再生表示を制御するインタフェース</summary>
    public interface IPlay : ICommand
    {

        #region M57

        /// <summary>
        /// 再生表示を開始する 
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <param name="sdStream">sdストリーム番号 not -1 通常再生 -1 SD/次世代PD切替再生</param>
        /// <param name="sdDstType">再生対象切り替え [SSDドライブ通常再生=0, SDカード再生=1, 次世代プライベート再生対応機種=200, 次世代パブリック再生対応機種=201]</param>
        /// <param name="st2">ST2で_SST起動のフラグ</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
        bool StartPlay(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int sdStream, int sdDstType, bool st2 = false); //boolに統一
        
        /// <summary>
        /// 再生表示を開始する 
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
       bool StartPlay(IVideoActiveX[] activeX, int screenNumber);

        /// <summary>
        /// 回復再生表示を開始する 
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <param name="st2">ST2で_SST起動時true</param>
        /// <returns>状態処理結果</returns>
        bool StartRecoveryPlay(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, bool st2 = false); //boolに統一

         #endregion

        #region M57

        /// <summary>
        /// 逆再生を要求する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
        bool BackPlay(IVideoActiveX[] activeX, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int screenNumber);
         /// <summary>
         /// This overload takes no shared memory name, area number or mutex. screenNumber is the
         /// second argument here but the last in the overload above, so switching between them
         /// means reordering arguments.
         /// </summary>
         bool BackPlay(IVideoActiveX[] activeX, int screenNumber);
        
        #endregion //M57


        #region 2022-07-27 Add bug-fixed that when network hang-up occurred during display of bitmap viwer, the viewer doesn't respond
        /// <summary>
        /// 再生表示停止要求
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="networkErrorStatus">ネットワークエラーの状況ステータスを有するenum</param>
        /// <param name="shareMemName">共有メモリ名（パンアイブックマークを参考に）</param>
        /// <param name="procNo">プロセス番号（共有メモリ名称を生成するため）</param>
        /// <param name="memMutex">ミューテックス</param>
        /// SetShareMemやビットマップビューワーにも使用する対応  
        /// <param name="screenNumber">ウィンドウの枚数、マルチの場合は0</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
        bool StopPlay(IVideoActiveX[] activeX, NetworkErrorStatus networkErrorStatus, SharedMemoryName shareMemName, int procNo, Mutex memMutex, int screenNumber);

        /// <summary>
        /// 再生表示停止要求
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="networkErrorStatus">ネットワークエラーの状況ステータスを有するenum</param>
        /// <param name="screenNumber">ウィンドウの枚数、マルチの場合は0</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
        bool StopPlay(IVideoActiveX[] activeX, NetworkErrorStatus networkErrorStatus, int screenNumber);
        #endregion

            /// <summary>
        /// コマ送り再生の停止要求を行う
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
       bool Pause(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex);


         /// <summary>
         /// This overload takes no shared memory name, area number or mutex, and screenNumber stays
         /// second.
         /// </summary>
         bool Pause(IVideoActiveX[] activeX, int screenNumber);

      /// <summary>
        /// 早送り再生を要求する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <param name="sdStream">sdストリーム番号 not -1 通常再生 -1 SD/次世代PD切替再生</param>
        /// <param name="sdDstType">再生対象切り替え [SSDドライブ通常再生=0, SDカード再生=1, 次世代プライベート再生対応機種=200, 次世代パブリック再生対応機種=201]</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
       bool FastPlay(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int sdStream, int sdDstType);

         /// <summary>
         /// This overload takes no shared memory arguments, but it still takes sdStream and
         /// sdDstType, in the same order.
         /// </summary>
         bool FastPlay(IVideoActiveX[] activeX, int screenNumber, int sdStream, int sdDstType);

       /// <summary>
        /// 逆早送り再生を要求する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
       bool BackFastPlay(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex);
        /// <summary>
        /// This overload takes no shared memory name, area number or mutex.
        /// </summary>
        bool BackFastPlay(IVideoActiveX[] activeX, int screenNumber);

        /// <summary>
        /// コマ送り再生を要求する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
        bool FramePlay(IVideoActiveX[] activeX, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int screenNumber);
        /// <summary>
        /// This overload takes no shared memory arguments. As with BackPlay, screenNumber moves
        /// from last place in the long form to second place here.
        /// </summary>
        bool FramePlay(IVideoActiveX[] activeX, int screenNumber);

        /// <summary>
        /// 逆コマ送り再生を要求する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
        bool BackFramePlay(IVideoActiveX[] activeX, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int screenNumber);

         /// <summary>
         /// This overload takes no shared memory arguments. screenNumber moves from last place in
         /// the long form to second place here.
         /// </summary>
         bool BackFramePlay(IVideoActiveX[] activeX, int screenNumber);

        /// <summary>
        /// SKIP再生を要求する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
        bool Skip(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex);
        /// <summary>
        /// This overload takes no shared memory name, area number or mutex.
        /// </summary>
        bool Skip(IVideoActiveX[] activeX, int screenNumber);
        
        /// <summary>
        /// 逆SKIP再生を要求する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
        bool BackSkip(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex);

         /// <summary>
         /// This overload takes no shared memory name, area number or mutex.
         /// </summary>
         bool BackSkip(IVideoActiveX[] activeX, int screenNumber);

        /// <summary>
        /// Jump再生を要求する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <param name="sdStream">sdストリーム番号 not -1 通常再生 -1 SD/次世代PD切替再生</param>
        /// <param name="sdDstType">再生対象切り替え [SSDドライブ通常再生=0, SDカード再生=1, 次世代プライベート再生対応機種=200, 次世代パブリック再生対応機種=201]</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <param name="st2">ST2で_SST起動時true</param>
        /// <returns>状態処理結果</returns>
        bool Jump(IVideoActiveX[] activeX, TimeSpan interval, SdSearchStatus sdSearch, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int screenNumber, int sdStream, int sdDstType, bool st2 = false);

         /// <summary>
         /// This overload takes no shared memory arguments and no st2. interval and sdSearch keep
         /// their places ahead of screenNumber.
         /// </summary>
         bool Jump(IVideoActiveX[] activeX, TimeSpan interval, SdSearchStatus sdSearch, int screenNumber, int sdStream, int sdDstType);

     /// <summary>
        /// 逆Jump再生を要求する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <param name="sdStream">sdストリーム番号 not -1 通常再生 -1 SD/次世代PD切替再生</param>
        /// <param name="sdDstType">再生対象切り替え [SSDドライブ通常再生=0, SDカード再生=1, 次世代プライベート再生対応機種=200, 次世代パブリック再生対応機種=201]</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <param name="st2">ST2で_SST起動時true</param>
        /// <returns>状態処理結果</returns>
        bool BackJump(IVideoActiveX[] activeX, TimeSpan interval, SdSearchStatus sdSearch, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int screenNumber, int sdStream, int sdDstType, bool st2 = false);

         /// <summary>
         /// This overload takes no shared memory arguments and no st2. interval and sdSearch keep
         /// their places ahead of screenNumber.
         /// </summary>
         bool BackJump(IVideoActiveX[] activeX, TimeSpan interval, SdSearchStatus sdSearch, int screenNumber, int sdStream, int sdDstType);

     /// <summary>
        /// 日付けを指定して再生を要求する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <param name="sdStream">sdストリーム番号 not -1 通常再生 -1 SD/次世代PD切替再生</param>
        /// <param name="sdDstType">再生対象切り替え [SSDドライブ通常再生=0, SDカード再生=1, 次世代プライベート再生対応機種=200, 次世代パブリック再生対応機種=201]</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <param name="st2">ST2で_SST起動時true</param>
        /// <returns>状態処理結果</returns>
       bool GoToDate(IVideoActiveX[] activeX, AsDateTime asDateTime, SdSearchStatus sdSearch, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int sdStream, int sdDstType, bool st2 = false);

         /// <summary>
         /// This overload takes no shared memory arguments and no st2. In the long form
         /// screenNumber already comes before the memory arguments, so the remaining arguments keep
         /// their order.
         /// </summary>
         bool GoToDate(IVideoActiveX[] activeX, AsDateTime asDateTime, SdSearchStatus sdSearch, int screenNumber, int sdStream, int sdDstType);

      /// <summary>
        /// LAST再生を要求する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
        bool GoToLast(IVideoActiveX[] activeX, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex);
        /// <summary>
        /// This overload takes no shared memory name, area number or mutex.
        /// </summary>
        bool GoToLast(IVideoActiveX[] activeX, int screenNumber);

        //M60追加分
        /// <summary>
        /// 非送信フレーム非表示再生を要求する
        /// </summary>    
        // 無送信フレーム表示非対応再生コマンド     
        void SkipBlackImage(IVideoActiveX[] activeX);


      
         /// <summary>
        /// 倍速再生を要求する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="directStep"></param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
        bool DirectFastPlay(IVideoActiveX[] activeX, int directStep, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, int sdStream, int sdDstType);

         /// <summary>
         /// This overload takes no shared memory arguments, and directStep stays ahead of
         /// screenNumber.
         /// </summary>
         bool DirectFastPlay(IVideoActiveX[] activeX, int directStep, int screenNumber, int sdStream, int sdDstType);
            /// <summary>
        /// 倍速逆再生を要求する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="directStep"></param>
        /// <param name="screenNumber">エリア画面番号</param>
        /// <param name="shareMemName">共有メモリ名称</param>
        /// <param name="areaNo">共有メモリ作成エリア</param>
        /// <param name="memMutex">共有メモリ制御に使运するミューテックスオブジェクト</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        /// <returns>状態処理結果</returns>
        bool DirectBackFastPlay(IVideoActiveX[] activeX, int directStep, int screenNumber, SharedMemoryName shareMemName, int areaNo, Mutex memMutex);

         /// <summary>
         /// This overload takes no shared memory arguments, and directStep stays ahead of
         /// screenNumber.
         /// </summary>
         bool DirectBackFastPlay(IVideoActiveX[] activeX, int directStep, int screenNumber);
        /// <summary>
        ///再生時のステップアップを要求する。
        /// </summary>
        /// <returns>状態処理結果</returns>
        bool StepUp();

        /// <summary>
        ///再生時のステップダウンを要求する。
        /// </summary>
        /// <returns>状態処理結果</returns>
        bool StepDown();
    }

    #endregion // IPlay

    #region IPrint

    /// <summary>印刷支援インターフェース</summary>
    public interface IPrint : ICommand
    {
        /// <summary>
        /// Each variant takes a still image from a single control for the play state the caller
        /// passes. Only the fisheye variant also takes a size.
        /// </summary>
        VideoImage GetImageData(IVideoActiveX activeX, int playState);

        VideoImage GetDecodeImageData(IVideoActiveX activeX, int playState);

        VideoImage GetFishEyeDecodeImageData(IVideoActiveX activeX, int size, int playState);

        VideoImage GetVisibilityEnhancementDecodeImageData(IVideoActiveX activeX, int playState);
    }

    #endregion // IPrint

    #region IRecord

    /// <summary>ビューワ支援インターフェース</summary>
    public interface IRecord : ICommand
    {
        /// <summary>ビューワ保存を開始する</summary>
        void RecordStart();

        /// <summary>ビューワ保存を中断する</summary>
        void RecordStop();
    }

    #endregion // IRecord

    #region RecorderLogList

    /// <summary>
    /// ログリスト取得クラス
    /// </summary>
    public interface IRecorderLogList : ICommand
    {
        /// <summary>
        /// アクセスログリストを取得する
        /// </summary>
        /// <param name="logList">ログリスト</param>
        /// <returns>実行結果</returns>
        int GetAccessLogList(out Collection<RecorderLog> logList);

        /// <summary>
        /// エラーログリストを取得する
        /// </summary>
        /// <param name="logList">ログリスト</param>
        /// <returns>実行結果</returns>
        int GetErrorLogList(out Collection<RecorderLog> logList);


        /// <summary>
        /// イベントログリストを取得する
        /// </summary>
        /// <param name="logList">ログリスト</param>
        /// <returns>実行結果</returns>
        int GetEventLogList(out Collection<RecorderLog> logList);

        /// <summary>
        /// ネットワークログリストを取得する
        /// </summary>
        /// <param name="logList">ログリスト</param>
        /// <returns>実行結果</returns>
        int GetNetworkLogList(out Collection<RecorderLog> logList);

        /// <summary>
        /// ログリスト取得を開始する
        /// </summary>
        /// <returns>実行結果</returns>
        int BeginGetLogList();

        /// <summary>
        /// ログリスト取得を終了する
        /// </summary>
        void EndGetLogList();


    }
    #endregion //RecorderLogList

    #region IReset

    /// <summary>リセットインターフェース</summary>
    public interface IReset : ICommand
    {
        /// <summary>
        /// 端末をリセットする。
        /// </summary>
        void Reset();

    }
    #endregion // IReset

    #region ISDStatus

    /// <summary>SD記録状態取得 インターフェース</summary>
    public interface ISDStatus : ICommand
    {
        /// <summary>
        /// 指定ストリームのSD記録状態情報を取得する
        /// </summary>  
        /// <param name="streamNo">ストリーム番号(0-3)</param>
        /// <returns><para>0 : Ride 記録中</para> 
        /// <para>1 : Record 記録</para> 
        /// <para>2 : Hold 停止</para>     
        /// <para>-1 : (対象ストリームの記録状態が取得できなかった)</para></returns>
        int GetSDStatus(int streamNo);

        /// <summary>
        /// SD記録状態情報をSetする。
        /// </summary>
        /// <param name="streamNo">対象ストリーム</param>
        /// <param name="SDStatus">記録状態</param>
        void SetSDStatus(int streamNo, int SDStatus);
    }

    #endregion // ISDStatus


    #region ISdBackup

    /// <summary>SDバックアップインターフェース</summary>
    public interface ISdBackup : ICommand
    {
        /// <summary>
        /// SDバックアップ処理（SDデータ有無の事前確認）を発行する
        /// </summary>
        void QueryHasSdData();

        /// <summary>
        /// SDバックアップ処理を発行する
        /// </summary>
        void BeginSdBackup();
    }

    #endregion //ISdBackup

    #region ISearch

    /// <summary>スタンドアローン（動体）検索を行う機能インターフェース</summary>
    public interface ISearch : ICommand
    {
        /// <summary>検索対象情報／検索条件が更新されたときのイベント（検索結果を含む）</summary>
        event EventHandler<SearchProgressEventArgs> SearchProgress;

        /// <summary>検索完了時のイベント</summary>
        event EventHandler<SearchCompleteEventArgs> SearchComplete;

        /// <summary>検索実行中か否か</summary>
        bool IsBusy { get; }

        /// <summary>データ収集の最大件数のアクセサ</summary>
        int MaxSearchNum { get; set; }

        /// <summary>スタンドアローン（動体）検索を実行する</summary>
        /// <param name="targetEquipment">対象カメラチャンネル情報</param>
        /// <param name="condition">検索条件</param>
        void Execute(SearchTargetEquipmentInfo targetEquipment, SearchCondition condition);

        /// <summary>スタンドアローン（動体）検索をキャンセルする</summary>
        void Cancel();

    }

    #endregion // ISearch

    #region IStatus

    /// <summary>ステータス情報の取得インターフェース</summary>
    public interface IStatus : ICommand
    {
        /// <summary>
        /// ステータス情報を取得する
        /// </summary>
        /// <returns>ステータス情報</returns>
        StatusInfoData AcquisitionRecorderInfo();

        /// <summary>
        /// ステータス情報通知
        /// </summary>
        /// <param name="statusInfo">ステータス情報</param>
        void NoticeRecorderInfo(StatusInfoData statusInfo);

        /// <summary>
        /// 端末最大収容可能カメラ台数を取得する
        /// </summary>
        /// <returns>端末最大収容可能カメラ台数</returns>
        int GetMaxCameraCount();
    }
    #endregion // IStatus

    #region IText

    /// <summary>テキスト表示Set/Get インターフェース</summary>
    public interface IText : ICommand
    {
        /// <summary>
        /// テキスト情報を取得する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="text">テキスト</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        TextRet GetText(IVideoActiveX activeX, out string text);

        /// <summary>
        /// テキスト情報を設定する
        /// </summary>
        /// <param name="activeX">映像ｱｸﾃｨﾌﾞｺﾝﾎﾟｰﾈﾝﾄ配列</param>
        /// <param name="text">テキスト</param>
        /// <remarks>(例)2画面表示時は activeXの配列番号"0"が画面番号1、"1"が画面番号"2"になる．</remarks>
        TextRet SetText(IVideoActiveX activeX, string text);

    }
    #endregion // IText

    #region IVmdSearch

    /// <summary>VMD検索を行う機能インターフェース</summary>
    public interface IVmdSearch : ICommand
    {
        /// <summary>検索対象情報／検索条件が更新されたときのイベント（検索結果を含む）</summary>
        event EventHandler<SearchProgressEventArgs> SearchProgress;

        /// <summary>検索完了時のイベント</summary>
        event EventHandler<SearchCompleteEventArgs> SearchComplete;

        /// <summary>検索実行中か否か</summary>
        bool IsBusy { get; }

        /// <summary>データ収集の最大件数のアクセサ</summary>
        int MaxSearchNum { get; set; }

        /// <summary>VMD検索を実行する</summary>
        /// <param name="targetEquipment">対象カメラチャンネル情報</param>
        /// <param name="condition">検索条件</param>
        void Execute(SearchTargetEquipmentInfo targetEquipment, SearchCondition condition);

        /// <summary>VMD検索をキャンセルする</summary>
        void Cancel();

        /// <summary>
        /// VMDエリア座標を元に指定年度の画像を取得する。
        /// </summary>
        /// <param name="activeX">映像アクティブエックスコンポーネント</param>
        /// <param name="asDateTime">日時</param>
        /// <param name="noRetry">不許可理由がリトライ不要な理由か否か</param>
        /// <param name="rate">比率</param>
        /// <param name="logout">ログアウト</param>
        /// <param name="st2">ST2で_SST起動のフラグ</param>
        /// <returns>実行結果</returns>
        bool GetImageData(IVideoActiveX activeX, AsDateTime asDateTime, out bool noRetry, double rate = 1.0,bool logout = true, bool st2 = false); //boolに統一

        /// <summary>
        /// VMDエリア座標を削除する。
        /// </summary>
        /// <param name="activeX">映像アクティブエックスコンポーネント</param>
        /// <param name="areaNo">エリア番号</param>
        void DereteVmdArea(IVideoActiveX activeX, int areaNo);

        /// <summary>
        /// VMDエリアを全面に設定する。
        /// </summary>
        /// <param name="activeX">映像アクティブエックスコンポーネント</param>
        /// <param name="rate">比率</param>
        void SetVmdAllArea(IVideoActiveX activeX, double rate = 1.0);

        /// <summary>
        /// VMDエリアを設定する。
        /// </summary>
        /// <param name="activeX">映像アクティブエックスコンポーネント</param>
        /// <param name="areaNo">エリア番号</param>
        /// <param name="coordinatesNo">座標の番号</param>
        /// <param name="rate">比率</param>
        void SetVmdArea(IVideoActiveX activeX, int areaNo, int[] coordinatesNo, double rate = 1.0);

        /// <summary>
        /// VMD検出エリア座標を取得する。
        /// </summary>
        /// <param name="activeX">映像アクティブエックスコンポーネント</param>
        /// <param name="areaNo">エリア番号</param>
        /// <param name="rate">比率</param>
        /// <param name="maskInterval">小ﾌﾞﾛｯｸ間隔</param>
        /// <returns>VMD検出エリア座標</returns>
        int[] GetVmdArea(IVideoActiveX activeX, int areaNo, int maskInterval, double rate = 1.0);

        /// <summary>
        /// VMDレコーダーログオフを行う
        /// </summary>
        void RecorderLogOff();

    }

    #endregion // IVmdSearch
    #endregion //Command Interface

}
