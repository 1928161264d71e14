namespace Lorvolin.Bus.AdminConsole.dbAccess
{
    /// <summary>
    /// メモリ上の SQLite データベース
    /// </summary>
    public class DBMemAccess : SQLiteAccess
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DBMemAccess()
            : base("Data Source=:memory:")
        {
        }
    }
}
