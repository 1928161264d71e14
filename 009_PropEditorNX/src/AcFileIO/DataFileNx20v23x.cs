namespace Lorvolin.Bus.AdminConsole.AcFileIO
{
    /// <summary>
    /// NX200 V2.3x の設定ファイル入出力
    /// </summary>
    public class DataFileNx20v23x : DataFileCtrlNx
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DataFileNx20v23x()
            : base("NX200", 23)
        {
        }
    }
}
