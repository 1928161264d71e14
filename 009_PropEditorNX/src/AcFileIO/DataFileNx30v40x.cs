namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX300 V4.0x の設定ファイル入出力
    /// </summary>
    public class DataFileNx30v40x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx30v40x()
            : base("NX300", 40)
        {
        }
    }
}
