namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX300 V3.0x の設定ファイル入出力
    /// </summary>
    public class DataFileNx30v30x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx30v30x()
            : base("NX300", 30)
        {
        }
    }
}
