namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX200 V4.2x の設定ファイル入出力
    /// </summary>
    public class DataFileNx20v42x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx20v42x()
            : base("NX200", 42)
        {
        }
    }
}
