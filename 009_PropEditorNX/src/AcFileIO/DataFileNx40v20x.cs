namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX400 V2.0x の設定ファイル入出力
    /// </summary>
    public class DataFileNx40v20x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx40v20x()
            : base("NX400", 20)
        {
        }
    }
}
