namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX300 V4.3x の設定ファイル入出力
    /// </summary>
    public class DataFileNx30v43x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx30v43x()
            : base("NX300", 43)
        {
        }
    }
}
