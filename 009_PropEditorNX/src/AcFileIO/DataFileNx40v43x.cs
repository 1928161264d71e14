namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX400 V4.3x の設定ファイル入出力
    /// </summary>
    public class DataFileNx40v43x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx40v43x()
            : base("NX400", 43)
        {
        }
    }
}
