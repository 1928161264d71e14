namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX400 V4.0x の設定ファイル入出力
    /// </summary>
    public class DataFileNx40v40x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx40v40x()
            : base("NX400", 40)
        {
        }
    }
}
