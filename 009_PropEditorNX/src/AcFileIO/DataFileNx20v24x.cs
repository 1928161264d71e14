namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX200 V2.4x の設定ファイル入出力
    /// </summary>
    public class DataFileNx20v24x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx20v24x()
            : base("NX200", 24)
        {
        }
    }
}
