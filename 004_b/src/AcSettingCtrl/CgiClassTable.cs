/*
 * Seven maintenance CGI parameter kinds, numbered 730 to 736.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>CGIパラメータ種別(メンテナンス)
    /// </summary>
    public enum CgiClassTable {
        CLKADJUST = 730,
        METER = 731,
        STOP = 732,
        RESTART = 733,
        SHUTDOWN = 734,
        BACKUP_RECOVERY = 735,
        SYS_P_MES = 736
    }
}
