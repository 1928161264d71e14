namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX400 V2.1x の設定ファイル入出力
    /// </summary>
    public class DataFileNx40v21x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx40v21x()
            : base("NX400", 21)
        {
        }
    }
}
