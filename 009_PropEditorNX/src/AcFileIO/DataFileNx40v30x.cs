namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX400 V3.0x の設定ファイル入出力
    /// </summary>
    public class DataFileNx40v30x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx40v30x()
            : base("NX400", 30)
        {
        }
    }
}
