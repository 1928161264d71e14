/*
 * Holds one schedule's recording settings. The constructor sizes every list ahead of time, so code
 * can index into the lists without adding items first. ScheduleRecordRange and the four flag lists
 * are each built with RangeNum (12) entries, so one range index is valid in all five.
 */
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// スケジュール 1 件分のデータ
    /// </summary>
    public class ScheduleDataClass
    {
        /// <summary>タイムテーブル数 (2) × 時間帯数 (6)</summary>
        private const int RangeNum = 12;

        /// <summary>曜日ごとの録画設定 (添字 1:月 … 7:日, 値 EnumScheDef.Value)</summary>
        public List<int> RecordingDay { get; set; }

        /// <summary>イベント録画時間</summary>
        public int EventRecordingTime { get; set; }

        /// <summary>事前録画時間</summary>
        public int PreRecordingTime { get; set; }

        /// <summary>時間帯 (T1 6件, T2 6件)</summary>
        public List<TimeRangeData> ScheduleRecordRange { get; set; }

        /// <summary>予約録画 有効</summary>
        public List<int> ScheduleEnable { get; set; }

        /// <summary>イベント録画 有効</summary>
        public List<int> EventEnable { get; set; }

        /// <summary>イベント録画時 メール通知</summary>
        public List<int> EventRecordMail { get; set; }

        /// <summary>イベント録画時 アラーム通知</summary>
        public List<int> EventRecordAlarm { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ScheduleDataClass()
        {
            // Eight zeros: slot 0 is unused, and slots 1 to 7 hold the days, each starting at
            // REC_DAY_OFF (0).
            RecordingDay = new List<int>(new int[8]);
            ScheduleRecordRange = new List<TimeRangeData>();
            // Adds a new TimeRangeData for each of the 12 slots, so no two ranges share one
            // object.
            for (int i = 0; i < RangeNum; i++)
            {
                ScheduleRecordRange.Add(new TimeRangeData());
            }
            // These four flag lists start at 0 for every range.
            ScheduleEnable = new List<int>(new int[RangeNum]);
            EventEnable = new List<int>(new int[RangeNum]);
            EventRecordMail = new List<int>(new int[RangeNum]);
            EventRecordAlarm = new List<int>(new int[RangeNum]);
        }
    }
}
