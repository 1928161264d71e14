namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX100 V1.0x の設定ファイル入出力
    /// </summary>
    public class DataFileNx10v10x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx10v10x()
            : base("NX100", 10)
        {
        }
    }
}
