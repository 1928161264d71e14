/*
 * Pairs a start TimeData with an end TimeData and decides whether the pair is usable: either fully
 * unset, or both ends set with the start strictly before the end. Static helpers build the unset
 * and whole-day ranges. They also convert clock hours and minutes to and from the HourIndex and
 * MinuteIndex values that TimeRangeCtrl uses as list positions.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
	/// <summary>TimeRangeCtrlの時間範囲</summary>
	public class TimeRangeData
	{
		#region --------------- プロパティー ---------------
		/// <summary>開始時間</summary>
		public TimeData StTime { get; set; }
		/// <summary>終了時間</summary>
		public TimeData EdTime{ get; set; }
		#endregion
		#region --------------- コンストラクタ ---------------
		/// <summary>コンストラクタ</summary>
		public TimeRangeData()
		{
			// Both ends exist from construction, so TimeRangeCtrl's nested initializers can write
			// straight into them, and the range starts out unset.
			StTime = new TimeData();
			EdTime = new TimeData();
			SetClearRange();
		}
		#endregion

		#region --------------- パブリックメソッド ---------------
		/// <summary>正常値か確認する</summary>
		/// <returns>false：異常値</returns>
		public bool Validate()
		{
			// A fully unset range is valid. Past this point, an unset end on either side fails.
			if (IsEqual(GetClearRange()))
			{
				return true;		//未設定OK
			}

			if (StTime.Equals(TimeData.GetClearTime()))
			{
				return false;
			}

			if (EdTime.Equals(TimeData.GetClearTime()))
			{
				return false;		
			}

			// These two checks catch an end with only its hour or only its minute set.
			if (!StTime.Validate())
			{
				return false; //開始時間が異常値
			}

			if (!EdTime.Validate())
			{
				return false; //終了時刻が異常値
			}

			// Uses TimeData's ordering, hour first and then minute. An empty range such as start
			// and end both at Hour 9, Minute 3 fails, as does a start later than the end.
			if (StTime >= EdTime)
			{
				return false; //開始時刻が終了時刻より大きい（等しい）場合はNG
			}

			return true;
		}

		/// <summary>未指定に設定する</summary>
		public void SetClearRange()
		{
			StTime.SetClearTime();
			EdTime.SetClearTime();
		}

		/// <summary>一日に設定する</summary>
		public void SetFullRange()
		{
			// Stores enum values, which TimeRangeCtrl reads back as list positions: start
			// idx_00:idx_00 and end idx_24:idx_00 span the whole day.
			StTime.SetTime((int)HourIndex.idx_00, (int)MinuteIndex.idx_00);
			EdTime.SetTime((int)HourIndex.idx_24, (int)MinuteIndex.idx_00);
		}

		/// <summary>等しいか</summary>
		/// <param name="timeRange">比較用の時間範囲</param>
		/// <returns>false：異なる</returns>
		public bool IsEqual(TimeRangeData timeRange)
		{
			// != is TimeData's value operator, so two separately created ranges holding the same
			// numbers compare equal.
			if (StTime != timeRange.StTime)
			{
				return false;
			}
			if (EdTime != timeRange.EdTime)
			{
				return false;
			}
			return true;
		}
		#endregion
		#region --------------- パブリック変数 ---------------
		/// <summary>時刻フィールドの変更時間を返す。</summary>
		/// <param name="hour">hour</param>
		/// <returns>(int)HourIndex</returns>
		public static HourIndex ToHourIndex(int hour)
		{
			// Hours 0 to 24 map to the member of the same number. Any other value, such as 25 or
			// -1, returns idx_NoSelect.
			HourIndex idx = HourIndex.idx_NoSelect;
			switch (hour)
			{
				case 00:	//0時(24時)
					idx = HourIndex.idx_00;
					break;
				case 01:	//1時
					idx = HourIndex.idx_01;
					break;
				case 02:	//2時
					idx = HourIndex.idx_02;
					break;
				case 03:	//3時
					idx = HourIndex.idx_03;
					break;
				case 04:	//4時
					idx = HourIndex.idx_04;
					break;
				case 05:	//5時
					idx = HourIndex.idx_05;
					break;
				case 06:	//6時
					idx = HourIndex.idx_06;
					break;
				case 07:	//7時
					idx = HourIndex.idx_07;
					break;
				case 08:	//8時
					idx = HourIndex.idx_08;
					break;
				case 09:	//9時
					idx = HourIndex.idx_09;
					break;
				case 10:	//10時
					idx = HourIndex.idx_10;
					break;
				case 11:	//11時
					idx = HourIndex.idx_11;
					break;
				case 12:	//12時
					idx = HourIndex.idx_12;
					break;
				case 13:	//13時
					idx = HourIndex.idx_13;
					break;
				case 14:	//14時
					idx = HourIndex.idx_14;
					break;
				case 15:	//15時
					idx = HourIndex.idx_15;
					break;
				case 16:	//16時
					idx = HourIndex.idx_16;
					break;
				case 17:	//17時
					idx = HourIndex.idx_17;
					break;
				case 18:	//18時
					idx = HourIndex.idx_18;
					break;
				case 19:	//19時
					idx = HourIndex.idx_19;
					break;
				case 20:	//20時
					idx = HourIndex.idx_20;
					break;
				case 21:	//21時
					idx = HourIndex.idx_21;
					break;
				case 22:	//22時
					idx = HourIndex.idx_22;
					break;
				case 23:	//23時
					idx = HourIndex.idx_23;
					break;
				case 24:	//24時(0時)
					idx = HourIndex.idx_24;
					break;
			}

			return idx;
		}

        /// <summary>時をint型に変換する</summary>
        /// <param name="index">index</param>
        /// <returns>インデックス</returns>
		public static int ToIntHour(HourIndex index)
		{
			// 99 is returned for any index without a case, such as idx_NoSelect.
			int idx = 99;
			switch (index)
			{
				case HourIndex.idx_00: //0時(24時)
					idx = 00;
					break;
				case HourIndex.idx_01: //1時
					idx = 01;
					break;
				case HourIndex.idx_02: //2時
					idx = 02;
					break;
				case HourIndex.idx_03: //3時
					idx = 03;
					break;
				case HourIndex.idx_04: //4時
					idx = 04;
					break;
				case HourIndex.idx_05: //5時
					idx = 05;
					break;
				case HourIndex.idx_06: //6時
					idx = 06;
					break;
				case HourIndex.idx_07: //7時
					idx = 07;
					break;
				case HourIndex.idx_08: //8時
					idx = 08;
					break;
				case HourIndex.idx_09: //9時
					idx = 09;
					break;
				case HourIndex.idx_10: //10時
					idx = 10;
					break;
				case HourIndex.idx_11: //11時
					idx = 11;
					break;
				case HourIndex.idx_12: //12時
					idx = 12;
					break;
				case HourIndex.idx_13: //13時
					idx = 13;
					break;
				case HourIndex.idx_14: //14時
					idx = 14;
					break;
				case HourIndex.idx_15: //15時
					idx = 15;
					break;
				case HourIndex.idx_16: //16時
					idx = 16;
					break;
				case HourIndex.idx_17: //17時
					idx = 17;
					break;
				case HourIndex.idx_18: //18時
					idx = 18;
					break;
				case HourIndex.idx_19: //19時
					idx = 19;
					break;
				case HourIndex.idx_20: //20時
					idx = 20;
					break;
				case HourIndex.idx_21: //21時
					idx = 21;
					break;
				case HourIndex.idx_22: //22時
					idx = 22;
					break;
				case HourIndex.idx_23: //23時
					idx = 23;
					break;
				case HourIndex.idx_24: //24時(0時)
					idx = 24;
					break;
			}
			return idx;
		}

		/// <summary>分のインデックス情報</summary>
		/// <param name="minute">変換する分デー</param>
		/// <returns>分のインデックス情報</returns>
		public static MinuteIndex ToMinuteIndex(int minute)
		{
			// Rounds down to the quarter hour: 37 gives idx_30 and 59 gives idx_45. Values below
			// 0, or 60 and up, give idx_NoSelect.
			MinuteIndex idx = MinuteIndex.idx_NoSelect;

			if (0 <= minute && minute < 15)
			{
				idx = MinuteIndex.idx_00;
			}
			else if (15 <= minute && minute < 30)
			{
				idx = MinuteIndex.idx_15;
			}
			else if (30 <= minute && minute < 45)
			{
				idx = MinuteIndex.idx_30;
			}
			else if (45 <= minute && minute < 60)
			{
				idx = MinuteIndex.idx_45;
			}

            return idx;
		}

		/// <summary>分をint型に変換する</summary>
		/// <param name="index">index</param>
		/// <returns>同上</returns>
		public static int ToIntMinute(MinuteIndex index)
		{
			// Reverses ToMinuteIndex for the four slots and gives 99 for idx_NoSelect. A round
			// trip loses precision: 37 comes back as 30.
			int idx = 99;
			switch (index)
			{
				case MinuteIndex.idx_00:
					idx = 00;
					break;
				case MinuteIndex.idx_15:
					idx = 15;
					break;
				case MinuteIndex.idx_30:
					idx = 30;
					break;
				case MinuteIndex.idx_45:
					idx = 45;
					break;
			}
			return idx;
		}

		/// <summary>未指定を返す</summary>
		/// <returns>同上</returns>
		public static TimeRangeData GetClearRange()
		{
			// Returns a new instance on each call; the constructor already leaves it unset.
			TimeRangeData data01 = new TimeRangeData();
			data01.SetClearRange();
			return data01;
		}

		/// <summary>1日を返す</summary>
		/// <returns>同上</returns>
		public static TimeRangeData GetFullReng()
		{
			// Returns a new instance holding the whole-day range built by SetFullRange.
			TimeRangeData data01 = new TimeRangeData();
			data01.SetFullRange();
			return data01;
		}
		#endregion
	}
}
