namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX400 V2.3x の設定ファイル入出力
    /// </summary>
    public class DataFileNx40v23x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx40v23x()
            : base("NX400", 23)
        {
        }
    }
}
