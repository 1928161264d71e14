namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (録画設定一覧・イベント)
    /// </summary>
    public static class ItemID
    {
        public const int RECORDING_SETTING_CAM_NO = 2115;
        public const int RECORDING_SETTING_TITLE = 2114;
        public const int RECORDING_SETTING_MODEL_NAME = 2116;
        public const int RECORDING_SETTING_AVC = 2117;
        public const int RECORDING_SETTING_RESOLUTION_AV = 2118;
        public const int RECORDING_SETTING_RATE_AV = 2119;
        public const int RECORDING_SETTING_PICTURE_QUALITY = 2120;
        public const int RECORDING_SETTING_AUDIO = 2121;
        public const int RECORDING_SETTING_RECORDING_MODE = 2122;
        public const int RECORDING_SETTING_SUB_FRAME_RATE = 2123;
        public const int RECORDING_SETTING_ALARM_FRAME_RATE = 2124;
        public const int LINE_SEPARATOR = 2125;
        public const int TRIGGER_INPUT_SENSOR_MASK = 2035;
        public const int TRIGGER_INPUT_SENSOR_SETUP = 2036;
        public const int TRIGGER_INPUT1_OPERATION = 2037;
        public const int TRIGGER_INPUT2_OPERATION = 2038;
        public const int TRIGGER_INPUT3_OPERATION = 2039;
        public const int TRIGGER_INPUT4_OPERATION = 2040;
        public const int TRIGGER_INPUT_PRIVATE_MODE_OPERATION = 2041;
        public const int TRIGGER_INPUT_FORCE_RECORD = 2042;
        public const int TRIGGER_INPUT_OTHER_SET = 2043;
        public const int TRIGGER_INPUT_SENSOR1_SETUP = 2044;
        public const int TRIGGER_INPUT_SENSOR2_SETUP = 2045;
        public const int TRIGGER_INPUT_SENSOR3_SETUP = 2046;
        public const int TRIGGER_INPUT_SENSOR4_SETUP = 2047;
        public const int TRIGGER_INPUT_CONTROL_VARIOUS_INPUT = 2048;
        public const int TRM_ALARM_CONFIG_TITLE = 2062;
        public const int TRM_ALARM_RECORDING_MODE = 2063;
        public const int TRM_ALARM_PRE_TIME = 2064;
        public const int ARROGATE_RECORDING = 2065;
        public const int SELECT_REC = 2066;
        public const int TRM_ALARM_CONF_SETTINGS = 2067;
        public const int TRM_ALARM_CONF_DURATION_TIME_SECONDS = 2068;
        public const int TRM_ALARM_CONF_TIME_FORMAT = 2069;
        public const int TRM_ALARM_CONF_TIME_METHOD = 2070;
        public const int SENSOR_ALARM_CONFIG_TITLE = 0;
        public const int SENSOR_ALARM_RECORDING_MODE = 190;
        public const int SENSOR_ALARM_PRE_TIME = 2049;
        public const int SENSOR_ALARM_ARROGATE_RECORDING = 2050;
        public const int SENSOR_ALARM_SELECT_REC = 2051;
        public const int SENSOR_ALARM_CONF_SETTINGS = 2052;
        public const int SENSOR_ALARM_CONF_DURATION_TIME_SECONDS = 2053;
        public const int SENSOR_ALARM_CONF_TIME_FORMAT = 2054;
        public const int SENSOR_ALARM_CONF_AI_SCENE = 2055;
        public const int COMMAND_ALARM_CONFIG_TITLE = 2014;
        public const int COMMAND_ALARM_RECORDING_MODE = 2015;
        public const int COMMAND_ALARM_PRE_TIME = 2016;
        public const int COMMAND_ALARM_OCCURRENCE_SCOPE = 2017;
        public const int COMMAND_ALARM_CANCELLATION_SCOPE = 2018;
        public const int COMMAND_ALARM_CONF_SETTINGS = 2019;
        public const int COMMAND_ALARM_CONF_DURATION_TIME_SECONDS = 2020;
        public const int COMMAND_ALARM_CONF_TIME_FORMAT = 2021;
        public const int ADV_SET_AVE_INTERVAL = 213;
        public const int ADV_SET_SELF_RECOVER_TIME = 214;
        public const int ADV_SET_WORKING_RECORD_TIME = 215;
        public const int ADV_SET_WORKING_RECORD_TIME2 = 216;
        public const int ADV_SET_REC_TIME_4_EMERGENCY_FEATURE = 224;
        public const int ADV_SET_REC_SPAN = 225;
        public const int ADV_SET_REC_SUB_STREAM = 226;
        public const int ADV_SET_REC_SUB_STREAM_ALARM = 227;
        public const int ADV_SET_MOSAIC_DISP_TIME = 228;
        public const int ADV_SET_SIPS_COMERROR = 229;
        public const int ADV_SET_SIPS_TRASPERENT = 230;
        public const int ADV_SET_C3_COM_PRO = 231;
        public const int ADV_SET_FREE_COMMAND_LIST_1_TITLE = 221;
        public const int ADV_SET_FREE_COMMAND_LIST_1 = 222;
        public const int ADV_SET_EVENT_TRIGGER_METADATA_START_EXTENTION = 223;
        public const int EXTENTION_ALM_TITLE = 217;
        public const int EXTENTION_ALM_INPUT_SIGNAL = 218;
        public const int EXTENTION_ALM_INPUT = 219;
        public const int EXTENTION_ALM_TIMER = 220;
    }
}
