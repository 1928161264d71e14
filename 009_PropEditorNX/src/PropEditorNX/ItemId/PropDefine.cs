/*
 * Holds property numbers for the recording-setting list and the event screens. Each alarm kind
 * keeps its own block, but its default time sits far outside that block.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// プロパティ番号 (録画設定一覧・イベント)
    /// </summary>
    public static class PropDefine
    {
        /// <summary>
        /// The list properties run 1100 to 1107 in order.
        /// </summary>
        public const int CAMERA_NAME = 1100;
        public const int REC_RESOLUTION = 1101;
        public const int REC_RATE = 1102;
        public const int REC_QUALITY = 1103;
        public const int REC_AUDIO = 1104;
        public const int REC_CAM_MODE = 1105;
        public const int REC_COMP_SUB_RATE = 1106;
        public const int REC_ALRM_SUB_RATE = 1107;
        /// <summary>
        /// The sensor operations run 529 to 533, and the forced and sensor-start entries use 929,
        /// 930 and 1025.
        /// </summary>
        public const int EVENT_SENSOR_OPERATION = 529;
        public const int EVENT_SENSOR_OPERATION2 = 530;
        public const int EVENT_SENSOR_OPERATION3 = 531;
        public const int EVENT_SENSOR_OPERATION4 = 532;
        public const int EVENT_SENSOR_OPERATION5 = 533;
        public const int EVENT_FORCED_RECORDING = 929;
        public const int EVENT_SENSOR0_ST_RECOND = 930;
        public const int EVENT_SENSOR_FORCE_RECORD_SCHEDULE = 1025;
        /// <summary>
        /// The timer alarm uses 534 to 540, with DEFAULT_TIME at 1119.
        /// </summary>
        public const int ALARM_MODE = 534;
        public const int ALARM_PRE_EVENT = 536;
        public const int TMRALM_CONF = 539;
        public const int TMRALM_DEFAULT_TIME = 1119;
        public const int TMRALM_DATE_FORM = 537;
        public const int TMRALM_HM_FORM = 538;
        public const int TMRALM_SETTIME = 540;
        /// <summary>
        /// The sensor alarm uses 541 to 547, with DEFAULT_TIME at 1126 and AI_APPLICATION at 1128.
        /// STALARM_CONF (546) equals item IDs in EnumPropEditorNX and PageItemID.
        /// </summary>
        public const int STALARM_MODE = 541;
        public const int STALARM_PRE_EVENT = 543;
        public const int STALARM_CONF = 546;
        public const int STALARM_DEFAULT_TIME = 1126;
        public const int STALARM_DATE_FORM = 544;
        public const int AI_APPLICATION = 1128;
        public const int STALARM_SETTIME = 547;
        /// <summary>
        /// The command alarm uses 548 to 554, with DEFAULT_TIME at 1133. Each alarm kind places its
        /// DEFAULT_TIME 585 above its MODE: 534 + 585 = 1119, 541 + 585 = 1126, 548 + 585 = 1133.
        /// </summary>
        public const int COMALARM_MODE = 548;
        public const int COMALARM_PRE_EVENT = 550;
        public const int COMALARM_CONF = 553;
        public const int COMALARM_DEFAULT_TIME = 1133;
        public const int COMALARM_DATE_FORM = 551;
        public const int COMALARM_SETTIME = 554;
        /// <summary>
        /// The advanced settings fall in three groups: 563 to 565, 936 to 939, and the single
        /// values 1012 and 1031. The extension alarm takes 1026 and 1027.
        /// </summary>
        public const int REC_CAPTURE_INTERVAL = 563;
        public const int ADV_REC_RAPID_WORKING = 564;
        public const int ADV_TIME_SETTING_TIME = 565;
        public const int ADV_REC_TIME_4_EMERGENCY_FEATURE = 936;
        public const int ADV_REC_SPAN = 937;
        public const int ADV_SIPS_TRASPERENT = 938;
        public const int ADV_C3_COM_PROTOCOL = 939;
        public const int ADV_FREE_COMMAND_LIST_1 = 1012;
        public const int ADV_EVENT_TRIGGER_METADATA_EXTENTION = 1031;
        public const int EVENT_ALARM_EXTENTION_INPUT = 1026;
        public const int EVENT_ALARM_EXTENTION_TIMER = 1027;
    }
}
