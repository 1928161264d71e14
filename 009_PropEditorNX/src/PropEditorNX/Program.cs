/*
 * Starts the editor. It sets visual styles, the data path and the display language, loads the word
 * files, then reads up to three arguments. A loop creates a controller for the requested version,
 * sets its new-file template from the latest version of the same model, and shows it modally. When
 * the editor closes without CloseEditorFlag, the loop opens it again with the version and file the
 * controller reports. Returns 1 if the words cannot be loaded or the version is unknown, otherwise
 * 0.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 設定エディタの起動 (管理コンソールのホストが行っていた処理)
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// エントリポイント
        /// </summary>
        /// <param name="args">[0] バージョン (Define.NvRecVersion の名前, 省略時 Nx4VLatest)  [1] 開く設定ファイル (省略可, "" で省略)
        /// [2] 色モード (0:標準 1:白 2:黒, 省略時 0)</param>
        /// <returns>0: 正常終了 1: 起動できない</returns>
        [STAThread]
        public static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Word files and other data are read from a Data folder beside the executable.
            SharedInstance.DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

            // 表示言語は OS の表示言語 (日本語以外は英語)
            SharedInstance.Language = (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ja")
                ? WordingCtrl.LanguageType.JPN : WordingCtrl.LanguageType.ENG;
            // Wording must be loaded before any controller is created, since the font settings are
            // stored in SharedInstance here.
            if (!SetupWording())
            {
                Console.Error.WriteLine("PropEditorNX: cannot read the word files in " + SharedInstance.DataPath);
                return 1;
            }

            // The default is the model key, then "V", then the latest version key.
            string version = (args.Length > 0) ? args[0] : Define.ModelKeyNX400 + "V" + Define.VersionKeyLatest;
            // An empty second argument counts as no file; a relative path is resolved against the
            // current directory.
            string inputPath = (args.Length > 1 && args[1].Length > 0) ? Path.GetFullPath(args[1]) : null;
            // A third argument that is not an integer makes int.Parse throw before any window
            // opens.
            int colorMode = (args.Length > 2) ? int.Parse(args[2], CultureInfo.InvariantCulture) : 0;

            while (true)
            {
                PropEditorNXMainController controller = PropEditorNXMainController.CreateController(version, Define.ActionMode.Exec, colorMode);
                if (controller == null)
                {
                    Console.Error.WriteLine("PropEditorNX: unknown version '" + version + "'");
                    return 1;
                }

                // 新規作成は最新のテンプレートから
                PropEditorNXMainController latest = PropEditorNXMainController.CreateController(
                    version.Substring(0, 3) + "V" + Define.VersionKeyLatest, Define.ActionMode.Exec, 0);
                controller.NewSetFilePath = latest.InputBinPath;
                // File choice order: the path passed in, then the controller's own default, then
                // the latest template.
                if (inputPath != null)
                {
                    controller.InputBinPath = inputPath;
                }
                else if (controller.InputBinPath.Length == 0)
                {
                    controller.InputBinPath = latest.InputBinPath;
                }

                controller.Initialize();
                // Blocks until the editor window closes.
                controller.ShowDialog();

                // 「開く」で閉じられたら、選ばれたファイルのバージョンで開き直す
                if (controller.CloseEditorFlag)
                {
                    break;
                }
                // The next round reopens the editor with the version and output path the
                // controller reports.
                version = controller.VerNo;
                inputPath = controller.OutPutBinPath;
                controller.Dispose();
            }
            return 0;
        }

        /// <summary>
        /// ことばファイルを表示言語で読み込む
        /// </summary>
        /// <returns>成否</returns>
        private static bool SetupWording()
        {
            WordingCtrl wording = new WordingCtrl();
            string[] files =
            {
                Path.Combine(SharedInstance.DataPath, "words_Common.csv"),
                Path.Combine(SharedInstance.DataPath, "words_prop_editor.csv"),
                Path.Combine(SharedInstance.DataPath, "words_PSICT.csv"),
            };
            // Any result other than OK leaves SharedInstance.Wording unset and stops startup.
            if (wording.LoadFile((int)SharedInstance.Language, files) != (int)WordingCtrl.eRET.OK)
            {
                return false;
            }
            SharedInstance.Wording = wording;
            SharedInstance.StdFontFaceName = wording.GetWord((int)Define.WordIds.FontName);
            // Parsed with the invariant culture, so the size always uses '.' as its decimal point
            // whatever the OS culture is.
            SharedInstance.StdFontSize = Convert.ToSingle(wording.GetWord((int)Define.WordIds.FontSize), CultureInfo.InvariantCulture);
            return true;
        }
    }
}
