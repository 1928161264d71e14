namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public partial class RecProperties
    {
        /// <summary>録画機 IP アドレス (添字 0: 録画機, 1: PC 側)</summary>
        protected const int PROP_NW_IP_ADDRESS = 592;

        /// <summary>
        /// 項目定義 (既定値・選択肢・入力チェック・入力属性)
        /// </summary>
        /// <remarks>定義のない項目は 0 / 空文字 / false を既定値とし、選択肢は OFF / ON とする。</remarks>
        protected virtual void DefineItems()
        {
            // 録画カメラ台数
            DefRange(ID.CAM_SELECT_NUM, 128, 0, 128);
            DefRange(ID.FACE_RECOG_CAM_SELECT_NUM, 0, 0, 128);
            DefRange(853, 128, 0, 128);                                     // 登録できるカメラ台数 (サブストリーム録画で 64)

            //--- 時刻・日付 ---
            DefCombo(20, 0, "24H", "12H");                                  // 24時間/AMPM表示
            DefCombo(21, 0, "24H", "12H");                                  // 24時間/AMPM表示 (選択肢)
            DefCombo(22, 0, "YYYY/MM/DD", "MM/DD/YYYY", "DD/MM/YYYY");      // 日付表示順
            DefCombo(441, 0, "OFF", "ON");                                  // 夏時間
            DefCombo(461, 0, "日本語", "English", "Français", "Italiano", "Deutsch", "Español", "Русский", "中文", "ไทย", "Português");   // 言語
            DefCombo(26, 0, "OFF", "ON");                                   // 本設定より有効
            DefCombo(861, 0, "Week", "Date");                               // 夏時間 週指定/日付指定
            DefComboNumber(874, 1, 1, 12, 1, "");                           // 日付指定 開始月
            DefComboNumber(880, 1, 1, 12, 1, "");                           // 日付指定 終了月
            DefComboNumber(875, 1, 1, 31, 1, "");                           // 日付指定 開始日
            DefComboNumber(881, 1, 1, 31, 1, "");                           // 日付指定 終了日
            DefRange(876, 0, 0, 23);                                        // 日付指定 開始時
            DefRange(882, 0, 0, 23);                                        // 日付指定 終了時
            DefComboValues(877, 0, new int[] { 0, 15, 30, 45 }, new string[] { "00", "15", "30", "45" });   // 日付指定 開始分
            DefComboValues(883, 0, new int[] { 0, 15, 30, 45 }, new string[] { "00", "15", "30", "45" });   // 日付指定 終了分
            DefComboNumber(862, 3, 1, 12, 1, "");                           // 週指定 開始月
            DefComboNumber(868, 10, 1, 12, 1, "");                          // 週指定 終了月
            DefComboValues(863, 2, new int[] { 1, 2, 3, 4, 5 }, new string[] { "1st", "2nd", "3rd", "4th", "Last" });    // 週指定 開始週
            DefComboValues(869, 1, new int[] { 1, 2, 3, 4, 5 }, new string[] { "1st", "2nd", "3rd", "4th", "Last" });    // 週指定 終了週
            DefCombo(864, 0, "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat");   // 週指定 開始曜日
            DefCombo(870, 0, "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat");   // 週指定 終了曜日
            DefRange(865, 2, 0, 23);                                        // 週指定 開始時
            DefRange(871, 2, 0, 23);                                        // 週指定 終了時
            DefComboValues(866, 0, new int[] { 0, 15, 30, 45 }, new string[] { "00", "15", "30", "45" });   // 週指定 開始分
            DefComboValues(872, 0, new int[] { 0, 15, 30, 45 }, new string[] { "00", "15", "30", "45" });   // 週指定 終了分

            //--- ネットワーク ---
            DefIpAddr(PROP_NW_IP_ADDRESS, new byte[] { 127, 0, 0, 1 });
            DefIpAddr(593, new byte[] { 255, 255, 255, 0 });                // サブネットマスク
            DefNumberText(594, 80, 1, 65535);                               // HTTP ポート

            //--- カメラ登録 ---
            DefIpAddr(489, new byte[] { 127, 0, 0, 1 });                    // カメラアドレス
            DefNumberText(491, 80, 1, 65535);                               // カメラ ポート番号
            DefText(492, string.Empty, 32, 4);                              // カメラ ユーザー名
            DefText(493, string.Empty, 32, 4, "", true);                    // カメラ パスワード
            DefIpAddr(618, new byte[] { 127, 0, 0, 1 });
            DefText(622, string.Empty, 32, 4);
            DefText(623, string.Empty, 32, 4, "", true);
            DefNumberText(624, 80, 1, 65535);
            DefNumberText(625, 5, 1, 60);                                   // タイムアウト
            DefIpAddr(627, new byte[] { 127, 0, 0, 1 });                    // ホストアドレス
            DefIpAddr(677, new byte[] { 127, 0, 0, 1 });                    // 許可ホスト アドレス

            //--- メール ---
            DefMail(632, 64);

            //--- 外部接続 ---
            DefNumberText(917, 443, 1, 65535);                              // カメラ向け SSL ポート
            DefNumberText(973, 443, 1, 65535);                              // インターネットPC向け SSL ポート
        }
    }
}
