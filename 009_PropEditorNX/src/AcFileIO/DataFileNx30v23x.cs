namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX300 V2.3x の設定ファイル入出力
    /// </summary>
    public class DataFileNx30v23x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx30v23x()
            : base("NX300", 23)
        {
        }
    }
}
