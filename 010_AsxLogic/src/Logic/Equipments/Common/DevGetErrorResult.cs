/*
 * Certificate error results for device-info retrieval; 2 is the name mismatch and 3 is the date,
 * the reverse of the numbers ControlCgiSender uses.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// 機器情報取得の証明書エラー結果
    /// </summary>
    public enum DevGetErrorResult
    {
        Success = 0,
        DevGetErrorSecureFailure = 1,
        DevGetErrorCertCnInvalid = 2,
        DevGetErrorCertDateInvalid = 3,
        DevGetErrorCertRevoked = 4,
    }
}
