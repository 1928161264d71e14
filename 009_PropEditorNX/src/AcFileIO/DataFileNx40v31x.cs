namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX400 V3.1x の設定ファイル入出力
    /// </summary>
    public class DataFileNx40v31x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx40v31x()
            : base("NX400", 31)
        {
        }
    }
}
