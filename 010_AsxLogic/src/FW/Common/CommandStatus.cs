/*
 * Reports how a command lookup ended. Success is an alias of OK: both are 0, so they compare
 * equal.
 */
namespace Lorvolin.Bus.Asx.FW.Common
{
    /// <summary>
    /// コマンド取得結果
    /// </summary>
    public enum CommandStatus
    {
        /// <summary>取得成功</summary>
        OK = 0,
        Success = OK,
        /// <summary>機器が未対応のコマンド</summary>
        NotSupported = 1,
        /// <summary>機器が登録されていない</summary>
        NotRegistered = 2,
    }
}
