/*
 * Tests of NX400 settings files. They load a template .dat into a version-specific RecProperties,
 * build the time-display page data from it, and check that newer files open read-only and other
 * models are refused. They also save and reload a file, check input rules, and list camera
 * options. Data files sit in a Data folder beside the test binaries, and DataFile also sets that
 * folder as SharedInstance.DataPath on each call.
 */
using System;
using System.IO;
using System.Linq;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.PropEditorNX;
using Xunit;

namespace PropEditorNX.Tests
{
    /// <summary>
    /// テンプレート設定ファイル → RecProperties → ページデータ
    /// </summary>
    public class TemplateTests
    {
        private static string DataFile(string name)
        {
            SharedInstance.DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            return Path.Combine(SharedInstance.DataPath, name);
        }

        [Fact]
        public void TimePageHoldsTheValuesOfTheTemplate()
        {
            RecProperties recProp = new RecPropertiesNx4V43x();
            DataFileCtrl file = new DataFileNx40v43x();
            // Loader and properties of the same model and version must accept the template without
            // marking it as newer.
            Assert.True(file.Load((int)DataFileCtrl.FileType.Setting, DataFile("NX400_P.dat"), recProp));
            Assert.False(file.FutureVer);

            PropEditorNXMainModel model = new PropEditorNXMainModel();
            model.RecType = Define.NvRecType.NX400;
            model.RecVersion = Define.NvRecVersion.Nx4V440;
            PageDataDS ds = model.GetPageData_PageTimeDispView(recProp);

            PageDataDS.PageDataDTRow[] rows = ds.PageDataDT.Rows.Cast<PageDataDS.PageDataDTRow>().ToArray();
            Assert.Equal(1, rows.Single(r => r.ItemID == 2).Value);   // MM/DD/YYYY
            Assert.Equal(12, rows.Single(r => r.ItemID == 3).Value);  // 12H
            Assert.Equal(1, rows.Single(r => r.ItemID == 5).Value);   // 夏時間 ON
        }

        [Fact]
        public void NewerFileOpensReadOnlyAndOtherModelIsRefused()
        {
            RecProperties recProp = new RecPropertiesNx4V42x();
            DataFileCtrl older = new DataFileNx40v42x();
            // The older loader returns false but sets FutureVer and still fills the properties:
            // item 22 reads 12.
            Assert.False(older.Load((int)DataFileCtrl.FileType.Setting, DataFile("NX400_P.dat"), recProp));
            Assert.True(older.FutureVer);
            int order = -1;
            recProp.GetValue(22, ref order);
            Assert.Equal(12, order);

            DataFileCtrl otherModel = new DataFileNx30v43x();
            // A different model returns false with FutureVer false, which tells refusal apart from
            // read-only opening.
            Assert.False(otherModel.Load((int)DataFileCtrl.FileType.Setting, DataFile("NX400_P.dat"), new RecPropertiesNx3V43x()));
            Assert.False(otherModel.FutureVer);
        }

        [Fact]
        public void SavedFileReadsBackAndChangesAreDetected()
        {
            // The same file is loaded twice, so one copy can be edited and compared against the
            // untouched one.
            DataFileCtrlNx file = new DataFileNx40v43x();
            RecProperties edited = new RecPropertiesNx4V43x();
            RecProperties origin = new RecPropertiesNx4V43x();
            Assert.True(file.Load((int)DataFileCtrl.FileType.Setting, DataFile("NX400_J.dat"), edited));
            Assert.True(file.Load((int)DataFileCtrl.FileType.Setting, DataFile("NX400_J.dat"), origin));

            // 既定値と同じ値を書いただけなら変更なし
            edited.SetValue(9999, 0, string.Empty);
            Assert.False(file.IsChangeItem(edited, origin));

            edited.SetValue(22, 2);
            // A tab and a backslash in a string value must survive saving and reloading, since the
            // reread copy must equal the edited one.
            edited.SetValue(9999, 3, "a\tb\\c");
            Assert.True(file.IsChangeItem(edited, origin));

            string path = Path.Combine(Path.GetTempPath(), "WJ-NX400_127.0.0.1_v4.40.bin");
            Assert.True(file.Save((int)DataFileCtrl.FileType.Setting, path, edited));
            RecProperties reread = new RecPropertiesNx4V43x();
            Assert.True(file.Load((int)DataFileCtrl.FileType.Setting, path, reread));
            File.Delete(path);
            Assert.False(file.IsChangeItem(reread, edited));
            Assert.Equal("127.0.0.1", reread.GetIpAddr());
        }

        [Fact]
        public void InputChecksFollowTheItemRules()
        {
            RecProperties recProp = new RecPropertiesNx4V43x();
            // CheckValue and CheckValueEx return 0 for valid input. A full dotted address passes
            // but a three-part one fails. 70000 is rejected for 491, an empty string for 492 is
            // rejected, an empty 632 is accepted, and a doubled '@' is refused.
            Assert.Equal(0, recProp.CheckValue(489, "192.168.0.10"));
            Assert.NotEqual(0, recProp.CheckValue(489, "192.168.0"));
            Assert.NotEqual(0, recProp.CheckValue(491, "70000"));
            Assert.NotEqual(0, recProp.CheckValue(492, string.Empty));
            Assert.Equal(0, recProp.CheckValueEx(632, string.Empty));
            Assert.NotEqual(0, recProp.CheckValueEx(632, "user@@example"));
        }

        [Fact]
        public void CameraSoldWithAndWithoutAnOptionOffersBoth()
        {
            // The same model is listed twice, once without an option and once with DP.
            // GetOptionIDList(1) must return both IDs in list order.
            PropEditorCameraData camData = new PropEditorCameraData();
            camData.SupportCamDataList.Add(new SupportCameraData { Index = 1, ModelName = "LV-C1100" });
            camData.CamDataList.Add(new CameraData { ModelNameDisp = "LV-C1100", OptionID = CameraData.OPTIONID_NONE });
            camData.CamDataList.Add(new CameraData { ModelNameDisp = "LV-C1100", OptionID = CameraData.OPTIONID_DP });
            Assert.Equal(new[] { CameraData.OPTIONID_NONE, CameraData.OPTIONID_DP }, camData.GetOptionIDList(1));
        }
    }
}
