namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX400 V2.2x の設定ファイル入出力
    /// </summary>
    public class DataFileNx40v22x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx40v22x()
            : base("NX400", 22)
        {
        }
    }
}
