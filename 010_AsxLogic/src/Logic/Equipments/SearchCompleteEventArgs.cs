/*
 * Carries the final outcome of one equipment search to handlers: the target, the total match
 * count, how many result items were actually fetched, and the end status.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 検索完了イベント引数
    /// </summary>
    public class SearchCompleteEventArgs : EventArgs
    {
        /// <summary>コンストラクタ</summary>
        public SearchCompleteEventArgs(SearchTargetEquipmentInfo targetEquipment, int searchMatchCount,
            int resultItemCount, SearchProcessStatus status)
        {
            // All values are fixed here; the private setters keep them read-only for handlers.
            TargetEquipment = targetEquipment;
            SearchMatchCount = searchMatchCount;
            ResultItemCount = resultItemCount;
            Status = status;
        }

        /// <summary>検索対象</summary>
        public SearchTargetEquipmentInfo TargetEquipment { get; private set; }
        /// <summary>検索一致件数</summary>
        public int SearchMatchCount { get; private set; }
        /// <summary>取得した結果件数</summary>
        public int ResultItemCount { get; private set; }
        /// <summary>検索状態</summary>
        public SearchProcessStatus Status { get; private set; }
    }
}
