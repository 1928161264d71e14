namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX200 V3.0x の設定ファイル入出力
    /// </summary>
    public class DataFileNx20v30x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx20v30x()
            : base("NX200", 30)
        {
        }
    }
}
