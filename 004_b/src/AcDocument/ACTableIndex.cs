/*
 * Indexes of H.264 stream 3 and stream 4 setting items. The stream-4 block repeats the stream-3
 * block 19 higher: INTERVAL_C3 is 114 and INTERVAL_C4 is 133.
 */
namespace Lorvolin.Bus.AdminConsole.AcDocument {
    /// <summary>設定項目(H.264 3/4)の添字
    /// </summary>
    public enum ACTableIndex {
        INTERVAL_C3 = 114,
        RESOLUTION_C3 = 115,    // H.264(3)解像度
        C3_RESOLUTION_TYPE = 116,
        QUALITY_C3 = 117,
        VBRROL_C3 = 118,
        MAXBITRATE_C3 = 119,
        CHROMA420P_C3 = 120,
        GOVLENGTH_C3 = 121,
        FOCUSMODE_C3 = 122,
        /// <summary>
        /// 123 is left out here, and so is 142 in the stream-4 block.
        /// </summary>
        SHUTTERMODE_C3 = 124,
        WHITEBAL_C3 = 125,
        RGAIN_C3 = 126,
        BGAIN_C3 = 127,
        PAN_C3 = 128,
        TILT_C3 = 129,
        YGAIN_C3 = 130,
        INTERVAL_C4 = 133,
        RESOLUTION_C4 = 134,    // H.264(4)解像度
        C4_RESOLUTION_TYPE = 135,
        QUALITY_C4 = 136,
        VBRROL_C4 = 137,
        MAXBITRATE_C4 = 138,
        CHROMA420P_C4 = 139,
        GOVLENGTH_C4 = 140,
        FOCUSMODE_C4 = 141,
        SHUTTERMODE_C4 = 143,
        WHITEBAL_C4 = 144,
        RGAIN_C4 = 145,
        BGAIN_C4 = 146,
        PAN_C4 = 147,
        TILT_C4 = 148,
        YGAIN_C4 = 149
    }
}
