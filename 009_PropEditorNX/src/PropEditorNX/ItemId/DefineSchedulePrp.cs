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
            public const int SCHEDULE_MODE_GPS = 1197;
            public const int DIRECT_VOICE_CODEC = 1198;
        }
    }
}
