namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX100 V3.1x の設定ファイル入出力
    /// </summary>
    public class DataFileNx10v31x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx10v31x()
            : base("NX100", 31)
        {
        }
    }
}
