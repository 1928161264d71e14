/*
 * Implements DBAccess on one SQLite connection that is opened in the constructor and shared by
 * every later call. ExecFromFile in the base class therefore runs a whole script through ExecSQL
 * on that connection, and SelectDB reads rows into a DataTable.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace Lorvolin.Bus.AdminConsole.dbAccess
{
    /// <summary>
    /// SQLite データベースアクセス
    /// </summary>
    public class SQLiteAccess : DBAccess
    {
        /// <summary>接続</summary>
        protected SqliteConnection _connection;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="connectionString">接続文字列</param>
        public SQLiteAccess(string connectionString)
        {
            _connection = new SqliteConnection(connectionString);
            // Open runs here, so a bad connection string makes the constructor throw instead of
            // returning an unusable object.
            _connection.Open();
        }

        /// <summary>
        /// SQL を実行 (結果を返さない文)
        /// </summary>
        public override bool ExecSQL(string sql)
        {
            try
            {
                using (SqliteCommand cmd = _connection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (SqliteException)
            {
                // Only SqliteException becomes false; any other exception type propagates to the
                // caller.
                return false;
            }
        }

        /// <summary>
        /// 検索結果をテーブルに読み込む
        /// </summary>
        /// <param name="table">格納先</param>
        /// <param name="sql">SELECT 文</param>
        /// <returns>成否</returns>
        public bool SelectDB(DataTable table, string sql)
        {
            try
            {
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(sql, _connection))
                {
                    // Fill adds the result rows to whatever the table already holds, so pass an
                    // empty table to get only this query's rows.
                    adapter.Fill(table);
                }
                return true;
            }
            catch (SqliteException)
            {
                return false;
            }
        }
    }
}
