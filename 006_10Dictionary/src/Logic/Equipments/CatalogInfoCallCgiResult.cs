/*
 * Lists the result codes of the catalog information CGI calls, from which callers pick a retry or
 * an error message. Members without an explicit value count up from zero, so Ok is 0 and
 * HttpsConnectionRefused is 18. The members on the last line are extra names that either reuse one
 * of these values or add codes from 100 upward.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// カタログ情報取得のCGI実行結果種別
    /// </summary>
    public enum CatalogInfoCallCgiResult
    {
        /// <summary>
        /// 成功
        /// </summary>
        Ok = 0,

        /// <summary>
        /// 接続失敗・リトライあり
        /// </summary>
        CannotConnect,

        /// <summary>
        /// CGI実行失敗
        /// </summary>
        FailedToCallCgi,

        /// <summary>
        /// 解析失敗
        /// </summary>
        FailedToAnalyze,

        /// <summary>
        /// 接続失敗・リトライなし
        /// </summary>
        CannotConnectNotRetry,

        /// <summary>
        /// 解析失敗・リトライなし
        /// </summary>
        FailedToAnalyzeNotRetry,

        /// <summary>
        /// 認証失敗（ASR-100Eの端末情報取得）
        /// </summary>
        Unauthorized,

        /// <summary>
        /// 端末異常エラー（ASR-100Eの端末情報取得）
        /// </summary>
        TerminalError,

        /// <summary>
        /// 録画サーバの設定に失敗（ASR-100EのHDR情報取得）
        /// </summary>
        ServerSettingError,

        /// <summary>
        /// 端末情報不一致（ASR-100EのPOS端末情報設定・削除）
        /// </summary>
        POSTerminalMatchError,

        /// <summary>
        /// 未登録端末（ASR-100EのPOS端末情報削除）
        /// </summary>
        POSTerminalUnregisteredError,

        /// <summary>
        /// 削除対象の端末情報が不正（ASR-100EのPOS端末情報削除）
        /// </summary>
        POSTerminalInvalidError,

        /// <summary>
        /// 拒否された（自動復旧有効防止等）
        /// </summary>
        Forbidden,

        /// <summary>
        /// urlが見つからないエラー
        /// </summary>
        UrlNotFound,

        /// <summary>
        /// 認証エラー
        /// </summary>
        AuthenticationErr,
        /// <summary>
        /// 証明書エラー
        /// </summary>
        CertificateError,
        /// <summary>
        /// 証明書の有効期限エラー
        /// </summary>
        CertificateErrorExpiredDate,
        /// <summary>
        /// 証明書のドメイン名と一致しない為、データ取得できない
        /// </summary>
        CertificateErrorNameMismatch,
        /// <summary>
        /// HTTPS接続拒否
        /// </summary>
        HttpsConnectionRefused,
        
        /// <summary>
        /// Each alias that is set to another member holds the same number, so a comparison sees
        /// SUCCESS and Ok as the same value, and ToString on such a value may return any of its
        /// names. The explicit codes start at 100, which leaves a gap above 18 for new members that
        /// are numbered implicitly. RECORDER_LOGON_FAILED shares 107 with LOGON_FAILED, and NG,
        /// Fail, OtherError and OTHER all share 100 with Error.
        /// </summary>
        Success = Ok, SUCCESS = Ok, OK = Ok, NORMAL = Ok, NoError = Ok, ALL_RIGHT = Ok, Complete = Ok, NW_ERROR_OCCUERED = CannotConnect, SOCKETERROR = CannotConnect, CallCgiErr = FailedToCallCgi, CGI_ERROR = FailedToCallCgi, ERROR_HTTP = FailedToCallCgi, AnalyzeErr = FailedToAnalyze, ErrAnalizeCgi = FailedToAnalyze, ERROR_UNAUTHORIZED = Unauthorized, NG_AUTHENTICATION = Unauthorized, STATUS_404 = UrlNotFound, SslErrorCertificateAuthority = CertificateError, CertificateErrorUrlNormal = CertificateError, SslErrorHost = CertificateErrorNameMismatch, CertificateErrorUrlContainsIpAdress = CertificateErrorNameMismatch, SSLSECURE_ERROR = HttpsConnectionRefused, Error = 100, NG = Error, Fail = Error, OtherError = Error, OTHER = Error, Undefine = 101, ErrorModelInfo = 102, DENIED_WRITER_LOGON = 103, ERROR_BAD_REQUEST = 104, ERROR_SERVICE_UNAVAILABLE = 105, HTTP_STATUS_ACCESS_EXCLUSIVE_AREA = 106, LOGON_FAILED = 107, RECORDER_LOGON_FAILED = LOGON_FAILED, NG_PROXY = 108, NW_CATEGORY_AS_PERIOD_TIMEOUT = 109, NW_CATEGORY_HTTP_TIMEOUT = 110, NW_CATEGORY_SESSION_NG = 111, NW_CATEGORY_TIMEOUT_MSG = 112, NotExistSdCard = 113, ParameterError = 114, TIMEOUT = 115, SslErrorServerCertificate = 116, SslErrorSoft = 117, CertificateErrorDownload = 118, CertificateErrorResponseResidue = 119,
        
    }
}
