namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>日時情報(サマータイム開始/終了)
    /// </summary>
    public class DayTimeInfo {
        /// <summary>月</summary>
        public int Month { get; set; }
        /// <summary>週</summary>
        public int Week { get; set; }
        /// <summary>曜日</summary>
        public int Weekday { get; set; }
        /// <summary>時</summary>
        public int Hour { get; set; }
        /// <summary>午前/午後</summary>
        public int AmPm { get; set; }
    }
}
