namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX300 V4.2x の設定ファイル入出力
    /// </summary>
    public class DataFileNx30v42x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx30v42x()
            : base("NX300", 42)
        {
        }
    }
}
