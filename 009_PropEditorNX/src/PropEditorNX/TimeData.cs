/*
 * Holds a time as two integers, Hour and Minute, where (0, 0) stands for "not specified".
 * Comparison and ordering work on the values, not on references. Elsewhere in this code both
 * fields carry drop-down list positions rather than clock numbers, so 0 is the "--" entry and
 * ordering compares those positions. Validate accepts either a fully unset time or one with both
 * parts set.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
	/// <summary>時間クラス</summary>
	public class TimeData
	{
		#region --------------- プロパティー ---------------
		/// <summary>時刻（時）の値</summary>
		public int Hour { get; set; }
		/// <summary>時刻（分）の値</summary>
		public int Minute { get; set; }
		#endregion
		#region --------------- コンストラクタ ---------------
		/// <summary>コンストラクタ</summary>
		public TimeData()
		{
			// A new instance starts as the unset time.
			Hour = 0;
			Minute = 0;
		}
		#endregion

		#region --------------- パブリックメソッド ---------------
		/// <summary>値をセット</summary>
		/// <param name="hour">時間</param>
		/// <param name="minute">分</param>
		public void SetTime(int hour, int minute)
		{
			Hour = hour;
			Minute = minute;
		}
		/// <summary>値をセット</summary>
		/// <param name="timeData">時間データのセット</param>
		public void SetTime(TimeData timeData)
		{
			// Copies the two numbers only; the two instances stay independent afterwards.
			Hour = timeData.Hour;
			Minute = timeData.Minute;
		}

		/// <summary>値の妥当性を判定する</summary>
		/// <returns>値が規定外の場合はfalseを返す</returns>
		public bool Validate()
		{
			//未指定は有効と判断
			if (this == GetClearTime())
			{
				// The == above is the overloaded operator below, so it compares values with a
				// fresh (0, 0) instance, not references.
				return true;
			}

			// Reached only when the time is not (0, 0). Hour 0 with Minute 2 fails here, and Hour
			// 5 with Minute 0 fails at the next check.
			if (Hour == 0)
			{
				return false; //  --時はだめ
			}

			if (Minute == 0)
			{
				return false; //  --分      はだめ
			}

			return true;
		}

		/// <summary>値を不定値にする</summary>
		public void SetClearTime()
		{
			Hour = 0;
			Minute = 0;
		}

        /// <summary>時間、分が一致するかを調査</summary>
        /// <returns>等しいか</returns>
        /// <param name="t1">1つ目の時間</param>
        /// <param name="t2">2つ目の時間</param>
        public static bool operator ==(TimeData t1, TimeData t2)
        {
            // Two distinct instances that both hold (3, 1) are equal here.
            if (t1.Hour == t2.Hour && t1.Minute == t2.Minute)	//時刻の比較
            {
                return true;
            }
            return false;
        }

        /// <summary>時間、分が一致しないかを調査</summary>
        /// <returns>等しくないか</returns>
        /// <param name="t1">1つ目の時間</param>
        /// <param name="t2">2つ目の時間</param>
        public static bool operator !=(TimeData t1, TimeData t2)
        {
            if (t1.Hour == t2.Hour && t1.Minute == t2.Minute)	//時刻の比較
            {
                return false;
            }
            return true;
        }

        /// <summary>時間比較</summary>
        /// <param name="t1"></param>
        /// <param name="t2"></param>
        /// <returns></returns>
        public static bool operator <=(TimeData t1, TimeData t2)
        {
            //t1  < t2
            if (t1.Hour < t2.Hour)
            {
                // Hour decides first, so (3, 4) <= (4, 1) is true even though 4 > 1.
                return true;
            }
            //t1 == t2
            if (t1.Hour == t2.Hour && t1.Minute <= t2.Minute)
            {
                // Equal hours fall through to the minute: (4, 2) <= (4, 2) is true, while < below
                // returns false for the same pair.
                return true;
            }
            return false;
        }

        /// <summary>時間比較</summary>
        public static bool operator <(TimeData t1, TimeData t2)
        {
            //t1  < t2
            if (t1.Hour < t2.Hour)
            {
                return true;
            }
            //t1 == t2
            if (t1.Hour == t2.Hour && t1.Minute < t2.Minute)
            {
                return true;
            }
            return false;
        }

        /// <summary>時間比較</summary>
        public static bool operator >=(TimeData t1, TimeData t2)
        {
            //t1  > t2
            if (t1.Hour > t2.Hour)
            {
                // >= and > mirror <= and <, with the directions reversed.
                return true;
            }
            //t1 == t2
            if (t1.Hour == t2.Hour && t1.Minute >= t2.Minute)
            {
                return true;
            }
            return false;
        }

        /// <summary>時間比較</summary>
        public static bool operator >(TimeData t1, TimeData t2)
        {
            //t1  > t2
            if (t1.Hour > t2.Hour)
            {
                return true;
            }
            //t1 == t2
            if (t1.Hour == t2.Hour && t1.Minute > t2.Minute)
            {
                return true;
            }
            return false;
        }

        /// <summary>ObjectのEqualsメソッドをオーバーライドして、時間、分が一致するかを調査</summary>
        /// <returns>Objectが等しい場合はtrueを返す。</returns>
        /// <param name="obj">1つ目のObject</param>
        public override bool Equals(object obj)
        {
            // Compares the same two fields as ==, so Equals and == agree for TimeData arguments.
            TimeData td = (TimeData)obj;

            if (Hour == td.Hour && Minute == td.Minute)	//時刻の比較
            {
                return true;
            }
            return false;
        }

        /// <summary>オーバーライドしているのでコンパイルエラー回避</summary>
        /// <returns>基底クラスのハッシュ値を返す。</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
        #region --------------- パブリック変数 ---------------
        /// <summary>未指定を返す</summary>
        /// <returns>時間</returns>
        public static TimeData GetClearTime()
        {
            // Builds a new instance on each call, so a caller may change the result without
            // affecting other callers.
            TimeData data1 = new TimeData();
            data1.SetClearTime();
            return data1;
        }
        #endregion
    }
}
