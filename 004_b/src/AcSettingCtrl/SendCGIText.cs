namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>CGI送信内容
    /// </summary>
    public class SendCGIText {
        /// <summary>CGI送信種別</summary>
        public int CGIType { get; set; }
        /// <summary>CGI名</summary>
        public string CGIName { get; set; }
        /// <summary>CGIパラメータ</summary>
        public string CGIParm { get; set; }
    }
}
