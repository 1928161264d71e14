/*
 * Result codes for reading HDD SMART information, from 0 for success to 5 for other errors.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// HDD SMART 情報取得結果
    /// </summary>
    public enum HDDSmartResult
    {
        Success = 0,
        Error = 1,
        Failure = 2,
        AccessFailure = 3,
        CommunicationError = 4,
        OtherError = 5,
    }
}
