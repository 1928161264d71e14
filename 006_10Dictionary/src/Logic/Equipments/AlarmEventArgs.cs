/*
 * Event arguments for one alarm from a camera on a piece of equipment: when it happened, which
 * equipment and camera raised it, the message text, display flags and optional face-matching
 * details. The constructor builds an AsDateTime from the GMT time, time zone and summer-time flag,
 * and it also keeps those three raw values, so callers can read either the combined date or its
 * parts. Every member of the outer class except Message is fixed after construction. The nested
 * FaceMatchingAlarmData is a separate serializable set of settable fields that the caller fills
 * and passes in.
 */
using System;

using Lorvolin.Bus.Asx.FW.DateLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// アラーム通知要求。
    /// </summary>
    public class AlarmEventArgs : EventArgs
    {
        private AsDateTime _date;
        
        private int _equipmentId;
        
        private int _cameraId;
        
        private string _message;
        
        /// <summary>
        /// ポップアップ
        /// </summary>
        private bool _popup;
        
        /// <summary>
        /// マップ
        /// </summary>
        private bool _map;
        
        private bool _picout;

        // NX対応で追加
        private bool _isFourStreamMatch;

        private DateTime _gmt;

        private int _timeZone;

        private bool _summertime;

        /// <summary>
        /// リピートフラグ
        /// </summary>
        private bool _repFlag;

        /// <summary>
        /// FMアラームデータ取得
        /// </summary>
        private FaceMatchingAlarmData _fmAlarmData;

        /// <summary>
        /// アラーム通知要求初期化。
        /// </summary>
        public AlarmEventArgs(DateTime gmt, int timeZone, bool summertime, int equipmentId, int cameraId, string message, bool popup, bool map, bool picout, bool isFourStreamMatch, FaceMatchingAlarmData fmAlarmData, bool repFlag)
        {
            // Date is derived once here from gmt, timeZone and summertime, and the same three
            // values are also stored as they are below. None of them has a setter, so the combined
            // date and the raw parts cannot drift apart after construction.
            _date = new AsDateTime(gmt, timeZone, summertime);

            _equipmentId = equipmentId;
            _cameraId = cameraId;
            _message = message;
            _popup = popup;
            _map = map;
            _picout = picout;
            _isFourStreamMatch = isFourStreamMatch;
            // fmAlarmData is stored by reference with no null check. FaceMatchingAlarmData has
            // public setters, so a caller that still holds the object and changes it also changes
            // what this event reports.
            _fmAlarmData = fmAlarmData;

            _gmt = gmt;
            _timeZone = timeZone;
            _summertime = summertime;
            _repFlag = repFlag;
        }

        /// <summary>
        /// 日時。
        /// </summary>
        public AsDateTime Date
        {
            // Returns the AsDateTime built in the constructor, and the same instance comes back on
            // every call.
            get { return _date; }
        }

        /// <summary>
        /// 装置Index。
        /// </summary>
        public int EquipmentId
        {
            get { return _equipmentId; }
        }

        /// <summary>
        /// カメラCH。
        /// </summary>
        public int CameraId
        {
            get { return _cameraId; }
        }

        /// <summary>
        /// メッセージ。
        /// </summary>
        public string Message
        {
            get { return _message; }
            // Message is the only settable member of the outer class, so a handler can replace the
            // text while every other value stays as constructed.
            set { _message = value; }
        }

        /// <summary>
        /// ポップアップ
        /// </summary>
        public bool Popup
        {
            get { return _popup; }
        }

        /// <summary>
        /// マップ
        /// </summary>
        public bool Map
        {
            get { return _map; }
        }

        /// <summary>
        /// 自動検索アラーム設定
        /// </summary>
        public bool Picout
        {
            get { return _picout; }
        }

        // NX対応で追加
        public bool IsFourStreamMatch
        {
            get { return _isFourStreamMatch; }
        }

        /// <summary>
        /// FMアラーム格納データ
        /// </summary>
        public FaceMatchingAlarmData FMAlarmData
        {
            get { return _fmAlarmData; }
        }

        /// <summary>
        /// 日付取得
        /// </summary>
        public DateTime GMT
        {
            // Returns the gmt argument unchanged, unlike Date, which combines it with the time
            // zone and the summer-time flag.
            get { return _gmt; }
        }

        /// <summary>
        /// タイムゾーン取得
        /// </summary>
        public int TimeZone 
        {
            get { return _timeZone; }
        }

        /// <summary>
        /// サマータイム取得
        /// </summary>
        public bool SummerTime 
        {
            get { return _summertime; }
        }

        /// <summary>
        /// リピートフラグ取得
        /// </summary>
        public bool RepFlag 
        {
            // Returns the repFlag argument as passed; nothing in this class derives or changes it.
            get { return _repFlag; }
        }

        /// <summary>
        /// FaceMatchingアラームデータクラス
        /// </summary>
        [Serializable]
        public class FaceMatchingAlarmData
        {
            /// <summary>
            /// GUID
            /// </summary>
            private string _guid;

            /// <summary>
            /// カテゴリ
            /// </summary>
            private int _category;

            /// <summary>
            /// スコア
            /// </summary>
            private double _score;

            /// <summary>
            /// 装置ID
            /// </summary>
            private int _svID;

            /// <summary>
            /// DCTpath
            /// </summary>
            private string _dctPath;

            /// <summary>
            /// REGpath
            /// </summary>
            private string _regPath;

            /// <summary>
            /// アラームID（yyyyMMddHHmmss999_セグメント）
            /// </summary>
            private string _almID;

            /// <summary>
            /// リストID
            /// </summary>
            private string _regID;

            /// <summary>
            /// エリアID
            /// </summary>
            private int _areaID;

            /// <summary>
            /// 監視モード
            /// </summary>
            private int _mode;

            /// <summary>
            /// GUID
            /// </summary>
            public string Guid
            {
                // Every property of FaceMatchingAlarmData is a plain get/set over its backing
                // field with no validation. Until a setter is called, strings stay null and
                // numbers stay zero.
                get { return _guid; }
                set { _guid = value; }
            }

            /// <summary>
            /// カテゴリ
            /// </summary>
            public int Category
            {
                get { return _category; }
                set { _category = value; }
            }

            /// <summary>
            /// スコア
            /// </summary>
            public double Score
            {
                // Score is a double stored without range checking; nothing here limits it to any
                // scale.
                get { return _score; }
                set { _score = value; }
            }

            /// <summary>
            /// 装置ID
            /// </summary>
            public int SvID
            {
                get { return _svID; }
                set { _svID = value; }
            }

            /// <summary>
            /// DCTpath
            /// </summary>
            public string DctPath
            {
                get { return _dctPath; }
                set { _dctPath = value; }
            }

            /// <summary>
            /// REGpath
            /// </summary>
            public string RegPath
            {
                get { return _regPath; }
                set { _regPath = value; }
            }

            /// <summary>
            /// アラームID（yyyyMMddHHmmss999_セグメント）
            /// </summary>
            public string AlmID
            {
                // The format in the summary is not enforced: any string, including null or empty,
                // is accepted and returned as is.
                get { return _almID; }
                set { _almID = value; }
            }

            /// <summary>
            /// リストID
            /// </summary>
            public string RegID
            {
                get { return _regID; }
                set { _regID = value; }
            }

            /// <summary>
            /// エリアID
            /// </summary>
            public int AreaID
            {
                // AreaID and Mode are plain integers whose allowed values are not checked here, so
                // zero is what an unset instance reports.
                get { return _areaID; }
                set { _areaID = value; }
            }

            /// <summary>
            /// 監視モード
            /// </summary>
            public int Mode
            {
                get { return _mode; }
                set { _mode = value; }
            }
        }
    }
}
