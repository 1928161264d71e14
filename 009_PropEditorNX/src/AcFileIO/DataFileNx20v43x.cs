namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX200 V4.3x の設定ファイル入出力
    /// </summary>
    public class DataFileNx20v43x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx20v43x()
            : base("NX200", 43)
        {
        }
    }
}
