namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// ログオン結果（各世代の呼び名を同値の別名として持つ）
    /// </summary>
    public enum LogOnResult
    {
        /// <summary>成功</summary>
        OK = 0, Ok = OK, Success = OK, Succeed = OK, SUCCESS = OK, Nomal = OK, LogOnSuccess = OK,
        /// <summary>成功（遅延あり）</summary>
        OkDelay = 1,
        /// <summary>成功（電源投入待機追加）</summary>
        OkAddPowerUpStandby = 2,
        /// <summary>既に登録済み（UID 取得済み）</summary>
        AlreadyRegistered = 3, UIDUsing = AlreadyRegistered,
        /// <summary>失敗</summary>
        NG = 10, Error = NG,
        /// <summary>接続超過（AS60_ERR 01）</summary>
        MaxUserExceed = 11, ExcessErr = MaxUserExceed,
        /// <summary>ユーザ名／パスワード不一致（02）</summary>
        UserOrPasswordError = 12, UserErr = UserOrPasswordError,
        /// <summary>ネットワーク異常（03）</summary>
        IpError = 13, NWImpossibleErr = IpError,
        /// <summary>認証エラー（04）</summary>
        OtherDeviceRegistered = 14, HostNameError = OtherDeviceRegistered,
        /// <summary>CONFIG 設定中（06）</summary>
        ConfigNow = 16, ConfigErr = ConfigNow,
        /// <summary>保守中（07）</summary>
        MaintenanceModeNow = 17, MeasurementErr = MaintenanceModeNow,
        /// <summary>CONFIG 編集中（09）</summary>
        ConfigEditingNow = 19, ConfigUserErr = ConfigEditingNow,
        /// <summary>REBOOT 中（10）</summary>
        RebootNow = 20, RebootingErr = RebootNow,
        /// <summary>オートスリープ中（11）</summary>
        SleepNow = 21, SleepErr = SleepNow,
        /// <summary>再生専用モード（12）</summary>
        PlayOnlyNow = 22, PlayOnlyErr = PlayOnlyNow,
        /// <summary>HDD なし（13）</summary>
        NoDisk = 23, NoDiskErr = NoDisk,
        /// <summary>IP 簡単設定中（14）</summary>
        IpEasySettingNow = 24, IPEasySettingErr = IpEasySettingNow,
        /// <summary>記録方式設定変更中（15）</summary>
        ChangeSettingNow = 25, ChangeSettingErr = ChangeSettingNow,
        /// <summary>給電停止中（16）</summary>
        PowerOutage = 26, BlackOutErr = PowerOutage,
        /// <summary>システムエラー（99）</summary>
        RecorderSystemError = 99,
        /// <summary>HTTP 応答異常</summary>
        ConnectionError = 100, HttpUnknownErr = ConnectionError,
        /// <summary>通信エラー</summary>
        CommunicationError = 101,
        /// <summary>タイムアウト</summary>
        Timeout = 102,
        /// <summary>接続切断</summary>
        Connection_Closed = 103,
        /// <summary>プロキシ通信エラー</summary>
        Proxy_Protocol_Error = 104,
        /// <summary>SSL 通信エラー</summary>
        SSL_Protocol_Error = 105,
        /// <summary>到達不能（ヘルスチェック異常・ホスト名変換失敗）</summary>
        UnreachableError = 106,
        /// <summary>UID 異常</summary>
        UIDNGErr = 107,
        /// <summary>応答なし</summary>
        NoResponseErr = 108,
        /// <summary>UDP タイムアウト</summary>
        UDPTimeout = 109,
        /// <summary>ステータス問合せ失敗</summary>
        START_QUESTION_NG = 110,
        /// <summary>ログオンを再試行しない（既に UID 取得済み: AlreadyRegistered と同じ）</summary>
        LogOnNoRetry = AlreadyRegistered,
        /// <summary>証明書エラー</summary>
        CertificateVerifyError = 120, CERTIFICATE_ERROR_1 = CertificateVerifyError, CertificateErrorUrlNormal = CertificateVerifyError,
        /// <summary>証明書エラー（期限切れ）</summary>
        CertificateVerifyErrorExpired = 121, CERTIFICATE_ERROR_2 = CertificateVerifyErrorExpired,
        /// <summary>証明書エラー（名前不一致）</summary>
        CertificateVerifyErrorNameMismatch = 122, CERTIFICATE_ERROR_3 = CertificateVerifyErrorNameMismatch, CertificateErrorUrlContainsIpAdress = CertificateVerifyErrorNameMismatch,
        /// <summary>HTTPS 接続拒否</summary>
        HttpsConnServerErrorRefused = 123, CERTIFICATE_ERROR_4 = HttpsConnServerErrorRefused,
        /// <summary>証明書エラー（ダウンロード）</summary>
        CertificateErrorDownload = 124,
        /// <summary>証明書エラー（応答残り）</summary>
        CertificateErrorResponseResidue = 125,
        /// <summary>ActiveX 未初期化</summary>
        ActiveXErrNoInitialized = 130,
        /// <summary>ActiveX ビデオロス</summary>
        ActiveXVideoLossErr = 131,
        /// <summary>高速再生モード変更</summary>
        AxErrSmoothFastPlayModeChange = 132,
        /// <summary>高速再生 FPS 抑制</summary>
        SmoothFastPlaySuppression = 133,
        /// <summary>解像度変更</summary>
        ResolutionChange = 134,
        /// <summary>間引き開始</summary>
        ThinningStart = 135,
        /// <summary>間引き終了</summary>
        ThinningEnd = 136,
        /// <summary>ネットワークマイク異常</summary>
        NetworkMicErr = 137,
        /// <summary>ルート権限</summary>
        ROOT = 140,
        /// <summary>システム管理者常駐</summary>
        SYSTEM_ADMINISTRATOR_RESIDENCE = 141,
        /// <summary>不明なエラー</summary>
        UNKNOWN_ERROR = 142,
        /// <summary>RCCK0030</summary>
        Rcck0030 = 150,
        /// <summary>RCCK0031</summary>
        Rcck0031 = 151,
        /// <summary>RCCK0032</summary>
        Rcck0032 = 152,
        /// <summary>RCCK0033</summary>
        Rcck0033 = 153,
        /// <summary>ポート複合エラー（カメラ）</summary>
        PortCompositeError = 160,
        /// <summary>解像度エラー（カメラ）</summary>
        ResolutionError = 161,
        /// <summary>G.711 エラー（カメラ）</summary>
        G711Error = 162,
        /// <summary>マルチキャスト自動開始の認証エラー（カメラ）</summary>
        MulticastAutoStartAuthenticationError = 163,
        /// <summary>インターネットモード設定の認証エラー（カメラ）</summary>
        InternetModeSetAuthenticationError = 164,
        /// <summary>解像度超過（カメラ）</summary>
        ResolutionOver = 165,
    }
}
