/*
 * Drives the editor through Program.Main on a UI thread by following a script of steps. A timer
 * checks the current step's condition and, once it holds, runs the step's action. Helpers find
 * visible forms by type or type name, buttons by text and menu items by name. The tests save,
 * open, create new and close with real files in a temporary folder, handle a save that cannot
 * succeed, and check that each page view gives back the data it showed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.PropEditorNX;
using Xunit;

namespace PropEditorNX.Tests
{
    /// <summary>
    /// ファイル メニュー (新規作成・開く・名前を付けて保存・終了時の確認) をホスト (Program.Main) から操作する
    /// </summary>
    public class FileCommandTests
    {
        /// <summary>スクリプトの 1 手: 条件が揃ったら操作する</summary>
        private sealed class Step
        {
            /// <summary>
            /// When is checked on every tick until it is true. Do then runs exactly once.
            /// </summary>
            public Func<bool> When;
            public Action Do;
        }

        private static Step StepWhen(Func<bool> when, Action act)
        {
            return new Step { When = when, Do = act };
        }

        /// <summary>
        /// エディタをホストの手順 (Program.Main) で起動し、タイマーで手順を順に実行する
        /// </summary>
        /// <returns>Program.Main の戻り値</returns>
        private static int RunEditor(string[] args, params Step[] steps)
        {
            // next counts the steps already done. After Main returns it must equal the number of
            // steps, which shows the whole script ran.
            int result = -1;
            int next = 0;
            UiThread.Run(() =>
            {
                // モーダル画面を開いた手のタイマーは画面が閉じるまで動かないので、手ごとに新しいタイマーにする
                Timer current = null;
                Action schedule = null;
                // When a step's condition holds, its timer stops, next advances and a fresh timer
                // starts before Do runs. If Do opens a modal window, the new timer keeps ticking
                // in that window's message loop.
                schedule = () =>
                {
                    Timer timer = new Timer { Interval = 150 };
                    timer.Tick += (s, e) =>
                    {
                        // Steps run strictly in order, and a later step's condition is never
                        // checked before the earlier steps are done.
                        if (next < steps.Length && steps[next].When())
                        {
                            timer.Stop();
                            Step step = steps[next++];
                            schedule();
                            step.Do();
                        }
                    };
                    current = timer;
                    timer.Start();
                };
                schedule();
                // Main blocks until the editor exits. After that the last timer is stopped so it
                // cannot fire again.
                result = Program.Main(args);
                current.Stop();
            });
            Assert.Equal(steps.Length, next);
            return result;
        }

        private static T Shown<T>() where T : Form
        {
            // Returns the first visible form of that type, or null if there is none.
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        private static Form ShownByType(string typeName)
        {
            // Message boxes and dialogs are matched by a substring of their type name, such as
            // "MessageBox" or "DialogForm".
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains(typeName));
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

        private static void Click(Form form, string text)
        {
            // The '&' mnemonic marker is stripped, so "&Save" matches "Save". First throws if no
            // button matches.
            All(form).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        private static void Menu(string name)
        {
            Form main = Shown<PropEditorNXMainView>();
            // Only the items one level below the top menu entries are searched.
            main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>())
                .First(m => m.Name == name).PerformClick();
        }

        private static void FillAdmin(string user, string pass)
        {
            // Relies on tree order: user, password and confirmation are the first three TextBoxExt
            // controls.
            TextBoxExt[] boxes = All(Shown<UsrAdminRegistForm>()).OfType<TextBoxExt>().ToArray();
            boxes[0].Text = user;
            boxes[1].Text = pass;
            boxes[2].Text = pass;
            Click(Shown<UsrAdminRegistForm>(), "Save");
        }

        private static bool MainShowing(string version)
        {
            Form main = Shown<PropEditorNXMainView>();
            // The view counts as idle only when it is the sole open form and a label shows the
            // version, for example "Ver.4.40".
            return main != null && Application.OpenForms.Count == 1 && All(main).OfType<Label>().Any(l => l.Text == version);
        }

        [Fact]
        public void SaveAsOpenNewAndCloseWorkThroughTheHost()
        {
            // A unique folder name keeps runs from sharing files.
            string dir = Path.Combine(Path.GetTempPath(), "pe_file_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            // 開くダイアログはデスクトップから始まる (無ければ Mono は前回のフォルダを使い、それが消えていると止まる)
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // The save steps enter only the folder. These are the names the assertions expect the
            // editor to write or the test to create.
            string saved = Path.Combine(dir, "WJ-NX400_127.0.0.1_v4.40.bin");
            string older = Path.Combine(dir, "WJ-NX400_127.0.0.1_v4.30.bin");
            string closed = Path.Combine(dir, "WJ-NX400_127.0.0.1_v4.30_closed.bin");
            bool adminRefused = false;
            int questions = 0;

            int rc = RunEditor(new[] { "Nx4VLatest" },
                // 名前を付けて保存: 管理者がいないので先に登録 (弱いパスワードは拒否される)
                StepWhen(() => MainShowing("Ver.4.40"), () => Menu("saveToolStripMenuItem")),
                StepWhen(() => Shown<UsrAdminRegistForm>() != null, () => FillAdmin("admin1", "abcdefgh")),
                StepWhen(() => ShownByType("MessageBox") != null, () => { adminRefused = Shown<UsrAdminRegistForm>() != null; Click(ShownByType("MessageBox"), "OK"); }),
                StepWhen(() => ShownByType("MessageBox") == null, () => FillAdmin("admin1", "Abcdef12")),
                StepWhen(() => Shown<SaveDialogForm>() != null, () =>
                {
                    All(Shown<SaveDialogForm>()).OfType<TextBox>().First().Text = dir;
                    Click(Shown<SaveDialogForm>(), "Save");
                }),
                // 開く: 変更を保存してから、選んだファイルのバージョン (4.30) で開き直す
                StepWhen(() => File.Exists(saved) && Shown<SaveDialogForm>() == null, () =>
                {
                    // The copy has the same content as the saved file but a v4.30 name, and after
                    // it is opened the view shows Ver.4.30.
                    File.Copy(saved, older);
                    ComboBox combo = All(Shown<PropEditorNXMainView>()).OfType<PageTimeDispView>().SelectMany(p => All(p)).OfType<ComboBoxExt>().First(c => c.Items.Count > 1);
                    // Moving to the next item, wrapping around (for example from 2 of 3 to 0),
                    // always changes the value, so there are edits to ask about.
                    combo.SelectedIndex = (combo.SelectedIndex + 1) % combo.Items.Count;
                    Menu("openToolStripMenuItem");
                }),
                StepWhen(() => ShownByType("MessageBox") != null, () => { questions++; Click(ShownByType("MessageBox"), "Yes"); }),
                StepWhen(() => Shown<SaveDialogForm>() != null, () =>
                {
                    All(Shown<SaveDialogForm>()).OfType<TextBox>().First().Text = dir;
                    Click(Shown<SaveDialogForm>(), "Save");
                }),
                StepWhen(() => ShownByType("DialogForm") != null, () =>
                {
                    Form dlg = ShownByType("DialogForm");
                    // The editable (DropDown) combo box is where the file path is typed.
                    All(dlg).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = older;
                    Click(dlg, "Open");
                }),
                // 新規作成: テンプレートに戻る (管理者なし → 保存時にまた登録を求められる)
                StepWhen(() => MainShowing("Ver.4.30"), () => Menu("newToolStripMenuItem")),
                StepWhen(() => MainShowing("Ver.4.30"), () => Menu("saveToolStripMenuItem")),
                StepWhen(() => Shown<UsrAdminRegistForm>() != null, () => FillAdmin("admin2", "Abcdef12")),
                StepWhen(() => Shown<SaveDialogForm>() != null, () => Click(Shown<SaveDialogForm>(), "Cancel")),
                // 終了: 変更あり → キャンセルで残り、はいで保存して終わる
                StepWhen(() => MainShowing("Ver.4.30"), () => Menu("closeToolStripMenuItem")),
                StepWhen(() => ShownByType("MessageBox") != null, () => { questions++; Click(ShownByType("MessageBox"), "Cancel"); }),
                StepWhen(() => MainShowing("Ver.4.30"), () => Menu("closeToolStripMenuItem")),
                StepWhen(() => ShownByType("MessageBox") != null, () => { questions++; Click(ShownByType("MessageBox"), "Yes"); }),
                StepWhen(() => Shown<SaveDialogForm>() != null, () =>
                {
                    TextBox[] boxes = All(Shown<SaveDialogForm>()).OfType<TextBox>().ToArray();
                    boxes[0].Text = dir;
                    boxes[1].Text = Path.GetFileName(closed);
                    Click(Shown<SaveDialogForm>(), "Save");
                }));

            Assert.Equal(0, rc);
            Assert.True(adminRefused);
            Assert.Equal(3, questions);
            // The first save holds the line written for admin1.
            Assert.Contains("665,0\ts\tadmin1", File.ReadAllLines(saved));
            // 変更は保存したファイルへ入り、開いたファイルは上書きされない
            Assert.NotEqual(File.ReadAllText(saved), File.ReadAllText(older));
            Assert.Contains("665,0\ts\tadmin1", File.ReadAllLines(older));
            // After New there was no admin, so the close-time save holds the admin2 registered
            // after New.
            Assert.Contains("665,0\ts\tadmin2", File.ReadAllLines(closed));

            // 終了時の確認で「いいえ」: 保存せずに終わる
            string before = File.ReadAllText(older);
            questions = 0;
            // A version and a file path are passed as arguments, so the editor starts with that
            // file open.
            rc = RunEditor(new[] { "Nx4V430", older },
                StepWhen(() => MainShowing("Ver.4.30"), () =>
                {
                    ComboBox combo = All(Shown<PropEditorNXMainView>()).OfType<PageTimeDispView>().SelectMany(p => All(p)).OfType<ComboBoxExt>().First(c => c.Items.Count > 1);
                    combo.SelectedIndex = (combo.SelectedIndex + 1) % combo.Items.Count;
                    Menu("closeToolStripMenuItem");
                }),
                StepWhen(() => ShownByType("MessageBox") != null, () => { questions++; Click(ShownByType("MessageBox"), "No"); }));
            Assert.Equal(0, rc);
            Assert.Equal(1, questions);
            // Answering No leaves the file byte for byte the same.
            Assert.Equal(before, File.ReadAllText(older));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void NewAfterAFailedSaveKeepsTheEdits()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pe_fail_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            // A folder named taken.bin stands where the file would go, so saving to that name
            // cannot succeed.
            Directory.CreateDirectory(Path.Combine(dir, "taken.bin"));
            int questions = 0;

            int rc = RunEditor(new[] { "Nx4VLatest" },
                StepWhen(() => MainShowing("Ver.4.40"), () =>
                {
                    ComboBox combo = All(Shown<PropEditorNXMainView>()).OfType<PageTimeDispView>().SelectMany(p => All(p)).OfType<ComboBoxExt>().First(c => c.Items.Count > 1);
                    combo.SelectedIndex = (combo.SelectedIndex + 1) % combo.Items.Count;
                    Menu("newToolStripMenuItem");
                }),
                StepWhen(() => ShownByType("MessageBox") != null, () => { questions++; Click(ShownByType("MessageBox"), "Yes"); }),
                StepWhen(() => Shown<UsrAdminRegistForm>() != null, () => FillAdmin("admin1", "Abcdef12")),
                StepWhen(() => Shown<SaveDialogForm>() != null, () =>
                {
                    TextBox[] boxes = All(Shown<SaveDialogForm>()).OfType<TextBox>().ToArray();
                    boxes[0].Text = dir;
                    boxes[1].Text = "taken.bin";
                    Click(Shown<SaveDialogForm>(), "Save");
                }),
                // 保存できない: 知らせて、新規作成はしない (変更は残り、終了時にまた確認される)
                StepWhen(() => ShownByType("MessageBox") != null, () => Click(ShownByType("MessageBox"), "OK")),
                StepWhen(() => ShownByType("MessageBox") != null || MainShowing("Ver.4.40"), () => { if (ShownByType("MessageBox") != null) Click(ShownByType("MessageBox"), "OK"); }),
                StepWhen(() => MainShowing("Ver.4.40"), () => Menu("closeToolStripMenuItem")),
                StepWhen(() => ShownByType("MessageBox") != null, () => { questions++; Click(ShownByType("MessageBox"), "No"); }));

            Assert.Equal(0, rc);
            // The edits survive the failed save, so closing asks again, making two questions in
            // all.
            Assert.Equal(2, questions);
            Directory.Delete(dir, true);
        }

        [Theory]
        [InlineData(typeof(PageLanguageView), "GetPageData_PageLanguageView")]
        [InlineData(typeof(PageCameraRegistListView), "GetPageData_PageCameraRegistListView", true)]
        [InlineData(typeof(PageRecordingSettingListView), "GetPageData_PageRecordingSettingListView", true)]
        [InlineData(typeof(PageEventSetupView), "GetPageData_PageEventSetupView")]
        [InlineData(typeof(PageEventOutsideRecView), "GetPageData_PageEventOutsideRecView")]
        [InlineData(typeof(PageNetworkMailView), "GetPageData_PageNetworkMailView")]
        [InlineData(typeof(PageNetworkAlmView), "GetPageData_PageNetworkAlmView")]
        [InlineData(typeof(PageNetworkPortForwardingView), "GetPageData_PageNetworkPortForwardingView")]
        [InlineData(typeof(PageUserBaseView), "GetPageData_PageUserBaseView")]
        [InlineData(typeof(PageUserAdminSetupView), "GetPageData_PageUserAdminSetupView")]
        [InlineData(typeof(PageExtensionBusinessView), "GetPageData_PageExtensionBusinessView")]
        public void NewPageGivesBackWhatItShowed(Type pageType, string makeData, bool listOnly = false)
        {
            // Page data made by the model for the Nx4VLatest template is loaded into a page and
            // read back, and both are compared as strings.
            SharedInstance.DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            List<string> shown = null;
            List<string> given = null;
            bool ok = false;
            UiThread.Run(() =>
            {
                PropEditorNXMainController controller = PropEditorNXMainController.CreateController("Nx4VLatest", Define.ActionMode.Exec, 0);
                controller.Initialize();
                RecProperties recProp = controller.GetRecProperties();
                // The admin values are set so that the admin page has data to show.
                Assert.True(new DataFileNx40v43x().Load((int)DataFileCtrl.FileType.Setting, controller.InputBinPath, recProp));
                recProp.SetValue(RecPropertiesNx4V10x.RecAdminUserName, 0, "admin1");
                recProp.SetValue(RecPropertiesNx4V10x.RecAdminUserPassword, 0, "Abcdef12");

                PropEditorNXMainModel model = new PropEditorNXMainModel();
                model.RecType = Define.NvRecType.NX400;
                model.RecVersion = Define.NvRecVersion.Nx4V440;
                // The model method that builds this page's data is looked up by name and called on
                // the loaded properties.
                PageDataDS ds = (PageDataDS)typeof(PropEditorNXMainModel).GetMethod(makeData).Invoke(model, new object[] { recProp });
                shown = ds.PageDataDT.Rows.Cast<PageDataDS.PageDataDTRow>().Select(r => r.ItemID + "=" + Dump(r["Value"])).ToList();

                using (Form form = new Form())
                {
                    PageBaseView page = (PageBaseView)Activator.CreateInstance(pageType);
                    form.Controls.Add(page);
                    // The form is shown before SetPageData so that the page's controls exist when
                    // the data is applied.
                    form.Show();
                    page.SetPageData(ds);
                    PageDataDS back = new PageDataDS();
                    ok = page.GetPageData(ref back);
                    given = back.PageDataDT.Rows.Cast<PageDataDS.PageDataDTRow>().Select(r => r.ItemID + "=" + Dump(r["Value"])).ToList();
                }
                controller.Dispose();
            });
            Assert.True(ok);
            // 一覧のページは編集画面から書き戻すので、タブを離れる時に返すものはない
            Assert.Equal(listOnly ? new List<string>() : shown, given);
        }

        /// <summary>値を比べられる文字列にする (リスト・配列は要素ごと、コンボボックスは bool も数値で返すので 0/1)</summary>
        private static string Dump(object value)
        {
            // Booleans become "1" or "0", so a combo box that gives back a number still compares
            // equal.
            if (value is bool)
            {
                return (bool)value ? "1" : "0";
            }
            // String is tested before IEnumerable because a string is also a sequence of chars.
            // Other enumerables are dumped item by item, so { true, "a" } gives "[1,a]".
            if (value is string || !(value is IEnumerable))
            {
                return Convert.ToString(value);
            }
            return "[" + string.Join(",", ((IEnumerable)value).Cast<object>().Select(Dump)) + "]";
        }
    }
}
