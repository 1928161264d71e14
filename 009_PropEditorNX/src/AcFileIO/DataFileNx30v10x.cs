namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX300 V1.0x の設定ファイル入出力
    /// </summary>
    public class DataFileNx30v10x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx30v10x()
            : base("NX300", 10)
        {
        }
    }
}
