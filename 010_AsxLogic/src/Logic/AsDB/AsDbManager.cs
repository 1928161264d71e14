/*
 * Finds the SQLite file named by the ASDBFile constant and opens a connection to it. The schema
 * script is run on every open, so callers get ready tables. Other helpers bind values to
 * positional @pN parameters and convert column values to int or string. The table classes use
 * these helpers from their own connections.
 */
using System.Data;
using System.IO;
using System.Text;
using Lorvolin.Bus.Asx.FW.Common;
using Mono.Data.Sqlite;

namespace Lorvolin.Bus.Asx.Logic.AsDB
{
    /// <summary>
    /// ASM300 DB（SQLite ファイル）への接続
    /// </summary>
    /// <remarks>
    /// DB ファイルは定数 ASDBFile（相対パスはアセンブリのフォルダ基準）。開くたびに AsDbSchema.sql を実行して表を用意する。
    /// </remarks>
    public static class AsDbManager
    {
        /// <summary>スキーマファイル名</summary>
        public const string SchemaFileName = "AsDbSchema.sql";

        /// <summary>DB ファイルのパス</summary>
        public static string DbPath
        {
            get
            {
                string path = ConstantManager.Instance.GetAsString("ASDBFile");
                // A rooted path is used as given. A relative one such as "db\as.db" is taken under
                // the assembly folder, not the working directory.
                return Path.IsPathRooted(path) ? path : Path.Combine(ConstantManager.GetAssemblyPath(), path);
            }
        }

        /// <summary>DB を開く</summary>
        public static SqliteConnection Open()
        {
            SqliteConnection connection = new SqliteConnection("Data Source=" + DbPath + ";Version=3");
            // The schema script runs on every Open, so each statement in it must succeed when the
            // tables already exist; otherwise every open after the first fails.
            connection.Open();
            using (SqliteCommand command = connection.CreateCommand())
            {
                // The schema file is read from the assembly folder, whatever folder the database
                // file is in.
                command.CommandText = File.ReadAllText(Path.Combine(ConstantManager.GetAssemblyPath(), SchemaFileName), Encoding.UTF8);
                command.ExecuteNonQuery();
            }
            return connection;
        }

        /// <summary>パラメータ付きコマンドを作る（値は @p0, @p1, ... の順）</summary>
        internal static SqliteCommand Command(SqliteConnection connection, string sql, params object[] values)
        {
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                // Values bind by position: Command(c, "... @p0 ... @p1", 7, "x") binds 7 to @p0
                // and "x" to @p1. Adding a value means adding a placeholder with the matching
                // number.
                command.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return command;
        }

        /// <summary>整数列を読む</summary>
        internal static int Int(IDataRecord record, string name)
        {
            // A NULL column arrives as DBNull, which Convert.ToInt32 rejects with
            // InvalidCastException.
            return System.Convert.ToInt32(record[name]);
        }

        /// <summary>文字列列を読む</summary>
        internal static string Str(IDataRecord record, string name)
        {
            // A NULL column arrives as DBNull, which Convert.ToString turns into an empty string.
            return System.Convert.ToString(record[name]);
        }
    }
}
