namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX300 V2.2x の設定ファイル入出力
    /// </summary>
    public class DataFileNx30v22x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx30v22x()
            : base("NX300", 22)
        {
        }
    }
}
