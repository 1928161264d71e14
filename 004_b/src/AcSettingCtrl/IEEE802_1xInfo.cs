namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>IEEE802.1x設定情報
    /// </summary>
    public class IEEE802_1xInfo {
        /// <summary>IEEE802.1x設定(0:Off, 1:On)</summary>
        public int IEEE802_1x_Setting { get; set; }
        /// <summary>EAP方式</summary>
        public int EAPMethods { get; set; }
        /// <summary>ユーザーID</summary>
        public string UserId { get; set; }
        /// <summary>パスワード</summary>
        public string Password { get; set; }
        /// <summary>パスワード(確認)</summary>
        public string RePassword { get; set; }
    }
}
