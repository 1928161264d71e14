using System;


namespace Lorvolin.Bus.AdminConsole.PropEditorNX {

    /// <summary>
    /// Managing the connection camera specification data
    /// </summary>
    public class CameraData {
        /// <summary>
        /// Only the top hex digit of the low 16 bits is compared (mask 0xF000), so any ID from
        /// 0x5000 to 0x5FFF counts as AI.
        /// </summary>
        public const int UNIQUEID_AI = 0x5000;      // AI camera
        /// <summary>
        /// This is compared with mask 0xFF00, so IDs 0x5400 to 0x54FF count as NEXTS. All of them
        /// also fall in the AI range, so IsAICamera is true for every NEXTS camera.
        /// </summary>
        public const int UNIQUEID_NEXTS = 0x5400;   // NEXTS camera
        
        /// <summary>
        /// model ID
        /// </summary>
        public int ModelID { get; set; }

        /// <summary>
        /// String to be used for administration to which camera model (type naming for convenience)
        /// </summary>
        public string ModelUniqueID {
            get { return this._modelUniqueID; }
            set {
                // The field must be set before UniqueIDToInt runs, because that method reads
                // ModelUniqueID. The value must not be null, since UniqueIDToInt reads its Length.
                this._modelUniqueID = value;
                // Keeps the numeric form in step with the string. ModelUniqueIDInt has its own
                // public setter, so assigning it directly does not change ModelUniqueID.
                this.ModelUniqueIDInt = this.UniqueIDToInt();
            }
        }
        private string _modelUniqueID;

        /// <summary>
        /// Model unique ID as a numeric value
        /// </summary>
        public int ModelUniqueIDInt { get; set; }

        /// <summary>
        /// Camera model identification string
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// Camera model name in a display
        /// </summary>
        public string ModelNameDisp { get; set; }

        /// <summary>
        /// Compression
        /// </summary>
        public int Compression { get; set; }

        /// <summary>
        /// Stream number
        /// </summary>
        public int StreamNo { get; set; }

        /// <summary>
        /// Resolution when sent frames is 5fps
        /// </summary>
        public string Resolution_5 { get; set; }

        /// <summary>
        /// Resolution when sent frames is 10fps
        /// </summary>
        public string Resolution_10 { get; set; }

        /// <summary>
        /// Resolution when sent frames is 12fps
        /// </summary>
        public string Resolution_12 { get; set; }

        /// <summary>
        /// Resolution when sent frames is 15fps
        /// </summary>
        public string Resolution_15 { get; set; }

        /// <summary>
        /// Resolution when sent frames is 25fps
        /// </summary>
        public string Resolution_25 { get; set; }

        /// <summary>
        /// Resolution when sent frames is 30fps
        /// </summary>
        public string Resolution_30 { get; set; }

        /// <summary>
        /// Resolution when sent frames is 50fps
        /// </summary>
        public string Resolution_50 { get; set; }

        /// <summary>
        /// Resolution when sent frames is 60fps
        /// </summary>
        public string Resolution_60 { get; set; }

        /// <summary>
        /// Support Resolution
        /// </summary>
        public string SupportResolution { get; set; }

        /// <summary>
        /// Audio IF
        /// </summary>
        public int AudioIF { get; set; }

        /// <summary>
        /// Support audio setting
        /// </summary>
        public int Omni_mic { get; set; }

        /// <summary>
        /// Default resolution
        /// </summary>
        public int DefaultResol { get; set; }

        /// <summary>
        /// Camera manufacturer
        /// </summary>
        public int BrandID { get; set; }

        /// <summary>
        /// Face detection camera
        /// </summary>
        public int FaceAlm { get; set; }

        /// <summary>
        /// Option ID
        /// </summary>
        public int OptionID { get; set; }

        /// <summary>
        /// SD memory IF（Only SD is supported when Available）
        /// </summary>
        public int SDMemBackupIF { get; set; }

        /// <summary>
        /// Xchange data toward camera
        /// </summary>
        public int Security { get; set; }

        /// <summary>
        /// Frame complementation
        /// </summary>
        public int FrameInsertion { get; set; }

        /// <summary>
        /// Audio transmission availability (XX series: 2K/8K choice type, S series: Setting no)
        /// </summary>
        public int SupportAudio { get; set; }

