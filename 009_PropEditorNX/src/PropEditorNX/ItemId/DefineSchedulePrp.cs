namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// スケジュールの定義
    /// </summary>
    public static class DefineSchedulePrp
    {
        /// <summary>プロパティ番号 (スケジュール 拡張)</summary>
        public static class DefineSchedulePrpEx
        {
            /// <summary>スケジュール画面の時刻表示 (ScheduleCtrl が 12: 12時間表示 / 24: 24時間表示 として読む行 = 時刻表示 22)</summary>
            public const int SCHEDULE_MODE_GPS = 22;
            public const int DIRECT_VOICE_CODEC = 1198;
        }
    }
}
