/*
 * Holds the schedule screen's item IDs, which run 2126 to 2149 with no gaps, and the per-day
 * values stored in ScheduleDataClass.RecordingDay.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// スケジュール画面の定義
    /// </summary>
    public static class EnumScheDef
    {
        /// <summary>項目ID (スケジュール)</summary>
        public static class HexValue
        {
            public const int IDX_レコ設定 = 2126;
            public const int IDX_曜日 = 2127;
            /// <summary>
            /// The day rows are consecutive, Monday to Sunday. With RecordingDay's numbering (1 is
            /// Monday, 7 is Sunday), the row for day d is 2127 + d, so Wednesday (3) gives 2130,
            /// which is IDX_水.
            /// </summary>
            public const int IDX_月 = 2128;
            public const int IDX_火 = 2129;
            public const int IDX_水 = 2130;
            public const int IDX_木 = 2131;
            public const int IDX_金 = 2132;
            public const int IDX_土 = 2133;
            public const int IDX_日 = 2134;
            public const int IDX_タイムテーブル_1 = 2135;
            public const int IDX_タイムテーブル_2 = 2136;
            public const int IDX_OFF = 2137;
            public const int IDX_イベント録画共通 = 2138;
            public const int IDX_イベント録画時間 = 2139;
            public const int IDX_事前録画時間 = 2140;
            public const int IDX_予約録画設定共通 = 2141;
            public const int IDX_予約録画 = 2142;
            public const int IDX_イベント録画 = 2143;
            public const int IDX_録画種別Mail = 2144;
            public const int IDX_録画種別Alarm = 2145;
            public const int IDX_スケ番号 = 2146;
            public const int IDX_保存 = 2147;
            public const int IDX_キャンセル = 2148;
            public const int IDX_SEI_996_時刻12H_24H表示設定 = 2149;
        }

        /// <summary>曜日ごとの録画設定</summary>
        public static class Value
        {
            /// <summary>
            /// RecordingDay is filled with zeros, so every day starts at REC_DAY_OFF. T1 and T2
            /// pick the first or second timetable.
            /// </summary>
            public const int REC_DAY_T1 = 1;
            public const int REC_DAY_T2 = 2;
            public const int REC_DAY_OFF = 0;
        }
    }
}
