/*
 * Makes sure the timeline SQLite file exists and passes an integrity check, then runs the schema
 * script against it. A damaged file is copied aside and deleted, so the next step finds it missing
 * and marks it as created. The schema script runs on every construction, whether or not the file
 * is new. Any failure sets State to -1 and is logged, not thrown.
 */
using System;
using System.IO;
using System.Text;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.Logic.AsDB;
using Mono.Data.Sqlite;

namespace Lorvolin.Bus.Asx.FW.Common
{
    /// <summary>
    /// DB ファイルの確認と復旧
    /// </summary>
    /// <remarks>
    /// DB ファイルが無い、または整合性検査（PRAGMA integrity_check）に通らない場合、
    /// 壊れたファイルを .bak に退避して空の DB を作り直す。表はスキーマファイル（CREATE TABLE IF NOT EXISTS）で毎回用意する。
    /// </remarks>
    public class DBDatafileRecovery
    {
        /// <summary>DB ファイル種別</summary>
        public enum DBFileType
        {
            /// <summary>タイムライン DB（astldb.db）</summary>
            LocalDB,
        }

        /// <summary>タイムライン DB のスキーマファイル名（実行ファイルと同じフォルダ）</summary>
        public const string LocalDBSchemaFileName = "astldb.sql";

        /// <summary>正常</summary>
        public const int STATE_NORMAL = 0;
        /// <summary>作成または復旧した</summary>
        public const int STATE_RECOVERED = 1;
        /// <summary>復旧に失敗した</summary>
        public const int STATE_ERROR = -1;

        /// <summary>コンストラクタ（確認と復旧を行い State に結果を残す）</summary>
        /// <param name="type">DB ファイル種別</param>
        public DBDatafileRecovery(DBFileType type)
        {
            string path = TimeLineInfo.DBFilePath;
            try
            {
                State = STATE_NORMAL;
                // A missing file is not checked here; the next step handles it.
                if (File.Exists(path) && !Check(path))
                {
                    // Overwrite is on, so an older .bak is replaced and only the latest damaged
                    // copy is kept.
                    File.Copy(path, path + ".bak", true);
                    File.Delete(path);
                }
                if (!File.Exists(path))
                {
                    // Set both on first start and after a damaged file was removed; the file
                    // itself is created when the connection opens below.
                    State = STATE_RECOVERED;
                    APLog.Print("DBDatafileRecovery", APLog.LogLevel.Info, "DB file created: " + path);
                }
                // The folder must exist before the connection opens, because SQLite creates the
                // file but not missing folders.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // A missing schema file throws into the catch and sets State to -1, even when the
                // database file itself was fine.
                string schema = File.ReadAllText(Path.Combine(ConstantManager.GetAssemblyPath(), LocalDBSchemaFileName), Encoding.UTF8);
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Version=3"))
                {
                    connection.Open();
                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        command.CommandText = schema;
                        // The whole script is sent as one command text.
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Replaces any earlier State, including 1 from a file that was just created.
                State = STATE_ERROR;
                APLog.Print("DBDatafileRecovery", APLog.LogLevel.Error, "DB file recovery failed: " + path + " ex=" + ex.Message);
            }
        }

        /// <summary>結果（0: 正常、1: 作成・復旧した、-1: 失敗）</summary>
        public int State { get; private set; }

        /// <summary>整合性検査</summary>
        private static bool Check(string path)
        {
            try
            {
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Version=3"))
                {
                    connection.Open();
                    using (SqliteCommand command = connection.CreateCommand())
                    {
                        command.CommandText = "PRAGMA integrity_check";
                        // SQLite returns a single "ok" row when it finds no problem; any other
                        // first row counts as damaged.
                        return "ok" == Convert.ToString(command.ExecuteScalar());
                    }
                }
            }
            catch (SqliteException)
            {
                // A file that cannot be opened as a database counts as damaged; any other
                // exception type reaches the constructor's catch.
                return false;
            }
        }
    }
}
