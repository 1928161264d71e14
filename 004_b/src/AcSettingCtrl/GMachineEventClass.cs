/*
 * Machine event kinds: an execute instruction and two CGI send kinds.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>機器イベント種別
    /// </summary>
    public enum GMachineEventClass {
        INPUTVALUE_NO_CHANGE = 1,    // 実行指示(メンテナンス項目の設定値)
        CGI_MAINTEMANCE = 11,    // CGI送信種別:メンテナンス
        CGI_ADVERTISE = 12    // CGI送信種別:アドバタイズパネル
    }
}
