namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX200 V4.0x の設定ファイル入出力
    /// </summary>
    public class DataFileNx20v40x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx20v40x()
            : base("NX200", 40)
        {
        }
    }
}