        /// <summary>
        /// Best shot availability
        /// </summary>
        public int Bestshot { get; set; }

        /// <summary>
        /// Authentication scheme setting
        /// </summary>
        public int AuthMode { get; set; }

        /// <summary>
        /// Indicates whether the model is AI camera
        /// </summary>
        public bool IsAIPG { get; set; }

        /// <summary>
        /// Multi-sensor group pairing
        /// </summary>
        public bool IsAIPair { get; set; }

        #region method ------------------------------------------------------------------------------

        /// <summary>
        /// initialization
        /// </summary>
        public CameraData() {

            this.ModelID = 0;
            // Goes through the property setter, so ModelUniqueIDInt is also reset to 0 here.
            this.ModelUniqueID = string.Empty;
            this.ModelName = string.Empty;
            this.ModelNameDisp = string.Empty;
            this.Compression = 0;
            this.StreamNo = 0;
            // Only the 5fps resolution defaults to full resolution; the other rates start empty.
            this.Resolution_5 = RecordingSettingDataClass.FULL_RESOLUTION;
            this.Resolution_10 = string.Empty;
            this.Resolution_12 = string.Empty;
            this.Resolution_15 = string.Empty;
            this.Resolution_25 = string.Empty;
            this.Resolution_30 = string.Empty;
            this.Resolution_50 = string.Empty;
            this.Resolution_60 = string.Empty;
            this.AudioIF = 0;
            this.Omni_mic = 0;
            this.DefaultResol = 0;
            this.BrandID = 0;
            this.FaceAlm = 0;
            this.OptionID = 0;
            this.SDMemBackupIF = 0;
            this.Security = 0;
            this.FrameInsertion = 0;
            this.SupportAudio = 0;
            this.Bestshot = 0;
            // AuthMode defaults to 1, the same default RegistCameraData uses.
            this.AuthMode = 1;
            this.SupportResolution = string.Empty;
            this.IsAIPG = false;
            this.IsAIPair = false;
        }

        /// <summary>
        /// Get unknown camera CameraData class
        /// </summary>
        /// <param name="unknownModelName">Camera name that can not be identified</param>
        /// <returns>unknown camera data</returns>
        public static CameraData GetUnknownData(string unknownModelName) {

            // The object initializer runs the parameterless constructor first, so IsAIPG and
            // IsAIPair stay false. The name is parsed as hex like any other unique ID: "5A12"
            // gives 0x5A12 and makes IsAICamera true, while a non-hex name gives 0. The name must
            // not be null.
            return new CameraData {
                ModelID = 999999,
                ModelUniqueID = unknownModelName,
                ModelName = unknownModelName,
                ModelNameDisp = unknownModelName,
                Compression = CameraData.COMPRESSION_NONE,
                StreamNo = 0,
                Resolution_5 = RecordingSettingDataClass.FULL_RESOLUTION,
                Resolution_10 = RecordingSettingDataClass.FULL_RESOLUTION,
                Resolution_12 = RecordingSettingDataClass.FULL_RESOLUTION,
                Resolution_15 = RecordingSettingDataClass.FULL_RESOLUTION,
                Resolution_25 = RecordingSettingDataClass.FULL_RESOLUTION,
                Resolution_30 = RecordingSettingDataClass.FULL_RESOLUTION,
                Resolution_50 = RecordingSettingDataClass.FULL_RESOLUTION,
                Resolution_60 = RecordingSettingDataClass.FULL_RESOLUTION,
                AudioIF = 12,
                Omni_mic = 0, DefaultResol = 0, BrandID = 0, FaceAlm = 0, OptionID = 0, SDMemBackupIF = 0, Security = 0,
                FrameInsertion = 0,
                SupportAudio = 1,
                Bestshot = 0,
                AuthMode = 1,
                SupportResolution = string.Empty,
            };
        }

