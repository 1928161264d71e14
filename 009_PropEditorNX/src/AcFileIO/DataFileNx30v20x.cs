namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX300 V2.0x の設定ファイル入出力
    /// </summary>
    public class DataFileNx30v20x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx30v20x()
            : base("NX300", 20)
        {
        }
    }
}
