// Stand-in for LogDownload.exe: the log collection program of the admin console suite (not in the tree).
// The settings editor (PropEditorNX, Tool > Download) starts it as "<exe dir>/LogDownload.exe <EnableLog> <Language>";
// this stand-in prints the arguments it was started with and ends.
using System;

namespace Lorvolin.Bus.AdminConsole.LogDownload
{
    /// <summary>
    /// ログ採取アプリの代わり (起動引数を表示して終了する)
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.WriteLine("LogDownload: started with [" + string.Join(" ", args) + "]");
            return 0;
        }
    }
}
