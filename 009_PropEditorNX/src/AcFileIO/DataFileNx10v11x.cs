namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX100 V1.1x の設定ファイル入出力
    /// </summary>
    public class DataFileNx10v11x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx10v11x()
            : base("NX100", 11)
        {
        }
    }
}
