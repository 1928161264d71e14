namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX300 V2.4x の設定ファイル入出力
    /// </summary>
    public class DataFileNx30v24x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx30v24x()
            : base("NX300", 24)
        {
        }
    }
}
