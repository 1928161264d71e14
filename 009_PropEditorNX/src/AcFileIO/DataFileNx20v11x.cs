namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX200 V1.1x の設定ファイル入出力
    /// </summary>
    public class DataFileNx20v11x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx20v11x()
            : base("NX200", 11)
        {
        }
    }
}
