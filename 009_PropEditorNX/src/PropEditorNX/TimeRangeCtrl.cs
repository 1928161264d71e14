/*
 * Provides a control for picking a start time and an end time from four drop-down lists, hours and
 * quarter-hour minutes, and converts between its selections and TimeRangeData. Each TimeData value
 * it reads or writes is the selected list position, not a clock number, and position 0 is the "--"
 * unset entry. InitializeControl fills the label tables for 12- or 24-hour display and rebuilds
 * the lists. The hour-change handlers then keep each minute list in step with its hour. The
 * end-hour list has an extra idx_24 entry that the start list omits, and for it the minute list
 * offers only "--" and 00.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.PropEditorNX.Properties;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class TimeRangeCtrl : CmnUserCtrl
    {
        #region --------------- 列挙型 ---------------
        /// <summary>表示形式</summary>
        public enum DispFormat
        {
            /// <summary>12H表示</summary>
            Format12H = 0,
            /// <summary>24H表示</summary>
            Format24H = 1,
        }
        #endregion

        #region --------------- フィールド変数 ---------------
        /// <summary>
        /// Maps HourIndex values to their shown labels, with key 0 as "--". In 24-hour mode key 1
        /// reads " 0" and key 25 reads "24"; in 12-hour mode both of these read "AM12".
        /// </summary>
        private Dictionary<int, string> _hourDataDic;
        /// <summary>
        /// Maps MinuteIndex values to labels: key 0 is "--" and keys 1 to 4 are 00, 15, 30 and 45.
        /// </summary>
        private Dictionary<int, string> _minuteDataDic;
        #endregion

        #region --------------- コンストラクタ ---------------
        public TimeRangeCtrl()
        {
            InitializeComponent();

            // Replaces the designer's fixed panel colour with the configured one.
            pnl_Base.BackColor = Settings.Default.ConfigArea_Config_BackColor;
            // Starts in 12-hour mode. Calling InitializeControl again switches the format,
            // rebuilds every list and resets all four selections.
            InitializeControl(DispFormat.Format12H);
        }
        #endregion

        #region --------------- パブリックメソッド ---------------
        /// <summary>
        /// Rebuilds both label tables for the given format, then refills the four lists, each left
        /// with its first entry selected.
        /// </summary>
        public void InitializeControl(DispFormat dispFormat)
        {
            // 時間データ作成↓
            _hourDataDic = new Dictionary<int, string>();
            if (dispFormat == DispFormat.Format12H)
            {
                _hourDataDic.Add(0, "--");
                _hourDataDic.Add(1, "AM12");
                _hourDataDic.Add(2, "AM 1");
                _hourDataDic.Add(3, "AM 2");
                _hourDataDic.Add(4, "AM 3");
                _hourDataDic.Add(5, "AM 4");
                _hourDataDic.Add(6, "AM 5");
                _hourDataDic.Add(7, "AM 6");
                _hourDataDic.Add(8, "AM 7");
                _hourDataDic.Add(9, "AM 8");
                _hourDataDic.Add(10, "AM 9");
                _hourDataDic.Add(11, "AM10");
                _hourDataDic.Add(12, "AM11");
                _hourDataDic.Add(13, "PM12");
                _hourDataDic.Add(14, "PM 1");
                _hourDataDic.Add(15, "PM 2");
                _hourDataDic.Add(16, "PM 3");
                _hourDataDic.Add(17, "PM 4");
                _hourDataDic.Add(18, "PM 5");
                _hourDataDic.Add(19, "PM 6");
                _hourDataDic.Add(20, "PM 7");
                _hourDataDic.Add(21, "PM 8");
                _hourDataDic.Add(22, "PM 9");
                _hourDataDic.Add(23, "PM10");
                _hourDataDic.Add(24, "PM11");
                _hourDataDic.Add(25, "AM12");
            }
            else
            {
                _hourDataDic.Add(0, "--");
                _hourDataDic.Add(1, " 0");
                _hourDataDic.Add(2, " 1");
                _hourDataDic.Add(3, " 2");
                _hourDataDic.Add(4, " 3");
                _hourDataDic.Add(5, " 4");
                _hourDataDic.Add(6, " 5");
                _hourDataDic.Add(7, " 6");
                _hourDataDic.Add(8, " 7");
                _hourDataDic.Add(9, " 8");
                _hourDataDic.Add(10, " 9");
                _hourDataDic.Add(11, "10");
                _hourDataDic.Add(12, "11");
                _hourDataDic.Add(13, "12");
                _hourDataDic.Add(14, "13");
                _hourDataDic.Add(15, "14");
                _hourDataDic.Add(16, "15");
                _hourDataDic.Add(17, "16");
                _hourDataDic.Add(18, "17");
                _hourDataDic.Add(19, "18");
                _hourDataDic.Add(20, "19");
                _hourDataDic.Add(21, "20");
                _hourDataDic.Add(22, "21");
                _hourDataDic.Add(23, "22");
                _hourDataDic.Add(24, "23");
                _hourDataDic.Add(25, "24");
            }
            // 分データ作成↓
            _minuteDataDic = new Dictionary<int, string>();
            _minuteDataDic.Add(0, "--");
            _minuteDataDic.Add(1, "00");
            _minuteDataDic.Add(2, "15");
            _minuteDataDic.Add(3, "30");
            _minuteDataDic.Add(4, "45");

            // Minute lists are filled before their hour lists. Setting an hour list's
            // SelectedIndex can raise its change handler, which writes the matching minute list's
            // SelectedIndex and needs those items present. The end-hour handler rebuilds the
            // end-minute list once the hour is known.
            InitializeCombo_StartMinute();
            InitializeCombo_StartHour();
            InitializeCombo_EndMinute();
            InitializeCombo_EndHour();
        }
        #endregion
        #region --------------- プライベートメソッド ---------------
        /// <summary>初期化（開始時刻　・　時）</summary>
        private void InitializeCombo_StartHour()
        {
            cmb_ST_Hour.Items.Clear();
            // The handlers treat a list position and the HourIndex value as the same number when
            // they compare SelectedIndex with enum members.
            foreach (HourIndex idx in Enum.GetValues(typeof(HourIndex)))
            {
                // The start time cannot be idx_24; only the end list offers it.
                if (idx != HourIndex.idx_24)
                {
                    cmb_ST_Hour.Items.Add(_hourDataDic[(int)idx]);
                }
            }
            cmb_ST_Hour.SelectedIndex = 0;
        }

        /// <summary>初期化（開始時刻　・　分）</summary>
        private void InitializeCombo_StartMinute()
        {
            cmb_ST_Minute.Items.Clear();
            foreach (MinuteIndex idx in Enum.GetValues(typeof(MinuteIndex)))
            {
                cmb_ST_Minute.Items.Add(_minuteDataDic[(int)idx]);
            }
            cmb_ST_Minute.SelectedIndex = 0;
        }

        /// <summary>初期化（終了時刻　・　時）</summary>
        private void InitializeCombo_EndHour()
        {
            cmb_EN_Hour.Items.Clear();
            foreach (HourIndex idx in Enum.GetValues(typeof(HourIndex)))
            {
                cmb_EN_Hour.Items.Add(_hourDataDic[(int)idx]);
            }
            cmb_EN_Hour.SelectedIndex = 0;
        }

        /// <summary>初期化（終了時刻　・　分）</summary>
        private void InitializeCombo_EndMinute()
        {
            cmb_EN_Minute.Items.Clear();
            foreach (MinuteIndex idx in Enum.GetValues(typeof(MinuteIndex)))
            {
                // With idx_24 as the end hour, only "--" and 00 are added, so no later minute can
                // be paired with it.
                if (cmb_EN_Hour.SelectedIndex == (int)HourIndex.idx_24)
                {
                    if ((int)idx == (int)MinuteIndex.idx_NoSelect ||
                         idx == MinuteIndex.idx_00)
                    {
                        cmb_EN_Minute.Items.Add(_minuteDataDic[(int)idx]);
                    }
                }
                else
                {
                    cmb_EN_Minute.Items.Add(_minuteDataDic[(int)idx]);
                }
            }
            cmb_EN_Minute.SelectedIndex = 0;
        }

        /// <summary>開始時刻　・　時　が変更された</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_ST_Hour_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An unset hour forces an unset minute, and a newly set hour with an unset minute gets
            // 00. The handler therefore leaves the pair either both unset or both set.
            int hour = cmb_ST_Hour.SelectedIndex;
            int minu = cmb_ST_Minute.SelectedIndex;

            if (hour == (int)HourIndex.idx_NoSelect)
            {
                cmb_ST_Minute.SelectedIndex = (int)MinuteIndex.idx_NoSelect;
            }
            else
            {
                if (minu == (int)MinuteIndex.idx_NoSelect)
                {
                    cmb_ST_Minute.SelectedIndex = (int)MinuteIndex.idx_00;
                }
            }
        }

        /// <summary>終了時刻　・　時　が変更された</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb_EN_Hour_SelectedIndexChanged(object sender, EventArgs e)
        {
            int hour = cmb_EN_Hour.SelectedIndex;
            int minu = cmb_EN_Minute.SelectedIndex;

            if (hour == (int)HourIndex.idx_NoSelect)
            {
                cmb_EN_Minute.SelectedIndex = (int)MinuteIndex.idx_NoSelect;
            }
            else
            {
                if (minu == (int)MinuteIndex.idx_NoSelect)
                {
                    cmb_EN_Minute.SelectedIndex = (int)MinuteIndex.idx_00;
                }
            }

            // Rebuilding the end-minute list resets its selection, so the position is saved first
            // and restored afterwards. Example: end minute 45, then hour changed to idx_24; 45's
            // position is saved, a two-entry list is built, and 00 is selected, because 45 no
            // longer exists.
            int wk = cmb_EN_Minute.SelectedIndex;
            InitializeCombo_EndMinute();
            // An unset minute needs no restore, because the rebuild already selected position 0.
            if (wk != (int)MinuteIndex.idx_NoSelect)
            {
                if (cmb_EN_Hour.SelectedIndex == (int)HourIndex.idx_24)
                {
                    cmb_EN_Minute.SelectedIndex = (int)MinuteIndex.idx_00;
                }
                else
                {
                    cmb_EN_Minute.SelectedIndex = wk;
                }
            }
        }

        /// <summary>設定時間セット</summary>
        public void SetTimeRange(TimeRangeData timeRange)
        {
            // Each hour is set before its minute. The start-hour handler's default of 00 is then
            // overwritten by the stored minute, and the end-minute list is rebuilt for the stored
            // end hour before the minute is written. With end hour idx_24, an end minute past 00
            // lies outside that two-entry list.
            cmb_ST_Hour.SelectedIndex = timeRange.StTime.Hour;
            cmb_ST_Minute.SelectedIndex = timeRange.StTime.Minute;
            cmb_EN_Hour.SelectedIndex = timeRange.EdTime.Hour;
            cmb_EN_Minute.SelectedIndex = timeRange.EdTime.Minute;
        }

        /// <summary>設定時間を取得</summary>
        public TimeRangeData GetTimeRange()
        {
            // Nested initializers without new assign into the TimeData objects the TimeRangeData
            // constructor created. The values are list positions; ToIntHour and ToIntMinute turn
            // them into clock numbers.
            TimeRangeData timeRange = new TimeRangeData()
            {
                StTime = { Hour = cmb_ST_Hour.SelectedIndex, Minute = cmb_ST_Minute.SelectedIndex },
                EdTime = { Hour = cmb_EN_Hour.SelectedIndex, Minute = cmb_EN_Minute.SelectedIndex },
            };
            return timeRange;
        }
        #endregion
    }
}
