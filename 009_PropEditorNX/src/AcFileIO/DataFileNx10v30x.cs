namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX100 V3.0x の設定ファイル入出力
    /// </summary>
    public class DataFileNx10v30x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx10v30x()
            : base("NX100", 30)
        {
        }
    }
}
