namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX100 V4.0x の設定ファイル入出力
    /// </summary>
    public class DataFileNx10v40x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx10v40x()
            : base("NX100", 40)
        {
        }
    }
}
