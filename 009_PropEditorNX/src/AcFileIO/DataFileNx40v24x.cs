namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX400 V2.4x の設定ファイル入出力
    /// </summary>
    public class DataFileNx40v24x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx40v24x()
            : base("NX400", 24)
        {
        }
    }
}
