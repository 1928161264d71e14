namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX400 V1.0x の設定ファイル入出力
    /// </summary>
    public class DataFileNx40v10x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx40v10x()
            : base("NX400", 10)
        {
        }
    }
}
