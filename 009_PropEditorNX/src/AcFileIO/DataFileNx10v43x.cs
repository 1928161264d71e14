namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX100 V4.3x の設定ファイル入出力
    /// </summary>
    public class DataFileNx10v43x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx10v43x()
            : base("NX100", 43)
        {
        }
    }
}
