/*
 * Checks the two startup arguments, a receive URL and a display size. If either one is invalid, it
 * shows an error box and shuts the application down. Only when both pass does it open the main
 * window with them.
 */
using System.Windows;

namespace Lorvolin.Bus.Asx.Gui.ASMDownloadQueue
{
    /// <summary>
    /// ASMDownloadQueue 起動
    /// ASM300AP から「ASMDownloadQueue.exe 受信先URL 表示サイズ(0-100)」で起動される
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// 起動引数からMainWindowを生成
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // 引数不正
            if (e.Args.Length != 2)
            {
                MessageBox.Show(ASMDownloadQueue.Properties.Resources.ERR_MSG_BOOT_0001, ASMDownloadQueue.Properties.Resources.ERR_MSG_TITLE_BOOT,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                Shutdown();
                // Shutdown only requests the exit and does not end this handler, so this return is
                // what stops the code from reading the missing arguments.
                return;
            }

            // 表示サイズ不正
            int size;
            // The size must parse as an integer from 0 to 100, both ends included: "100" passes,
            // while "101", "-1" and "abc" fail.
            if (!int.TryParse(e.Args[1], out size) || size < 0 || 100 < size)
            {
                MessageBox.Show(ASMDownloadQueue.Properties.Resources.ERR_MSG_BOOT_0002, ASMDownloadQueue.Properties.Resources.ERR_MSG_TITLE_BOOT,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                Shutdown();
                return;
            }

            MainWindow window = new MainWindow(e.Args[0], size);
            window.Show();
        }
    }
}
