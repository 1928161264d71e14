/*
 * Binds a property page of date, time-format, time-zone, summer-time and automatic time-adjustment
 * settings to the rows of PageDataDS, each row chosen by its ItemID. SetPageData walks the rows
 * once to set label titles and fill combos, and files the 12-hour and 24-hour hour-list rows into
 * dictionaries. It fills the five hour combos only after that loop, once the TimeFormat value is
 * known. The TimeFormat handler refills those same five combos from the dictionaries when the user
 * switches format, so it depends on SetPageData having run first. GetPageData checks the
 * week-based and date-based summer-time fields when summer time is on, then writes control values
 * back into the same rows. Two other handlers show or hide panels and move the auto-adjust panel
 * to close the gap.
 */
using Lorvolin.Bus.AdminConsole;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    public partial class PageTimeDispView : PageBaseView
    {
        /// <summary>
        /// Fixed year used only to build a DateTime in GetPageData, so that subtracting an hour can
        /// roll back across day and month boundaries; that year's calendar decides how those
        /// rollovers land.
        /// </summary>
        private const int JUDGYAER = 2015;

        /// <summary>
        /// Each of these five dictionaries maps a time-format key, 12 or 24, to the row whose items
        /// fill one hour combo. They are filled by SetPageData and read through
        /// SetComboData_DataFormatChange. This one holds rows 31 and 32 for the date-based IN hour.
        /// </summary>
        private Dictionary<int, PageDataDS.PageDataDTRow> _dctDaysInHourCombo;
        /// <summary>
        /// Rows 34 and 35, for the date-based OUT hour.
        /// </summary>
        private Dictionary<int, PageDataDS.PageDataDTRow> _dctDaysOutHourCombo;
        /// <summary>
        /// Rows 45 and 46, for the week-based IN hour.
        /// </summary>
        private Dictionary<int, PageDataDS.PageDataDTRow> _dctWeekInHourCombo;
        /// <summary>
        /// Rows 48 and 49, for the week-based OUT hour.
        /// </summary>
        private Dictionary<int, PageDataDS.PageDataDTRow> _dctWeekOutHourCombo;
        /// <summary>
        /// Rows 8 and 9, for the activation time of automatic adjustment.
        /// </summary>
        private Dictionary<int, PageDataDS.PageDataDTRow> _dctActTimeCombo;

        /// <summary>
        /// PageTimeDispViewクラスの新しいインスタンスを初期化します。
        /// </summary>
        public PageTimeDispView()
            :base()
        {
            // InitializeComponent must come first because InitializeView assigns colors to the
            // panels and labels it creates.
            InitializeComponent();
            InitializeView();

            // The dictionaries start empty. Any hour-combo refill before SetPageData has stored
            // the 12 and 24 rows makes the dictionary indexer throw KeyNotFoundException.
            _dctDaysInHourCombo = new Dictionary<int, PageDataDS.PageDataDTRow>();
            _dctDaysOutHourCombo = new Dictionary<int, PageDataDS.PageDataDTRow>();
            _dctWeekInHourCombo = new Dictionary<int, PageDataDS.PageDataDTRow>();
            _dctWeekOutHourCombo = new Dictionary<int, PageDataDS.PageDataDTRow>();
            _dctActTimeCombo = new Dictionary<int, PageDataDS.PageDataDTRow>();
        }

        /// <summary>
        /// ビューに関する初期化処理を行います。
        /// </summary>
        private void InitializeView()
        {
            // Colors come from application settings in three layers: the page, then the config-row
            // panels, then the title labels. Only the date, time, time-zone and auto-adjust rows
            // are colored explicitly here.
            this.BackColor = Properties.Settings.Default.ConfigArea_BackColor;
            this.ForeColor = Properties.Settings.Default.ConfigArea_FontColor;

            this.pnl_DataFormat.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.pnl_DataFormat.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.pnl_TimeFormat.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.pnl_TimeFormat.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.pnl_SetTimeZone.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.pnl_SetTimeZone.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;
            this.pnl_AutoTimeAdjustment.BackColor = Properties.Settings.Default.ConfigArea_Config_BackColor;
            this.pnl_AutoTimeAdjustment.ForeColor = Properties.Settings.Default.ConfigArea_Config_FontColor;

            this.lbl_DataFormat_Title.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            this.lbl_DataFormat_Title.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
            this.lbl_DataFormat.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            this.lbl_DataFormat.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
            this.lbl_TimeFormat.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            this.lbl_TimeFormat.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
            this.lbl_SetTimeZone.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            this.lbl_SetTimeZone.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;
            this.lbl_AutoTimeAdjustment.BackColor = Properties.Settings.Default.ConfigArea_Title_BackColor;
            this.lbl_AutoTimeAdjustment.ForeColor = Properties.Settings.Default.ConfigArea_Title_FontColor;

            // SetCtrlColors is called last, after the explicit assignments, and is given the
            // page's whole Controls collection.
            this.SetCtrlColors(this.Controls);
        }

        /// <summary>
        /// 画面に規定のフォーム属性を設定します。
        /// </summary>
        protected override void ApplyStandardFormProperty()
        {
            // For these six languages the base behavior is skipped entirely. Every control's font
            // is set to the standard face one point smaller, and SetComboboxProperties is applied
            // with 500. Every other language goes to the base implementation.
            if (SharedInstance.Language == WordingCtrl.LanguageType.CHINESE
             || SharedInstance.Language == WordingCtrl.LanguageType.CHINESE_TW
	      || SharedInstance.Language == WordingCtrl.LanguageType.ITALIAN
             || SharedInstance.Language == WordingCtrl.LanguageType.FRENCH
             || SharedInstance.Language == WordingCtrl.LanguageType.KOREAN
             || SharedInstance.Language == WordingCtrl.LanguageType.POLISH)
            {
                // フォントサイズを-1します。
                UpdateFontAll(this, SharedInstance.StdFontFaceName, Convert.ToSingle(SharedInstance.StdFontSize - 1));
                SetComboboxProperties(this, 500);
            }
            else
            {
                base.ApplyStandardFormProperty();
            }
        }

        /// <summary>
        /// このタブページが対象とする各部ブロックの情報を設定します。
        /// </summary>
        protected override void SetPageData()
        {
            // Despite its name, dateFormat holds the TimeFormat row's value (ItemID 3). That value
            // picks which hour-list row feeds the hour combos. The five hour values below are also
            // held here until the loop ends.
            int dateFormat = 0;
            int InHour = 0;
            int OutHour = 0;
            int dysInHour = 0;
            int dysOutHour = 0;
            int Hour = 0;
            // Set true only when a SummerTime row (ItemID 12) exists; without one, the summer-time
            // sections are hidden after the loop.
            bool blSummerTime = false;

            // プロパティページ表示データスキーマから取得したデータをコントロールに設定します。
            foreach (PageDataDS.PageDataDTRow tRow in this.PageDataDS.PageDataDT.Rows)
            {
                // Rows can arrive in any order, so no case relies on another row having been seen
                // already; work that needs two rows is finished after the loop.
                switch (tRow.ItemID)
                {
                    //日付
                    case 1://"dateCaption":
                        lbl_DataFormat_Title.Text = tRow.Title;
                        break;
                    case 2://"dateFormat":
                        lbl_DataFormat.Text = tRow.Title;
                        SetComboData(ref cmb_DataFormat, tRow);
                        break;
                    //時刻
                    case 3://"TimeFormat":
                        lbl_TimeFormat.Text = tRow.Title;
                        SetComboData(ref cmb_TimeFormat, tRow);
                        dateFormat = (int)tRow.Value;
                        break;
                    //タイムゾーン
                    case 4://"timeZone":
                        lbl_TimeZone.Text = tRow.Title;
                        break;
                    case 5://"timeZoneSelection":
                        lbl_SetTimeZone.Text = tRow.Title;
                        SetComboData(ref cmb_SetTimeZone, tRow);
                        break;
                    //サマータイム
                    case 12://"SummerTime":
                        lbl_SummerTime.Text = tRow.Title;
                        SetComboData(ref cmb_SummerTime, tRow);

                        blSummerTime = true;
                        break;
                    case 13://"daysOrWeek":
                        lbl_SumTimeStartDate.Text = tRow.Title;
                        // A value of 0 checks the week-based radio button and any other value
                        // checks the date-based one. GetPageData writes back only 0 or 1.
                        if (((int)tRow.Value) == 0)
                        {
                            rbWeekSelect.Checked = true;
                        }
                        else
                        {
                            rbDaysSelect.Checked = true;
                        }
                        break;
                    case 14://"weekChoice":
                        // For ItemIDs 14 to 23, one row's title goes to the matching header in
                        // both the week block and the date block where both exist.
                        rbWeekSelect.Text = tRow.Title;
                        lbl_WeekSelect.Text = tRow.Title;
                        break;
                    case 15://"daysChoice":
                        rbDaysSelect.Text = tRow.Title;
                        lbl_DaysSelect.Text = tRow.Title;
                        break;
                    case 16:
                        lbl_WeekSet_Month.Text = tRow.Title;
                        lbl_DaysSet_Month.Text = tRow.Title;
                        break;
                    case 21:
                        lbl_WeekSet_DayOfWeek.Text = tRow.Title;
                        break;
                    case 19:
                        lbl_WeekSet_Hour.Text = tRow.Title;
                        lbl_DaysSet_Hour.Text = tRow.Title;
                        break;
                    case 20:
                        lbl_WeekSet_Minute.Text = tRow.Title;
                        lbl_DaysSet_Minute.Text = tRow.Title;
                        break;
                    case 17:
                        lbl_DaysSet_Day.Text = tRow.Title;
                        break;
                    case 22:
                        lbl_WeekSet_In.Text = tRow.Title;
                        lbl_DaysSet_In.Text = tRow.Title;
                        break;
                    case 23:
                        lbl_WeekSet_Out.Text = tRow.Title;
                        lbl_DaysSet_Out.Text = tRow.Title;
                        break;
                    //週名指定
                    case 38:
                        SetComboData(ref cmb_WeekSet_In_Month, tRow);
                        break;
                    case 39:
                        SetComboData(ref cmb_WeekSet_Out_Month, tRow);
                        break;                    
                    case 40:
                        SetComboData(ref cmb_WeekSet_In_Week, tRow);
                        break;                    
                    case 41:
                        SetComboData(ref cmb_WeekSet_Out_Week, tRow);
                        break;                    
                    case 42:
                        SetComboData(ref cmb_WeekSet_In_DayOfWeek, tRow);
                        break;
                    case 43:
                        SetComboData(ref cmb_WeekSet_Out_DayOfWeek, tRow);
                        break;
                    case 44:
                        // Hour rows only record their value here. The combo is filled after the
                        // loop because its item list depends on the time format and on rows 45 and
                        // 46, which may come later.
                        InHour = (int)tRow.Value;
                        break;
                    case 47:
                        OutHour = (int)tRow.Value;
                        break;
                    case 50:
                        SetComboData(ref cmb_WeekSet_In_Minute, tRow);
                        break;
                    case 51:
                        SetComboData(ref cmb_WeekSet_Out_Minute, tRow);
                        break;
                    //日付指定
                    case 24:
                        SetComboData(ref cmb_DaysSet_In_Month, tRow);
                        break;
                    case 25:
                        SetComboData(ref cmb_DaysSet_Out_Month, tRow);
                        break;
                    case 26:
                        SetComboData(ref cmb_DaysSet_In_Day, tRow);
                        break;
                    case 27:
                        SetComboData(ref cmb_DaysSet_Out_Day, tRow);
                        break;
                    case 30:
                        dysInHour = (int)tRow.Value;
                        break;
                    case 33:
                        dysOutHour = (int)tRow.Value;
                        break;
                    case 36:
                        SetComboData(ref cmb_DaysSet_In_Minute, tRow);
                        break;
                    case 37:
                        SetComboData(ref cmb_DaysSet_Out_Minute, tRow);
                        break;
                    //自動時刻合わせ
                    case 6://"AutoAdjustTime":
                        lbl_AutoTimeAdjustment.Text = tRow.Title;
                        SetComboData(ref cmb_AutoTimeAdjustment, tRow);
                        break;
                    case 7://"AutoAdjustTimeType":
                        lbl_ActivationTime.Text = tRow.Title;
                        // The activation hour is deferred in the same way, to be filled from row 8
                        // or 9 after the loop.
                        Hour = (int)tRow.Value;
                        break;
	                case 31:
		                // Rows 31, 34, 45, 48 and 8 are stored under key 12, and rows 32, 35, 46,
		                // 49 and 9 under key 24. A later row with the same ItemID replaces the
		                // earlier one.
		                _dctDaysInHourCombo[12] = tRow;
                        break;
                    case 32:
		                _dctDaysInHourCombo[24] = tRow;
                        break;
                    case 34:
		                _dctDaysOutHourCombo[12] = tRow;
                        break;
                    case 35:
		                _dctDaysOutHourCombo[24] = tRow;
                        break;
                    case 45:
		                _dctWeekInHourCombo[12] = tRow;
                        break;
                    case 46:
		                _dctWeekInHourCombo[24] = tRow;
                        break;
                    case 48:
		                _dctWeekOutHourCombo[12] = tRow;
                        break;
                    case 49:
		                _dctWeekOutHourCombo[24] = tRow;
                        break;
                    case 8:
		                _dctActTimeCombo[12] = tRow;
                        break;
                    case 9:
                        _dctActTimeCombo[24] = tRow;
                        break;
                }
            }

            // Fills each hour combo from the 12 or 24 row picked by dateFormat and passes along
            // the stored hour value; a TimeFormat of 0 uses the 12 row. Example: dateFormat 24 and
            // InHour 13 fill cmb_WeekSet_In_Hour from row 46 with 13.
            SetComboData_DataFormatChange(cmb_WeekSet_In_Hour, dateFormat, _dctWeekInHourCombo, InHour);
            SetComboData_DataFormatChange(cmb_WeekSet_Out_Hour, dateFormat, _dctWeekOutHourCombo, OutHour);

            SetComboData_DataFormatChange(cmb_DaysSet_In_Hour, dateFormat, _dctDaysInHourCombo, dysInHour);
            SetComboData_DataFormatChange(cmb_DaysSet_Out_Hour, dateFormat, _dctDaysOutHourCombo, dysOutHour);
            SetComboData_DataFormatChange(cmb_ActivationTime, dateFormat, _dctActTimeCombo, Hour);
            
            // Without a SummerTime row, the summer-time panels are hidden and the auto-adjust
            // panel moves up to 10 pixels below the time-zone panel. Example: a time-zone panel at
            // Y 150 with height 31 puts it at Y 191.
            if (!blSummerTime)
            {
                this.pnl_SummerTime.Visible = false;
                this.pnl_SumTimeStartDate.Visible = false;
                this.pnl_BulkSetting.Visible = false;
                this.pnl_BulkAutoAdjustTime.Location = new Point(this.pnl_BulkAutoAdjustTime.Location.X , this.pnl_SetTimeZone.Location.Y + this.pnl_SetTimeZone.Size.Height + 10);
            }
        }
        
        /// <summary>
        /// コントロールに入力されたデータをプロパティページ表示属性データスキーマに戻します。
        /// </summary>
        /// <param name="pageDataDS">プロパティページ表示属性データスキーマ</param>
        /// <returns>true:データ取得成功　false:データ取得失敗</returns>
        public override bool GetPageData(ref PageDataDS pageDataDS)
        {
            bool retVal = true;
            bool retValMsg = true;
            bool WeekFlg = false;

            int WeekSet_In_Month;
            int WeekSet_In_Week;
            int WeekSet_In_DayOfWeek;
            int WeekSet_In_Hour;
            int WeekSet_In_Minute;
            int WeekSet_Out_Month;
            int WeekSet_Out_Week;
            int WeekSet_Out_DayOfWeek;
            int WeekSet_Out_Hour;
            int WeekSet_Out_Minute;

            int DaysSet_In_Month;
            int DaysSet_In_Day;
            int DaysSet_In_Hour;
            int DaysSet_In_Minute;
            int DaysSet_Out_Month;
            int DaysSet_Out_Day;
            int DaysSet_Out_Hour;
            int DaysSet_Out_Minute;

            // All eighteen summer-time values are read once here. The same variables serve both
            // the checks and the write-back, so the saved data is exactly what was checked.
            WeekSet_In_Month = cmb_WeekSet_In_Month.GetInternalVal();
            WeekSet_In_Week = cmb_WeekSet_In_Week.GetInternalVal();
            WeekSet_In_DayOfWeek = cmb_WeekSet_In_DayOfWeek.GetInternalVal();
            WeekSet_In_Hour = cmb_WeekSet_In_Hour.GetInternalVal();
            WeekSet_In_Minute = cmb_WeekSet_In_Minute.GetInternalVal();

            WeekSet_Out_Month = cmb_WeekSet_Out_Month.GetInternalVal();
            WeekSet_Out_Week = cmb_WeekSet_Out_Week.GetInternalVal();
            WeekSet_Out_DayOfWeek = cmb_WeekSet_Out_DayOfWeek.GetInternalVal();
            WeekSet_Out_Hour = cmb_WeekSet_Out_Hour.GetInternalVal();
            WeekSet_Out_Minute = cmb_WeekSet_Out_Minute.GetInternalVal();

            DaysSet_In_Month = cmb_DaysSet_In_Month.GetInternalVal();
            DaysSet_In_Day = cmb_DaysSet_In_Day.GetInternalVal();
            DaysSet_In_Hour = cmb_DaysSet_In_Hour.GetInternalVal();
            DaysSet_In_Minute = cmb_DaysSet_In_Minute.GetInternalVal();

            DaysSet_Out_Month = cmb_DaysSet_Out_Month.GetInternalVal();
            DaysSet_Out_Day = cmb_DaysSet_Out_Day.GetInternalVal();
            DaysSet_Out_Hour = cmb_DaysSet_Out_Hour.GetInternalVal();
            DaysSet_Out_Minute = cmb_DaysSet_Out_Minute.GetInternalVal();

            // サマータイム切換　選択時
            if (cmb_SummerTime.GetInternalVal() != 0)
            {
                // 週指定 必須チェック
                if (WeekSet_In_Month == 99)
                {
                    // These checks run only when summer time is not 0. Each week field sets
                    // retValMsg to false when it is 99 and WeekFlg to true otherwise. After all
                    // ten, retValMsg false means some field is 99 and WeekFlg true means some
                    // field is set.
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }
                if (WeekSet_In_Week == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }
                if (WeekSet_In_DayOfWeek == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }
                if (WeekSet_In_Hour == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }
                if (WeekSet_In_Minute == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }   
                if (WeekSet_Out_Month == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }
                if (WeekSet_Out_Week == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }
                if (WeekSet_Out_DayOfWeek == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }
                if (WeekSet_Out_Hour == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }
                if (WeekSet_Out_Minute == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }

                // Only a partly filled week block fails. All ten at 99 leave WeekFlg false and
                // pass; all ten set leave retValMsg true and pass. Example: a month chosen with
                // the week left at 99 focuses pnl_WeekSet and returns false.
                if (retValMsg == false)
                {
                    if (WeekFlg == true)
                    {
                        this.pnl_WeekSet.Focus();      
                        return false;
                    }
                }

                // 時(In/Out)　同月同週同曜日で時差1時間以内はNG
                if (WeekFlg == true && WeekSet_In_Month == WeekSet_Out_Month && WeekSet_In_Week == WeekSet_Out_Week && WeekSet_In_DayOfWeek == WeekSet_Out_DayOfWeek)
                {
                    // WeekFlg is true here only when every week field is set. When both ends share
                    // month, week and day of week, their hour-minute spans are compared, and a gap
                    // of one hour or less in either direction is rejected. Example: IN 2:30 and
                    // OUT 3:30 give 1.0 and fail; IN 2:00 and OUT 3:30 give 1.5 and pass.
                    TimeSpan InUTCTime = new TimeSpan(WeekSet_In_Hour, WeekSet_In_Minute, 0);
                    TimeSpan OutUTCTime = new TimeSpan(WeekSet_Out_Hour, WeekSet_Out_Minute, 0);

                    TimeSpan diff_In = OutUTCTime - InUTCTime;
                    if ( -1 <= diff_In.TotalHours && diff_In.TotalHours <= 1 )
                    {
                        this.cmb_WeekSet_In_Hour.Focus();
                        this.ActiveControl = this.cmb_WeekSet_In_Hour;
                        return false;
                    }
                }

                // Both flags are reset and reused, with the same meaning, for the eight date-based
                // fields.
                retValMsg = true;
                WeekFlg = false;

                // 日付指定 必須チェック
                if (DaysSet_In_Month == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }
                if (DaysSet_In_Day == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }
                if (DaysSet_In_Hour == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }
                if (DaysSet_In_Minute == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }   
                if (DaysSet_Out_Month == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }
                if (DaysSet_Out_Day == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }
                if (DaysSet_Out_Hour == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }
                if (DaysSet_Out_Minute == 99)
                {
                    retValMsg = false;
                }
                else
                {
                    WeekFlg = true;
                }

                // As with the week block, only partial entry fails here. It focuses pnl_DaysSet
                // and returns false.
                if (retValMsg == false)
                {
                    if (WeekFlg == true)
                    {
                        this.pnl_DaysSet.Focus();     
                        return false;
                    }
                }

                // Partial entry has already returned, so WeekFlg is true here only when all eight
                // date fields are set. An empty date block skips every remaining check.
                if (WeekFlg)
                {
                    // 日付指定チェック
                    if (!CheckDate(DaysSet_In_Month, DaysSet_In_Day))
                    {
                        // An impossible IN date moves focus to cmb_DaysSet_In_Hour, and the OUT
                        // date check below uses that same control.
                        this.cmb_DaysSet_In_Hour.Focus();
                        this.ActiveControl = this.cmb_DaysSet_In_Hour;
                        return false;
                    }

                    if (!CheckDate(DaysSet_Out_Month, DaysSet_Out_Day))
                    {
                        this.cmb_DaysSet_In_Hour.Focus();
                        this.ActiveControl = this.cmb_DaysSet_In_Hour;
                        return false;
                    }

                    // 同月
                    if (DaysSet_In_Month == DaysSet_Out_Month)
                    {
                        // Same-month case only. Day, hour and minute become spans so the day
                        // difference counts. OUT from zero to one hour after IN, inclusive, is
                        // rejected. Example: IN day 10 02:00 and OUT day 10 02:45 give 0.75 and
                        // fail. OUT before IN gives a negative value and moves on to the next
                        // check.
                        TimeSpan OutTime = new TimeSpan(DaysSet_Out_Day, DaysSet_Out_Hour, DaysSet_Out_Minute, 0);
                        TimeSpan InTime = new TimeSpan(DaysSet_In_Day, DaysSet_In_Hour, DaysSet_In_Minute, 0);

                        TimeSpan diff_InOut = OutTime - InTime;
                        if (0 <= diff_InOut.TotalHours && diff_InOut.TotalHours <= 1)
                        {
                            this.cmb_DaysSet_In_Hour.Focus();
                            this.ActiveControl = this.cmb_DaysSet_In_Hour;
                            return false;
                        }

                        // 終了 > （開始－１時間）     
                        DateTime dtIn = new DateTime(JUDGYAER, DaysSet_Out_Month, DaysSet_Out_Day, DaysSet_Out_Hour, DaysSet_Out_Minute, 0).AddHours(-1);

                        // dtIn is the OUT moment moved back one hour in the fixed year, so the
                        // step can cross midnight or a month start. Its day, hour and minute then
                        // form a new span measured against IN. Example: OUT on March 1 at 00:30
                        // becomes February 28 at 23:30, a span of 28 days 23:30.
                        OutTime = new TimeSpan(dtIn.Day, dtIn.Hour, dtIn.Minute, 0);
                        TimeSpan diff_InActOver1Hour = OutTime - InTime;

                        // Rejects when OUT minus one hour falls within the hour before IN or
                        // exactly on it, and the Minutes component is at most 1. Example: IN day
                        // 10 02:30 and OUT day 10 03:00 give dtIn 02:00, a difference of -0.5
                        // hours and Minutes -30, so the check fails.
                        if (-1 < diff_InActOver1Hour.TotalHours && diff_InActOver1Hour.TotalHours <= 0 && diff_InActOver1Hour.Minutes <= 1)
                        {
                            this.cmb_DaysSet_In_Hour.Focus();
                            this.ActiveControl = this.cmb_DaysSet_In_Hour;
                            return false;
                        }
                    }
                   
                }
            }

            // プロパティ属性表示テーブルの属性値データに画面の入力値を設定します。
            foreach (PageDataDS.PageDataDTRow tRow in this.PageDataDS.PageDataDT.Rows)
            {
                // Only ItemIDs tied to an input control get a value. Title rows, the 12/24
                // hour-list rows and any ItemID missing from the switch keep what they had. The
                // summer-time values are written even when summer time is off.
                switch (tRow.ItemID)
                {
                    //表示形式
                    case 2://"dateFormat":
                        tRow.Value = cmb_DataFormat.GetInternalVal();
                        break;
                    //時刻
                    case 3://"TimeFormat":
                        tRow.Value = cmb_TimeFormat.GetInternalVal();
                        break;
                    case 13://"daysOrWeek":
                        // Week-based is stored as 0 and date-based as 1, which matches
                        // SetPageData's reading that only 0 means week-based.
                        if (rbWeekSelect.Checked)
                        {
                            tRow.Value = 0;
                        }
                        else
                        {
                            tRow.Value = 1;
                        }
                        break;
                    //タイムゾーン
                    case 5://"timeZoneSelection":
                        tRow.Value = cmb_SetTimeZone.GetInternalVal();
                        break;
                    //サマータイム
                    case 12://"SummerTime":
                        tRow.Value = cmb_SummerTime.GetInternalVal();
                        break;
                    //週名指定
                    case 38:
                        tRow.Value = WeekSet_In_Month;
                        break;
                    case 39:
                        tRow.Value = WeekSet_Out_Month;
                        break;
                    case 40:
                        tRow.Value = WeekSet_In_Week;
                        break;
                    case 41:
                        tRow.Value = WeekSet_Out_Week;
                        break;
                    case 42:
                        tRow.Value = WeekSet_In_DayOfWeek;
                        break;
                    case 43:
                        tRow.Value = WeekSet_Out_DayOfWeek;
                        break;
                    case 44:
                        tRow.Value = WeekSet_In_Hour;
                        break;
                    case 47:
                        tRow.Value = WeekSet_Out_Hour;
                        break;
                    case 50:
                        tRow.Value =  WeekSet_In_Minute;
                        break;
                    case 51:
                        tRow.Value = WeekSet_Out_Minute;
                        break;
                    //日付指定
                    case 24:
                        tRow.Value = DaysSet_In_Month;
                        break;
                    case 25:
                        tRow.Value = DaysSet_Out_Month;
                        break;
                    case 26:
                        tRow.Value = DaysSet_In_Day;
                        break;
                    case 27:
                        tRow.Value = DaysSet_Out_Day;
                        break;
                    case 30:
                        tRow.Value = DaysSet_In_Hour;
                        break;
                    case 33:
                        tRow.Value = DaysSet_Out_Hour;
                        break;
                    case 36:
                        tRow.Value = DaysSet_In_Minute;
                        break;
                    case 37:
                        tRow.Value = DaysSet_Out_Minute;
                        break;
                    //自動時刻合わせ
                    case 6://"AutoAdjustTime":
                        tRow.Value = cmb_AutoTimeAdjustment.GetInternalVal();
                        break;
                    case 7://"AutoAdjustTimeType":
                        // The activation time is saved from its combo's internal value whichever
                        // 12 or 24 list currently fills it.
                        tRow.Value = cmb_ActivationTime.GetInternalVal();
                        break;

                    //テキスト
                    case 4://"timeZone":
                        break;
                    case 8://"AutoAdjustTimeType_12":
                        break;
                    case 9://"AutoAdjustTimeType_24":
                        break;
                    case 10://"AutoAdjustTimeZone_12":
                        break;
                    case 11://"AutoAdjustTimeZone_24":
                        break;
                    case 14://"weekChoice":
                        break;
                    case 15://"daysChoice":
                        break;
                    case 16:
                        break;
                    case 21:
                        break;
                    case 19:
                        break;
                    case 20:
                        break;
                    case 17:
                        break;
                    case 22:
                        break;
                    case 23:
                        break;
                    case 31:
                        break;
                    case 32:
                        break;
                    case 34:
                        break;
                    case 35:
                        break;
                    case 45:
                        break;
                    case 46:
                        break;
                    case 48:
                        break;
                    case 49:
                        break;
                }
            }

            // The ref parameter receives this page's own PageDataDS. Every failed check returned
            // false earlier after moving focus, so reaching here always returns true.
            pageDataDS = this.PageDataDS;
            return retVal;
        }

        /// <summary>
        /// サマータイム切換　選択時のイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント データ</param>
        private void cmb_SummerTime_SelectIndexChanged(object sender, EventArgs e)
        {
            // A value of 0 hides the start/end choice and the bulk week/date panels and pulls the
            // auto-adjust panel up to 2 pixels below the summer-time panel. Any other value shows
            // them and places it 10 pixels below the bulk panel. Example: the summer-time panel at
            // Y 183 with height 31 gives Y 216 when hidden; the bulk panel at Y 257 with height
            // 264 gives Y 531.
            int inval = cmb_SummerTime.GetInternalVal();

            if (inval == 0)
            {
                this.pnl_SumTimeStartDate.Visible = false;
                this.pnl_BulkSetting.Visible = false;
                this.pnl_BulkAutoAdjustTime.Location = new Point(this.pnl_SummerTime.Location.X , this.pnl_SummerTime.Location.Y + this.pnl_SummerTime.Size.Height + 2);
            }
            else
            {
                this.pnl_BulkSetting.Visible = true;
                this.pnl_SumTimeStartDate.Visible = true;
                this.pnl_BulkAutoAdjustTime.Location = new Point(this.pnl_SummerTime.Location.X , this.pnl_BulkSetting.Location.Y + this.pnl_BulkSetting.Size.Height + 10);
            }
        }

        /// <summary>
        /// 自動時刻合わせ　動作時刻の有効/無効設定
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント データ</param>
        private void cmb_AutoAdjustTime_SelectIndexChanged(object sender, EventArgs e)
        {
            // The activation-time row is visible only when automatic adjustment has the value 2;
            // every other value hides it.
            int inval = cmb_AutoTimeAdjustment.GetInternalVal();

            if (inval != 2)
            {
                pnl_ActivationTime.Visible = false;
            }
            else
            {
                pnl_ActivationTime.Visible = true;
            }
        }

		/// <summary>
		/// Picks the hour-list row for the given time format, treating 0 as 12, and refills the
		/// combo through SetComboData, passing value along. A format without a stored row throws
		/// KeyNotFoundException from the dictionary indexer; this includes any value other than 0,
		/// 12 or 24.
		/// </summary>
		private void SetComboData_DataFormatChange(ComboBoxExt CmbBox, int cmbDateFormat, Dictionary<int, PageDataDS.PageDataDTRow> dctDataFormat, int value)
        {
            if (cmbDateFormat == 0)
            {
                SetComboData(ref CmbBox, dctDataFormat[12], value, true);
            }
            else
            {
				SetComboData(ref CmbBox, dctDataFormat[cmbDateFormat], value, true);
            }
        }
        
        private void cmb_TimeFormat_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted is raised only for user changes, not when code sets the
            // selection. So filling cmb_TimeFormat in SetPageData does not start this refill.
            int dateFormat = cmb_TimeFormat.GetInternalVal();

            //週名指定_入り
            int InHour = cmb_WeekSet_In_Hour.GetInternalVal();
            // Each hour combo's current value is read before its refill so the chosen hour is
            // handed to the new 12 or 24 list. The same read-then-refill pair repeats for all five
            // hour combos.
            SetComboData_DataFormatChange(cmb_WeekSet_In_Hour, dateFormat, _dctWeekInHourCombo, InHour);
            
            //週名指定_切り
            int OutHour = cmb_WeekSet_Out_Hour.GetInternalVal();
            SetComboData_DataFormatChange(cmb_WeekSet_Out_Hour, dateFormat, _dctWeekOutHourCombo, OutHour);
            
            //日付指定_入り
            int dysInHour = cmb_DaysSet_In_Hour.GetInternalVal();
            SetComboData_DataFormatChange(cmb_DaysSet_In_Hour, dateFormat, _dctDaysInHourCombo, dysInHour);
            
            //日付指定_切り
            int dysOutHour = cmb_DaysSet_Out_Hour.GetInternalVal();
            SetComboData_DataFormatChange(cmb_DaysSet_Out_Hour, dateFormat, _dctDaysOutHourCombo, dysOutHour);
            
            //動作時刻
            int Hour = cmb_ActivationTime.GetInternalVal();
            SetComboData_DataFormatChange(cmb_ActivationTime, dateFormat, _dctActTimeCombo, Hour);

        }

          /// <summary>
        /// 日付チェック
        /// </summary>
        /// <param name="month">月</param>
        /// <param name="day">日</param>
        /// <returns>True：OK　False：NG</returns>
        private bool CheckDate(int month, int day)
        {
            // Rejects only the 31st of April, June, September or November, and February 29 to 31.
            // Any other pair returns true, with no check on the day's range. Examples: (4, 31) and
            // (2, 29) return false; (1, 31) returns true.
            if (day == 31)
            {
                switch (month)
                {
                    case 4:
                    case 6:
                    case 9:
                    case 11:
                        return false;
                }
            }

            if (month == 2)
            {
                if ((day == 29) || (day == 30) || (day == 31))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
