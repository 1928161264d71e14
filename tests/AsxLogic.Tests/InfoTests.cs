/*
 * Tests the recorder's information commands against one HTTP server that the whole class shares
 * through IClassFixture. The fixture starts the server and stores equipment 150 in the database
 * with that server's port, and EquipmentManager then builds the device from that record. Tests go
 * through EquipmentManager's command lookup, call a catalog method with a direct connection, or
 * feed canned bodies and HTTP statuses straight to the analyzers. The canned failover text and
 * SMART CSV are reused, cut down, to produce the error answers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.AsDB;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;
using Xunit;

namespace AsxLogic.Tests
{
    /// <summary>装置情報（カタログ情報、フェールオーバ、ヘルスチェック、HDD SMART、操作ウィンドウ、ライセンス）</summary>
    public class InfoTests : IClassFixture<InfoTests.Recorder>
    {
        /// <summary>
        /// The same id ties the database record, every QueryCommand call and the Equipments lookup
        /// together.
        /// </summary>
        private const int EquipmentId = 150;

        /// <summary>
        /// The key=value lines sit inside HTML with a script and end in &lt;br&gt;.
        /// FAILOVER=MASTER_NVR2 with the mode on is expected to give ON_ACTIVE and index 2. Three
        /// addresses are empty yet still counted, and FailOverErrorAnswers deletes the MASTER_NVR5
        /// key to get CGI_ERROR.
        /// </summary>
        private const string FailOverReply = "<html><body><script>x=1;</script>\r\nFAILOVER_MODE=on<br>\r\nFAILOVER=MASTER_NVR2<br>\r\n"
            + "MASTER_NVR1=10.0.0.1<br>\r\nMASTER_NVR2=10.0.0.2<br>\r\nMASTER_NVR3=<br>\r\nMASTER_NVR4=<br>\r\nMASTER_NVR5=<br>\r\n</body></html>";

        /// <summary>
        /// The first row names the columns and the ID row holds the attribute id of each column
        /// (194 under Temperature). MAIN-2 and EXT5-9 have an empty Model, so they are dropped. The
        /// quoted serial holds a comma and must stay one field. A CSV whose last row is not EXT5-9
        /// counts as cut short.
        /// </summary>
        private const string SmartCsv = "Disk,Model,Serial,Temperature\r\nID,,,194\r\nMAIN-1,WD40PURZ,\"WD-1, rev.2\",35\r\nMAIN-2,,,\r\nEXT5-9,,,\r\n";

        private readonly FakeRecorder _recorder;

        /// <summary>録画装置（EquipmentManager は機器を 1 度だけ生成するので、テストクラスで 1 つ）と、その DB 登録</summary>
        public sealed class Recorder : IDisposable
        {
            /// <summary>
            /// The terminal route answers only for UID 777, the value the start route hands out, so
            /// a passing test shows the UID is carried from login into later calls. The SMART route
            /// has three answers: without KEY or CSID it gives the key k1, KEY=k1 gives the hidden
            /// CSID 42, and CSID=42 gives the CSV.
            /// </summary>
            internal readonly FakeRecorder Fake = new FakeRecorder(new Dictionary<string, Func<HttpListenerRequest, Tuple<int, string>>>
            {
                { "nx400_start.cgi", r => Tuple.Create(200, "UID=777&") },
                { "nx400_screen.cgi", r => Tuple.Create(200, "OK") },
                { "nx400_logout.cgi", r => Tuple.Create(200, "OK") },
                { "as_getinfo.cgi", r => Tuple.Create(200, "TIME_ZONE=-0130\r\nTIME_ZONE_AREA=X\r\nSUMMER_TIME=1\r\nSUMMER_ON_01=2603290200\r\nCAM_TZ_02CH=+0000\r\n") },
                { "nx400_terminal.cgi", r => Tuple.Create(200, r.QueryString["UID"] == "777" ? "TRM_REC_01=1,3\r\nTRM_REC_02=70\r\nTRM_REC_03=\r\n" : "") },
                { "nx400_failover.cgi", r => Tuple.Create(200, FailOverReply) },
                { "nx400_health.cgi", r => Tuple.Create(200, "HEALTH_CHECK=OK") },
                { "nx400_hddsmart.cgi", r => Tuple.Create(200, r.QueryString["KEY"] == "k1" ? "<input type=\"hidden\" name=\"CSID\" value=\"42\">"
                    : r.QueryString["CSID"] == "42" ? SmartCsv : "var strKey = \"k1\";") },
            });

            /// <summary>
            /// Field initializers run before this body, so Fake.Port already holds the listening
            /// port when the record is written.
            /// </summary>
            public Recorder()
            {
                using (EquipmentInfo db = new EquipmentInfo())
                {
                    db.AddEquipmentInfo(new EquipmentModel
                    {
                        EquipmentId = EquipmentId, CatalogName = "NX400", IPAddress = "127.0.0.1", HttpPortNo = Fake.Port,
                        EquipmentLoginId = "admin", EquipmentLoginPass = "12345", Authentication = HttpConnection.AuthenticationType.Digest,
                    });
                }
            }

            public void Dispose()
            {
                Fake.Dispose();
            }
        }

        public InfoTests(Recorder recorder)
        {
            // Only the server is kept, since tests need just its port.
            _recorder = recorder.Fake;
        }

        private static T Command<T>(string name)
        {
            // The command object found by name is cast to the interface the test needs. A
            // different object type makes the cast throw InvalidCastException.
            return (T)EquipmentManager.Instance.QueryCommand(EquipmentId, name, null).Command;
        }

        private HttpConnection Connection()
        {
            // Catalog methods that take a connection argument are given this plain connection to
            // the server port.
            return new HttpConnection("127.0.0.1", _recorder.Port, null, 0, false, false);
        }

        [Fact]
        public void FailOverHealthCheckAndOperatingWindowThroughEquipmentManager()
        {
            IFailOver failOver = Command<IFailOver>("FailOver");
            // GetInfo requests nx400_failover.cgi and parses FailOverReply: FAILOVER_MODE=on with
            // FAILOVER=MASTER_NVR2 gives ON_ACTIVE and NVRIndex 2.
            FailOverInfoData data = failOver.GetInfo();
            Assert.Equal(FailOverStatus.ON_ACTIVE, data.Item.FailOverStatus);
            Assert.Equal(2, data.Item.NVRIndex);
            // SetFailOverInfo copies the parsed data onto the registered Nx400Component, which the
            // next lines read back.
            failOver.SetFailOverInfo(data);
            Nx400Component recorder = (Nx400Component)EquipmentManager.Instance.Equipments[EquipmentId];
            Assert.Equal(FailOverStatus.ON_ACTIVE, recorder.FailOverStatus);
            // All five MASTER_NVR entries are kept in order, the empty ones included.
            Assert.Equal(new[] { "10.0.0.1", "10.0.0.2", "", "", "" }, recorder.FailOverNvrList);

            // The reply HEALTH_CHECK=OK maps to Normal.
            Assert.Equal(HealthCheckStatus.Normal, Command<IHealthCheck>("HealthCheck").ExecuteHealthCheck((int)HealthCheckOption.NORMAL, new Dictionary<string, object>()));

            Assert.Equal(0, Command<IOperatingWindow>("OperatingWindow").startOperatingWindow(0, 0));
            // The window is expected to open the recorder's root URL with no trailing slash. The
            // test reads it as the last entry of SHDocVw.InternetExplorerClass.NavigatedUrls.
            Assert.Equal("http://127.0.0.1:" + _recorder.Port, SHDocVw.InternetExplorerClass.NavigatedUrls.Last());
        }

        [Fact]
        public void CatalogSummerAndTerminalInfoThroughEquipmentManager()
        {
            ICatalogInfo catalog = Command<ICatalogInfo>("CatalogInfo");
            SummerInfoItem summer = catalog.GetSummerInfo(Connection()).Item;
            // TIME_ZONE=-0130 is minus 1 h 30 min, which gives -90 minutes.
            Assert.Equal(-90, summer.TimeZone);
            Assert.Equal(SummertimeType.In, summer.SummertimeType);
            // SUMMER_ON_01=2603290200 is read as yyMMddHHmm, which gives 2026-03-29 02:00.
            Assert.Equal(new DateTime(2026, 3, 29, 2, 0, 0), summer.GetSummertimeOnDateTimes()[0]);
            // Only channel 2 has CAM_TZ, +0000 gives 0. Channels 1 and 3 have no key and fall back
            // to the recorder's -90.
            Assert.Equal(new[] { -90, 0, -90 }, summer.GetCameraTimeZones().Take(3));

            TerminalInfoData terminal = catalog.GetTerminalInfo(Connection());
            Assert.Equal(CatalogInfoCallCgiResult.Ok, terminal.Result);
            // Channel lists become bit masks: "1,3" sets bits 0 and 2 (1 + 4 = 5), and an empty
            // TRM_REC_03 gives 0.
            Assert.Equal(new ulong?[] { 5, 0, 0 }, terminal.Items.Select(i => i.Channel));
            // Channels above 64 go into ItemsOver64: channel 70 is the 6th above 64, so it sets
            // bit 5 (1UL << 5 = 32).
            Assert.Equal(new ulong?[] { 0, 1UL << 5, 0 }, terminal.ItemsOver64.Select(i => i.Channel));
        }

        [Fact]
        public void HddSmartCsvAfterCsidKeyExchange()
        {
            string csid;
            int certificateError;
            // The first request returns key k1, and the second sends KEY=k1 and reads CSID 42 from
            // the hidden input. Getting "42" back therefore shows both steps ran.
            Assert.Equal(HDDSmartResult.Success, HDDSmartInfoCgiSender.AcquireRecorderCSID("127.0.0.1", _recorder.Port, "admin",
                SecureStringConverter.Encode("12345"), false, null, 0, false, out csid, out certificateError));
            Assert.Equal("42", csid);

            Dictionary<int, List<HDDSmartInfoCGIData>> smart;
            Assert.Equal(HDDSmartResult.Success, HDDSmartInfoCgiSender.AcquireHDDSmartInfoCSV("127.0.0.1", _recorder.Port, "admin",
                SecureStringConverter.Encode("12345"), false, null, 0, false, csid, out smart));
            // Model が空の行（MAIN-2、EXT5-9）は除く
            Assert.Single(smart);
            // smart[0] is the MAIN-1 row, and index 2 is its Serial field with the quoted comma
            // intact.
            Assert.Equal("WD-1, rev.2", smart[0][2].ItemValue);
            // The ID of the Temperature item comes from the ID row, not from the disk row.
            Assert.Equal("194", smart[0][3].ID);
        }

        [Fact]
        public void FailOverErrorAnswers()
        {
            FailOverInfoRetAnalyzer analyzer = new FailOverInfoRetAnalyzer();
            // A 404 is still an answer: the result is STATUS_404, and the item reports ON_WAIT
            // instead of being null.
            FailOverInfoData wait = (FailOverInfoData)analyzer.Analyze("<html>Not Found</html>", HttpStatusCode.NotFound, false);
            Assert.Equal(CatalogInfoCallCgiResult.STATUS_404, wait.Result);
            Assert.Equal(FailOverStatus.ON_WAIT, wait.Item.FailOverStatus);
            // 403 gives NG_AUTHENTICATION and no item at all.
            FailOverInfoData forbidden = (FailOverInfoData)analyzer.Analyze("", HttpStatusCode.Forbidden, false);
            Assert.Equal(CatalogInfoCallCgiResult.NG_AUTHENTICATION, forbidden.Result);
            Assert.Null(forbidden.Item);
            // MASTER_NVR5 がない
            FailOverInfoData missing = (FailOverInfoData)analyzer.Analyze(FailOverReply.Replace("MASTER_NVR5=", ""), HttpStatusCode.OK, false);
            Assert.Equal(CatalogInfoCallCgiResult.CGI_ERROR, missing.Result);
        }

        [Fact]
        public void HddSmartErrorReplies()
        {
            // 鍵交換でアカウント誤り（AS60_ERR）、HTTP エラー
            Assert.Equal(HDDSmartResult.Error, ((HDDSmartInfoCgiManager)new HDDSmartInfoCSIDCgiRetAnalyzer().Analyze("<html>AS60_ERR=\"02\";</html>", HttpStatusCode.OK, false)).Result);
            Assert.Equal(HDDSmartResult.Failure, ((HDDSmartInfoCgiManager)new HDDSmartInfoCSIDCgiRetAnalyzer().Analyze("", HttpStatusCode.Forbidden, false)).Result);
            // CSV が途中で切れている（最終行が EXT5-9 でない）、HTML のエラーページ
            HDDSmartInfoCSVCgiRetAnalyzer csv = new HDDSmartInfoCSVCgiRetAnalyzer();
            Assert.Equal(HDDSmartResult.Error, ((HDDSmartInfoCgiManager)csv.Analyze(SmartCsv.Replace("EXT5-9,,,\r\n", ""), HttpStatusCode.OK, false)).Result);
            // An HTML page returned instead of CSV is also Error, even with HTTP 200.
            Assert.Equal(HDDSmartResult.Error, ((HDDSmartInfoCgiManager)csv.Analyze("<html><body>CSID error</body></html>", HttpStatusCode.OK, false)).Result);
        }

        [Fact]
        public void CatalogAndLicenceAnalyzersRejectMissingOrBadKeys()
        {
            // Each analyzer answers AnalyzeErr when required keys are missing (only SUMMER_TIME,
            // only VERSION) or a channel list holds a non-number ("1,x").
            Assert.Equal(CatalogInfoCallCgiResult.AnalyzeErr,
                ((SummerInfoData)new SummerInfoCgiRetAnalyzer().Analyze("SUMMER_TIME=0\r\n", HttpStatusCode.OK, false)).Result);
            Assert.Equal(CatalogInfoCallCgiResult.AnalyzeErr,
                ((TerminalInfoData)new TerminalInfoCgiRetAnalyzer().Analyze("TRM_REC_01=1,x\r\n", HttpStatusCode.OK, false)).Result);
            Assert.Equal(CatalogInfoCallCgiResult.AnalyzeErr,
                ((GetInfoData)new GetInfoCgiRetAnalyzer().Analyze("VERSION=2.10\r\n", HttpStatusCode.OK, false)).Result);
            // NXC05 ライセンスなし・キーなし
            ConcurrentAccessLicenseCheckCgiRetAnalyzer licence = new ConcurrentAccessLicenseCheckCgiRetAnalyzer();
            // The licence check is false both for NXC05_LICENSE=0 and when the key is absent.
            Assert.False((bool)licence.Analyze("NXC05_LICENSE=0\r\n", HttpStatusCode.OK, false));
            Assert.False((bool)licence.Analyze("OTHER=1\r\n", HttpStatusCode.OK, false));
        }
    }
}
