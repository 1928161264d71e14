/*
 * Holds word IDs for the recording-setting list and the event screens. Every value is 6900000 plus
 * a running number from 1 to 57, given in declaration order with no gaps or repeats. A new entry
 * that keeps this pattern would take 6900058.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// ワードID (録画設定一覧・イベント)
    /// </summary>
    public static class Res
    {
        /// <summary>
        /// Words 1 to 11 are for the recording list columns, and word 12 is for the advanced
        /// settings heading.
        /// </summary>
        public const int RECORDINGSET_CAMERASET = 6900001;
        public const int ASSIGN_CAMERA_NO = 6900002;
        public const int MODEL = 6900003;
        public const int AVC_METHOD = 6900004;
        public const int AV_IMAGE_SIZE = 6900005;
        public const int AV_FPS = 6900006;
        public const int AV_QUALITY = 6900007;
        public const int AV_AUDIO = 6900008;
        public const int RECORDING_MODE = 6900009;
        public const int RECORDING_SUB_PICT_FRAME_RATE = 6900010;
        public const int RECORDING_ALM_PICT_FRAME_RATE = 6900011;
        public const int ADVANCED_SETTINGS = 6900012;
        /// <summary>
        /// Words 13 to 25 are for trigger input. VARIOUS_INPUT_1 to _4 (21 to 24) are separate from
        /// the operation words 14 to 17.
        /// </summary>
        public const int TRIGGER_INPUT_SENSOR_SETUP = 6900013;
        public const int VARIOUS_INPUT_1_OPERATION = 6900014;
        public const int VARIOUS_INPUT_2_OPERATION = 6900015;
        public const int VARIOUS_INPUT_3_OPERATION = 6900016;
        public const int VARIOUS_INPUT_4_OPERATION = 6900017;
        public const int AI_PRIVACY_GUARD_PRIVATE_MODE_OPERATION = 6900018;
        public const int FORCED_RECORDING = 6900019;
        public const int OTHER_SETTING = 6900020;
        public const int VARIOUS_INPUT_1 = 6900021;
        public const int VARIOUS_INPUT_2 = 6900022;
        public const int VARIOUS_INPUT_3 = 6900023;
        public const int VARIOUS_INPUT_4 = 6900024;
        public const int CONTROL_VARIOUS_INPUTS = 6900025;
        /// <summary>
        /// Words 26 to 34 are for the timer alarm. BEGIN_TIME_FORMAT and END_TIME_FORMAT are two
        /// separate words, 33 and 34.
        /// </summary>
        public const int TMR_ALM_SETTING = 6900026;
        public const int TMR_ALM_MOD = 6900027;
        public const int ALM_PRE_ALM = 6900028;
        public const int ARROGATE_RECORDING = 6900029;
        public const int SELECT_REC = 6900030;
        public const int TMR_ALM_CH_SETTING = 6900031;
        public const int DEFAULT_DURATION_TIME = 6900032;
        public const int BEGIN_TIME_FORMAT = 6900033;
        public const int END_TIME_FORMAT = 6900034;
        /// <summary>
        /// Words 35 and 36 are for the sensor alarm, and words 37 to 39 are for the command alarm
        /// with its two pre-alarm times.
        /// </summary>
        public const int SITE_ALM_SETTING = 6900035;
        public const int ARROGATE_RECORDING_2 = 6900036;
        public const int CMD_ALM_SETTING = 6900037;
        public const int PRE_ALM_TIME_BEFORE_OCCURRENCE = 6900038;
        public const int PRE_ALM_TIME_BEFORE_CANCELLATION = 6900039;
        /// <summary>
        /// Words 40 to 57 cover the advanced settings, then the extension alarm inputs and timer.
        /// </summary>
        public const int CAPTURE_INTERVAL = 6900040;
        public const int AUTORECOVERY_TIME = 6900041;
        public const int SET_REC_TIME = 6900042;
        public const int SET_REC_TIME_2 = 6900043;
        public const int REC_TIME_4_EMERGENCY_FEATURE_2 = 6900044;
        public const int EXTENTION_REC = 6900045;
        public const int ERASE_DATA_SCHEDULE_SETUP = 6900046;
        public const int TIME_LIMIT_2_DISPLAY_OF_THE_MOTION_2 = 6900047;
        public const int TIME_LIMIT_2_DISPLAY_OF_THE_MOTION_3 = 6900048;
        public const int SIPS_COM_OPE = 6900049;
        public const int SIPS_TRASPERENT = 6900050;
        public const int C3_COM_PROTOCOL = 6900051;
        public const int FREE_COMMAND_LIST_1_PRG_TITLE = 6900052;
        public const int FREE_COMMAND_LIST_1_PRG_M1 = 6900053;
        public const int EVENT_TRIGGER_METADATA_START_EXTENTION = 6900054;
        /// <summary>
        /// Words 55 to 57 are the last three, for the extension alarm's input signal, inputs and
        /// timer.
        /// </summary>
        public const int INPUT_SIGNAL_2 = 6900055;
        public const int INPUTS = 6900056;
        public const int DECISION_TIMER_2 = 6900057;
    }
}
