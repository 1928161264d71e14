/*
 * Holds the item IDs for system management.
 */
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
            /// <summary>
            /// The IDs run 502 to 511 with no 507. The next block, 512 to 517, is in
            /// NetworkExtensionSecurity.
            /// </summary>
            public const int SYSTEMMANAGE_TITLE = 502;
            public const int ERRORDETECT = 503;
            public const int ERRORDETECTBUZZOUT = 504;
            public const int POWER_OFF_INIT = 505;
            public const int HDD_PW_SAVE = 506;
            public const int HDD_USERS_TIME_WARN = 508;
            public const int HDD_DEL = 509;
            public const int CAMERATIMESYNC = 510;
            public const int SRVERRDETECT = 511;
        }
    }
}
