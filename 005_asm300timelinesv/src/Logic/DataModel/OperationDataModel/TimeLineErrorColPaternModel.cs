/*
 * Carries the values for one error-data fetch as a single object. The constructor copies them into
 * properties with private setters, so code outside the class can only read them afterwards.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel
{
    /// <summary>
    /// エラーデータ取得スレッドへの引数
    /// </summary>
    public class TimeLineErrorColPaternModel
    {
        /// <summary>コンストラクタ</summary>
        /// <param name="idx">機器テーブルインデックス</param>
        /// <param name="generateTime">エラー情報登録日時</param>
        /// <param name="equipmentId">装置ID</param>
        /// <param name="periodStart">範囲開始日時</param>
        /// <param name="periodEnd">範囲終了日時</param>
        public TimeLineErrorColPaternModel(int idx, DateTime generateTime, int equipmentId, DateTime periodStart, DateTime periodEnd)
        {
            // Generate time and device ID together are the pair DeleteTimeLineColErrorInfo takes
            // to remove a single error row.
            Idx = idx;
            GenerateTime = generateTime;
            EquipmentId = equipmentId;
            PeriodStart = periodStart;
            PeriodEnd = periodEnd;
        }

        /// <summary>機器テーブルインデックス</summary>
        public int Idx { get; private set; }
        /// <summary>エラー情報登録日時</summary>
        public DateTime GenerateTime { get; private set; }
        /// <summary>装置ID</summary>
        public int EquipmentId { get; private set; }
        /// <summary>範囲開始日時</summary>
        public DateTime PeriodStart { get; private set; }
        /// <summary>範囲終了日時</summary>
        public DateTime PeriodEnd { get; private set; }
    }
}
