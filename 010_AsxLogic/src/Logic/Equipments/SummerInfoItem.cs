/*
 * Holds one recorder's time zone and summer time settings, as SummerInfoCgiRetAnalyzer builds
 * them: the offset in minutes, the summer time type, the area name, the start/end slots and the
 * per-camera offsets.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 録画装置のタイムゾーン・サマータイム情報
    /// </summary>
    public class SummerInfoItem
    {
        /// <summary>
        /// The arrays are kept as passed in, and the getters return the same instances, so a caller
        /// that writes into one changes this item.
        /// </summary>
        private readonly DateTime?[] _summertimeOnDateTimes;
        private readonly DateTime?[] _summertimeOffDateTimes;
        private readonly int[] _cameraTimeZones;

        /// <summary>コンストラクタ</summary>
        public SummerInfoItem(int timeZone, SummertimeType summertimeType, string timeZoneArea,
            DateTime?[] summertimeOnDateTimes, DateTime?[] summertimeOffDateTimes, int[] cameraTimeZones)
        {
            TimeZone = timeZone;
            SummertimeType = summertimeType;
            TimeZoneArea = timeZoneArea;
            _summertimeOnDateTimes = summertimeOnDateTimes;
            _summertimeOffDateTimes = summertimeOffDateTimes;
            _cameraTimeZones = cameraTimeZones;
        }

        /// <summary>タイムゾーン（分）</summary>
        public int TimeZone { get; private set; }

        /// <summary>サマータイム種別</summary>
        public SummertimeType SummertimeType { get; private set; }

        /// <summary>タイムゾーン地域</summary>
        public string TimeZoneArea { get; private set; }

        /// <summary>サマータイム開始日時の一覧</summary>
        public DateTime?[] GetSummertimeOnDateTimes()
        {
            return _summertimeOnDateTimes;
        }

        /// <summary>サマータイム終了日時の一覧</summary>
        public DateTime?[] GetSummertimeOffDateTimes()
        {
            return _summertimeOffDateTimes;
        }

        /// <summary>カメラごとのタイムゾーン（チャンネル番号 - 1 で引く）</summary>
        public int[] GetCameraTimeZones()
        {
            // Index by channel minus one, so channel 1 is element 0. The analyzer fills all 128
            // entries and uses the device offset where a camera has none.
            return _cameraTimeZones;
        }
    }
}
