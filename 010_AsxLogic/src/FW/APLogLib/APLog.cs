/*
 * Appends one formatted line per call to a daily log file, and Print and PrintEx both go through
 * the same private Write. Write reads the folder from ConstantManager on every call and resolves a
 * relative folder against the assembly path. It then creates the directory and appends the line
 * under one static lock, so lines from different threads in this process are not interleaved.
 */
using System;
using System.IO;
using System.Text;
using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.FW.APLogLib
{
    /// <summary>
    /// アプリケーションログ出力クラス
    /// </summary>
    /// <remarks>
    /// アセンブリと同じフォルダの Log\APLog_yyyyMMdd.log（ConstantManager の "APLogFolder"）に 1 行ずつ追記する。
    /// </remarks>
    public static class APLog
    {
        /// <summary>ログレベル（各世代の綴りを同値で持つ）</summary>
        public enum LogLevel
        {
            /// <summary>
            /// Each row gives several names the same number, so a value logs as one name for that
            /// number whichever spelling the caller used; Warning and WARN produce the same text.
            /// </summary>
            ERROR = 0, Error = ERROR,
            WARN = 1, Warning = WARN,
            INFO = 2, Info = INFO, NORMAL = INFO, Normal = INFO, MONITOR = INFO,
            DEBUG = 3, Debug = DEBUG, D = DEBUG, APP_DEBUG = DEBUG, LogLevel3 = DEBUG,
            TRACE = 4, Trace = TRACE, Trace3 = TRACE, Detail = TRACE,
        }

        /// <summary>ログカテゴリ名</summary>
        public enum CategoryName { NX400 }

        /// <summary>コンポーネント名</summary>
        public enum ComponentAP { Nx200, Nx300 }

        private static readonly object _lock = new object();

        /// <summary>
        /// ログを出力する
        /// </summary>
        /// <param name="category">カテゴリ（文字列または列挙値）</param>
        /// <param name="level">ログレベル</param>
        /// <param name="message">メッセージ</param>
        public static void Print(object category, LogLevel level, string message)
        {
            Write(category, level, message);
        }

        /// <summary>
        /// ログを出力する（拡張ログ）
        /// </summary>
        public static void PrintEx(object category, LogLevel level, string message)
        {
            Write(category, level, message);
        }

        private static void Write(object category, LogLevel level, string message)
        {
            try
            {
                // Only IOException and UnauthorizedAccessException are swallowed below; any other
                // exception raised in this block reaches the caller.
                string folder = ConstantManager.Instance.GetAsString("APLogFolder");
                if (!Path.IsPathRooted(folder))
                {
                    folder = Path.Combine(ConstantManager.GetAssemblyPath(), folder);
                }
                DateTime now = DateTime.Now;
                // The fields are the timestamp to the millisecond, the managed thread ID, the
                // category's ToString (an enum shows its name), the level name and the message,
                // ending with a newline so each call adds exactly one line.
                string line = string.Format("{0:yyyy/MM/dd HH:mm:ss.fff} [{1}] [{2}] [{3}] {4}{5}",
                    now, System.Threading.Thread.CurrentThread.ManagedThreadId, category, level, message, Environment.NewLine);
                lock (_lock)
                {
                    Directory.CreateDirectory(folder);
                    // The file name uses the same now as the timestamp, so a line written just
                    // after midnight goes into the new day's file with that day's date.
                    File.AppendAllText(Path.Combine(folder, "APLog_" + now.ToString("yyyyMMdd") + ".log"), line, Encoding.UTF8);
                }
            }
            catch (IOException)
            {
                // ログ出力失敗は処理を止めない
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
