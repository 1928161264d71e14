namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    public partial class RecProperties
    {
        /// <summary>録画機 IP アドレス (添字 0: 録画機, 1: PC 側)</summary>
        protected const int PROP_NW_IP_ADDRESS = 592;

        /// <summary>時刻表示 (12: 12時間表示 24: 24時間表示)</summary>
        protected const int PROP_TIME_FORMAT = 22;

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
            DefCombo(20, 0, "YYYY/MM/DD", "MM/DD/YYYY", "DD/MM/YYYY");      // 日付表示順
            DefCombo(21, 0, "YYYY/MM/DD", "MM/DD/YYYY", "DD/MM/YYYY");      // 日付表示順 (選択肢)
            DefComboValues(22, 24, new int[] { 12, 24 }, new string[] { "12H", "24H" });   // 時刻表示 12時間(AM/PM)/24時間 (時の選択肢の表示も切り換わる)
            DefCombo(441, 0, "OFF", "ON");                                  // 夏時間
            DefCombo(461, 0, "日本語", "English", "Français", "Italiano", "Deutsch", "Español", "Русский", "中文", "ไทย", "Português");   // 言語
            DefCombo(26, 0, "OFF", "ON");                                   // 本設定より有効
            DefHour(25, 0);                                                 // 自動時刻合わせ 動作時刻
            DefCombo(861, 0, "Week", "Date");                               // 夏時間 週指定/日付指定
            DefComboNumber(874, 1, 1, 12, 1, "");                           // 日付指定 開始月
            DefComboNumber(880, 1, 1, 12, 1, "");                           // 日付指定 終了月
            DefComboNumber(875, 1, 1, 31, 1, "");                           // 日付指定 開始日
            DefComboNumber(881, 1, 1, 31, 1, "");                           // 日付指定 終了日
            DefHour(876, 0);                                          // 日付指定 開始時
            DefHour(882, 0);                                          // 日付指定 終了時
            DefComboValues(877, 0, new int[] { 0, 15, 30, 45 }, new string[] { "00", "15", "30", "45" });   // 日付指定 開始分
            DefComboValues(883, 0, new int[] { 0, 15, 30, 45 }, new string[] { "00", "15", "30", "45" });   // 日付指定 終了分
            DefComboNumber(862, 3, 1, 12, 1, "");                           // 週指定 開始月
            DefComboNumber(868, 10, 1, 12, 1, "");                          // 週指定 終了月
            DefComboValues(863, 2, new int[] { 1, 2, 3, 4, 5 }, new string[] { "1st", "2nd", "3rd", "4th", "Last" });    // 週指定 開始週
            DefComboValues(869, 1, new int[] { 1, 2, 3, 4, 5 }, new string[] { "1st", "2nd", "3rd", "4th", "Last" });    // 週指定 終了週
            DefCombo(864, 0, "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat");   // 週指定 開始曜日
            DefCombo(870, 0, "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat");   // 週指定 終了曜日
            DefHour(865, 2);                                          // 週指定 開始時
            DefHour(871, 2);                                          // 週指定 終了時
            DefComboValues(866, 0, new int[] { 0, 15, 30, 45 }, new string[] { "00", "15", "30", "45" });   // 週指定 開始分
            DefComboValues(872, 0, new int[] { 0, 15, 30, 45 }, new string[] { "00", "15", "30", "45" });   // 週指定 終了分

            //--- 録画設定 [ch] (選択肢はカメラ機種ごとにモデルが作る) ---
            DefRange(488, 0, 0, 999999);                                    // カメラ機種ID (0: 未登録, 999999: 不明カメラ)
            DefRange(1015, 0, 0, 65534);                                    // 最大フレームレート (ips×100, 65534: 左と同じ)
            DefRange(926, 0, 0, 65534);                                     // イベント録画時レート
            DefRange(927, 0, 0, 65534);                                     // 緊急検知時レート

            //--- スケジュール [スケジュール, 曜日] / [スケジュール, タイムテーブル, 時間帯] ---
            DefCombo(1151, 0, "OFF", "T1", "T2");                           // 曜日ごとのタイムテーブル (EnumScheDef.Value)
            DefRange(1154, 99, 0, 99);                                      // 開始 時 (99: 未設定, TimeRangeData.ToIntHour)
            DefRange(1155, 99, 0, 99);                                      // 開始 分
            DefRange(1156, 99, 0, 99);                                      // 終了 時 (24 まで)
            DefRange(1157, 99, 0, 99);                                      // 終了 分
            DefCombo(1180, 0, "OFF", "ON");                                 // 予約録画 (選択肢, 値は 1158)
            DefCombo(1181, 0, "OFF", "ON");                                 // イベント録画 (選択肢, 値は 1159; EnumScheRec.Value)
            DefCombo(1293, 2, "OFF", "ON", "-");                            // メール通知 (選択肢, 値は 1160; イベント録画 OFF で 2)
            DefCombo(1294, 2, "OFF", "ON", "-");                            // アラーム通知 (選択肢, 値は 1161)
            DefCombo(1160, 2, "OFF", "ON", "-");
            DefCombo(1161, 2, "OFF", "ON", "-");

            //--- ネットワーク ---
            DefIpAddr(PROP_NW_IP_ADDRESS, new byte[] { 127, 0, 0, 1 });
            DefIpAddr(593, new byte[] { 255, 255, 255, 0 });                // サブネットマスク [0: カメラ/PC, 1: PC, 2: メンテナンス]
            DefIpAddr(594, new byte[] { 0, 0, 0, 0 });                      // デフォルトゲートウェイ (ネットワーク基本 行 334)
            DefText(601, string.Empty, 15, 1, ".");                         // DNS プライマリ (IPv4 文字列, 行 341)
            DefText(602, string.Empty, 15, 1, ".");                         // DNS セカンダリ
            DefNumberText(591, 80, 1, 65535);                               // HTTP ポート (行 351)
            DefNumberText(590, 21, 1, 65535);                               // FTP ポート (行 352)
            DefBool(589, false);                                            // 改ざん検出コードの付与 FTP (行 353)
            DefIpAddr(1200, new byte[] { 0, 0, 0, 0 });                     // 送信先ネットワークアドレス [番号]
            DefIpAddr(1201, new byte[] { 0, 0, 0, 0 });                     // サブネットマスク [番号]
            DefIpAddr(1202, new byte[] { 0, 0, 0, 0 });                     // ルータアドレス [番号]

            //--- カメラ登録 ---
            DefIpAddr(489, new byte[] { 127, 0, 0, 1 });                    // カメラアドレス
            DefNumberText(491, 80, 1, 65535);                               // カメラ ポート番号
            DefText(492, string.Empty, 32, 4);                              // カメラ ユーザー名
            DefText(493, string.Empty, 32, 4, "", true);                    // カメラ パスワード
            DefIpAddr(618, new byte[] { 127, 0, 0, 1 });
            DefText(622, string.Empty, 32, 4);
            DefMail(623, 64);                                               // メール 送信先メールアドレス
            DefText(624, string.Empty, 32, 4);                              // メール ログイン名
            DefText(625, string.Empty, 32, 4, "", true);                    // メール パスワード
            DefNumberText(626, 25, 1, 65535);                               // メール ポート番号
            DefIpAddr(627, new byte[] { 127, 0, 0, 1 });                    // ホストアドレス
            DefIpAddr(677, new byte[0]);                                    // 許可ホスト アドレス (未使用のホストは空)

            //--- ユーザー管理 [ユーザー / ホスト] ---
            DefRange(674, 129, 0, 255);                                     // ユーザー 開始モニター (未使用のユーザーは 129)
            DefRange(974, 129, 0, 255);                                     // ホスト 開始モニター (未使用のホストは 129)

            //--- メール ---
            DefMail(632, 64);

            //--- 外部接続 ---
            DefNumberText(917, 443, 1, 65535);                              // カメラ向け SSL ポート
            DefNumberText(973, 443, 1, 65535);                              // インターネットPC向け SSL ポート
        }
    }
}
