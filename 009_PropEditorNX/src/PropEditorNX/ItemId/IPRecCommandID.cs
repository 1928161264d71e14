/*
 * Holds property numbers for overlay, schedule and user settings. 488 (VER20_OVERLAY_CAMERA_ID) is
 * also DefineRecordingPropertiesEx.SoundRestrictRecord.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// プロパティ番号 (スケジュール・ユーザー)
    /// </summary>
    public static class IPRecCommandID
    {
        /// <summary>カメラ機種ID [ch] (SearchCameraData に渡す値, カメラ登録が 488 へ書く)</summary>
        public const int VER20_OVERLAY_CAMERA_ID = 488;
        /// <summary>
        /// Overlay, microphone and flag properties take 1148 to 1150.
        /// </summary>
        public const int VER20_OVERLY__AI_PG_FLAG = 1148;
        public const int VER20_MICROPHONE_MICOROPHONE_SOURCE = 1149;
        public const int VER20_OVERLAY_ASSIGNMENT_FLAG = 1150;
        /// <summary>
        /// The schedule properties run 1151 to 1161 with no gaps. Their names follow the same order
        /// as ScheduleDataClass's members: days, event time, pre-recording time, four start and end
        /// hour or minute values, then the two enable flags, mail and alarm.
        /// </summary>
        public const int VER20_SCHEDULE_RECORDING_DAY = 1151;
        public const int VER20_SCHEDULE_EVENT_RECORDING_TIME = 1152;
        public const int VER20_SCHEDULE_PRE_RECORDING_TIME = 1153;
        public const int VER20_SCHEDULE_ST_HOUR = 1154;
        public const int VER20_SCHEDULE_ST_MIN = 1155;
        public const int VER20_SCHEDULE_END_HOUR = 1156;
        public const int VER20_SCHEDULE_END_MIN = 1157;
        public const int VER21_SCHEDULE_ENABLE_FLAG = 1158;
        public const int VER21_SCHEDULE_EVENT_ENABLE_FLAG = 1159;
        public const int VER20_SCHEDULE_EVENT_REC_EMAIL = 1160;
        public const int VER20_SCHEDULE_EVENT_REC_ALARM = 1161;
        public const int VER20_OVERLAY_CABLEWIRE_MAC = 1162;
        /// <summary>
        /// The user properties are scattered across 665 to 676 and 1168 to 1169, and they are not
        /// declared in numeric order.
        /// </summary>
        public const int VER20_USER_REGIST_FLAG = 672;
        public const int VER20_USER_REGIST_NAME = 670;
        public const int VER20_USER_ADMIN_NAME = 665;
        public const int VER20_USER_ADMIN_PASSWORD = 666;
        public const int VER20_USER_ADMIN_FLAG = 667;
        public const int VER20_USER_FTP_TRANS_NAME = 1168;
        public const int VER20_USER_FTP_TRANS_AUTH_LEVEL = 1169;
        public const int VER20_MAIL_SEND_DESTIN_ADDRESS = 676;
        /// <summary>
        /// The last three properties, 1171 to 1173, sit after 1162 and leave a gap at 1163 to 1167
        /// within this class.
        /// </summary>
        public const int VER21_RECORD_SUBSTREAM = 1171;
        public const int VER20_FACE_DETECTION_ENABLE_FLAG = 1172;
        public const int VER21_FACE_PRIVACY_GUARD_FLAG = 1173;
    }
}
