namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX400 V4.2x の設定ファイル入出力
    /// </summary>
    public class DataFileNx40v42x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx40v42x()
            : base("NX400", 42)
        {
        }
    }
}
