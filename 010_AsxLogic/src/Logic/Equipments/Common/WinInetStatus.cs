/*
 * Lists certificate and secure-channel failures by number; 12175 is the same value as
 * WebExceptionHelper.ErrorCode.SSL.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// 通信エラーコード（WinInet のエラー番号、WebException.Data["errcode"] の値）
    /// </summary>
    public enum WinInetStatus
    {
        Cert_Date_Invalid = 12037,
        CertCn_Invalid = 12038,
        Cert_Revoked = 12170,
        SecureFailure = 12175,
    }
}
