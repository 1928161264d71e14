namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// プロパティ番号 (録画設定一覧・イベント)
    /// </summary>
    public static class PropDefine
    {
        public const int CAMERA_NAME = 1100;
        public const int REC_RESOLUTION = 1101;
        public const int REC_RATE = 1102;
        public const int REC_QUALITY = 1103;
        public const int REC_AUDIO = 1104;
        public const int REC_CAM_MODE = 1105;
        public const int REC_COMP_SUB_RATE = 1106;
        public const int REC_ALRM_SUB_RATE = 1107;
        public const int EVENT_SENSOR_OPERATION = 1108;
        public const int EVENT_SENSOR_OPERATION2 = 1109;
        public const int EVENT_SENSOR_OPERATION3 = 1110;
        public const int EVENT_SENSOR_OPERATION4 = 1111;
        public const int EVENT_SENSOR_OPERATION5 = 1112;
        public const int EVENT_FORCED_RECORDING = 1113;
        public const int EVENT_SENSOR0_ST_RECOND = 1114;
        public const int EVENT_SENSOR_FORCE_RECORD_SCHEDULE = 1115;
        public const int ALARM_MODE = 1116;
        public const int ALARM_PRE_EVENT = 1117;
        public const int TMRALM_CONF = 1118;
        public const int TMRALM_DEFAULT_TIME = 1119;
        public const int TMRALM_DATE_FORM = 1120;
        public const int TMRALM_HM_FORM = 1121;
        public const int TMRALM_SETTIME = 1122;
        public const int STALARM_MODE = 1123;
        public const int STALARM_PRE_EVENT = 1124;
        public const int STALARM_CONF = 1125;
        public const int STALARM_DEFAULT_TIME = 1126;
        public const int STALARM_DATE_FORM = 1127;
        public const int AI_APPLICATION = 1128;
        public const int STALARM_SETTIME = 1129;
        public const int COMALARM_MODE = 1130;
        public const int COMALARM_PRE_EVENT = 1131;
        public const int COMALARM_CONF = 1132;
        public const int COMALARM_DEFAULT_TIME = 1133;
        public const int COMALARM_DATE_FORM = 1134;
        public const int COMALARM_SETTIME = 1135;
        public const int REC_CAPTURE_INTERVAL = 1136;
        public const int ADV_REC_RAPID_WORKING = 1137;
        public const int ADV_TIME_SETTING_TIME = 1138;
        public const int ADV_REC_TIME_4_EMERGENCY_FEATURE = 1139;
        public const int ADV_REC_SPAN = 1140;
        public const int ADV_SIPS_TRASPERENT = 1141;
        public const int ADV_C3_COM_PROTOCOL = 1142;
        public const int ADV_FREE_COMMAND_LIST_1 = 1143;
        public const int ADV_EVENT_TRIGGER_METADATA_EXTENTION = 1144;
        public const int EVENT_ALARM_EXTENTION_INPUT = 1145;
        public const int EVENT_ALARM_EXTENTION_TIMER = 1146;
    }
}
