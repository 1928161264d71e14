/*
 * Drives the editor's WinForms UI end to end inside UiThread.Run. Each test starts a controller
 * from the default template and polls with a timer until the main form is visible. It then clicks
 * menu buttons and fills page controls or sub-window fields, and saves and reloads a bin file
 * through the controller's private methods. A fresh controller is then started on that file, and
 * the value is read back from the model's page data. Private members are reached by reflection
 * through Field and Invoke, and exceptions raised on the UI thread are collected from
 * Application.ThreadException and asserted empty afterwards.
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
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.PropEditorNX;
using Xunit;

namespace PropEditorNX.Tests
{
    /// <summary>
    /// ページの設定値: 画面で変更 → タブを離れる (チェック・RecProperties へ反映) → 保存 → 開き直して読む
    /// </summary>
    public class RoundTripTests
    {
        /// <summary>
        /// Instance flags only, public and non-public, so Field, Invoke and OnMessageBox find
        /// private members; static members are never matched.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// メニューグループごとに 1 項目 (ページ型, モデルのページデータ, 項目ID)
        /// </summary>
        [Theory]
        [InlineData(0, "PageTimeDispView", "GetPageData_PageTimeDispView", 3)]                    // 時刻表示 12/24 (22)
        [InlineData(1, "PageCameraAdvancedSettingView", "GetPageData_PageCameraAdvancedSttingView", 80)]  // AI 画質 (1016)
        [InlineData(3, "PageEventAdvancedView", "GetPageData_PageEventAdvancedView", 213)]        // 撮影間隔 (563)
        [InlineData(3, "PageEventTrmAlmView", "GetPageData_PageEventTrmAlmView", 179)]            // タイマーアラーム 録画モード (534)
        [InlineData(4, "PageMonitorMainMonitorView", "GetPageData_PageMonitorMainMonitorView", 273)]  // 画面表示時間 (943)
        [InlineData(4, "PageMonitorAdvancedView", "GetPageData_PageMonitorAdvancedView", 321)]    // (959)
        [InlineData(5, "PageNetworkDDNSView", "GetPageData_PageNetworkDDNSView", 371)]            // DDNS (604)
        [InlineData(6, "PageUserBaseView", "GetPageData_PageUserBaseView", 434)]                  // イベント監視 (654)
        [InlineData(7, "PageSystemManageView", "GetPageData_PageSystemManageView", 503)]          // (682)
        [InlineData(8, "PageExtensionSecurityView", "GetPageData_PageExtensionSecurityView", 513)] // 802.1X ポート (972)
        public void ChangedValueSurvivesLeavingTheTabSaveAndReopen(int menuIndex, string pageType, string makeData, int itemId)
        {
            // Every test sets this before creating a controller, pointing at the Data folder
            // beside the test assembly.
            SharedInstance.DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            // The file name includes the page type so each theory case writes its own file in the
            // temp folder.
            string saved = Path.Combine(Path.GetTempPath(), "rt_" + pageType + ".bin");
            List<Exception> errors = new List<Exception>();
            // These are written inside the timer callback and read after UiThread.Run returns; if
            // the callback never runs, closedWithoutQuestion stays false and the test fails.
            int newValue = -1;
            bool closedWithoutQuestion = false;
            PropEditorNXMainController controller = null;

            // Same start-up as RunEditor, inlined so closedWithoutQuestion can be measured right
            // after Close inside the callback.
            UiThread.Run(() =>
            {
                // The handler is removed after ShowDialog returns, so exceptions from later runs
                // don't land in this list.
                ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception);
                Application.ThreadException += onError;
                // Passing null leaves InputBinPath as the controller sets it, so the editor opens
                // its default input.
                controller = Start(null);

                // ShowDialog blocks this thread, but a WinForms timer ticks from the message loop,
                // including the modal one, so the steps run while the editor is up; polling every
                // 200 ms waits for the main view.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // The main view is held in a private controller field and may still be null or
                    // hidden on the first ticks.
                    Form main = (Form)Field(controller, "_recorderSetMainView");
                    if (main == null || !main.Visible)
                    {
                        return;
                    }
                    // Stopped before any clicks, so the body runs once even though the clicks
                    // below pump messages.
                    timer.Stop();
                    // Buttons are ordered by their integer Tag so menuIndex matches the first
                    // InlineData column; the cast throws if a Tag is not an int, and Single
                    // requires exactly one menu group view.
                    List<Button> menus = All(main).OfType<MenuSetupGroupView>().Single().Controls.OfType<Button>().OrderBy(b => (int)b.Tag).ToList();
                    menus[menuIndex].PerformClick();

                    // 対象のタブを開き、利用者が選んだように別の値を画面に入れる
                    TabControl tabs = All(main).OfType<TabControl>().Single();
                    // FirstOrDefault gives 0 when no tab holds the page type, so the following
                    // Assert is what reports a miss, listing the page view types on every tab.
                    int tabIndex = Enumerable.Range(0, tabs.TabCount).FirstOrDefault(i => All(tabs.TabPages[i]).Any(c => c.GetType().Name == pageType));
                    Assert.True(All(tabs.TabPages[tabIndex]).Any(c => c.GetType().Name == pageType), pageType + " not in " + string.Join(",", tabs.TabPages.Cast<TabPage>().SelectMany(t => All(t).OfType<PageBaseView>()).Select(c => c.GetType().Name)));
                    tabs.SelectedIndex = tabIndex;
                    // The first page view on the selected tab receives the data, as if the user
                    // had edited it.
                    PageBaseView page = All(tabs.SelectedTab).OfType<PageBaseView>().First();
                    // The model method named in the theory row is called by name, with the
                    // controller's current RecProperties, to build that page's data.
                    PageDataDS ds = PageData(controller, makeData, controller.GetRecProperties());
                    // First throws if the page data has no row with this item ID, failing the case
                    // inside the callback.
                    PageDataDS.PageDataDTRow row = ds.PageDataDT.Cast<PageDataDS.PageDataDTRow>().First(r => r.ItemID == itemId);
                    List<ComboItemInfo> range = row.SelectedRange as List<ComboItemInfo>;
                    int oldValue = Convert.ToInt32(row.Value);
                    // With a combo range, the first non-negative value other than the old one is
                    // taken, e.g. values 0,1,2 with old 1 give 0; without a range the value is
                    // flipped, 0 to 1 or 1 to 0.
                    newValue = (range != null) ? range.Select(c => c.Value).First(v => v >= 0 && v != oldValue) : 1 - oldValue;
                    // The row carries the new value only while SetPageData paints it into the
                    // controls; restoring it afterwards means the saved file holds the new value
                    // only if leaving the tab copies the screen into RecProperties.
                    row.Value = newValue;
                    page.SetPageData(ds);
                    row.Value = oldValue;       // 新しい値は画面にだけある

                    // タブを離れる (別のメニューへ)
                    menus[(menuIndex + 1) % menus.Count].PerformClick();

                    // 名前を付けて保存と同じく、保存してから読み直す (以後は変更なし)
                    Assert.True((bool)Invoke(controller, "SaveBinFile", saved));
                    // Invoke returns object; the casts assume SaveBinFile and LoadBinFile return
                    // bool, and the Asserts require true.
                    Assert.True((bool)Invoke(controller, "LoadBinFile", saved));
                    // Close runs while the callback is still inside the modal loop; the next line
                    // records whether the form is hidden right after it.
                    main.Close();
                    // Checked on the test thread once UiThread.Run returns.
                    closedWithoutQuestion = !main.Visible;
                };
                timer.Start();
                // Returns only once the main form closes; every step in the tick above runs inside
                // this call.
                controller.ShowDialog();
                // Unhooked once the editor has closed, before the block ends.
                Application.ThreadException -= onError;
            });

            // Assert failures inside the tick are thrown on the UI thread and reach the
            // ThreadException handler, so they surface here as collected errors.
            Assert.Empty(errors);
            Assert.True(closedWithoutQuestion);

            // 開き直して読む
            int readBack = -2;
            UiThread.Run(() =>
            {
                // The reopened controller is given the saved file as its input before Initialize,
                // and the file is also loaded explicitly below.
                PropEditorNXMainController reopened = Start(saved);
                Assert.True((bool)Invoke(reopened, "LoadBinFile", saved));
                // The form is not shown; page data is built directly from the reopened
                // RecProperties with the same model method.
                PageDataDS ds = PageData(reopened, makeData, reopened.GetRecProperties());
                readBack = Convert.ToInt32(ds.PageDataDT.Cast<PageDataDS.PageDataDTRow>().First(r => r.ItemID == itemId).Value);
                reopened.Dispose();
            });
            // Passes only if the value entered on screen went through leaving the tab, saving and
            // a fresh load.
            Assert.Equal(newValue, readBack);
        }

        /// <summary>
        /// 入力チェックで拒否される値 (タブを離れるとき / 入力欄を離れるときにコントローラが呼ぶチェック)
        /// </summary>
        [Fact]
        public void RejectedValuesAreRefusedAndTheMailPageNamesTheItem()
        {
            // No file is written here; the checks run against the template's RecProperties.
            SharedInstance.DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            UiThread.Run(() =>
            {
                PropEditorNXMainController controller = Start(null);
                // Loads the controller's own input path so RecProperties holds template values
                // before the checks run.
                Assert.True((bool)Invoke(controller, "LoadBinFile", controller.InputBinPath));
                // Model taken from the controller's private field so its check methods can be
                // called directly.
                PropEditorNXMainModel model = (PropEditorNXMainModel)Field(controller, "_recorderSetMainModel");
                RecProperties recProp = controller.GetRecProperties();

                // カメラ登録: アドレス・ユーザー名・パスワード・ポート番号
                Assert.True(model.CheckRecProperties_CamIPAddress(recProp, "127.0.0.1"));
                // A three-part address is refused while the four-part one above passes.
                Assert.False(model.CheckRecProperties_CamIPAddress(recProp, "127.0.0"));
                // A user name of non-ASCII characters is refused.
                Assert.False(model.CheckRecProperties_CamUserName(recProp, "ユーザー"));
                // A 33-character password is refused.
                Assert.False(model.CheckRecProperties_CamPassword(recProp, new string('p', 33)));
                Assert.True(model.CheckRecProperties_CamPortNo(recProp, "8080"));
                // A port above 65535 is refused while 8080 passes.
                Assert.False(model.CheckRecProperties_CamPortNo(recProp, "70000"));

                // 特設システム: SSL ポート番号
                Assert.False(model.CheckRecProperties_SecuritySslPort(recProp, "0"));
                Assert.False(model.CheckRecProperties_SecurityPcSslPort(recProp, "abc"));

                // ネットワーク (メール): ログイン名は英数字, ポート番号とメールアドレス, 拒否した項目にフォーカス
                PageDataDS mail = model.GetPageData_PageNetworkMailView(recProp);
                // Row 382 gets an alphanumeric value; the page's refusal and focus are expected
                // from row 384's port.
                mail.PageDataDT.Cast<PageDataDS.PageDataDTRow>().First(r => r.ItemID == 382).Value = "ab12";
                mail.PageDataDT.Cast<PageDataDS.PageDataDTRow>().First(r => r.ItemID == 384).Value = "70000";
                // Passed by ref; CheckRecProperties overwrites it with the ID of the refused item.
                int focus = 0;
                // Checks the whole page of data in one call, returning false on the first refused
                // item.
                Assert.False(model.CheckRecProperties(recProp, mail, ref focus));
                Assert.Equal(384, focus);

                PageDataDS alarm = model.GetPageData_PageNetworkAlmView(recProp);
                alarm.PageDataDT.Cast<PageDataDS.PageDataDTRow>().First(r => r.ItemID == 404).Value = "user@";
                // The same focus variable is reused; the Assert shows it was overwritten to 404
                // for the address lacking a domain.
                Assert.False(model.CheckRecProperties(recProp, alarm, ref focus));
                Assert.Equal(404, focus);

                // ユーザー管理: 許可ホストのアドレス
                Assert.False(model.CheckRecProperties_HostEntryHostIP(recProp, "300.1.1.1"));
                // No form was shown here, so only the controller is disposed.
                controller.Dispose();
            });
        }

        /// <summary>
        /// 録画: スケジュールと録画設定はサブウィンドウで変更して [保存] → メニューを離れる → 保存 → 開き直して読む
        /// </summary>
        [Fact]
        public void ScheduleAndRecordingSettingChangedInTheirSubWindowsSurviveSaveAndReopen()
        {
            SharedInstance.DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            string saved = Path.Combine(Path.GetTempPath(), "rt_recording.bin");
            List<Exception> errors = new List<Exception>();
            // Set from inside the sub-window callback and compared after RunEditor returns.
            int oldQuality = -1, newQuality = -1, newSchedule = -1;

            // RunEditor shows the editor from the default template and runs these steps once the
            // main form is visible.
            RunEditor(errors, (controller, main, menus, tabs) =>
            {
                // Third menu button in Tag order, the recording group this test works on.
                menus[2].PerformClick();

                // スケジュール 2 の [設定]: 月曜を T2, T1 の 1 番目を 1:15 ～ 3:45
                SelectPage<PageRecordingScheSelectView>(tabs);
                // Armed before the click that opens the sub window, because that click blocks in
                // the window's modal loop until Save closes it.
                OnSubWindow(f =>
                {
                    // The schedule control in the sub window; its radio buttons, time ranges and
                    // Save button are private fields read by Field.
                    ScheduleCtrl sche = All(f).OfType<ScheduleCtrl>().Single();
                    ((RadioButton)Field(sche, "rb_T2_Mon")).Checked = true;
                    // Combo positions, not clock values; the read-back below compares the same
                    // four numbers 2, 2, 4, 4.
                    SetRange((TimeRangeCtrl)Field(sche, "timeRange_T1_S1"), 2, 2, 4, 4);
                    ((Button)Field(sche, "btn_Save")).PerformClick();
                });
                // The second ButtonExt on the page opens schedule 2's window; the OnSubWindow
                // action runs inside this click.
                All(tabs.SelectedTab).OfType<ButtonExt>().Skip(1).First().PerformClick();

                // 録画設定: CH1 に登録したカメラ (カメラ登録が書く機種ID) の画質とスケジュールを変える
                controller.GetRecProperties().SetValue(488, 0, 1002);
                SelectPage<PageRecordingSettingListView>(tabs);
                OnSubWindow(f =>
                {
                    // The recording-setting view inside the sub window, holding one row object per
                    // channel.
                    PageRecordingSettingView view = All(f).OfType<PageRecordingSettingView>().Single();
                    // The private row dictionary is keyed by channel number, so key 1 is CH1; its
                    // Quality and Schedule combos are properties read by reflection.
                    object ch1 = ((System.Collections.IDictionary)Field(view, "m_dicViewItem"))[1];
                    ComboBoxExt quality = (ComboBoxExt)ch1.GetType().GetProperty("Quality").GetValue(ch1, null);
                    ComboBoxExt schedule = (ComboBoxExt)ch1.GetType().GetProperty("Schedule").GetValue(ch1, null);
                    oldQuality = quality.GetInternalVal();
                    // Each combo moves one position and wraps to 0 at the end; the NotEqual Assert
                    // after the run checks the quality really changed.
                    quality.SelectedIndex = (quality.SelectedIndex + 1) % quality.Items.Count;
                    schedule.SelectedIndex = (schedule.SelectedIndex + 1) % schedule.Items.Count;
                    // Internal values are captured after the change, so the read-back compares
                    // stored values, not combo positions.
                    newQuality = quality.GetInternalVal();
                    newSchedule = schedule.GetInternalVal();
                    ((Button)Field(view, "btn_Save")).PerformClick();
                });
                // The first ButtonExt on the list page opens the recording-setting window handled
                // above.
                All(tabs.SelectedTab).OfType<ButtonExt>().First().PerformClick();

                // Leaving the menu before saving, as the user would.
                menus[3].PerformClick();
                Assert.True((bool)Invoke(controller, "SaveBinFile", saved));
                Assert.True((bool)Invoke(controller, "LoadBinFile", saved));
            });
            Assert.Empty(errors);
            // Fails if the quality combo has only one item and wrapping left it unchanged.
            Assert.NotEqual(oldQuality, newQuality);

            // 開き直して、サブウィンドウに渡るページデータで読む
            UiThread.Run(() =>
            {
                PropEditorNXMainController reopened = Start(saved);
                Assert.True((bool)Invoke(reopened, "LoadBinFile", saved));
                // Model taken from the reopened controller's private field to build page data
                // without showing the form.
                PropEditorNXMainModel model = (PropEditorNXMainModel)Field(reopened, "_recorderSetMainModel");
                // Index 1 is passed for schedule 2, the one edited above.
                PageDataDS sche = model.GetPageData_PageScheScheduleView(reopened.GetRecProperties(), 1);
                // The schedule-number row's Value holds the ScheduleDataClass the sub window
                // edits.
                ScheduleDataClass data = (ScheduleDataClass)sche.PageDataDT.Cast<PageDataDS.PageDataDTRow>().Single(r => r.ItemID == EnumScheDef.HexValue.IDX_スケ番号).Value;
                Assert.Equal(EnumScheDef.Value.REC_DAY_T2, data.RecordingDay[1]);
                // Start and end of the first T1 range, compared as one array so a mismatch shows
                // all four numbers.
                Assert.Equal(new[] { 2, 2, 4, 4 }, new[] { data.ScheduleRecordRange[0].StTime.Hour, data.ScheduleRecordRange[0].StTime.Minute, data.ScheduleRecordRange[0].EdTime.Hour, data.ScheduleRecordRange[0].EdTime.Minute });

                // This is the page data the recording-setting sub window receives.
                List<PageDataDS.PageDataDTRow> rec = model.GetPageData_PageRecordingSettingView(reopened.GetRecProperties()).PageDataDT.Cast<PageDataDS.PageDataDTRow>().ToList();
                // Value is object, so the boxed stored value must equal the boxed int captured
                // from the combo.
                Assert.Equal(newQuality, rec.First(r => r.ItemID == 159).Value);      // 画質 (524)
                Assert.Equal(newSchedule, rec.First(r => r.ItemID == 161).Value);     // スケジュール (528)
                reopened.Dispose();
            });
        }

        /// <summary>
        /// カメラ登録: サブウィンドウで CH1 に機種・アドレス・認証・ユーザー名を登録して [保存] → 一覧に表示 →
        /// メニューを離れる → 保存 → 開き直した一覧にも表示
        /// </summary>
        [Fact]
        public void CameraRegisteredInTheSubWindowShowsInTheListAndSurvivesSaveAndReopen()
        {
            SharedInstance.DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            string saved = Path.Combine(Path.GetTempPath(), "rt_camera.bin");
            List<Exception> errors = new List<Exception>();
            string buttons = null, words = null, digest = null;
            List<string> shown = null;

            RunEditor(errors, (controller, main, menus, tabs) =>
            {
                PropEditorNXMainModel model = (PropEditorNXMainModel)Field(controller, "_recorderSetMainModel");
                // The model's word text expected in the authentication column once Auth is set to
                // 1.
                digest = model.GetWord(6030155);
                words = model.GetWord(6000221) + "/" + model.GetWord(6000194);      // 保存 / キャンセル
                menus[1].PerformClick();
                SelectPage<PageCameraRegistListView>(tabs);
                OnSubWindow(f =>
                {
                    PageCameraRegistView view = All(f).OfType<PageCameraRegistView>().Single();
                    object ch1 = ((System.Collections.IDictionary)Field(view, "m_dicViewItem"))[1];
                    // Reads a named cell control from CH1's row object by reflection.
                    Func<string, Control> cell = name => (Control)ch1.GetType().GetProperty(name).GetValue(ch1, null);
                    ((ComboBoxExt)cell("Model")).SelectedIndex = 1;
                    cell("Address").Text = "192.168.0.10";
                    ((ComboBoxExt)cell("Auth")).SetInternalVal(1);
                    cell("UserName").Text = "user";
                    cell("Password").Text = "pass1234";
                    // Save and Cancel captions are captured here and compared with the model's
                    // words after the run.
                    buttons = ((Button)Field(view, "btn_Save")).Text + "/" + ((Button)Field(view, "btn_Cancel")).Text;
                    ((Button)Field(view, "btn_Save")).PerformClick();
                });
                // The first ButtonExt on the list page opens the register window, and
                // OnSubWindow's action runs inside this click.
                All(tabs.SelectedTab).OfType<ButtonExt>().First().PerformClick();
                // The list view's private row builder; index 0 of each column's cells is CH1.
                PageRowBuilder rows = (PageRowBuilder)Field(All(tabs.SelectedTab).OfType<PageCameraRegistListView>().Single(), "_rows");
                // Three columns read from CH1's cells, expected as the address, the authentication
                // word and the user name, in that order.
                shown = new[] { EnumPropEditorNX.DisPrp_CamName, EnumPropEditorNX.Authentication, EnumPropEditorNX.DisPrp_ShortModel }.Select(id => rows.GetCells(id)[0].Text).ToList();

                menus[2].PerformClick();
                Assert.True((bool)Invoke(controller, "SaveBinFile", saved));
                Assert.True((bool)Invoke(controller, "LoadBinFile", saved));
            });
            Assert.Empty(errors);
            // The sub window's Save and Cancel captions must equal the model's two words joined
            // the same way.
            Assert.Equal(words, buttons);
            Assert.Equal(new List<string> { "192.168.0.10", digest, "user" }, shown);

            UiThread.Run(() =>
            {
                PropEditorNXMainController reopened = Start(saved);
                Assert.True((bool)Invoke(reopened, "LoadBinFile", saved));
                // In the reopened list page data each column's Value is a list of strings with one
                // entry per channel; entry 0 is CH1.
                List<PageDataDS.PageDataDTRow> list = PageData(reopened, "GetPageData_PageCameraRegistListView", reopened.GetRecProperties()).PageDataDT.Cast<PageDataDS.PageDataDTRow>().ToList();
                Assert.Equal("192.168.0.10", ((List<string>)list.Single(r => r.ItemID == EnumPropEditorNX.DisPrp_CamName).Value)[0]);
                Assert.Equal(digest, ((List<string>)list.Single(r => r.ItemID == EnumPropEditorNX.Authentication).Value)[0]);
                reopened.Dispose();
            });
        }

        /// <summary>
        /// スマートコーディング: カメラ登録で CH1 に H.265 機種, CH2 に M-JPEG 機種 → CH1 だけ選択可 → CH1 を ON →
        /// メニューを離れる → 保存 → 開き直して ON
        /// </summary>
        [Fact]
        public void SmartCodingCanBeSwitchedOnOnlyForAnH265CameraAndSurvivesSaveAndReopen()
        {
            SharedInstance.DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            string saved = Path.Combine(Path.GetTempPath(), "rt_smartcoding.bin");
            List<Exception> errors = new List<Exception>();
            bool[] enabled = null;
            bool switched = false;

            RunEditor(errors, (controller, main, menus, tabs) =>
            {
                menus[1].PerformClick();
                SelectPage<PageCameraRegistListView>(tabs);
                OnSubWindow(f =>
                {
                    PageCameraRegistView view = All(f).OfType<PageCameraRegistView>().Single();
                    // CH1 and CH2 get different models, so the smart-coding page has one channel
                    // it should enable and one it shouldn't.
                    foreach (int ch in new[] { 1, 2 })
                    {
                        object row = ((System.Collections.IDictionary)Field(view, "m_dicViewItem"))[ch];
                        Func<string, Control> cell = name => (Control)row.GetType().GetProperty(name).GetValue(row, null);
                        ComboBoxExt model = (ComboBoxExt)cell("Model");
                        // FindStringExact returns -1 if the text isn't listed, which clears the
                        // selection and makes the enabled Assert fail.
                        model.SelectedIndex = model.FindStringExact(ch == 1 ? "LV-C4500" : "LV-C1100");     // H.265 / M-JPEG
                        cell("UserName").Text = "user";
                        cell("Password").Text = "pass1234";
                    }
                    ((Button)Field(view, "btn_Save")).PerformClick();
                });
                // The first ButtonExt on the list page opens the register window handled above.
                All(tabs.SelectedTab).OfType<ButtonExt>().First().PerformClick();

                // Fourth menu button in Tag order, where the smart-coding page is.
                menus[3].PerformClick();
                SelectPage<PageEventSmartCodingView>(tabs);
                // The smart-coding view's private row dictionary, read here with keys 0 and 1 for
                // the first two channels.
                System.Collections.IDictionary items = (System.Collections.IDictionary)Field(All(tabs.SelectedTab).OfType<PageEventSmartCodingView>().Single(), "m_dicViewItem");
                List<ComboBoxExt> combos = new[] { 0, 1 }.Select(i => (ComboBoxExt)items[i].GetType().GetProperty("SmartCoding").GetValue(items[i], null)).ToList();
                // Captured before switching, so the Assert reflects what the page enabled from the
                // registered models.
                enabled = combos.Select(c => c.Enabled).ToArray();
                // SetInternalVal returns bool; the test asserts it succeeded for CH1.
                switched = combos[0].SetInternalVal(1);

                // Leaving the menu before saving, as the user would.
                menus[4].PerformClick();
                Assert.True((bool)Invoke(controller, "SaveBinFile", saved));
                Assert.True((bool)Invoke(controller, "LoadBinFile", saved));
            });
            Assert.Empty(errors);
            Assert.Equal(new[] { true, false }, enabled);
            Assert.True(switched);

            UiThread.Run(() =>
            {
                PropEditorNXMainController reopened = Start(saved);
                Assert.True((bool)Invoke(reopened, "LoadBinFile", saved));
                List<PageDataDS.PageDataDTRow> rows = PageData(reopened, "GetPageData_PageEventSmartCodingView", reopened.GetRecProperties()).PageDataDT.Cast<PageDataDS.PageDataDTRow>().ToList();
                // Value is a list of ints, one per channel; the first two must be 1 for CH1 and 0
                // for CH2.
                Assert.Equal(new[] { 1, 0 }, ((List<int>)rows.Single(r => r.ItemID == Define.PageEventSmartCoding_CmdType.SmartCoding).Value).Take(2));
                reopened.Dispose();
            });
        }

        /// <summary>
        /// スケジュール: 時間帯が重なると [保存] で「入力値が正しくありません」, 画面は閉じず値も変わらない
        /// </summary>
        [Fact]
        public void OverlappingScheduleTimesAreRefusedWithTheMessage()
        {
            SharedInstance.DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            List<Exception> errors = new List<Exception>();
            List<string> shown = new List<string>();
            bool stayedOpen = false;
            int stHour = -1;
            string expected = null;

            RunEditor(errors, (controller, main, menus, tabs) =>
            {
                // The model's word text expected in the message box after the overlapping save.
                expected = ((PropEditorNXMainModel)Field(controller, "_recorderSetMainModel")).GetWord(6200200);
                menus[2].PerformClick();
                SelectPage<PageRecordingScheSelectView>(tabs);
                OnSubWindow(f =>
                {
                    // The schedule control in the sub window opened by the click below.
                    ScheduleCtrl sche = All(f).OfType<ScheduleCtrl>().Single();
                    SetRange((TimeRangeCtrl)Field(sche, "timeRange_T1_S1"), 2, 1, 4, 3);   // 1:00 ～ 3:30
                    SetRange((TimeRangeCtrl)Field(sche, "timeRange_T1_S2"), 3, 1, 5, 1);   // 2:00 ～ 4:00
                    // Armed before Save; the box is taken as any modal form that is neither a sub
                    // window nor the main form.
                    OnMessageBox(x => x.Modal && !(x is SubWindowView) && x != main, shown);
                    ((Button)Field(sche, "btn_Save")).PerformClick();
                    // Read after the Save click returns, which happens only once OnMessageBox has
                    // closed the box.
                    stayedOpen = f.Visible;
                    ((Button)Field(sche, "btn_Cancel")).PerformClick();
                });
                // Opens the schedule window; the whole OnSubWindow action, including Cancel, runs
                // inside this click.
                All(tabs.SelectedTab).OfType<ButtonExt>().First().PerformClick();
                // Reads the first schedule's start hour straight from RecProperties after Cancel.
                controller.GetRecProperties().GetValue(IPRecCommandID.VER20_SCHEDULE_ST_HOUR, 0, 0, 0, ref stHour);
            });
            Assert.Empty(errors);
            Assert.Contains(expected, shown);
            Assert.True(stayedOpen);
            // Equal to 99 only if neither the refused Save nor Cancel wrote the range.
            Assert.Equal(99, stHour);       // 未設定のまま
        }

        /// <summary>
        /// ユーザー登録: 3 行目を使用にして名前と弱いパスワード → タブを離れられずメッセージ → 直して離れる →
        /// 保存 → 開き直すと使用するユーザーとして先頭に詰めて登録されている
        /// </summary>
        [Fact]
        public void UserRegisteredOnTheUserPageSurvivesSaveAndReopenAndAWeakPasswordIsRefused()
        {
            SharedInstance.DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            string saved = Path.Combine(Path.GetTempPath(), "rt_user.bin");
            List<Exception> errors = new List<Exception>();
            List<string> shown = new List<string>();
            bool stayed = false;
            string expected = null;

            RunEditor(errors, (controller, main, menus, tabs) =>
            {
                expected = ((PropEditorNXMainModel)Field(controller, "_recorderSetMainModel")).GetWord(6200200);
                // Seventh menu button in Tag order, where the user entry page is.
                menus[6].PerformClick();
                SelectPage<PageUserEntryView>(tabs);
                // The page's private row builder; index 2 in each column is the third row.
                PageRowBuilder rows = (PageRowBuilder)Field(All(tabs.SelectedTab).OfType<PageUserEntryView>().Single(), "_rows");
                ((CheckBox)rows.GetCells(ItemId.UserNameUsed)[2]).Checked = true;
                rows.GetCells(ItemId.UserNameTextBox)[2].Text = "user3";
                // Only lowercase letters, which the test expects leaving the tab to refuse.
                rows.GetCells(ItemId.PasswordTextBox)[2].Text = "abcdefgh";

                // No sub window is open here, so any visible form other than the main one is taken
                // as the message box.
                OnMessageBox(x => x != main, shown);
                // Leaving is refused, the message appears and is closed by OnMessageBox, and the
                // user page stays selected.
                menus[7].PerformClick();
                // True only if the refusal kept the user entry page on the selected tab.
                stayed = All(tabs.SelectedTab).OfType<PageUserEntryView>().Any();

                // The new password adds an uppercase letter and digits; the test expects leaving
                // to succeed afterwards.
                rows.GetCells(ItemId.PasswordTextBox)[2].Text = "Abcdef12";
                menus[7].Focus();       // クリックと同じく、フォーカスはパスワード欄からボタンへ
                // This click must leave the tab, since saving follows directly.
                menus[7].PerformClick();
                Assert.True((bool)Invoke(controller, "SaveBinFile", saved));
                Assert.True((bool)Invoke(controller, "LoadBinFile", saved));
            });
            Assert.Empty(errors);
            Assert.Contains(expected, shown);
            Assert.True(stayed);

            UiThread.Run(() =>
            {
                PropEditorNXMainController reopened = Start(saved);
                Assert.True((bool)Invoke(reopened, "LoadBinFile", saved));
                PropEditorNXMainModel model = (PropEditorNXMainModel)Field(reopened, "_recorderSetMainModel");
                // Only used users are listed, so the third row comes back as the single entry.
                Assert.Equal(new List<string> { "user3" }, model.UserListCreate(reopened.GetRecProperties()));
                reopened.Dispose();
            });
        }

        /// <summary>
        /// 既定テンプレートでエディタを表示し、表示後に画面操作を行って閉じる
        /// </summary>
        private static void RunEditor(List<Exception> errors, Action<PropEditorNXMainController, Form, List<Button>, TabControl> act)
        {
            // The shared start-up for the Fact tests: show, poll until visible, run act once,
            // close, unhook and dispose.
            UiThread.Run(() =>
            {
                // Collects exceptions thrown on the UI thread, including Assert failures raised
                // from timer callbacks.
                ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception);
                Application.ThreadException += onError;
                PropEditorNXMainController controller = Start(null);
                // Polls every 200 ms from the modal loop until the main view exists and is
                // visible.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    Form main = (Form)Field(controller, "_recorderSetMainView");
                    if (main == null || !main.Visible)
                    {
                        return;
                    }
                    // Stopped first, so act runs once even while its clicks pump messages and open
                    // nested modal loops.
                    timer.Stop();
                    try
                    {
                        // act gets the menu buttons ordered by integer Tag and the form's single
                        // TabControl.
                        act(controller, main, All(main).OfType<MenuSetupGroupView>().Single().Controls.OfType<Button>().OrderBy(b => (int)b.Tag).ToList(), All(main).OfType<TabControl>().Single());
                    }
                    catch (Exception ex)
                    {
                        // Caught so a failure in act still reaches Close below; otherwise
                        // ShowDialog would not return.
                        errors.Add(ex);
                    }
                    // Closing the main form lets ShowDialog return, and the code after it runs.
                    main.Close();
                };
                timer.Start();
                // Blocks until the main form is closed.
                controller.ShowDialog();
                Application.ThreadException -= onError;
                // Disposed only after ShowDialog has returned and the handler is removed.
                controller.Dispose();
            });
        }

        /// <summary>サブウィンドウが開いたら操作する</summary>
        private static void OnSubWindow(Action<Form> act)
        {
            // Must be armed before the click that opens the sub window; the ticks then run inside
            // that window's modal loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The first visible SubWindowView among the application's open forms.
                Form sub = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is SubWindowView && f.Visible);
                if (sub != null)
                {
                    // Stopped before act, since act's clicks pump messages and could otherwise
                    // tick again.
                    timer.Stop();
                    act(sub);
                }
            };
            timer.Start();
        }

        /// <summary>メッセージボックスが開いたら、その文言を集めて閉じる</summary>
        private static void OnMessageBox(Func<Form, bool> isBox, List<string> shown)
        {
            // Polls every 200 ms from inside the modal loop of whatever click opened the box.
            System.Windows.Forms.Timer box = new System.Windows.Forms.Timer { Interval = 200 };
            box.Tick += (s, e) =>
            {
                // The caller's predicate tells the box apart from the editor's other forms.
                Form msg = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && isBox(x));
                if (msg == null)
                {
                    return;
                }
                // Stopped before gathering, so each armed call collects from one box only.
                box.Stop();
                // The text is taken from every string instance field of the box's type, private
                // ones included, so unrelated strings or nulls may be added; callers only check
                // that the expected text is among them.
                shown.AddRange(msg.GetType().GetFields(Any).Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(msg)));
                // Closing the box ends its modal loop, so the click that raised it returns.
                msg.Close();
            };
            box.Start();
        }

        private static void SelectPage<T>(TabControl tabs)
        {
            // Selects the first tab containing a T anywhere in its control tree; First throws if
            // none does.
            tabs.SelectedIndex = Enumerable.Range(0, tabs.TabCount).First(i => All(tabs.TabPages[i]).OfType<T>().Any());
        }

        /// <summary>時間帯 (時・分はコンボの位置: 0 未設定, 1 から 0時 / 00分)</summary>
        private static void SetRange(TimeRangeCtrl range, int stHour, int stMinute, int edHour, int edMinute)
        {
            ((ComboBox)Field(range, "cmb_ST_Hour")).SelectedIndex = stHour;
            ((ComboBox)Field(range, "cmb_ST_Minute")).SelectedIndex = stMinute;
            ((ComboBox)Field(range, "cmb_EN_Hour")).SelectedIndex = edHour;
            ((ComboBox)Field(range, "cmb_EN_Minute")).SelectedIndex = edMinute;
        }

        private static PropEditorNXMainController Start(string file)
        {
            // Creates the controller in Exec mode from the named template.
            PropEditorNXMainController controller = PropEditorNXMainController.CreateController("Nx4VLatest", Define.ActionMode.Exec, 0);
            // InputBinPath is assigned before Initialize, so Initialize uses the given file.
            if (file != null)
            {
                controller.InputBinPath = file;
            }
            // Initialize runs for every controller before it is returned; callers then show it or
            // load files.
            controller.Initialize();
            return controller;
        }

        private static PageDataDS PageData(PropEditorNXMainController controller, string makeData, RecProperties recProp)
        {
            // The model sits in a private controller field.
            object model = Field(controller, "_recorderSetMainModel");
            // The lookup asks for an overload taking exactly one RecProperties, so a same-named
            // method with other parameters is not picked.
            return (PageDataDS)model.GetType().GetMethod(makeData, new[] { typeof(RecProperties) }).Invoke(model, new object[] { recProp });
        }

        private static object Field(object target, string name)
        {
            // Walks up the base types because a private field declared on a base class isn't
            // returned by GetField on the derived type.
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null)
                {
                    return f.GetValue(target);
                }
            }
            // Reached only when no type in the chain declares the field.
            throw new MissingFieldException(name);
        }

        private static object Invoke(object target, string name, params object[] args)
        {
            // Same base-type walk as Field, for private methods declared on a base class.
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                // Looked up by name only, so the method must not be overloaded within one type of
                // the chain.
                MethodInfo m = t.GetMethod(name, Any);
                if (m != null)
                {
                    // Exceptions thrown by the called method arrive wrapped in
                    // TargetInvocationException.
                    return m.Invoke(target, args);
                }
            }
            // Reached only when no type in the chain declares the method.
            throw new MissingMethodException(name);
        }

        /// <summary>
        /// Lazy depth-first walk, each parent before its children, reading Controls at enumeration
        /// time.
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
