namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>CGIパラメータ情報
    /// </summary>
    public class CgiParamInfo {
        /// <summary>パラメータ書式({0}に値名が入る)</summary>
        public string CgiParamName { get; set; }
        /// <summary>設定値</summary>
        public int CgiParamValue { get; set; }
        /// <summary>設定値に対応する機器側の値名</summary>
        public string CgiValueName { get; set; }
    }
}
