/*
 * Maintenance CGI values 0 to 6, one for each maintenance page action.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>メンテナンス実行CGIの値
    /// </summary>
    public enum CgiNameIndex {
        PAGE_MAINTENANCE_CLOCK_FIX = 0,
        PAGE_MAINTENANCE_TERM = 1,
        PAGE_MAINTENANCE_STOP = 2,
        PAGE_MAINTENANCE_RESTART = 3,
        PAGE_MAINTENANCE_SHUTDOWN = 4,
        PAGE_MAINTENANCE_BACKUP_RECOVERY = 5,
        PAGE_MAINTENANCE_ADVERTISE = 6
    }
}
