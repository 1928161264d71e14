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
            /// <summary>カメラ登録一覧のアドレス [ch] = カメラ登録が書く IP(URL)アドレス 489</summary>
            public const int DisPrpCamName = 489;
            /// <summary>カメラ登録一覧の認証形式 [ch] = カメラ登録が書く認証モード 1003</summary>
            public const int AddPrpUnitLicenseKey = 1003;
            /// <summary>カメラ登録一覧のユーザー名 [ch] = カメラ登録が書くユーザー名 492</summary>
            public const int DisPrpShortModel = 492;
            /// <summary>カメラ登録一覧のポート番号 [ch] = カメラ登録が書くポート番号 491</summary>
            public const int DisPrpCarrierNo = 491;
            public const int SelectResolutionRecord = 1195;
            /// <summary>録画設定でカメラの有無を見る値 [ch] (0: なし, 登録機種ID, 不明カメラ) = カメラ機種ID 488</summary>
            public const int SoundRestrictRecord = 488;
        }
    }
}