        /// <summary>
        /// Determine whether AI camera
        /// </summary>
        /// <returns>[true] camera AI, [false] not AI camera</returns>
        public bool IsAICamera() {

            // Bits above 0xFFFF are ignored: 0x15123 & 0xF000 is 0x5000, so that ID is treated as
            // AI too.
            if ((this.ModelUniqueIDInt & 0xF000) == UNIQUEID_AI) { 
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determine whether the camera is NEXTS
        /// </summary>
        /// <returns>[true] camera NEXTS, [false] not NEXTS camera</returns>
        public bool IsNextSCamera() {

            // Example: 0x5412 & 0xFF00 = 0x5400 gives true; 0x5312 gives 0x5300 and false.
            if ((this.ModelUniqueIDInt & 0xFF00) == UNIQUEID_NEXTS) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Convert model (string type) to value Int type
        /// </summary>
        /// <returns>value of Int type</returns>
        private int UniqueIDToInt() {

            // An empty string maps to 0, the same result as an unparsable one, so 0 cannot tell
            // the two apart.
            if (this.ModelUniqueID.Length <= 0) {
                return 0;
            }
            int ret = 0;
            // HexNumber accepts plain hex digits with surrounding whitespace but no "0x" prefix,
            // so "0x5000" fails and yields 0. Up to eight digits fit: "FFFFFFFF" parses to -1.
            // Nine or more significant digits overflow and yield 0.
            if (!int.TryParse(this.ModelUniqueID, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InstalledUICulture, out ret)) {
                return 0;
            }
            return ret;
        }
        #endregion


        #region Define value ------------------------------------------------------------------------

        /// <summary>
        /// compression method
        /// </summary>
        public const int COMPRESSION_NONE = 0;
        /// <summary>
        /// Compression values are single bits so they can be combined in one mask; 2, 4, 8 and 128
        /// are not used.
        /// </summary>
        public const int COMPRESSION_M_JPEG = 1;
        public const int COMPRESSION_H264_1 = 16;
        public const int COMPRESSION_H264_3 = 32;
        public const int COMPRESSION_H264_4 = 64;
        /// <summary>
        /// Same value as COMPRESSION_H264_1, so a bit test cannot tell these two apart.
        /// </summary>
        public const int COMPRESSION_G_MICROPHONE = 16;
        public const int COMPRESSION_H265_1 = 256;
        public const int COMPRESSION_H265_3 = 512;
        public const int COMPRESSION_H265_4 = 1024;

        /// <summary>
        /// Regular camera option
        /// </summary>
        public const int OPTIONID_NONE = 0;
        /// <summary>
        /// Each option is one bit. Together with the later OPTIONID values they fill 1 through
        /// 16384 and 65536 through 262144, leaving out 32768. Their OR is 491519 (0x77FFF), the
        /// value of COMPRESSION_SUPPORTLIST_ALLMEDEL.
        /// </summary>
        public const int OPTIONID_DP = 1;
        public const int OPTIONID_P = 2;
        public const int OPTIONID_FE = 4;
        public const int OPTIONID_4PTZ = 8;
        public const int OPTIONID_1PTZ = 16;
        public const int OPTIONID_FE_DP = 32;
        public const int OPTIONID_FE_P = 64;
        public const int OPTIONID_FE_4PTZ = 128;

        /// <summary>
        /// Multi-sensor camera option
        /// </summary>
        public const int OPTIONID_1 = 256;
        /// <summary>
        /// The multi-sensor options continue the bit sequence after the regular ones, so both kinds
        /// can be OR'ed into one OptionID.
        /// </summary>
        public const int OPTIONID_2 = 512;
        public const int OPTIONID_3 = 1024;
        public const int OPTIONID_4 = 2048;

        /// <summary>
        /// Cameras not supporting options
        /// </summary>
        public const int OPTIONID_EMPTY = 4096;

        /// <summary>
        /// for R48
        /// </summary>
        public const int OPTIONID_R48 = 8192;

        /// <summary>
        /// for 30IPS
        /// </summary>
        public const int OPTIONID_30IPS = 16384;

        /// <summary>
        /// For old(7proto) model
        /// </summary>
        public const int OPTIONID_Old = 65536;

        /// <summary>
        /// For St1 only model
        /// </summary>
        public const int OPTIONID_St1only = 131072;

        /// <summary>
        /// For Unknown model
        /// </summary>
        public const int OPTIONID_Unknown = 262144;

        /// <summary>
        /// Several supported Compression of Compression camera
        /// </summary>
        public const int COMPRESSION_SUPPORTLIST_ALLMEDEL = 491519;
        #endregion
    }
}
