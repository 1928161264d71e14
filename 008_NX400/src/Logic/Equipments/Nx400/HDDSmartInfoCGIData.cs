namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// HDDSmart情報データ
    /// </summary>
    public class HDDSmartInfoCGIData
    {
        /// <summary>
        /// All three values are fixed at construction and stored without null checks. In the CSV
        /// analyzer, ItemName comes from the header row, ID from the "ID" row and ItemValue from
        /// the data cell in the same column.
        /// </summary>
        private string _itemName;
        private string _id;
        private string _itemValue;

        /// <summary>
        /// アイテム名
        /// </summary>
        public string ItemName
        {
            get { return _itemName; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get { return _id; }
        }

        /// <summary>
        /// アイテム値
        /// </summary>
        public string ItemValue
        {
            get { return _itemValue; }
        }

        /// <summary>
        /// HDDSmart情報クラス データコンストラクタ
        /// </summary>
        /// <param name="itemName">アイテム名</param>
        /// <param name="id">ID</param>
        /// <param name="itemValue">アイテム値</param>
        public HDDSmartInfoCGIData(string itemName, string id, string itemValue)
        {
            _itemName = itemName;
            _id = id;
            _itemValue = itemValue;
        }
    }
}
