using System.ServiceProcess;

namespace WindowsService1
{
    /// <summary>
    /// ASM300 タイムラインサーバサービス（asm300tlsrv.exe）
    /// </summary>
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイント
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new TimeLineServerService());
        }
    }
}
