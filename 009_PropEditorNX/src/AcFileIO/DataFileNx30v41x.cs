namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX300 V4.1x の設定ファイル入出力
    /// </summary>
    public class DataFileNx30v41x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx30v41x()
            : base("NX300", 41)
        {
        }
    }
}
