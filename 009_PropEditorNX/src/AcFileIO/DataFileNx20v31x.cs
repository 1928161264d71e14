namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX200 V3.1x の設定ファイル入出力
    /// </summary>
    public class DataFileNx20v31x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx20v31x()
            : base("NX200", 31)
        {
        }
    }
}
