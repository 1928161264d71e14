namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX400 V4.1x の設定ファイル入出力
    /// </summary>
    public class DataFileNx40v41x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx40v41x()
            : base("NX400", 41)
        {
        }
    }
}
