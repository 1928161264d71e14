namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX200 V2.0x の設定ファイル入出力
    /// </summary>
    public class DataFileNx20v20x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx20v20x()
            : base("NX200", 20)
        {
        }
    }
}
