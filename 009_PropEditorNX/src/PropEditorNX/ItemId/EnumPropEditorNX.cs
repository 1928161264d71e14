/*
 * Collects item IDs for the camera, recording-setting and schedule screens in one flat class. The
 * blocks are camera registration (2000 to 2013), AI and quality (79 to 89), the schedule list
 * (2150 to 2152), schedule detail (2126 to 2149) and recording-setting rows (128 to 163, plus 546,
 * 260 and 2153). Some names also exist in other classes with different values, such as
 * DisPrpCamName (140 here, 489 in DefineRecordingPropertiesEx) and CamName (87 here, 1177 in
 * DefineRecordingProperties).
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (カメラ・録画・スケジュール)
    /// </summary>
    public static class EnumPropEditorNX
    {
        /// <summary>
        /// The camera registration IDs are not declared in numeric order: 2005 and 2013 come first,
        /// then 2006 to 2012, then 2000 to 2004.
        /// </summary>
        public const int CamNumber = 2005;
        public const int MoveScreen_To_PageCameraRegistAdvancedView = 2013;
        public const int Port = 2006;
        public const int ModelName = 2007;
        public const int DisPrp_CamName = 2008;
        public const int Compression = 2009;
        public const int Authentication = 2010;
        public const int DisPrp_ShortModel = 2011;
        public const int VehicleOperationID = 2012;
        public const int CameraRegistAdvanced_Port = 2000;
        public const int CameraRegistAdvanced_ModelName = 2001;
        public const int CameraRegistAdvanced_Compression = 2002;
        public const int PrimaryFaceDetector = 2003;
        public const int CPFaceDetection = 2004;
        /// <summary>
        /// This block covers 79 to 89 with no gaps.
        /// </summary>
        public const int MultiQuality = 79;
        public const int AISetting = 80;
        public const int MultiQualityAIValue = 81;
        public const int AIPrivacyGuardRecording_0 = 82;
        public const int AIPrivacyGuardRecording_1 = 83;
        public const int AIPrivacyGuardRecording_Port = 84;
        public const int AIPrivacyGuardRecording_ModelName = 85;
        public const int AIPrivacyGuardRecording_Compression = 86;
        public const int CamName = 87;
        public const int AIPrivacyGuardRecording_rec_cam_inf = 88;
        public const int AIPrivacyGuardRecording_2 = 89;
        /// <summary>
        /// These three values equal PageItemID.Recording_ScheView_Title, Recording_Sche_ScheNo and
        /// Recording_Sche_ScheSet, so both classes name the same items.
        /// </summary>
        public const int ListViewScheduleBase = 2150;
        public const int AddSchedule = 2151;
        public const int MoveScreen_To_PageScheScheduleView = 2152;
        // スケジュール詳細 (ScheduleCtrl の EnumScheDef.HexValue と同じ行順: 値の形 (見出し/選択肢/値) が 1 行ずつ一致, Title はスケ番号)
        public const int Title = 2146;
        /// <summary>
        /// EnumScheDef.HexValue declares every number from 2126 to 2149, so one switch cannot hold
        /// a case label from each class with the same value, because C# rejects duplicate case
        /// labels. For example, RecordingAction and IDX_レコ設定 are both 2126.
        /// </summary>
        public const int RecordingAction = 2126;
        public const int RecordingMode = 2127;
        public const int RecordingPeriod = 2128;
        public const int ExpirationDate = 2129;
        public const int RecordingMethod = 2130;
        public const int FileAddMethod = 2131;
        public const int RecordingExpiration = 2132;
        public const int IndividualPriorityRecord = 2133;
        public const int GroupPriority = 2134;
        public const int NoActionChageTime = 2135;
        public const int DuringActionChageTime = 2136;
        public const int EnergizedChageTime = 2137;
        public const int RecordingWraparound = 2138;
        public const int WraparoundRecStream = 2139;
        public const int PreAlarmStream = 2140;
        public const int AlarmMode = 2141;
        public const int ActionChageTimeMode = 2142;
        public const int ActionChageTimeModeFORF = 2143;
        public const int HdImageQualityAft = 2144;
        public const int HdImageQualityAftSaveStream = 2145;
        public const int GpsInfForDevice = 2147;
        public const int GpsInfForAI = 2148;
        public const int ScheduleOfGps = 2149;
        // 録画設定 (PageRecordingSettingView の case 値: 見出し行 (カメラ 128 ～ 緊急録画 139, 一括 141～147, 140, 260, 保存 148, キャンセル 149) と
        // チャンネルごとの行 (150～163, 546) に値の形 (見出し/bool/文字列/選択肢/List) で 1 行ずつ対応; チャプタータイトルは画面に欄がない)
        public const int ListViewCameraSetBase = 2153;
        /// <summary>
        /// The header rows 128 to 149 are consecutive except that 140 is declared later, after 147.
        /// 260 and 2153 sit outside that range.
        /// </summary>
        public const int RecordingSetting_Port = 128;
        public const int RecordingSetting_ModelName = 129;
        public const int RecordingSetting_Compression = 130;
        public const int PreRecord = 131;
        public const int PImageValue = 132;
        public const int RecodingResolution = 133;
        public const int BitRateControl = 134;
        public const int RecFrame = 135;
        public const int RecQuality = 136;
        public const int RecAudio = 137;
        public const int RecAudioForm = 138;
        public const int AudioInputThreshold = 139;
        public const int TransResolution = 141;
        public const int TransFrame = 142;
        public const int TransQuality = 143;
        public const int TransAudio = 144;
        public const int TransAudioForm = 145;
        public const int LargeCapacityCellCam = 146;
        public const int DefCellCam = 147;
        public const int DisPrpCamName = 140;
        public const int VehicleOperationIDList = 260;
        public const int AuthenticationDetail = 148;
        public const int AIPairDetail = 149;
        /// <summary>
        /// The per-channel rows 150 to 163 are consecutive. IsFacemode (546) is the only row
        /// outside that range, and 546 is also PageItemID.TryEncounterAIFace and
        /// PropDefine.STALARM_CONF.
        /// </summary>
        public const int DeviceIsMicrophone = 150;
        public const int DeviceIsUnknown = 151;
        public const int HumanFaceDetectionAI = 152;
        public const int AIPairing = 153;
        public const int DeviceForX8570oriX8500 = 154;
        public const int DeviceModelName = 155;
        public const int DeviceCompression = 156;
        public const int ImageQuality = 157;
        public const int VoiceDetail = 158;
        public const int GPDInfForDevice = 159;
        public const int HeaBeatInfForDevice = 160;
        public const int SensorInfForDevice = 161;
        public const int DeviceRecFrame = 162;
        public const int RecordedResolution = 163;
        public const int IsFacemode = 546;
    }
}
