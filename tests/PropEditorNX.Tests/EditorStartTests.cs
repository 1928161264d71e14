using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.PropEditorNX;
using Xunit;

namespace PropEditorNX.Tests
{
    /// <summary>
    /// 起動 (ホストの手順) から各メニューのタブ表示まで
    /// </summary>
    public class EditorStartTests
    {
        [Theory]
        [InlineData("Nx4VLatest", "WJ-NX400")]
        [InlineData("Nx3VLatest", "WJ-NX300")]
        [InlineData("Nx2VLatest", "WJ-NX200")]
        [InlineData("Nx1VLatest", "WJ-NX100")]
        [InlineData("Nx4V430", "WJ-NX400")]
        public void EditorStartsAndEachMenuGroupShowsItsTabs(string version, string modelName)
        {
            SharedInstance.DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

            List<Exception> errors = new List<Exception>();
            List<string> labels = new List<string>();
            List<int> tabCounts = new List<int>();
            PropEditorNXMainController controller = null;

            UiThread.Run(() =>
            {
                ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception);
                Application.ThreadException += onError;

                controller = PropEditorNXMainController.CreateController(version, Define.ActionMode.Exec, 0);
                if (controller.InputBinPath.Length == 0)
                {
                    // 具体的なバージョンはホストが最新のテンプレートを渡す
                    controller.InputBinPath = PropEditorNXMainController.CreateController(version.Substring(0, 3) + "VLatest", Define.ActionMode.Exec, 0).InputBinPath;
                }
                controller.Initialize();

                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    Form main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is PropEditorNXMainView && f.Visible);
                    if (main == null)
                    {
                        return;
                    }
                    timer.Stop();
                    labels.AddRange(All(main).OfType<Label>().Select(l => l.Text));
                    foreach (Button menu in All(main).OfType<MenuSetupGroupView>().Single().Controls.OfType<Button>().OrderBy(b => (int)b.Tag).ToList())
                    {
                        menu.PerformClick();
                        tabCounts.Add(All(main).OfType<TabControl>().Single().TabCount);
                    }
                    main.Close();
                };
                timer.Start();
                controller.ShowDialog();
                Application.ThreadException -= onError;
            });

            Assert.Empty(errors);
            Assert.True(controller.CloseEditorFlag);
            Assert.Contains(modelName, labels);
            Assert.Equal(9, tabCounts.Count);
            Assert.All(tabCounts, n => Assert.True(n > 0));
        }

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
