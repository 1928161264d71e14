namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX200 V2.2x の設定ファイル入出力
    /// </summary>
    public class DataFileNx20v22x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx20v22x()
            : base("NX200", 22)
        {
        }
    }
}
