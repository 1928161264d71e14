namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX100 V4.1x の設定ファイル入出力
    /// </summary>
    public class DataFileNx10v41x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx10v41x()
            : base("NX100", 41)
        {
        }
    }
}
