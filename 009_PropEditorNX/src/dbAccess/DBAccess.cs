using System.IO;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.dbAccess
{
    /// <summary>
    /// データベースアクセス 基底
    /// </summary>
    public abstract class DBAccess
    {
        /// <summary>
        /// SQL を実行 (結果を返さない文)
        /// </summary>
        /// <param name="sql">SQL 文 (";" 区切りで複数可)</param>
        /// <returns>成否</returns>
        public abstract bool ExecSQL(string sql);

        /// <summary>
        /// SQL ファイルを実行
        /// </summary>
        /// <param name="path">SQL ファイルのパス (UTF-8)</param>
        /// <returns>成否</returns>
        public bool ExecFromFile(string path)
        {
            if (!File.Exists(path))
            {
                return false;
            }
            return ExecSQL(File.ReadAllText(path, Encoding.UTF8));
        }
    }
}
