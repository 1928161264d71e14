/*
 * Carries one interim search step to handlers: the target, the current status, the running match
 * count and the batch of results fetched this time. The completion arguments carry only a count,
 * but these carry the results themselves.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 検索途中経過イベント引数
    /// </summary>
    public class SearchProgressEventArgs : EventArgs
    {
        /// <summary>コンストラクタ</summary>
        public SearchProgressEventArgs(SearchTargetEquipmentInfo targetEquipment, SearchProcessStatus status,
            SearchResultCollection resultItems, int searchMatchCount)
        {
            // Set once here; the private setters keep every property read-only for handlers.
            TargetEquipment = targetEquipment;
            Status = status;
            ResultItems = resultItems;
            SearchMatchCount = searchMatchCount;
        }

        /// <summary>検索対象</summary>
        public SearchTargetEquipmentInfo TargetEquipment { get; private set; }
        /// <summary>検索状態</summary>
        public SearchProcessStatus Status { get; private set; }
        /// <summary>今回取得した結果</summary>
        public SearchResultCollection ResultItems { get; private set; }
        /// <summary>検索一致件数</summary>
        public int SearchMatchCount { get; private set; }
    }
}
