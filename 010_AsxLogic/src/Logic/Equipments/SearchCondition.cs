using System.Collections.Generic;
using Lorvolin.Bus.Asx.FW.DateLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 検索条件
    /// </summary>
    public class SearchCondition
    {
        /// <summary>検索開始日時</summary>
        public AsDateTime StartTime { get; set; }
        /// <summary>検索終了日時</summary>
        public AsDateTime EndTime { get; set; }
        /// <summary>カメラアラーム</summary>
        public SearchEventExistence CamAlmSearch { get; set; }
        /// <summary>端子アラーム</summary>
        public SearchEventExistence TrmSearch { get; set; }
        /// <summary>コマンドアラーム</summary>
        public SearchEventExistence ComSearch { get; set; }
        /// <summary>緊急録画</summary>
        public SearchEventExistence EmergencySearch { get; set; }
        /// <summary>マニュアル録画</summary>
        public SearchEventExistence ManualSearch { get; set; }
        /// <summary>スケジュール録画</summary>
        public SearchEventExistence ScheduleSearch { get; set; }
        /// <summary>VMD</summary>
        public SearchEventExistence VmdSearch { get; set; }
        /// <summary>ビデオロス</summary>
        public SearchEventExistence LossSearch { get; set; }
        /// <summary>ストリーム録画</summary>
        public SearchEventExistence StreamSearch { get; set; }
        /// <summary>SD バックアップ</summary>
        public SearchEventExistence SdBackupSearch { get; set; }
        /// <summary>iVMD 端子</summary>
        public SearchEventExistence iVMDtrmSearch { get; set; }
        /// <summary>置き去り検知</summary>
        public SearchEventExistence LeftDetectSearch { get; set; }
        /// <summary>方向検知</summary>
        public SearchEventExistence DirectionDetectSearch { get; set; }
        /// <summary>妨害検知</summary>
        public SearchEventExistence InterferenceDetectSearch { get; set; }
        /// <summary>動き検知</summary>
        public SearchEventExistence MotionDetectSearch { get; set; }
        /// <summary>滞留検知</summary>
        public SearchEventExistence RetentionDetectSearch { get; set; }
        /// <summary>iVMD ユーザ定義（番号→有無）</summary>
        public Dictionary<int, bool> IvmdUserDefinedDic { get; set; }
        /// <summary>VMD 検索領域（領域ごとに EN, ST_X, ST_Y, ED_X, ED_Y）</summary>
        public List<int[]> VmdCoordinates { get; set; }
    }
}
