/*
 * Maintenance-screen setting indexes 25 to 31, one for each maintenance action.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>設定項目(メンテナンス画面)の添字
    /// </summary>
    public enum AcAdSettingProperty {
        TIMEADJUST = 25,
        METER_GET_EXEC = 26,
        STOP_EXEC = 27,
        RESTART_EXEC = 28,
        SHUTDOWN_EXEC = 29,
        MULTIMEDIADATA_BACKUP_EXEC = 30,
        SEND_ADVERTISE = 31
    }
}
