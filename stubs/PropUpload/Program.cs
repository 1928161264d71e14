// Stand-in for PropUpload.exe: the settings upload program of the admin console suite (not in the tree).
// The settings editor (PropEditorNX, Tool > Upload) starts it as "<exe dir>/PropUpload.exe <EnableLog> <Language>";
// this stand-in prints the arguments it was started with and ends.
using System;

namespace Lorvolin.Bus.AdminConsole.PropUpload
{
    /// <summary>
    /// アップロードアプリの代わり (起動引数を表示して終了する)
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.WriteLine("PropUpload: started with [" + string.Join(" ", args) + "]");
            return 0;
        }
    }
}
