/*
 * Wraps the certificate and authentication error IDs. Apart from NoError, the values are distinct
 * powers of two, with 8 not used.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// ログ分類
    /// </summary>
    public static class PrintLogClassify
    {
        /// <summary>証明書・認証エラーの種別</summary>
        public enum PrintLogClassifyCertificateErrorId
        {
            NoError = 0,
            AuthenticationFailed = 1,
            UidWrongError = 2,
            RecorderBusyError = 4,
            VmdAnalysisError = 16,
        }
    }
}
