/*
 * Starts the editor for each model version on a UI thread and shows its main view with ShowDialog.
 * A timer waits until the main view is visible and then clicks each menu-group button in Tag
 * order, counting the tabs each one shows. A second timer answers any other window that appears
 * and records that one did. The test asserts there were no UI exceptions, the editor closed, the
 * model name is shown, there are 9 groups each with tabs, and no window asked anything.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.PropEditorNX;
using Xunit;

namespace PropEditorNX.Tests
{
    /// <summary>
    /// 起動 (ホストの手順) から各メニューのタブ表示まで (見て回っただけなら確認なしで閉じる)
    /// </summary>
    public class EditorStartTests
    {
        [Theory]
        [InlineData("Nx4VLatest", "WJ-NX400", true)]
        [InlineData("Nx3VLatest", "WJ-NX300")]
        [InlineData("Nx2VLatest", "WJ-NX200")]
        [InlineData("Nx1VLatest", "WJ-NX100")]
        [InlineData("Nx4V430", "WJ-NX400")]
        public void EditorStartsAndEachMenuGroupShowsItsTabs(string version, string modelName, bool visitTabs = false)
        {
            // DataPath is set before the controller is created, so the templates are looked for
            // under the test output's Data folder.
            SharedInstance.DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

            List<Exception> errors = new List<Exception>();
            List<string> labels = new List<string>();
            List<int> tabCounts = new List<int>();
            bool asked = false;
            PropEditorNXMainController controller = null;

            UiThread.Run(() =>
            {
                // UI exceptions are collected for the assert instead of going to the default
                // handler. The handler is removed once ShowDialog returns.
                ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception);
                Application.ThreadException += onError;

                controller = PropEditorNXMainController.CreateController(version, Define.ActionMode.Exec, 0);
                // A concrete version such as Nx4V430 comes with no input file.
                // "Nx4V430".Substring(0, 3) + "VLatest" gives "Nx4VLatest", whose template path is
                // borrowed.
                if (controller.InputBinPath.Length == 0)
                {
                    // 具体的なバージョンはホストが最新のテンプレートを渡す
                    controller.InputBinPath = PropEditorNXMainController.CreateController(version.Substring(0, 3) + "VLatest", Define.ActionMode.Exec, 0).InputBinPath;
                }
                controller.Initialize();

                // The timer runs in the message loop that ShowDialog runs, and it checks every 200
                // ms until the main view is visible.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    Form main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is PropEditorNXMainView && f.Visible);
                    if (main == null)
                    {
                        return;
                    }
                    // The timer is stopped first, so the menu walk runs only once.
                    timer.Stop();
                    labels.AddRange(All(main).OfType<Label>().Select(l => l.Text));
                    if (visitTabs)
                    {
                        // 管理者を登録済みのファイルとして (管理者設定のタブは管理者なしでは離れられない)
                        PropEditorNXMainModel model = (PropEditorNXMainModel)typeof(PropEditorNXMainController).GetField("_recorderSetMainModel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(controller);
                        RecProperties origin = (RecProperties)typeof(PropEditorNXMainController).GetField("_recPropOrigin", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(controller);
                        model.UserAdminSet(controller.GetRecProperties(), new List<string> { "admin1", "Abcdef12" });
                        model.UserAdminSet(origin, new List<string> { "admin1", "Abcdef12" });
                    }
                    // 見て回っただけでは、タブを離れるときのエラーも終了時の確認も出ない (出たら「いいえ」/「OK」)
                    System.Windows.Forms.Timer box = new System.Windows.Forms.Timer { Interval = 200 };
                    // Clicks and tab changes can open modal windows that run their own message
                    // loop. This timer still ticks there and answers No or OK, and the assert at
                    // the end requires that this never happened.
                    box.Tick += (s2, e2) =>
                    {
                        Form msg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != main);
                        if (msg != null)
                        {
                            asked = true;
                            All(msg).OfType<Button>().First(b => b.Text.Replace("&", "") == "No" || b.Text == "OK").PerformClick();
                        }
                    };
                    box.Start();
                    // Menu buttons are taken in Tag order, and a Tag that is not an int makes the
                    // cast throw.
                    foreach (Button menu in All(main).OfType<MenuSetupGroupView>().Single().Controls.OfType<Button>().OrderBy(b => (int)b.Tag).ToList())
                    {
                        menu.PerformClick();
                        TabControl tabs = All(main).OfType<TabControl>().Single();
                        tabCounts.Add(tabs.TabCount);
                        // Only the Nx4VLatest case selects every tab in turn. The other cases just
                        // count tabs.
                        for (int i = 0; visitTabs && i < tabs.TabCount; i++)
                        {
                            tabs.SelectedIndex = i;
                        }
                    }

                    // Closing the main view ends ShowDialog, and the dialog timer is stopped after
                    // that.
                    main.Close();
                    box.Stop();
                };
                timer.Start();
                controller.ShowDialog();
                Application.ThreadException -= onError;
            });

            Assert.Empty(errors);
            Assert.True(controller.CloseEditorFlag);
            Assert.Contains(modelName, labels);
            // One count is stored per menu-group button, so 9 shows there are nine groups.
            Assert.Equal(9, tabCounts.Count);
            Assert.False(asked);
            Assert.All(tabCounts, n => Assert.True(n > 0));
        }

        /// <summary>
        /// Walks the control tree depth first, each parent before its children.
        /// </summary>
        private static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                {
                    yield return child;
                }
            }
        }
    }
}
