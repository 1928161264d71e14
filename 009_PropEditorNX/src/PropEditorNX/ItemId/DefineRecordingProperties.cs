/*
 * Holds property numbers for recording settings. Most fall in 1174 to 1181, but 1176 and 1178 are
 * not declared, and 1016 and 1023 sit between them. CamName here is 1177, while
 * EnumPropEditorNX.CamName is 87, so the class name must be written out whenever both are in
 * scope.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// プロパティ番号 (録画設定)
    /// </summary>
    public static class DefineRecordingProperties
    {
        public const int CarrierNo = 1174;
        public const int MainFaceJudgMode = 1175;
        public const int AIQualityMode_15_15 = 1016;
        public const int CamName = 1177;
        public const int PrivacyGuardCameraMode = 1023;
        public const int FileBackSurroundingRecData = 1179;
        public const int ChangeMeasureMethod = 1180;
        public const int ChangeMeasureMethodF = 1181;
        /// <summary>録画設定の行 157～163 の値: SetRecPropertiesRecordingSetting が同じ順に 523/1015/524/525/528/926/927 へ書く</summary>
        public const int ImageQualityRecord = 523;
        /// <summary>
        /// The seven values from 523 to 927 are not in numeric order, and 1015 falls between 523
        /// and 524.
        /// </summary>
        public const int AudioRecord = 1015;
        public const int GPDManegeRecord = 524;
        public const int HeartRecord = 525;
        public const int SensorRecord = 528;
        public const int FrameRecord = 926;
        public const int ResolutionRecord = 927;
    }
}
