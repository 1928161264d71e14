namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX200 V1.0x の設定ファイル入出力
    /// </summary>
    public class DataFileNx20v10x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx20v10x()
            : base("NX200", 10)
        {
        }
    }
}
