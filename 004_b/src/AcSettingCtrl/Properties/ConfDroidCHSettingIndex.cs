/*
 * Per-channel recording setting indexes. The second block, 10 to 14, repeats the first block, 5 to
 * 9, five higher.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl.Properties {
    /// <summary>設定項目(記録設定 chごと)の添字
    /// </summary>
    public enum ConfDroidCHSettingIndex {
        RecordSwitchEncode_ch = 5,
        FTPArchiveDroidPort_ch = 6,
        LocalBackupDrive_ch = 7,
        LiveRecStartDroidOpt1_ch = 8,
        LiveRecStartDroidOpt2_ch = 9,
        RecordSwitchEncode_ch2 = 10,
        FTPArchiveDroidPort_ch2 = 11,
        LocalBackupDrive_ch2 = 12,
        LiveRecStartDroidOpt1_ch2 = 13,
        LiveRecStartDroidOpt2_ch2 = 14
    }
}
