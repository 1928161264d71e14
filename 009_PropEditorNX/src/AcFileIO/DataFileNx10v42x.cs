namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX100 V4.2x の設定ファイル入出力
    /// </summary>
    public class DataFileNx10v42x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx10v42x()
            : base("NX100", 42)
        {
        }
    }
}
