/*
 * Holds three lists that callers fill after construction: camera spec rows (CamDataList),
 * selectable support entries keyed by index (SupportCamDataList), and channel group rows. Most
 * lookups start from a support index, take that entry's ModelName, and match it against
 * CameraData.ModelNameDisp. The matching rows are then narrowed by option ID, compression and a
 * face-alarm flag derived from the index band. Lookups return the first match in list order, or
 * null, 0 or false when nothing matches. Static helpers translate option and compression codes to
 * and from display strings, and Convert_NormalCamToFaceCam maps a model ID to its first-stream
 * sibling.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Lorvolin.Bus.AdminConsole.PropEditorNX {
    public class PropEditorCameraData {

        #region Enumeration ----------

        /// <summary>
        /// Bands of support index values. Only the FaceAlm band affects behaviour, through
        /// GetFaceAlmCamFlg, which repeats its bounds as the literals 20001 and 30000, so a change
        /// here must be mirrored there.
        /// </summary>
        public enum IndexRange {
            EnableEntry_Min = 1,
            EnableEntry_Max = 10000,
            DetectOnly_Min = 10001,
            DetectOnly_Max = 20000,
            FaceAlm_Min = 20001,
            FaceAlm_Max = 30000
        }
        #endregion


        #region Define values ----------

        /// <summary>
        /// The only display name that IsMicrophone_DispModelName reports as a microphone; the
        /// switch compares exactly and is case-sensitive.
        /// </summary>
        private const string ModelName_SMR10 = "SMR10";

        /// <summary>
        /// The S8530 and S8531 names with suffixes -1 to -4 are the full set IsDispModelName_S8530
        /// accepts; a name without the suffix does not match.
        /// </summary>
        private const string ModelName_S8530_1 = "S8530-1";
        private const string ModelName_S8530_2 = "S8530-2";
        private const string ModelName_S8530_3 = "S8530-3";
        private const string ModelName_S8530_4 = "S8530-4";

        private const string ModelName_S8531_1 = "S8531-1";
        private const string ModelName_S8531_2 = "S8531-2";
        private const string ModelName_S8531_3 = "S8531-3";
        private const string ModelName_S8531_4 = "S8531-4";

        /// <summary>
        /// The X8570 and X8571 names with suffixes -1 to -4 are the full set IsDispModelName_X8570
        /// accepts, compared exactly.
        /// </summary>
        private const string ModelName_X8570_1 = "X8570-1";
        private const string ModelName_X8570_2 = "X8570-2";
        private const string ModelName_X8570_3 = "X8570-3";
        private const string ModelName_X8570_4 = "X8570-4";

        private const string ModelName_X8571_1 = "X8571-1";
        private const string ModelName_X8571_2 = "X8571-2";
        private const string ModelName_X8571_3 = "X8571-3";
        private const string ModelName_X8571_4 = "X8571-4";

        #endregion


        /// <summary>
        /// Model list
        /// </summary>
        public List<CameraData> CamDataList { get; set; }

        /// <summary>
        /// support model list
        /// </summary>
        public List<SupportCameraData> SupportCamDataList { get; set; }

        /// <summary>
        /// Multi-sensor camera list
        /// </summary>
        public List<GroupingMultiCam> GroupList { get; set; }

        /// <summary>
        /// All lists start empty, so until a caller fills them every search returns null, 0 or
        /// false, and GetCompressoinDBit returns its all-model constant.
        /// </summary>
        public PropEditorCameraData() {

            this.CamDataList = new List<CameraData>();
            this.SupportCamDataList = new List<SupportCameraData>();
            this.GroupList = new List<GroupingMultiCam>();
        }

        public CameraData SearchCameraData(int modelID) {

            // Only the first row with this ModelID counts; later rows with the same ID are never
            // returned.
            var results = CamDataList.Where(data => data.ModelID == modelID).ToArray();
            if (results.Count() <= 0) {
                return null;
            }
            return results[0];
        }

        /// <summary>
        /// Runs in two steps, model ID to spec row and then its display name to a support index. It
        /// returns 0 if either step finds nothing, and 0 lies below EnableEntry_Min, so it cannot
        /// be mistaken for a real index.
        /// </summary>
        public int SearchSupportCamIndex(int modelID) {
            int ret = 0;

            var data = SearchCameraData(modelID);
            if (data == null) { return ret; }

            ret = SearchSupportCamIndex(data.ModelNameDisp);
            return ret;
        }

        public int SearchSupportCamIndex(string modelName) {
            int ret = 0;

            // The support name is compared exactly with the given name; with duplicate names the
            // first entry's Index wins.
            var results = SupportCamDataList.Where(data => data.ModelName == modelName).ToArray();
            if (results.Count() > 0) {
                ret = results[0].Index;
            }
            return ret;
        }

        public SupportCameraData SearchSupportCam(int index) {

            // Returns the first support entry with this index, or null, which the callers below
            // treat as unknown.
            var results = SupportCamDataList.Where(data => data.Index == index).ToArray();
            if (results.Count() > 0) {
                return results[0];
            }
            return null;
        }

        public List<int> GetOptionIDList(int index) {

            var retList = new List<int>();

            var supportData = this.SearchSupportCam(index);
            if (supportData == null) { return retList; }

            // The face-alarm flag comes from the index band, so the same model name under a normal
            // index and a FaceAlm-band index yields different row sets.
            int faceAlm = this.GetFaceAlmCamFlg(index);

            var results = CamDataList.Where(data => (data.ModelNameDisp == supportData.ModelName && data.FaceAlm == faceAlm)).ToArray();

            int optionSum = 0;
            foreach (var result in results) {
                // optionSum gathers the bits already added. A row is taken only when some of its
                // bits are new, so a repeated ID is listed once. OPTIONID_NONE is 0, so the first
                // test never passes for it, and the second clause adds it at most once. Example:
                // options 0, 1, 1, 4 give the list [0, 1, 4] and a sum of 5.
                if ((optionSum & result.OptionID) != result.OptionID || (result.OptionID == CameraData.OPTIONID_NONE && !retList.Contains(result.OptionID))) {
                    optionSum += result.OptionID;
                    retList.Add(result.OptionID);
                }
            }

            return retList;
        }

        /// <summary>
        /// Get the compression method class of the camera you have
        /// </summary>
        /// <param name="index">camera index</param>
        /// <param name="optionID">option ID</param>
        /// <returns>compression list</returns>
        public int GetCompressoinDBit(int index, int optionID) {

            var supportData = this.SearchSupportCam(index);
            // An unknown index returns the all-model compression constant rather than an empty
            // mask of 0.
            if (supportData == null) { return CameraData.COMPRESSION_SUPPORTLIST_ALLMEDEL; }

            int faceAlm = this.GetFaceAlmCamFlg(index);

            var results = CamDataList.Where(data => (data.ModelNameDisp == supportData.ModelName && data.OptionID == optionID && data.FaceAlm == faceAlm)).ToArray();
            int retSum = 0;
            foreach (var result in results) {

                // Each distinct compression value is added once. Example: rows with 16, 256, 16
                // give 272. Rows with compression 0 add nothing, and a known model with no
                // matching rows returns 0.
                if ((retSum & result.Compression) != result.Compression) {
                    retSum += result.Compression;
                }
            }
            return retSum;
        }

        /// <summary>
        /// Acquire camera data from device index, option ID, compression method
        /// </summary>
        /// <param name="index">camera index</param>
        /// <param name="option">option ID</param>
        /// <param name="compression">compression</param>
        /// <returns>camera data</returns>
        public CameraData SearchCameraData(int index, int option, int compression) {

            var supportData = this.SearchSupportCam(index);
            if (supportData == null) { return null; }

            // For a microphone entry the caller's compression is ignored and replaced by
            // COMPRESSION_G_MICROPHONE. That value is 16, the same as COMPRESSION_H264_1, so
            // microphone rows are only found if they are stored with Compression 16.
            if (this.IsMicrophone_DispModelName(supportData.ModelName)) {
                compression = CameraData.COMPRESSION_G_MICROPHONE;
            }

            int faceAlm = this.GetFaceAlmCamFlg(index);

            // All four fields must match, and the first matching row in list order is returned.
            var results = CamDataList.Where(data => (data.ModelNameDisp == supportData.ModelName
                                                        && data.OptionID == option
                                                        && data.Compression == compression
                                                        && data.FaceAlm == faceAlm)).ToArray();
            if (results.Count() > 0) {
                return results[0];
            }
            return null;
        }

        /// <summary>
        /// Determine whether Index is MIC
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>[true] microphone, [false] except microphone</returns>
        public bool IsMicrophone_Index(int index) {

            // An unknown index counts as not a microphone.
            var supportData = this.SearchSupportCam(index);
            if (supportData == null) { return false; }

            return this.IsMicrophone_DispModelName(supportData.ModelName);
        }

        /// <summary>
        /// Determine if modelID is MIC
        /// </summary>
        /// <param name="modelID">Model ID</param>
        /// <returns>[true] microphone, [false] except microphone</returns>
        public bool IsMicrophone_ModelID(int modelID) {

            // The test uses the display name of the first row with this model ID; an unknown ID
            // gives false.
            var results = CamDataList.Where(data => data.ModelID == modelID).ToArray();
            if (results.Count() <= 0) {
                return false;
            }
            return IsMicrophone_DispModelName(results[0].ModelNameDisp);
        }

        /// <summary>
        /// Determine if dispModelName is MIC
        /// </summary>
        /// <param name="dispModelName">Display camera model name</param>
        /// <returns>[true] microphone, [false] except microphone</returns>
        public bool IsMicrophone_DispModelName(string dispModelName) {

            bool ret = false;

            // A switch on a string compares by value, so a null name falls to default and gives
            // false.
            switch (dispModelName) {
                case ModelName_SMR10:
                    ret = true;
                    break;
                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Determine if multi-sensor camera by appropriate modelID
        /// </summary>
        /// <param name="modelID">Model ID</param>
        /// <returns>[true] multi-sensor camera, [false] except multi-sensor camera</returns>
        public bool IsMultiSenserCam_ModelID(int modelID) {

            // The test uses the first row's display name, the same way IsMicrophone_ModelID does;
            // an unknown ID gives false.
            var results = CamDataList.Where(data => data.ModelID == modelID).ToArray();
            if (results.Count() <= 0) {
                return false;
            }
            return IsMultiSenserCam_DispModelName(results[0].ModelNameDisp);
        }

        /// <summary>
        /// Determine if multi-sensor camera by appropriate dispModelName
        /// </summary>
        /// <param name="dispModelName">Display camera model name</param>
        /// <returns>[true] multi-sensor camera, [false] except multi-sensor camera</returns>
        public bool IsMultiSenserCam_DispModelName(string dispModelName) {

            bool ret = false;

            // A name counts as multi-sensor when it is one of the eight X8570/X8571 names or one
            // of the eight S8530/S8531 names.
            if (this.IsDispModelName_X8570(dispModelName)) {
                ret = true;
            }
            else if (this.IsDispModelName_S8530(dispModelName)) {
                ret = true;
            }
            else {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Check the model name of X8570
        /// </summary>
        /// <param name="name">Display model name</param>
        /// <returns>[true] X8570 camera model name, [false] not X8570</returns>
        public bool IsDispModelName_X8570(string name) {

            bool ret = false;

            switch (name) {
                case ModelName_X8570_1:
                case ModelName_X8570_2:
                case ModelName_X8570_3:
                case ModelName_X8570_4:
                case ModelName_X8571_1:
                case ModelName_X8571_2:
                case ModelName_X8571_3:
                case ModelName_X8571_4:
                    ret = true;
                    break;
                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Check the model name of S8530
        /// </summary>
        /// <param name="name">Display model name</param>
        /// <returns>[true] S8530 camera model name, [false] not S8530</returns>
        public bool IsDispModelName_S8530(string name) {

            bool ret = false;

            switch (name) {
                case ModelName_S8530_1:
                case ModelName_S8530_2:
                case ModelName_S8530_3:
                case ModelName_S8530_4:
                case ModelName_S8531_1:
                case ModelName_S8531_2:
                case ModelName_S8531_3:
                case ModelName_S8531_4:
                    ret = true;
                    break;
                default:
                    break;
            }

            return ret;
        }
        
        /// <summary>
        /// extract the option ID
        /// </summary>
        /// <param name="optionName">model name of option ID that want to extract</param>
        /// <returns>extract option ID.</returns>
        public int ExtractionOptionID(string optionName) {
            // Maps option suffix text to its OPTIONID value. Unknown text and "none" both give 0,
            // so the result cannot tell them apart. GetOptionWord is not its exact inverse: 4096
            // maps back to "", and "" maps here to 0. For example, "empty" gives 4096, which gives
            // "", which gives 0.
            int ret = 0;
            switch (optionName) {
                case "none":
                    ret = 0;
                    break;
                case "(DP)":
                    ret = 1;
                    break;
                case "(P)":
                    ret = 2;
                    break;
                case "(FE)":
                    ret = 4;
                    break;
                case "(4PTZ)":
                    ret = 8;
                    break;
                case "(1PTZ)":
                    ret = 16;
                    break;
                case "(FE+DP)":
                    ret = 32;
                    break;
                case "(FE+P)":
                    ret = 64;
                    break;
                case "(FE+4PTZ)":
                    ret = 128;
                    break;
                case "-1":
                    ret = 256;
                    break;
                case "-2":
                    ret = 512;
                    break;
                case "-3":
                    ret = 1024;
                    break;
                case "-4":
                    ret = 2048;
                    break;
                case "empty":
                    ret = 4096;
                    break;
                case "(R48)":
                    ret = 8192;
                    break;
                case "(Old)":
                    ret = 65536;
                    break;
                case "(St1Only)":
                    ret = 131072;
                    break;
                case "(Unknown)":
                    ret = 262144;
                    break;
                case "(30IPS)":
                    ret = 16384;
                    break;
                default:
                    break;

            }
            return ret;
        }

        /// <summary>
        /// Maps a codec name and stream number to a compression code. Streams 0 and 1 both give the
        /// first-stream code, while stream 2, any other stream, and an unrecognised codec give 0
        /// (COMPRESSION_NONE). Example: ("H.265", 3) gives 512, and "M-JPEG" ignores the stream.
        /// </summary>
        public int GetCompressMode(string compression, int stream) {
            int ret = 0;

            if (compression == "M-JPEG") {
                ret = CameraData.COMPRESSION_M_JPEG;
            }
            else if (compression == "H.264") {
                switch (stream) {
                    case 0:
                    case 1:
                        ret = CameraData.COMPRESSION_H264_1;
                        break;

                    case 3:
                        ret = CameraData.COMPRESSION_H264_3;
                        break;

                    case 4:
                        ret = CameraData.COMPRESSION_H264_4;
                        break;

                    default:
                        break;
                }
            }
            else if (compression == "H.265") {
                switch (stream) {
                    case 0:
                    case 1:
                        ret = CameraData.COMPRESSION_H265_1;
                        break;

                    case 3:
                        ret = CameraData.COMPRESSION_H265_3;
                        break;

                    case 4:
                        ret = CameraData.COMPRESSION_H265_4;
                        break;

                    default:
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Get string to compresscode
        /// </summary>
        /// <param name="compMode">compMode</param>
        /// <returns></returns>
        public static string GetCompressionWord(int compMode) {

            // COMPRESSION_NONE shows as "--", but any code not listed, including a summed mask
            // such as 272, gives an empty string. COMPRESSION_G_MICROPHONE equals
            // COMPRESSION_H264_1, so it shows as "H.264(1)".
            string ret = string.Empty;

            switch (compMode) {
                case CameraData.COMPRESSION_NONE:
                    ret = "--";
                    break;
                case CameraData.COMPRESSION_M_JPEG:
                    ret = "M-JPEG";
                    break;
                case CameraData.COMPRESSION_H264_1:
                    ret = "H.264(1)";
                    break;
                case CameraData.COMPRESSION_H264_3:
                    ret = "H.264(3)";
                    break;
                case CameraData.COMPRESSION_H264_4:
                    ret = "H.264(4)";
                    break;
                case CameraData.COMPRESSION_H265_1:
                    ret = "H.265(1)";
                    break;
                case CameraData.COMPRESSION_H265_3:
                    ret = "H.265(3)";
                    break;
                case CameraData.COMPRESSION_H265_4:
                    ret = "H.265(4)";
                    break;
                default:
                    break;

            }
            return ret;
        }

        /// <summary>
        /// Acquire character strings corresponding to option ID
        /// </summary>
        /// <param name="optionID">option ID</param>
        /// <returns>option</returns>
        public static string GetOptionWord(int optionID) {

            // OPTIONID_NONE and OPTIONID_EMPTY both give an empty suffix, as does any value not
            // listed, including a combined mask.
            string ret = string.Empty;

            switch (optionID) {
                case CameraData.OPTIONID_NONE:
                    ret = "";
                    break;
                case CameraData.OPTIONID_DP:
                    ret = "(DP)";
                    break;
                case CameraData.OPTIONID_P:
                    ret = "(P)";
                    break;
                case CameraData.OPTIONID_FE:
                    ret = "(FE)";
                    break;
                case CameraData.OPTIONID_4PTZ:
                    ret = "(4PTZ)";
                    break;
                case CameraData.OPTIONID_1PTZ:
                    ret = "(1PTZ)";
                    break;
                case CameraData.OPTIONID_FE_DP:
                    ret = "(FE+DP)";
                    break;
                case CameraData.OPTIONID_FE_P:
                    ret = "(FE+P)";
                    break;
                case CameraData.OPTIONID_FE_4PTZ:
                    ret = "(FE+4PTZ)";
                    break;
                case CameraData.OPTIONID_1:
                    ret = "-1";
                    break;
                case CameraData.OPTIONID_2:
                    ret = "-2";
                    break;
                case CameraData.OPTIONID_3:
                    ret = "-3";
                    break;
                case CameraData.OPTIONID_4:
                    ret = "-4";
                    break;
                case CameraData.OPTIONID_EMPTY:
                    ret = "";
                    break;
                case CameraData.OPTIONID_R48:
                    ret = "(R48)";
                    break;
                case CameraData.OPTIONID_30IPS:
                    ret = "(30IPS)";
                    break;
                case CameraData.OPTIONID_Old:
                    ret = "(Old)";
                    break;
                case CameraData.OPTIONID_St1only:
                    ret = "(St1Only)";
                    break;
                case CameraData.OPTIONID_Unknown:
                    ret = "(Unknown)";
                    break;
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Get the string ID to the authentication scheme
        /// </summary>
        /// <param name="authId">authentication scheme</param>
        /// <returns>string ID</returns>
        public static int GetWordID_Auth(int authId) {

            // Maps authentication mode 0, 1 or 2 to its string ID; any other mode gives 0. Mode 1
            // is the default AuthMode set by CameraData and RegistCameraData.
            int ret = 0;

            switch (authId) {
                case 0:
                    ret = 6030157;
                    break;
                case 1:
                    ret = 6030155;
                    break;
                case 2:
                    ret = 6030156;
                    break;
                default:
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Returns 1 for an index in the inclusive band 20001 to 30000 and 0 otherwise. Example:
        /// 20005 gives 1, and 10001 or 30001 gives 0. The result is compared with
        /// CameraData.FaceAlm in the lookups above.
        /// </summary>
        private int GetFaceAlmCamFlg(int index) {

            int ret = 0;

            if (20001<= index && index <= 30000) {

                ret = 1;
            }

            return ret;
        }

        /// <summary>
        /// Convert from normal camera to Lorvolin face detection camera
        /// </summary>
        /// <param name="modelID">model ID</param>
        /// <returns>model ID when converted</returns>
        public int Convert_NormalCamToFaceCam(int modelID) {

            // A result of 0 means no conversion: the model ID is unknown, no sibling exists, or
            // the compression is not handled below.
            int ret = 0;

            var camData = this.SearchCameraData(modelID);
            if (camData == null) { return 0; }

            // H.265(1) or H.264(1)
            if (camData.Compression == CameraData.COMPRESSION_H265_1 ||
                camData.Compression == CameraData.COMPRESSION_H264_1) {
                // A model that already uses the first stream of H.265 or H.264 is returned
                // unchanged.
                return modelID;
            }

            // Siblings are matched by ModelName, not ModelNameDisp, across all option and
            // face-alarm rows. Because the loop overwrites, the last matching row in list order
            // supplies each candidate ID.
            var results = CamDataList.Where(data => data.ModelName == camData.ModelName).ToArray();

            int tempModelID_M = 0;
            int tempModelID_H = 0;
            foreach (var result in results) {
                if (result.Compression == CameraData.COMPRESSION_H265_1) {
                    tempModelID_H = result.ModelID;
                }
                if (result.Compression == CameraData.COMPRESSION_H264_1) {
                    tempModelID_M = result.ModelID;
                }
            }

            // With neither first-stream sibling present, no target exists, so 0 is returned before
            // the switch.
            if (tempModelID_H == 0 && tempModelID_M == 0) { return 0; }

            // M-JPEG prefers the H.265(1) sibling and falls back to H.264(1). H.264 and H.265
            // streams 3 and 4 map only to their own codec's first stream, and give 0 if that
            // sibling is missing. Example: a row with compression 32 and siblings H=120, M=110
            // gives 110.
            switch (camData.Compression) {
                case CameraData.COMPRESSION_M_JPEG:
                    if (tempModelID_H != 0) {
                        ret = tempModelID_H;
                    }
                    else {
                        ret = tempModelID_M;
                    }
                    break;

                case CameraData.COMPRESSION_H264_3:
                case CameraData.COMPRESSION_H264_4:
                    ret = tempModelID_M;
                    break;

                case CameraData.COMPRESSION_H265_3:
                case CameraData.COMPRESSION_H265_4:
                    ret = tempModelID_H;
                    break;

                default:
                    break;
            }

            return ret;
        }
    }
}
