/*
 * Holds item IDs for the recording-setting list and the event screens. The IDs are grouped by
 * screen section, but the groups are not declared in numeric order.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (録画設定一覧・イベント)
    /// </summary>
    public static class ItemID
    {
        /// <summary>
        /// The list columns run 2114 to 2125. RECORDING_SETTING_TITLE (2114) is declared after
        /// CAM_NO (2115).
        /// </summary>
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
        /// <summary>
        /// The trigger input IDs run 164 to 177. FORCE_RECORD (176) is declared between 170 and
        /// 171.
        /// </summary>
        public const int TRIGGER_INPUT_SENSOR_MASK = 164;
        public const int TRIGGER_INPUT_SENSOR_SETUP = 165;
        public const int TRIGGER_INPUT1_OPERATION = 166;
        public const int TRIGGER_INPUT2_OPERATION = 167;
        public const int TRIGGER_INPUT3_OPERATION = 168;
        public const int TRIGGER_INPUT4_OPERATION = 169;
        public const int TRIGGER_INPUT_PRIVATE_MODE_OPERATION = 170;
        public const int TRIGGER_INPUT_FORCE_RECORD = 176;
        public const int TRIGGER_INPUT_OTHER_SET = 171;
        public const int TRIGGER_INPUT_SENSOR1_SETUP = 172;
        public const int TRIGGER_INPUT_SENSOR2_SETUP = 173;
        public const int TRIGGER_INPUT_SENSOR3_SETUP = 174;
        public const int TRIGGER_INPUT_SENSOR4_SETUP = 175;
        public const int TRIGGER_INPUT_CONTROL_VARIOUS_INPUT = 177;
        /// <summary>
        /// The timer alarm IDs run 178 to 186, and the sensor alarm IDs continue from 187 to 195
        /// with no gap.
        /// </summary>
        public const int TRM_ALARM_CONFIG_TITLE = 178;
        public const int TRM_ALARM_RECORDING_MODE = 179;
        public const int TRM_ALARM_PRE_TIME = 180;
        public const int ARROGATE_RECORDING = 181;
        public const int SELECT_REC = 182;
        public const int TRM_ALARM_CONF_SETTINGS = 183;
        public const int TRM_ALARM_CONF_DURATION_TIME_SECONDS = 184;
        public const int TRM_ALARM_CONF_TIME_FORMAT = 185;
        public const int TRM_ALARM_CONF_TIME_METHOD = 186;
        public const int SENSOR_ALARM_CONFIG_TITLE = 187;
        public const int SENSOR_ALARM_RECORDING_MODE = 188;
        public const int SENSOR_ALARM_PRE_TIME = 189;
        public const int SENSOR_ALARM_ARROGATE_RECORDING = 190;
        public const int SENSOR_ALARM_SELECT_REC = 191;
        public const int SENSOR_ALARM_CONF_SETTINGS = 192;
        public const int SENSOR_ALARM_CONF_DURATION_TIME_SECONDS = 193;
        public const int SENSOR_ALARM_CONF_TIME_FORMAT = 194;
        public const int SENSOR_ALARM_CONF_AI_SCENE = 195;
        /// <summary>
        /// 196 to 203 are the same numbers as EItemID's ID_CMDALM_ constants.
        /// </summary>
        public const int COMMAND_ALARM_CONFIG_TITLE = 196;
        public const int COMMAND_ALARM_RECORDING_MODE = 197;
        public const int COMMAND_ALARM_PRE_TIME = 198;
        public const int COMMAND_ALARM_OCCURRENCE_SCOPE = 199;
        public const int COMMAND_ALARM_CANCELLATION_SCOPE = 200;
        public const int COMMAND_ALARM_CONF_SETTINGS = 201;
        public const int COMMAND_ALARM_CONF_DURATION_TIME_SECONDS = 202;
        public const int COMMAND_ALARM_CONF_TIME_FORMAT = 203;
        /// <summary>
        /// The advanced IDs cover 213 to 231. The free command block (221 to 223) and the extension
        /// alarm block (217 to 220) are declared after 231, out of numeric order.
        /// </summary>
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
        /// <summary>
        /// Extension alarm, 217 to 220, fills the gap between 216 and 221 in the advanced block
        /// above.
        /// </summary>
        public const int EXTENTION_ALM_TITLE = 217;
        public const int EXTENTION_ALM_INPUT_SIGNAL = 218;
        public const int EXTENTION_ALM_INPUT = 219;
        public const int EXTENTION_ALM_TIMER = 220;
    }
}
