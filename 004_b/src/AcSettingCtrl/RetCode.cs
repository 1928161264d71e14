/*
 * Result codes; 0 means success.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>処理結果
    /// </summary>
    public enum RetCode {
        Success = 0
    }
}
