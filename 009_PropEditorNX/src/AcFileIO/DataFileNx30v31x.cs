namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX300 V3.1x の設定ファイル入出力
    /// </summary>
    public class DataFileNx30v31x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx30v31x()
            : base("NX300", 31)
        {
        }
    }
}
