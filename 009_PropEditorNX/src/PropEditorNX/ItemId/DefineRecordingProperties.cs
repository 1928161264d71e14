namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// プロパティ番号 (録画設定)
    /// </summary>
    public static class DefineRecordingProperties
    {
        public const int CarrierNo = 1174;
        public const int MainFaceJudgMode = 1175;
        public const int AIQualityMode_15_15 = 1176;
        public const int CamName = 1177;
        public const int PrivacyGuardCameraMode = 1178;
        public const int FileBackSurroundingRecData = 1179;
        public const int ChangeMeasureMethod = 1180;
        public const int ChangeMeasureMethodF = 1181;
        public const int ImageQualityRecord = 1182;
        public const int AudioRecord = 1183;
        public const int GPDManegeRecord = 1184;
        public const int HeartRecord = 1185;
        public const int SensorRecord = 1186;
        public const int FrameRecord = 1187;
        public const int ResolutionRecord = 1188;
    }
}
