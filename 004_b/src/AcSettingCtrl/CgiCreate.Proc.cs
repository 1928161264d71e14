/*
 * Turns the settings a user changed for a camera into the CGI requests that carry them to the
 * device. CgiCreateProc checks the DevSettingData it is given and copies its value and change-flag
 * arrays into this object's fields. It then calls the CreateCgiText builders in a fixed order, and
 * each one reads those fields and appends SendCGIText entries to the shared send lists. Every
 * builder returns 0 to go on; any other value stops the run, and the caller gets false. On success
 * the finished lists are attached back to the DevSettingData. CgiCreateProc_Maintenance follows
 * the same pattern with a single builder.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>【G3NETCAPPS-2550対応】 CGI文字列作成用クラス
    /// </summary>
    public partial class CgiCreate {
        #region [＜CGI文字列作成用＞プロパティー]
        /// <summary>CGI送信内容作成用
        /// </summary> <remarks>KeyValue:CGI送信種別, Value:CGI名</remarks>
        private Dictionary<int, string> m_CgiKindTable;
        /// <summary>CGI送信内容作成用
        /// </summary> <remarks>KeyValue:CGI送信種別, Value:値名</remarks>
        private Dictionary<int, List<CgiParamInfo>> m_CgiParamNameSetTable;
        /// <summary>CGI送信内容作成用(Get)
        /// </summary> <remarks>KeyValue:CGI送信種別, Value:値名(Get)</remarks>
        private Dictionary<int, List<CgiParamInfo>> m_CgiParamNameGetTable;

        /// <summary>設定項目内容
        /// </summary> <remarks>プロパティの内容(逆引きに利用)</remarks>
        private object[] m_PropertyValue;
        /// <summary>設定項目内容
        /// </summary> <remarks>プロパティの内容(chごと・逆引きに利用)</remarks>
        private object[,] m_PropertyValue_Ch;
        /// <summary>プロパティ変更情報
        /// </summary> <remarks>プロパティの変更フラグ(逆引きに利用)</remarks>
        private bool[] m_ValueChangeFlag;
        /// <summary>プロパティ変更情報
        /// </summary> <remarks>プロパティの変更フラグ(chごと・逆引きに利用)</remarks>
        private bool[,] m_ValueChangeFlag_Ch;

        /// <summary>CGI送信内容
        /// </summary> <remarks>送信が必要なCGI内容</remarks>
        private List<SendCGIText> m_CgiSendTable;
        /// <summary>CGI送信内容(パスワード確認後にCGI送信用)
        /// </summary> <remarks>パスワード確認後に送信が必要なCGI内容</remarks>
        private List<SendCGIText> m_CgiSendTable_Next;

        /// <summary>admin領域用CGI送信内容
        /// </summary> <remarks>送信が必要なCGI内容</remarks>
        private List<SendCGIText> m_AdminCgiSendTable;

        /// <summary>IEEE802.1x設定情報
        /// </summary> <remarks>IEEE802.1x設定情報</remarks>
        private IEEE802_1xInfo m_IEEE802_1xInfo;
        #endregion

        #region [＜CGI文字列作成用＞プロパティアクセスメソッド]
        /// <summary>
        /// Replaces the whole dictionary reference. Initial creates a fresh empty dictionary here,
        /// but CgiCreateProc does not reset it, so a table set from outside survives later
        /// CgiCreateProc runs until Initial is called again.
        /// </summary>
        public Dictionary<int, string> CgiKindTable {
            set { m_CgiKindTable = value; }
            get { return m_CgiKindTable; }
        }
        /// <summary>
        /// Replaces the whole table reference. Initial resets it to an empty dictionary;
        /// CgiCreateProc leaves it as it is.
        /// </summary>
        public Dictionary<int, List<CgiParamInfo>> CgiParamNameSetTable {
            set { m_CgiParamNameSetTable = value; }
            get { return m_CgiParamNameSetTable; }
        }
        /// <summary>
        /// Replaces the whole table reference. Like the Set table, Initial resets it to empty and
        /// CgiCreateProc does not touch it.
        /// </summary>
        public Dictionary<int, List<CgiParamInfo>> CgiParamNameGetTable {
            set { m_CgiParamNameGetTable = value; }
            get { return m_CgiParamNameGetTable; }
        }

        /// <summary>
        /// Indexed by ePropertyID casts. The builders read m_PropertyValue[i] together with
        /// m_ValueChangeFlag[i], so both arrays must cover the same indices. CgiCreateProc
        /// overwrites whatever is set here with a clone of the device data's array.
        /// </summary>
        public object[] PropertyValue {
            set { m_PropertyValue = value; }
            get { return m_PropertyValue; }
        }
        /// <summary>
        /// Indexed as [channel row, ePropertyID_Ch]. CreateCgiTextBasicMultiSensor reads rows 0, 1
        /// and 2 directly, so an array with fewer than three rows would throw there.
        /// </summary>
        public object[,] PropertyValue_Ch {
            set { m_PropertyValue_Ch = value; }
            get { return m_PropertyValue_Ch; }
        }
        /// <summary>
        /// Parallel to PropertyValue: index i is true when the value at index i must be sent.
        /// Builders skip every value whose flag is false, whatever the value holds.
        /// </summary>
        public bool[] ValueChangeFlag {
            set { m_ValueChangeFlag = value; }
            get { return m_ValueChangeFlag; }
        }
        /// <summary>
        /// Parallel to PropertyValue_Ch, index for index, with the same [channel row, property]
        /// layout.
        /// </summary>
        public bool[,] ValueChangeFlag_Ch {
            set { m_ValueChangeFlag_Ch = value; }
            get { return m_ValueChangeFlag_Ch; }
        }

        /// <summary>
        /// The main output list. CgiCreateProc and CgiCreateProc_Maintenance each replace it with a
        /// new list before building, so a reference taken from here earlier no longer sees the new
        /// entries.
        /// </summary>
        public List<SendCGIText> CgiSendTable {
            set { m_CgiSendTable = value; }
            get { return m_CgiSendTable; }
        }
        /// <summary>
        /// CgiCreateProc replaces this with an empty list at the start of each run, but it does not
        /// hand it to the DevSettingData at the end. Any entries built into it can only be read
        /// back through this property.
        /// </summary>
        public List<SendCGIText> CgiSendTable_Next {
            set { m_CgiSendTable_Next = value; }
            get { return m_CgiSendTable_Next; }
        }
        /// <summary>
        /// CgiCreateProc resets this and assigns it to devData.m_AdminCgiSendTable.
        /// CgiCreateProc_Maintenance leaves it as it is.
        /// </summary>
        public List<SendCGIText> AdminCgiSendTable {
            set { m_AdminCgiSendTable = value; }
            get { return m_AdminCgiSendTable; }
        }
        /// <summary>
        /// Plain accessor. Neither Initial nor the two CgiCreateProc methods assign this field.
        /// </summary>
        public IEEE802_1xInfo IEEE802_1x {
            set { m_IEEE802_1xInfo = value; }
            get { return m_IEEE802_1xInfo; }
        }
        #endregion

        #region コンストラクタ、初期化処理
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CgiCreate() {
            // Runs Initial so a new instance starts with every array, list and dictionary
            // allocated and not null. The builders index these without checking for null.
            Initial();
        }

        /// <summary>
        /// 変数初期化
        /// </summary>
        public void Initial() {
            //初期化
            m_CgiKindTable = new Dictionary<int, string>();

            // The flat value and flag arrays have the same length (329), and the channel arrays
            // the same shape [3, 40]. This keeps any index that is valid for a value valid for its
            // change flag too. Every element starts as null or false, so a fresh instance sends
            // nothing until flags are set.
            m_PropertyValue = new object[329];
            m_PropertyValue_Ch = new object[3, 40];
            m_ValueChangeFlag = new bool[329];
            m_ValueChangeFlag_Ch = new bool[3, 40];
            // The three send lists start empty. The builders only ever append to them.
            m_CgiSendTable = new List<SendCGIText>();
            m_CgiSendTable_Next = new List<SendCGIText>();
            m_AdminCgiSendTable = new List<SendCGIText>();
            m_CgiParamNameSetTable = new Dictionary<int, List<CgiParamInfo>>();
            m_CgiParamNameGetTable = new Dictionary<int, List<CgiParamInfo>>();
            // Assigns a new all-false flag array a second time. The effect is the same as the
            // assignment a few lines above.
            m_ValueChangeFlag_Ch = new bool[3, 40];
        }
        #endregion

        #region CGI送信内容作成
        /// <summary>
        /// CGI送信内容作成
        /// </summary>
        /// <param name="devData">対象カメラ情報</param>
        /// <returns></returns>
        /// <remarks>送信するCGIとデータの作成を行う。</remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CgiCreateProc(
            ref DevSettingData devData
        ) {
            // Cleared before anything else, so after the call the flag reflects only this run. It
            // is set again only when the channel-number change flag is set.
            devData.m_ImageCaptureModeChangeFlag = false;

            // _devData is a second reference to the same object, not a copy. Writes through either
            // name, such as the admin user fields below, reach the caller's data.
            DevSettingData _devData = devData;
            if (_devData == null) {
                return false;
            }

            #region 引数チェック
            // The flat value and flag arrays must exist before they are cloned. If either is null,
            // the method returns false before any list is reset or touched.
            if (_devData.m_PropertyValue == null) {
                return false;
            }
            if (_devData.m_ValueChangeFlag == null) {
                return false;
            }

            //2.入力値チェック
            int ich_Max = _devData.m_ChannelNum;
            // A channel count of zero or less is rejected. The count is later passed as iChannel
            // to the H.264 and image-adjust builders.
            if (0 >= ich_Max) {
                return false;
            }

            //無線対応しているのでなければエラー 【G3NETCAPPS-2318】
            if (1 != _devData.m_ModelType)
            {
                // Only model type 1 is accepted. Any other model type returns false before the
                // send lists are reset.
                return false;
            }

            int iChannel = ich_Max;
            #endregion

            // All three lists are replaced before any builder runs. The entries from this run
            // therefore never mix with those of an earlier call, and a failure part way through
            // leaves only partly filled new lists.
            m_CgiSendTable = new List<SendCGIText>();
            m_CgiSendTable_Next = new List<SendCGIText>();
            m_AdminCgiSendTable = new List<SendCGIText>();

            #region [＜CGI文字列作成用＞引数情報再設定]
            // Array.Clone makes a shallow copy. The builders work on this object's own arrays, but
            // reference-type elements such as DayTimeInfo values are the same objects as in
            // devData. Only the arrays themselves are separate.
            m_PropertyValue = (object[])_devData.m_PropertyValue.Clone();

            m_ValueChangeFlag = (bool[])_devData.m_ValueChangeFlag.Clone();

            // The channel arrays are cloned the same way. Unlike the flat arrays, they are not
            // null-checked above.
            m_PropertyValue_Ch = (object[,])_devData.m_PropertyValue_Ch.Clone();

            m_ValueChangeFlag_Ch = (bool[,])_devData.m_ValueChangeFlag_Ch.Clone();
            #endregion

            // A change to the live channel number is reported back through
            // m_ImageCaptureModeChangeFlag on the caller's object. Its only effect here is that
            // flag; the CGI entries built below do not depend on it.
            if (m_ValueChangeFlag[(int)ePropertyID.Live_ChannelNumberChangeFlag] == true) {
                _devData.m_ImageCaptureModeChangeFlag = true;
            }

            #region CGI文字列作成
            // Multi-channel models take the multi-sensor builder, which sends a shorter set of
            // camera parameters plus one block for each channel row. All other models take
            // CreateCgiTextBasic. Exactly one of the two runs.
            if (DeviceInfoBasic.IsModelMultiChannel((SystemAdmin.ModelCamera)_devData.m_ModelNo) == true) {
                //マルチセンサーカメラ現行 or WJ-SW458はCGI/camera 要素の画質設定系はいらない

                if (0 != CreateCgiTextBasicMultiSensor()) {
                    // A nonzero result is an error code from a parameter builder. The whole run
                    // then reports false, and devData's send tables are not assigned.
                    return false;
                }
            }
            else {
                //旧来のカメラはすべて設定
                if (0 != CreateCgiTextBasic()) {
                    // Same rule as the multi-sensor branch: any nonzero code ends the run with
                    // false.
                    return false;
                }
            }
            // Language settings always go in their own entry of the LanguageCGI type, after the
            // camera entries.
            if (0 != CreateCgiTextLanguage()) {
                return false;
            }

            //S2/S2J/UHD(63/999をのぞく）【G3NETCAPPS-3234】
            if (DeviceInfoBasic.IsModelUniphierS((SystemAdmin.ModelCamera)_devData.m_ModelNo) >= 3) {
                // When IsModelUniphierS returns 3 or more, a single SetData builder replaces the
                // model switch and the JPEG and stream-mode builders below.
                if (0 != CreateCgiTextSetData()) {
                    return false;
                }
            }
            else {
                #region [＜CGI文字列作成用＞CgiText:stream_mode]
                // Chooses the image-capture-mode builder by exact model number. Models not listed
                // fall to the default builder. For example, model_350 is one of the three cases
                // that go to the SW458 variant.
                switch (devData.m_ModelNo) {
                    //WJ-SC386
                    case (int)SystemAdmin.ModelCamera.model_3014:
                    case (int)SystemAdmin.ModelCamera.model_360:
                        if (0 != CreateCgiTextImageCaptureMode_Encoder()) {
                            return false;
                        }
                        break;

                    //WJ-SC387
                    case (int)SystemAdmin.ModelCamera.model_3014_J96:
                    case (int)SystemAdmin.ModelCamera.model_3023:
                    case (int)SystemAdmin.ModelCamera.model_3014_DE:
                    case (int)SystemAdmin.ModelCamera.model_3023_DE:
                    case (int)SystemAdmin.ModelCamera.model_3023_DE_Bowtie:
                        if (0 != CreateCgiTextImageCaptureMode_SC387()) {
                            return false;
                        }
                        break;

                    //S2を使用したマルチセンサーカメラ
                    case (int)SystemAdmin.ModelCamera.model_351:
                    case (int)SystemAdmin.ModelCamera.model_350:
                    case (int)SystemAdmin.ModelCamera.model_349:
                        if (0 != CreateCgiTextImageCaptureMode_SW458()) {
                            return false;
                        }
                        break;

                    //今までに発売された全機種（WJ-SC386、WJ-SC387、WJ-GXE500を除く）
                    default:
                        // Every model not matched above uses the general builder. A new model
                        // added without its own case ends up here.
                        if (0 != CreateCgiTextImageCaptureMode()) {
                            return false;
                        }
                        break;
                }
                #endregion
                // The JPEG and stream-mode builders are passed the raw model number, so each can
                // vary its output by model. They run only on the branch without SetData.
                if (0 != CreateCgiTextJPEG(devData.m_ModelNo)) {
                    return false;
                }
                if (0 != CreateCgiTextStreamMode(devData.m_ModelNo)) {
                    return false;
                }
            }

            // The first two H.264 builders get the channel count checked above; the third and
            // fourth take no arguments. All four run for every accepted model, in this order.
            if (0 != CreateCgiTextH264_1(iChannel)) {
                return false;
            }
            if (0 != CreateCgiTextH264_2(iChannel)) {
                return false;
            }
            if (0 != CreateCgiTextH264_3()) {
                return false;
            }
            if (0 != CreateCgiTextH264_4()) {
                return false;
            }

            //新規以外に作成
            if (0 != CreateCgiTextSetData2()) {
                // CreateCgiTextSetData2 runs for every model, whether or not SetData ran above.
                return false;
            }

            // Image adjustment also gets the channel count as its argument.
            if (0 != CreateCgiTextImageAdjust(iChannel)) {
                return false;
            }

            if (0 != CreateCgiTextUserAuth()) {
                return false;
            }

            // These locals start as false and empty. CreateCgiTextRegistAdminUser fills them
            // through ref, and they are read only after it returns 0.
            bool bAdminRegist = false;
            string tUser = string.Empty;
            string tPass = string.Empty;

            if (0 != CreateCgiTextRegistAdminUser(ref bAdminRegist, ref tUser, ref tPass)) {
                return false;
            }

            //「新規」ボタンを押した時 or 旧型➝新型に移行した時【G3NETCAPPS-3108】
            if (bAdminRegist == true) {
                // When an admin was registered, the caller's data records the flag, user name and
                // password. This happens before the user-registration and later builders run, so a
                // later failure still leaves these fields set on devData.
                _devData.m_AdminRegistFlag = true;
                _devData.m_UserAuth_User = tUser;
                _devData.m_UserAuth_Password = tPass;
            }
            //新規以外【G3NETCAPPS-3108】
            if (0 != CreateCgiTextRegistAllUser(tUser)) {
                // Gets the user name from the admin step. When no admin was registered, this is
                // the empty string set above.
                return false;
            }

            // The audio, alarm, notice, FTP, IP, QoS, NTP and plug-in builders follow, each
            // stopping the run on a nonzero code. Their order sets the order of entries in the
            // send lists.
            if (0 != CreateCgiTextAudio()) {
                return false;
            }

            if (0 != CreateCgiTextAlarm()) {
                return false;
            }

            if (0 != CreateCgiTextRegAlarm()) {
                return false;
            }

            #region [＜CGI文字列作成用＞CgiText:NoticeAlarm]
            if (0 != CreateCgiTextNoticeAlarm()) {
                return false;
            }
            #endregion

            if (0 != CreateCgiTextFTPServer()) {
                return false;
            }

            if (0 != CreateCgiTextEasyipset()) {
                return false;
            }

            #region [＜CGI文字列作成用＞CgiText:Qos]
            if (0 != CreateCgiTextQos()) {
                return false;
            }
            #endregion

            #region [＜CGI文字列作成用＞CgiText:NTP]
            if (0 != CreateCgiTextNTP()) {
                return false;
            }
            #endregion

            #region [＜CGI文字列作成用＞CgiText:PlugIn]
            if (0 != CreateCgiTextPlugIn()) {
                return false;
            }
            #endregion


            #endregion
            // Only after every builder has succeeded are the admin and main lists handed to the
            // caller. These are references, not copies: later changes through this object's
            // properties show up in devData.
            devData.m_AdminCgiSendTable = m_AdminCgiSendTable;
            devData.m_CgiSendTable = m_CgiSendTable;
            return true;
        }

        /// <summary>
        /// 【G3NETCAPPS-3110】 CGI送信内容作成
        /// </summary>
        /// <param name="devData">対象カメラ情報</param>
        /// <returns></returns>
        /// <remarks>送信するCGIとデータの作成を行う。</remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool CgiCreateProc_Maintenance(
            ref DevSettingData devData
        ) {
            #region 引数チェック
            // Unlike CgiCreateProc, the channel count is not checked here, and the channel arrays
            // are not copied.
            if (devData == null) {
                return false;
            }
            if (devData.m_PropertyValue == null) {
                return false;
            }
            if (devData.m_ValueChangeFlag == null) {
                return false;
            }

            //無線対応しているのでなければエラー 【G3NETCAPPS-2318】
            if (1 != devData.m_ModelType) {
                // The same model-type rule applies: only type 1 is handled.
                return false;
            }
            #endregion

            // Only the main list is reset. m_CgiSendTable_Next and m_AdminCgiSendTable keep
            // whatever an earlier call left in them.
            m_CgiSendTable = new List<SendCGIText>();

            #region [＜CGI文字列作成用＞引数情報再設定]
            // Shallow copies of the flat arrays, as in CgiCreateProc. The channel arrays in this
            // object stay as the last CgiCreateProc or Initial left them.
            m_PropertyValue = (object[])devData.m_PropertyValue.Clone();

            m_ValueChangeFlag = (bool[])devData.m_ValueChangeFlag.Clone();
            #endregion

            #region CGI文字列作成
            // The single maintenance builder reads the arrays copied above. A nonzero code returns
            // false and devData keeps its previous send table.
            if (0 != CreateCgiTextMaintenance()) {
                return false;
            }
            #endregion
            // Hands the new list to the caller only on success.
            devData.m_CgiSendTable = m_CgiSendTable;
            return true;
        }

        /// <summary>
        /// [＜CreateCgiTextBasic＞{iHeader==9,10,11,13,14,15,16} 配列"_フォーマットStr_"の第2引数は int型]
        /// </summary>
        /// <returns></returns>
        public int CreateCgiTextBasic() {
            // Gathers every changed, usable camera setting into one list of parameter strings and
            // sends them as a single CameraCGI entry. Each block reads one change flag and skips a
            // value that is null, an empty string, or the int -1. The first nonzero code from a
            // parameter builder is returned at once, and then nothing is added to m_CgiSendTable.
            object prop;
            String sCGIParm = null;
            List<String> tCGIParmList = new List<String>();

            // Clearing sCGIParm before each block ensures a string from an earlier block is never
            // added again. The builder fills sCGIParm through ref only when it runs.
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_CameraName] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_CameraName];
                // The value is treated as a string here. A null or empty name is left out instead
                // of being sent as a blank field.
                if (!string.IsNullOrEmpty((string)prop)) {
                    // String values go through CreateCGIParm2 and int values through
                    // CreateCGIParm. The first argument is the format index that selects how the
                    // parameter is written; camera name and location both use 7.
                    int ret = CreateCGIParm2(7, prop.ToString(), ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_Location] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_Location];
                if (!string.IsNullOrEmpty((string)prop)) {
                    int ret = CreateCGIParm2(7, prop.ToString(), ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_Description] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_Description];
                if (!string.IsNullOrEmpty((string)prop)) {
                    int ret = CreateCGIParm2(9, prop.ToString(), ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_Information] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_Information];
                if (!string.IsNullOrEmpty((string)prop)) {
                    int ret = CreateCGIParm2(10, prop.ToString(), ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_MailAddress] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_MailAddress];
                if (!string.IsNullOrEmpty((string)prop)) {
                    int ret = CreateCGIParm2(11, prop.ToString(), ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_SmartMotionDetection_UsePointCoordinate] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_SmartMotionDetection_UsePointCoordinate];
                // For int settings, -1 means no value. The null test comes first because unboxing
                // null with (int)prop would throw.
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(12, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            // The four coordinate fields use indices 13, 13, 14 and 15, so the first two are
            // written with the same format.
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_PeopleCounting_Coordinate1] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_PeopleCounting_Coordinate1];
                if (!string.IsNullOrEmpty((string)prop)) {
                    int ret = CreateCGIParm2(13, prop.ToString(), ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_PeopleCounting_Coordinate2] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_PeopleCounting_Coordinate2];
                if (!string.IsNullOrEmpty((string)prop)) {
                    int ret = CreateCGIParm2(13, prop.ToString(), ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_PeopleCounting_Coordinate3] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_PeopleCounting_Coordinate3];
                if (!string.IsNullOrEmpty((string)prop)) {
                    int ret = CreateCGIParm2(14, prop.ToString(), ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_PeopleCounting_Coordinate4] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_PeopleCounting_Coordinate4];
                if (!string.IsNullOrEmpty((string)prop)) {
                    int ret = CreateCGIParm2(15, prop.ToString(), ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_VideoLine] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_VideoLine];
                if (!string.IsNullOrEmpty((string)prop)) {
                    int ret = CreateCGIParm2(16, prop.ToString(), ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_PublicZone] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_PublicZone];
                if ((prop != null) && ((int)prop != -1)) {
                    sCGIParm = null;
                    // Public zone uses index 18 and output customize uses 17, so index order does
                    // not follow the order in which parameters are added.
                    int ret = CreateCGIParm(18, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_OutputImageCustomize] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_OutputImageCustomize];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(17, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_SimpleMotionDetection_UseSetting] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_SimpleMotionDetection_UseSetting];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(21, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_Temperature_Connection] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_Temperature_Connection];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(20, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            // The adaptive level is re-sent when its own flag or the simple-motion use flag is
            // set. For example, if only UseSetting changed, to 1, and the adaptive value is 0,
            // both the index 21 and index 258 parameters are added.
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_AdaptiveAdjustmentOfMsenseLevel] == true
                || m_ValueChangeFlag[(int)ePropertyID.Cli_SimpleMotionDetection_UseSetting] == true)
            {
                prop = m_PropertyValue[(int)ePropertyID.Cli_AdaptiveAdjustmentOfMsenseLevel];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(258, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            // The ANR and 3DNR settings use indices 259 and 260 and follow the same skip rule for
            // -1.
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_ANRFunction] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_ANRFunction];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(259, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_3DNRFunction] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_3DNRFunction];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(260, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }

            //【G3NETCAPPS-2898】
            DayTimeInfo dStart = new DayTimeInfo();
            DayTimeInfo dEnd = new DayTimeInfo();
            // Start and end are sent together when either flag is set. Both values must be
            // present; if one is null, neither is sent. Each is cast to DayTimeInfo, so any other
            // stored type would throw at the cast.
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_SmartMotionDetection_ValidStart] == true
                || m_ValueChangeFlag[(int)ePropertyID.Cli_SmartMotionDetection_ValidEnd] == true)
            {
                prop = m_PropertyValue[(int)ePropertyID.Cli_SmartMotionDetection_ValidStart];
                object prop2 = m_PropertyValue[(int)ePropertyID.Cli_SmartMotionDetection_ValidEnd];
                if ((prop != null) && (prop2 != null)) {
                    // These casts overwrite the instances created just above. Those placeholders
                    // are never passed to the date-time builders.
                    dStart = (DayTimeInfo)prop;
                    dEnd = (DayTimeInfo)prop2;

                    sCGIParm = null;
                    int ret1 = CreateCGIParmStartDateTime(dStart, ref sCGIParm);
                    if (0 != ret1) {
                        return ret1;
                    }
                    // Start is always added before end, so the combined parameter string keeps
                    // that order.
                    tCGIParmList.Add(sCGIParm);
                    sCGIParm = null;
                    int ret2 = CreateCGIParmEndDateTime(dEnd, ref sCGIParm);
                    if (0 != ret2) {
                        return ret2;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            // An empty list adds no entry, so a camera with no changed basic settings sends no
            // camera request at all. Otherwise CombainCGIParms joins every collected string into
            // one parameter text.
            if (0 < tCGIParmList.Count) {
                SendCGIText tSendCGIText = new SendCGIText();
                tSendCGIText.CGIType = (int)FuncCGI.CameraCGI;
                tSendCGIText.CGIName = GetCgiName((int)FuncCGI.CameraCGI);
                tSendCGIText.CGIParm = CombainCGIParms(tCGIParmList);
                m_CgiSendTable.Add(tSendCGIText);
                tCGIParmList = new List<string>();
            }
            return 0;
        }

        /// <summary>
        /// [＜CreateCgiTextBasicMultiSensor＞{iHeader==9,10,11,13,14,15,16} 配列"_フォーマットStr_"の第2引数は int型]
        /// </summary>
        /// <returns></returns>
        public int CreateCgiTextBasicMultiSensor() {
            object prop;
            String sCGIParm = null;
            List<String> tCGIParmList = new List<String>();

            // Builds one CameraCGI entry for settings shared by the whole camera, then one more
            // entry for each channel row 0, 1 and 2. That makes up to four entries, and any row
            // with nothing changed adds none. The rows read are fixed at three whatever
            // m_ChannelNum holds.
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_CameraName] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_CameraName];
                if (!string.IsNullOrEmpty((string)prop)) {
                    int ret = CreateCGIParm2(7, prop.ToString(), ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }

            sCGIParm = null;
            // Shared public zone, video line, output customize, rotation and simple-motion
            // settings use their own indices (438, 446, 442, 434 and 450), not the ones
            // CreateCgiTextBasic uses. The camera name uses the same index, 7.
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_PublicZone] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_PublicZone];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(438, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_VideoLine] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_VideoLine];
                if (!string.IsNullOrEmpty((string)prop)) {
                    int ret = CreateCGIParm2(446, prop.ToString(), ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_OutputImageCustomize] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_OutputImageCustomize];
                if ((prop != null) && ((int)prop != -1)) {
                    sCGIParm = null;
                    int ret = CreateCGIParm(442, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_ImageRotation] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_ImageRotation];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(434, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_SimpleMotionDetection_UseSetting] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_SimpleMotionDetection_UseSetting];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(450, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            // Temperature, adaptive level, ANR and 3DNR use the same indices and rules as in
            // CreateCgiTextBasic.
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_Temperature_Connection] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_Temperature_Connection];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(20, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            // As in the single-sensor builder, a change to the simple-motion use flag also
            // re-sends the adaptive level.
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_AdaptiveAdjustmentOfMsenseLevel] == true
                || m_ValueChangeFlag[(int)ePropertyID.Cli_SimpleMotionDetection_UseSetting] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_AdaptiveAdjustmentOfMsenseLevel];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(258, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_ANRFunction] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_ANRFunction];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(259, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_3DNRFunction] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_3DNRFunction];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(260, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }

            //【G3NETCAPPS-2898】
            DayTimeInfo dStart = new DayTimeInfo();
            DayTimeInfo dEnd = new DayTimeInfo();
            // Same paired rule as in CreateCgiTextBasic: either flag sends both start and end, and
            // only when both values are present.
            if (m_ValueChangeFlag[(int)ePropertyID.Cli_SmartMotionDetection_ValidStart] == true
                || m_ValueChangeFlag[(int)ePropertyID.Cli_SmartMotionDetection_ValidEnd] == true)
            {
                prop = m_PropertyValue[(int)ePropertyID.Cli_SmartMotionDetection_ValidStart];
                object prop2 = m_PropertyValue[(int)ePropertyID.Cli_SmartMotionDetection_ValidEnd];
                if ((prop != null) && (prop2 != null)) {
                    dStart = (DayTimeInfo)prop;
                    dEnd = (DayTimeInfo)prop2;

                    sCGIParm = null;
                    int ret1 = CreateCGIParmStartDateTime(dStart, ref sCGIParm);
                    if (0 != ret1) {
                        return ret1;
                    }
                    tCGIParmList.Add(sCGIParm);
                    sCGIParm = null;
                    int ret2 = CreateCGIParmEndDateTime(dEnd, ref sCGIParm);
                    if (0 != ret2) {
                        return ret2;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            // Sends the shared settings as their own entry before any channel entry. The list is
            // replaced afterwards so the channel-0 parameters start from empty.
            if (0 < tCGIParmList.Count) {
                SendCGIText tSendCGIText = new SendCGIText();
                tSendCGIText.CGIType = (int)FuncCGI.CameraCGI;
                tSendCGIText.CGIName = GetCgiName((int)FuncCGI.CameraCGI);
                tSendCGIText.CGIParm = CombainCGIParms(tCGIParmList);
                m_CgiSendTable.Add(tSendCGIText);
                tCGIParmList = new List<string>();
            }

            sCGIParm = null;
            // The channel-0 row uses indices 439, 447, 435, 443 and 451. Each later row adds one
            // to every index. For example, a changed public zone on row 1 is built with 440, and
            // on row 2 with 441.
            if (m_ValueChangeFlag_Ch[0, (int)ePropertyID_Ch.Cli_PublicZone] == true) {
                prop = m_PropertyValue_Ch[0, (int)ePropertyID_Ch.Cli_PublicZone];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(439, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag_Ch[0, (int)ePropertyID_Ch.Cli_VideoLine] == true) {
                prop = m_PropertyValue_Ch[0, (int)ePropertyID_Ch.Cli_VideoLine];
                // Per-channel video line values are treated as strings, like the shared one. Null
                // or empty values are skipped.
                if (!string.IsNullOrEmpty((string)prop)) {
                    int ret = CreateCGIParm2(447, prop.ToString(), ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag_Ch[0, (int)ePropertyID_Ch.Cli_OutputImageCustomize] == true) {
                prop = m_PropertyValue_Ch[0, (int)ePropertyID_Ch.Cli_OutputImageCustomize];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(435, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag_Ch[0, (int)ePropertyID_Ch.Cli_ImageRotation] == true) {
                prop = m_PropertyValue_Ch[0, (int)ePropertyID_Ch.Cli_ImageRotation];
                if ((prop != null) && ((int)prop != -1)) {
                    sCGIParm = null;
                    int ret = CreateCGIParm(443, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag_Ch[0, (int)ePropertyID_Ch.Cli_SimpleMotionDetection_UseSetting] == true) {
                prop = m_PropertyValue_Ch[0, (int)ePropertyID_Ch.Cli_SimpleMotionDetection_UseSetting];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(451, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            // Each channel row becomes a separate CameraCGI entry, so a failure in a later row
            // returns after the earlier rows' entries are already in m_CgiSendTable.
            if (0 < tCGIParmList.Count) {
                SendCGIText tSendCGIText = new SendCGIText();
                tSendCGIText.CGIType = (int)FuncCGI.CameraCGI;
                tSendCGIText.CGIName = GetCgiName((int)FuncCGI.CameraCGI);
                tSendCGIText.CGIParm = CombainCGIParms(tCGIParmList);
                m_CgiSendTable.Add(tSendCGIText);
                tCGIParmList = new List<string>();
            }

            sCGIParm = null;
            // Row 1 follows the same pattern with each index one higher than row 0: 440, 448, 436,
            // 444 and 452.
            if (m_ValueChangeFlag_Ch[1, (int)ePropertyID_Ch.Cli_PublicZone] == true) {
                prop = m_PropertyValue_Ch[1, (int)ePropertyID_Ch.Cli_PublicZone];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(440, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag_Ch[1, (int)ePropertyID_Ch.Cli_VideoLine] == true) {
                prop = m_PropertyValue_Ch[1, (int)ePropertyID_Ch.Cli_VideoLine];
                if (!string.IsNullOrEmpty((string)prop)) {
                    int ret = CreateCGIParm2(448, prop.ToString(), ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag_Ch[1, (int)ePropertyID_Ch.Cli_OutputImageCustomize] == true) {
                prop = m_PropertyValue_Ch[1, (int)ePropertyID_Ch.Cli_OutputImageCustomize];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(436, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag_Ch[1, (int)ePropertyID_Ch.Cli_ImageRotation] == true) {
                prop = m_PropertyValue_Ch[1, (int)ePropertyID_Ch.Cli_ImageRotation];
                if ((prop != null) && ((int)prop != -1)) {
                    sCGIParm = null;
                    int ret = CreateCGIParm(444, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag_Ch[1, (int)ePropertyID_Ch.Cli_SimpleMotionDetection_UseSetting] == true) {
                prop = m_PropertyValue_Ch[1, (int)ePropertyID_Ch.Cli_SimpleMotionDetection_UseSetting];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(452, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            // Row 1's parameters are sent as their own entry, and the list is then replaced for
            // row 2.
            if (0 < tCGIParmList.Count) {
                SendCGIText tSendCGIText = new SendCGIText();
                tSendCGIText.CGIType = (int)FuncCGI.CameraCGI;
                tSendCGIText.CGIName = GetCgiName((int)FuncCGI.CameraCGI);
                tSendCGIText.CGIParm = CombainCGIParms(tCGIParmList);
                m_CgiSendTable.Add(tSendCGIText);
                tCGIParmList = new List<string>();
            }

            sCGIParm = null;
            // Row 2 uses indices 441, 449, 437, 445 and 453, the last step of the per-row pattern.
            if (m_ValueChangeFlag_Ch[2, (int)ePropertyID_Ch.Cli_PublicZone] == true) {
                prop = m_PropertyValue_Ch[2, (int)ePropertyID_Ch.Cli_PublicZone];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(441, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag_Ch[2, (int)ePropertyID_Ch.Cli_VideoLine] == true) {
                prop = m_PropertyValue_Ch[2, (int)ePropertyID_Ch.Cli_VideoLine];
                if (!string.IsNullOrEmpty((string)prop)) {
                    int ret = CreateCGIParm2(449, prop.ToString(), ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag_Ch[2, (int)ePropertyID_Ch.Cli_OutputImageCustomize] == true) {
                prop = m_PropertyValue_Ch[2, (int)ePropertyID_Ch.Cli_OutputImageCustomize];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(437, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag_Ch[2, (int)ePropertyID_Ch.Cli_ImageRotation] == true) {
                prop = m_PropertyValue_Ch[2, (int)ePropertyID_Ch.Cli_ImageRotation];
                if ((prop != null) && ((int)prop != -1)) {
                    sCGIParm = null;
                    int ret = CreateCGIParm(445, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            sCGIParm = null;
            if (m_ValueChangeFlag_Ch[2, (int)ePropertyID_Ch.Cli_SimpleMotionDetection_UseSetting] == true) {
                prop = m_PropertyValue_Ch[2, (int)ePropertyID_Ch.Cli_SimpleMotionDetection_UseSetting];
                if ((prop != null) && ((int)prop != -1)) {
                    int ret = CreateCGIParm(453, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            // Row 2's entry is added only if at least one of its five settings was changed and
            // usable.
            if (0 < tCGIParmList.Count) {
                SendCGIText tSendCGIText = new SendCGIText();
                tSendCGIText.CGIType = (int)FuncCGI.CameraCGI;
                tSendCGIText.CGIName = GetCgiName((int)FuncCGI.CameraCGI);
                tSendCGIText.CGIParm = CombainCGIParms(tCGIParmList);
                m_CgiSendTable.Add(tSendCGIText);
                tCGIParmList = new List<string>();
            }

            return 0;
        }

        /// <summary>
        /// [＜CreateCgiTextLanguage＞{8,19}]
        /// </summary>
        /// <returns></returns>
        public int CreateCgiTextLanguage() {

            // Sends the connection language as its own LanguageCGI entry, separate from the camera
            // entries. Only one setting is checked, so the entry holds at most one parameter.
            SendCGIText tSendCGIText;
            //------------------------

            object prop;
            List<String> tCGIParmList;

            tCGIParmList = new List<String>();
            String sCGIParm = null;

            if (m_ValueChangeFlag[(int)ePropertyID.Cli_Language_Connection] == true) {
                prop = m_PropertyValue[(int)ePropertyID.Cli_Language_Connection];
                // As elsewhere, -1 or null means there is nothing to send; the null test guards
                // the unboxing.
                if ((prop != null) && ((int)prop != -1)) {
                    // The language value is written with format index 19.
                    int ret = CreateCGIParm(19, (int)prop, ref sCGIParm);
                    if (0 != ret) {
                        return ret;
                    }
                    tCGIParmList.Add(sCGIParm);
                }
            }
            // When the language flag is not set or the value is skipped, no LanguageCGI entry is
            // added, and the method still returns 0.
            if (0 < tCGIParmList.Count) {
                tSendCGIText = new SendCGIText();
                tSendCGIText.CGIType = (int)FuncCGI.LanguageCGI;
                tSendCGIText.CGIName = GetCgiName((int)FuncCGI.LanguageCGI);
                tSendCGIText.CGIParm = CombainCGIParms(tCGIParmList);
                m_CgiSendTable.Add(tSendCGIText);
            }
            return 0;
        }
        #endregion
    }

}
