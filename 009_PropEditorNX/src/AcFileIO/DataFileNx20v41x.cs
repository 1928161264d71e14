namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX200 V4.1x の設定ファイル入出力
    /// </summary>
    public class DataFileNx20v41x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx20v41x()
            : base("NX200", 41)
        {
        }
    }
}
