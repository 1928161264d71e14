namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (システム管理)
    /// </summary>
    public static class ItemEnum
    {
        /// <summary>システム管理の項目ID</summary>
        public static class IDEnum
        {
            public const int SYSTEMMANAGE_TITLE = 2153;
            public const int ERRORDETECT = 2154;
            public const int ERRORDETECTBUZZOUT = 2155;
            public const int POWER_OFF_INIT = 2156;
            public const int HDD_PW_SAVE = 2157;
            public const int HDD_USERS_TIME_WARN = 2158;
            public const int HDD_DEL = 2159;
            public const int CAMERATIMESYNC = 2160;
            public const int SRVERRDETECT = 2161;
        }
    }
}
