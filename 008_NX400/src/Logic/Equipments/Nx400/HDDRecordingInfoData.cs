/*
 * Holds one record of recording information for a disk: its name, size, remaining recordable
 * capacity, the recording start and (maximum) end times, and the actual recording start and end
 * times. Every value is passed to the constructor and exposed through get-only properties, so an
 * instance does not change after it is built. The class does no checking or conversion of its own,
 * so units and time zones are whatever the caller supplies.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// HDD記録情報データ
    /// </summary>
    public class HDDRecordingInfoData
    {
        /// <summary>
        /// These initial values are always replaced, because the constructor assigns every field.
        /// DateTime.MinValue and zero therefore appear through the properties only if the caller
        /// passes them.
        /// </summary>
        private string _diskName = string.Empty;
        private int _diskSize = 0;
        private int _remainingCapacity = 0;
        private DateTime _recordingStartTime = DateTime.MinValue;
        private DateTime _recordingEndTime = DateTime.MinValue;
        private DateTime _actualRecordingStartTime = DateTime.MinValue;
        private DateTime _actualRecordingEndTime = DateTime.MinValue;

        /// <summary>
        /// ディスク名
        /// </summary>
        public string DiskName
        {
            get { return _diskName; }
        }

        /// <summary>
        /// ディスク容量
        /// </summary>
        public int DiskSize
        {
            get { return _diskSize; }
        }

        /// <summary>
        /// 記録可能残容量
        /// </summary>
        public int RemainingCapacity
        {
            get { return _remainingCapacity; }
        }

        /// <summary>
        /// 録画開始日時
        /// </summary>
        public DateTime RecordingStartTime
        {
            get { return _recordingStartTime; }
        }

        /// <summary>
        /// （最大）記録終了日時 - （最大）録画終了日時です
        /// </summary>
        public DateTime RecordingEndTime
        {
            get { return _recordingEndTime; }
        }

        /// <summary>
        /// 実際の記録開始日時
        /// </summary>
        public DateTime ActualRecordingStartTime
        {
            get { return _actualRecordingStartTime; }
        }

        /// <summary>
        /// 実際の記録終了日時
        /// </summary>
        public DateTime ActualRecordingEndTime
        {
            get { return _actualRecordingEndTime; }
        }

        /// <summary>
        /// HDD記録情報クラス データコンストラクタ
        /// </summary>
        /// <param name="diskName">ディスク名</param>
        /// <param name="diskSize">ディスク容量</param>
        /// <param name="remainingCapacity">記録可能残容量</param>
        /// <param name="recordingStartTime">録画開始日時</param>
        /// <param name="recordingEndTime">（最大）記録終了日時 - （最大）録画終了日時です</param>
        /// <param name="actualRecordingStartTime">実際の記録開始日時</param>
        /// <param name="actualRecordingEndTime">実際の記録終了日時</param>
        public HDDRecordingInfoData(string diskName, 
            int diskSize,
            int remainingCapacity,
            DateTime recordingStartTime,
            DateTime recordingEndTime,
            DateTime actualRecordingStartTime,
            DateTime actualRecordingEndTime)
        {
            // Values are stored as given with no validation. A null diskName stays null, and an
            // end time earlier than its start time is kept as it is.
            _diskName = diskName;
            _diskSize = diskSize;
            _remainingCapacity = remainingCapacity;
            _recordingStartTime = recordingStartTime;
            _recordingEndTime = recordingEndTime;
            _actualRecordingStartTime = actualRecordingStartTime;
            _actualRecordingEndTime = actualRecordingEndTime;
        }
    }
}
