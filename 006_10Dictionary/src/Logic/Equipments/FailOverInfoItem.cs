/*
 * Mutable fail-over state: a status, a mode, an NVR index and a dictionary of NVR entries keyed by
 * integer. The constructor creates the dictionary and sets the status to NoOperation; mode and
 * index keep their default values until set.
 */
using System.Collections.Generic;
using Lorvolin.Bus.Asx.FW.Equipments;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// FailOver情報項目。
    /// </summary>
    public class FailOverInfoItem
    {
        private FailOverStatus _failOverStatus;

        private FailOverMode _mode;

        private int _nvrIndex;

        private Dictionary<int, string> _nvrList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FailOverInfoItem() 
        {
            // The dictionary is created once here and NvrList has no setter, so callers fill and
            // clear this same instance. Add with an existing key throws ArgumentException, while
            // the indexer overwrites the entry.
            _nvrList = new Dictionary<int,string>();
            _failOverStatus = FailOverStatus.NoOperation;
        }

        /// <summary>
        /// Failoverステータス
        /// </summary>
        public FailOverStatus FailOverStatus 
        {
            get { return _failOverStatus; }
            set { _failOverStatus = value; }
        }

        /// <summary>
        /// Failoverモード
        /// </summary>
        public FailOverMode Mode 
        {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// NvrIndex
        /// </summary>
        public int NVRIndex 
        {
            get { return _nvrIndex; }
            set { _nvrIndex = value; }
        }

        /// <summary>
        /// Nvr格納リスト
        /// </summary>
        public Dictionary<int, string> NvrList 
        {
            get { return _nvrList; }
        }
    }
}
