/*
 * Holds a UTC instant with a zone offset in minutes and a summer-time flag. Local time is the
 * instant plus the offset, plus 60 more minutes when the flag is set. FromLocalTime runs the same
 * arithmetic backwards, and FromNow captures the PC clock. A separate helper parses device date
 * strings of 12 or 14 digits.
 */
using System;
using System.Globalization;

namespace Lorvolin.Bus.Asx.FW.DateLib
{
    /// <summary>
    /// GMT 時刻とタイムゾーン（分）、サマータイム有無を組で持つ日時
    /// </summary>
    [Serializable]
    public class AsDateTime
    {
        /// <summary>サマータイム時の補正（分）</summary>
        private const int SummertimeMinutes = 60;

        private readonly DateTime _gmt;
        private readonly int _timeZone;
        private readonly bool _summertime;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gmt">GMT 日時</param>
        /// <param name="timeZone">タイムゾーン（GMT からの差、分）</param>
        /// <param name="summertime">サマータイム中か</param>
        public AsDateTime(DateTime gmt, int timeZone, bool summertime)
        {
            // SpecifyKind relabels the value without shifting it, so gmt must already hold a UTC
            // clock value; a local time passed here keeps its digits.
            _gmt = DateTime.SpecifyKind(gmt, DateTimeKind.Utc);
            _timeZone = timeZone;
            _summertime = summertime;
        }

        /// <summary>GMT 日時</summary>
        public DateTime Gmt
        {
            get { return _gmt; }
        }

        /// <summary>タイムゾーン（分）</summary>
        public int TimeZone
        {
            get { return _timeZone; }
        }

        /// <summary>サマータイム中か</summary>
        public bool Summertime
        {
            get { return _summertime; }
        }

        /// <summary>現地日時</summary>
        public DateTime LocalTime
        {
            get
            {
                // Example: GMT 03:00, zone 540, summer time on gives 03:00 plus 600 minutes, which
                // is 13:00, marked Unspecified.
                return DateTime.SpecifyKind(_gmt.AddMinutes(_timeZone + (_summertime ? SummertimeMinutes : 0)), DateTimeKind.Unspecified);
            }
        }

        /// <summary>
        /// この PC の現在時刻から作る
        /// </summary>
        public static AsDateTime FromNow()
        {
            DateTime now = DateTime.Now;
            bool summertime = System.TimeZone.CurrentTimeZone.IsDaylightSavingTime(now);
            // BaseUtcOffset leaves out daylight saving, so the extra hour comes only from the flag
            // and is not counted twice.
            int offset = (int)TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes;
            return new AsDateTime(now.ToUniversalTime(), offset, summertime);
        }

        /// <summary>
        /// 現地日時から作る
        /// </summary>
        public static AsDateTime FromLocalTime(DateTime localTime, int timeZone, bool summertime)
        {
            // Inverse of LocalTime: local 13:00, zone 540, summer time on gives 13:00 minus 600
            // minutes, which is 03:00 GMT.
            DateTime gmt = localTime.AddMinutes(-(timeZone + (summertime ? SummertimeMinutes : 0)));
            return new AsDateTime(gmt, timeZone, summertime);
        }

        /// <summary>
        /// 機器の日時文字列（yyMMddHHmmss または yyyyMMddHHmmss）を日時に変換する
        /// </summary>
        /// <param name="value">日時文字列</param>
        /// <param name="isGmt">GMT として扱うか</param>
        public static DateTime GetDateTimeFromString(string value, bool isGmt)
        {
            // Only a length of 12 selects the two-digit year. Any other length is tried as 14
            // digits, and ParseExact throws FormatException if it doesn't fit.
            string format = value.Length == 12 ? "yyMMddHHmmss" : "yyyyMMddHHmmss";
            DateTime dt = DateTime.ParseExact(value, format, CultureInfo.InvariantCulture);
            return DateTime.SpecifyKind(dt, isGmt ? DateTimeKind.Utc : DateTimeKind.Unspecified);
        }

        /// <summary>文字列表現（現地日時）</summary>
        public override string ToString()
        {
            return LocalTime.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
