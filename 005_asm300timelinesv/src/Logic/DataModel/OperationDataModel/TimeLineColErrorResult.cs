using System;

namespace Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel
{
    /// <summary>
    /// 収集エラー情報（収集に失敗した期間、T_TIMELINECOLERROR 1 行）
    /// </summary>
    [Serializable]
    public class TimeLineColErrorResult
    {
        /// <summary>装置ID</summary>
        public int EquipmentId { get; set; }
        /// <summary>登録日時（UTC）</summary>
        public DateTime GenerateTime { get; set; }
        /// <summary>期間開始（UTC）</summary>
        public DateTime PeriodStart { get; set; }
        /// <summary>期間終了（UTC）</summary>
        public DateTime PeriodEnd { get; set; }
    }
}
