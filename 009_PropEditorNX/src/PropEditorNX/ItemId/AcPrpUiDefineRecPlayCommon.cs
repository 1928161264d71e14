namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 録画・再生共通の定義
    /// </summary>
    public static class AcPrpUiDefineRecPlayCommon
    {
        /// <summary>プロパティ番号 (録画設定 拡張)</summary>
        public static class DefineRecordingPropertiesEx
        {
            public const int DisPrpCamName = 1191;
            public const int AddPrpUnitLicenseKey = 1192;
            public const int DisPrpShortModel = 1193;
            public const int DisPrpCarrierNo = 1194;
            public const int SelectResolutionRecord = 1195;
            /// <summary>録画設定でカメラの有無を見る値 [ch] (0: なし, 登録機種ID, 不明カメラ) = カメラ機種ID 488</summary>
            public const int SoundRestrictRecord = 488;
        }
    }
}
