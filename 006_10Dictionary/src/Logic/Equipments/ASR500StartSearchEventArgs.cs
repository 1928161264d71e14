/*
 * Carries the inputs of a search-start request as event arguments: the search condition, the
 * target equipment information and the maximum search count. All three are fixed at construction
 * and exposed through read-only properties.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// ASR500検索開始要求。
    /// </summary>
    public class ASR500StartSearchEventArgs : EventArgs
    {
        private SearchCondition _searchCondition;
        
        private SearchTargetEquipmentInfo _searchTargetEquipmentInfo;

        private int _maxSearchNum;

        /// <summary>
        /// Stores the arguments as given, with no null or range checks, so SearchCondition or
        /// SearchTargetEquipmentInfo may be null and MaxSearchNum may be zero or negative.
        /// </summary>
        public ASR500StartSearchEventArgs(SearchCondition searchCondition, SearchTargetEquipmentInfo searchTargetEquipmentInfo, int maxSearchNum)
        {
            _searchCondition = searchCondition;
            _searchTargetEquipmentInfo = searchTargetEquipmentInfo;
            _maxSearchNum = maxSearchNum;
        }

        public SearchCondition SearchCondition
        {
            get { return _searchCondition; }
        }

        public SearchTargetEquipmentInfo SearchTargetEquipmentInfo
        {
            get { return _searchTargetEquipmentInfo; }
        }

        public int MaxSearchNum
        {
            get { return _maxSearchNum; }
        }
    }
}
