using System;

namespace Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel
{
    /// <summary>
    /// 収録期間情報（機器毎に収集済みの期間、T_TIMELINECOLRANGE 1 行）
    /// </summary>
    [Serializable]
    public class TimeLineColRangeModel
    {
        /// <summary>装置ID</summary>
        public int EquipmentID { get; set; }
        /// <summary>番号（0 が最古）</summary>
        public int RecNo { get; set; }
        /// <summary>期間開始（UTC）</summary>
        public DateTime PeriodStart { get; set; }
        /// <summary>期間終了（UTC）</summary>
        public DateTime PeriodEnd { get; set; }
    }
}
