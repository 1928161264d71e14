/*
 * Holds the values for the event recording and notification settings. MAIL_NA and ALARM_NA are
 * both 2, so a stored 2 cannot show which of the two names was used.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// スケジュール画面のイベント録画設定
    /// </summary>
    public static class EnumScheRec
    {
        /// <summary>イベント録画・通知の設定値</summary>
        public static class Value
        {
            public const int EVT_OFF = 0;
            public const int MAIL_NA = 2;
            public const int ALARM_NA = 2;
            public const int EVT_ON = 1;
        }
    }
}
