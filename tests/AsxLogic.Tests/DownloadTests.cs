/*
 * Runs the recording download components end to end, mostly against a recorder script that is
 * started once per test class on free loopback ports. A few edge cases run instead against
 * in-process FakeRecorder route tables. Each test registers a fresh equipment row with a new id
 * and asks EquipmentManager for a command component. It then drives that component either through
 * events pumped on the test thread or through the synchronous SvStartDownloadFiles call. Results
 * are compared as integer status sequences and as sorted listings of the target folder, and every
 * folder made by NewFolder is deleted in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.AsDB;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.CameraH265;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;
using Xunit;

namespace AsxLogic.Tests
{
    /// <summary>録画データのダウンロード（FTP、HTTP_Download_Cgi、httpdl.cgi の MP4）、カメラの SD メモリーカード、ダウンロードキューの判定</summary>
    public class DownloadTests : IClassFixture<DownloadTests.StandIn>, IClassFixture<DownloadTests.SdCamera>, IDisposable
    {
        /// <summary>
        /// Shared by all test instances and incremented with Interlocked, so each equipment
        /// registration in one process gets an id that no earlier test used.
        /// </summary>
        private static int _nextId = 160;
        private readonly StandIn _standIn;
        private readonly SdCamera _sdCamera;
        /// <summary>
        /// Holds the temporary folders created by NewFolder during one test; Dispose deletes each
        /// of them recursively.
        /// </summary>
        private readonly List<string> _folders = new List<string>();

        /// <summary>stubs/nx400/recorder.py（HTTP と FTP、空きポート、2024-01-01 10:00-11:00 の録画、版 2.60）</summary>
        public class StandIn : IDisposable
        {
            private readonly Process _process;

            public StandIn() : this("--cameras 2 --firmware 2.60")
            {
            }

            /// <summary>
            /// Finds the script, starts it with two freshly probed ports and blocks until it prints
            /// its ready banner.
            /// </summary>
            protected StandIn(string options)
            {
                string dir = Path.GetDirectoryName(new Uri(typeof(StandIn).Assembly.CodeBase).LocalPath);
                // Walks up parent directories from the assembly's folder until one holds the
                // script; that directory becomes WorkingDirectory, so the relative script path in
                // the arguments resolves.
                while (!File.Exists(Path.Combine(dir, "stubs/nx400/recorder.py")))
                {
                    dir = Path.GetDirectoryName(dir);
                }
                // The HTTP and FTP ports are probed separately, and the script receives both on
                // its command line.
                Port = FreePort();
                FtpPort = FreePort();
                ManualResetEvent ready = new ManualResetEvent(false);
                _process = new Process();
                _process.StartInfo = new ProcessStartInfo("python3", string.Format(
                    "stubs/nx400/recorder.py --port {0} --ftp-port {1} {2} --rec-from \"2024-01-01 10:00\" --rec-to \"2024-01-01 11:00\"", Port, FtpPort, options))
                {
                    WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true,
                };
                // Only a stdout line that starts with the banner text sets the event; other output
                // and the closing null line are ignored.
                _process.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("NX400 stand-in")) ready.Set(); };
                _process.Start();
                // Asynchronous reading must begin after Start; without BeginOutputReadLine,
                // OutputDataReceived never fires and the wait below would time out.
                _process.BeginOutputReadLine();
                // If the banner does not appear within 20 seconds, fixture construction fails, and
                // with it every test in the class.
                Assert.True(ready.WaitOne(20000), "stand-in recorder did not start");
            }

            public int Port { get; private set; }

            public int FtpPort { get; private set; }

            public void Dispose()
            {
                // Kills the script, then waits for the process to exit, so it is gone before the
                // fixture is considered disposed.
                _process.Kill();
                _process.WaitForExit();
            }
        }

        /// <summary>SD メモリーカードに 10:00-11:00 の録画（10 分ずつ）を持つカメラ（アカウント cam）</summary>
        public sealed class SdCamera : StandIn
        {
            /// <summary>
            /// Reuses the base startup with options for one camera that has an SD card and its own
            /// account, which gives a second process on its own pair of ports.
            /// </summary>
            public SdCamera() : base("--cameras 1 --sd-card --user cam --password cam12345")
            {
            }
        }

        /// <summary>
        /// xUnit injects both class fixtures, so the two scripts start once and are shared by every
        /// test in this class.
        /// </summary>
        public DownloadTests(StandIn standIn, SdCamera sdCamera)
        {
            _standIn = standIn;
            _sdCamera = sdCamera;
        }

        public void Dispose()
        {
            // Only folders from NewFolder are listed, so a path handed to Download directly, such
            // as /sys, is never deleted.
            _folders.ForEach(dir => Directory.Delete(dir, true));
        }

        private static int FreePort()
        {
            // Binding to port 0 lets the OS pick an unused loopback port; the listener is stopped
            // at once so the script can bind that number.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// 機器を登録してダウンロードコンポーネントを得る（イベント用コントロールはこのスレッドに作られる）
        /// </summary>
        private static IFtpDownload Component(string command, int port, int ftpPort)
        {
            // Registers the equipment with a fixed login and Digest authentication, then asks
            // EquipmentManager for the named command; the cast throws InvalidCastException if the
            // command is not an IFtpDownload.
            int id = Interlocked.Increment(ref _nextId);
            using (EquipmentInfo db = new EquipmentInfo())
            {
                db.AddEquipmentInfo(new EquipmentModel
                {
                    EquipmentId = id, CatalogName = "NX400", IPAddress = "127.0.0.1", HttpPortNo = port, FtpPortNo = ftpPort, TimeZone = 540,
                    EquipmentLoginId = "admin", EquipmentLoginPass = "admin12345", Authentication = HttpConnection.AuthenticationType.Digest,
                });
            }
            IFtpDownload download = (IFtpDownload)EquipmentManager.Instance.QueryCommand(id, command, null).Command;
            return download;
        }

        private static AsDateTime At(int hour, int minute)
        {
            // Builds local wall-clock times on one fixed day so test ranges can be placed inside
            // or outside the script's recording window; 540 matches the TimeZone stored by
            // Component.
            return AsDateTime.FromLocalTime(new DateTime(2024, 1, 1, hour, minute, 0), 540, false);
        }

        /// <summary>
        /// ダウンロードして、DownloadEvent の状態を順に返す（DownloadFinalEvent と、各ファイルの結果を待つ）
        /// </summary>
        /// <summary>状態を値で比べる（別名があるので名前では比べない）</summary>
        private static int[] Codes(IEnumerable<DownloadStatus> statuses)
        {
            // If two enum names alias one value, both become the same integer here, so the arrays
            // compare equal even though their names differ.
            return statuses.Select(status => (int)status).ToArray();
        }

        private static List<DownloadStatus> Download(IFtpDownload download, AsDateTime from, AsDateTime to, bool mp4, string dir)
        {
            // The range is first turned into file names; their count sets how many statuses the
            // wait loop expects.
            var files = download.GetDownloadFileNames(new[] { 2 }, from, to, true, mp4 ? EXTENSION.MP4 : EXTENSION.SDZIP);
            var statuses = new List<DownloadStatus>();
            int finals = 0;
            download.DownloadEvent += (s, e) => statuses.Add(e.ResultDownloadFilesStatus);
            download.DownloadFinalEvent += (s, e) => finals++;
            download.StartDownloadFiles(files, dir, false, false, true);
            DateTime limit = DateTime.Now.AddSeconds(60);
            // The loop waits for a final event and two statuses per file, or stops at the
            // deadline, so a run that sends fewer statuses still reaches the asserts after at most
            // 60 seconds.
            while ((finals == 0 || statuses.Count < 2 * files.Count) && DateTime.Now < limit)
            {
                // Pumping messages on this thread lets the events raised through the component's
                // controls run; the handlers then update statuses and finals on this same thread.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Exactly one final event is required; zero means the deadline passed before the
            // component finished.
            Assert.Equal(1, finals);
            return statuses;
        }

        private string NewFolder()
        {
            // A GUID in N format keeps repeated or concurrent runs from sharing a folder.
            string dir = Path.Combine(Path.GetTempPath(), "dltest_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            _folders.Add(dir);
            return dir;
        }

        private static string[] Saved(string dir)
        {
            // Each entry is the file name plus whether the file exceeds 2048 bytes, sorted
            // ordinally; the flag separates real recordings from small pseudo files.
            return Directory.GetFiles(dir).Select(f => Path.GetFileName(f) + ":" + (new FileInfo(f).Length > 2048)).OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        [Theory]
        [InlineData("Download", DownloadStatus.NormalDownload)]
        [InlineData("HttpDownload", DownloadStatus.FTP_OK)]
        public void N3FilesOfRangeLandInFolder(string command, DownloadStatus done)
        {
            string dir = NewFolder();
            // Both components must report Downloading and then their own completion status, taken
            // from the theory data, for each of the two N3 files.
            var statuses = Download(Component(command, _standIn.Port, _standIn.FtpPort), At(10, 0), At(10, 20), false, dir);
            Assert.Equal(Codes(new[] { DownloadStatus.Downloading, done, DownloadStatus.Downloading, done }), Codes(statuses));
            // The two files share one name stem and differ only in extension, and both exceed 2
            // KB, which shows that real data was written.
            Assert.Equal(new[] { "127.0.0.1_002_240101100000_2000.n3a:True", "127.0.0.1_002_240101100000_2000.n3r:True" }, Saved(dir));
        }

        [Fact]
        public void Mp4PartsOfRangeLandInFolderUnderTheirNames()
        {
            string dir = NewFolder();
            // Two MP4 parts are saved, each named after its own start and end time, while the
            // events report only one Ready and one Success.
            var statuses = Download(Component("Mp4Download", _standIn.Port, _standIn.FtpPort), At(10, 0), At(10, 20), true, dir);
            Assert.Equal(Codes(new[] { DownloadStatus.Ready, DownloadStatus.Success }), Codes(statuses));
            Assert.Equal(new[] { "127.0.0.1_002_240101100000_240101101000.mp4:True", "127.0.0.1_002_240101101000_240101102000.mp4:True" }, Saved(dir));
        }

        /// <summary>録画のない範囲：n3r/n3a は 2KB 以下の疑似ファイル、MP4 は X-RecData-Satus: 1 の中止。どちらもファイルを残さない</summary>
        [Theory]
        [InlineData("Download", DownloadStatus.PseudoFileDownload)]
        [InlineData("HttpDownload", DownloadStatus.FTP_NO_DOWNLOAD)]
        [InlineData("Mp4Download", DownloadStatus.ImpossibleRetry)]
        public void RangeWithoutRecordingGivesNoDataAndNoFile(string command, DownloadStatus noData)
        {
            string dir = NewFolder();
            // Only the MP4 path expects a single Ready plus the no-data status; the N3 paths
            // expect a Downloading and result pair for each of two files.
            bool mp4 = command == "Mp4Download";
            // This range lies before the script's recording window, so no recorded data exists.
            var statuses = Download(Component(command, _standIn.Port, _standIn.FtpPort), At(9, 0), At(9, 30), mp4, dir);
            Assert.Equal(Codes(mp4 ? new[] { DownloadStatus.Ready, noData } : new[] { DownloadStatus.Downloading, noData, DownloadStatus.Downloading, noData }), Codes(statuses));
            // Discarded pseudo files and the aborted MP4 request both leave the folder empty.
            Assert.Empty(Directory.GetFiles(dir));
        }

        [Fact]
        public void InfoFilesOfRangeAndEmptyInfoFile()
        {
            string dir = NewFolder();
            IFtpDownload download = Component("Download", _standIn.Port, _standIn.FtpPort);
            int certificateError;
            // The certificate error code comes back through out and is ignored; only the return
            // value of SvStartDownloadFiles is checked.
            var files = download.GetDownloadInfoFileNames(new[] { 2 }, At(10, 0), At(10, 30), 0, EXTENSION.n3n, out certificateError);
            Assert.Equal(0, download.SvStartDownloadFiles(files, dir, false, false, false, out certificateError));
            string[] lines = File.ReadAllLines(Path.Combine(dir, "127.0.0.1_002_240101100000_2900.n3n"));
            Assert.Equal(3, lines.Length);
            // For the half-hour range, the saved info file must have three lines of exactly 84
            // characters each.
            Assert.All(lines, l => Assert.Equal(84, l.Length));

            // 録画のない範囲の情報ファイルは空：疑似ファイルとして捨て、結果は正常
            files = download.GetDownloadInfoFileNames(new[] { 2 }, At(9, 0), At(9, 30), 0, EXTENSION.n3n, out certificateError);
            Assert.Equal(0, download.SvStartDownloadFiles(files, dir, false, false, false, out certificateError));
            // Still only one file: the empty info file for the empty range was dropped rather than
            // saved.
            Assert.Single(Directory.GetFiles(dir));
        }

        [Fact]
        public void Mp4WithRefusedLogOnReportsOneResult()
        {
            string dir = NewFolder();
            int id = Interlocked.Increment(ref _nextId);
            using (EquipmentInfo db = new EquipmentInfo())
            {
                // Same registration as Component except for a wrong password, so the recorder
                // refuses the log-on.
                db.AddEquipmentInfo(new EquipmentModel
                {
                    EquipmentId = id, CatalogName = "NX400", IPAddress = "127.0.0.1", HttpPortNo = _standIn.Port, FtpPortNo = _standIn.FtpPort, TimeZone = 540,
                    EquipmentLoginId = "admin", EquipmentLoginPass = "wrong12345", Authentication = HttpConnection.AuthenticationType.Digest,
                });
            }
            IFtpDownload download = (IFtpDownload)EquipmentManager.Instance.QueryCommand(id, "Mp4Download", null).Command;
            var files = download.GetDownloadFileNames(new[] { 2 }, At(10, 0), At(10, 10), true, EXTENSION.MP4);
            var statuses = new List<DownloadStatus>();
            int finals = 0;
            download.DownloadEvent += (s, e) => statuses.Add(e.ResultDownloadFilesStatus);
            download.DownloadFinalEvent += (s, e) => finals++;
            download.StartDownloadFiles(files, dir, false, false, true);
            DateTime limit = DateTime.Now.AddSeconds(15);
            // Unlike Download, this loop always runs the full 15 seconds, so a late extra final or
            // status event would still be counted and fail the asserts.
            while (DateTime.Now < limit)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.Equal(1, finals);
            // The refused log-on yields one Error status and no Downloading status.
            Assert.Equal(Codes(new[] { DownloadStatus.Error }), Codes(statuses));
        }

        [Fact]
        public void HttpInfoFileNotFoundIsRetriedNotCast()
        {
            // Declared before the routes so the httpdl.cgi handler can reach the component that is
            // created later inside the using block.
            IFtpDownload download = null;
            var routes = new Dictionary<string, Func<HttpListenerRequest, Tuple<int, string>>>
            {
                { "as_getinfo.cgi", r => Tuple.Create(200, "MODEL=WJ-NX400\r\nVERSION=2.10\r\nEXT_FUNCTIONS=FUNCTION_20201031-SEC\r\n") },
                { "nx400_start.cgi", r => Tuple.Create(200, "UID=777&") },
                { "nx400_screen.cgi", r => Tuple.Create(200, "OK") },
                { "nx400_logout.cgi", r => Tuple.Create(200, "OK") },
                { "httpdl.cgi", r => { download.SvStopDownloadFiles(); return Tuple.Create(404, "Not Found"); } },
            };
            // FakeRecorder answers each request from the route table; the httpdl.cgi handler stops
            // the download from inside the request before returning 404, so the call can return
            // even if the component would keep retrying.
            using (var fake = new FakeRecorder(routes))
            {
                string dir = NewFolder();
                // Port 21 is only filled in for the FTP field, because these routes advertise the
                // extended function and the info list is fetched through httpdl.cgi.
                download = Component("Download", fake.Port, 21);
                int certificateError;
                var files = download.GetDownloadInfoFileNames(new[] { 2 }, At(10, 0), At(10, 30), 0, EXTENSION.n3n, out certificateError);
                // The expected result is -1, which differs from the 0 of a normal run and the 1 of
                // the dropped-file test.
                Assert.Equal(-1, download.SvStartDownloadFiles(files, dir, false, false, false, out certificateError));
            }
        }

        [Fact]
        public void InfoFileThatIsNotPrintableShiftJisIsDropped()
        {
            // HTTP ダウンロード対応の機器（FUNCTION_20201031-SEC）：情報ファイルは httpdl.cgi の KIND=LIST
            var routes = new Dictionary<string, Func<HttpListenerRequest, Tuple<int, string>>>
            {
                { "as_getinfo.cgi", r => Tuple.Create(200, "MODEL=WJ-NX400\r\nVERSION=2.10\r\nEXT_FUNCTIONS=FUNCTION_20201031-SEC\r\n") },
                { "nx400_start.cgi", r => Tuple.Create(200, "UID=777&") },
                { "nx400_screen.cgi", r => Tuple.Create(200, "OK") },
                { "nx400_logout.cgi", r => Tuple.Create(200, "OK") },
                { "httpdl.cgi", r => Tuple.Create(200, r.QueryString["KIND"] == "LIST" ? "00000001,002\t20240101 100000\r\n" : "") },
            };
            // For KIND=LIST, httpdl.cgi returns one list line; any other request gets an empty
            // body.
            using (var fake = new FakeRecorder(routes))
            {
                string dir = NewFolder();
                IFtpDownload download = Component("Download", fake.Port, 21);
                int certificateError;
                var files = download.GetDownloadInfoFileNames(new[] { 2 }, At(10, 0), At(10, 30), 0, EXTENSION.n3n, out certificateError);
                // The fetched content fails the component's check, so the call returns 1 and
                // nothing is saved.
                Assert.Equal(1, download.SvStartDownloadFiles(files, dir, false, false, false, out certificateError));
                Assert.Empty(Directory.GetFiles(dir));
            }
        }

        [Fact]
        public void FolderThatCannotBeWrittenFailsEachFile()
        {
            // /sys にはファイルを作れない（root でも）
            var statuses = Download(Component("Download", _standIn.Port, _standIn.FtpPort), At(10, 0), At(10, 10), false, "/sys");
            // Each of the two files reports Downloading and then DownloadFail, because nothing can
            // be created in the folder.
            Assert.Equal(Codes(new[] { DownloadStatus.Downloading, DownloadStatus.DownloadFail, DownloadStatus.Downloading, DownloadStatus.DownloadFail }), Codes(statuses));
        }

        /// <summary>ダウンロードキューはレコーダの表示カタログ名で WV-ASR500 を飛ばす</summary>
        [Fact]
        public void DispCatalogName1IsTheRegisteredDisplayName()
        {
            // Two ids are drawn so that both rows are new; the rows share a catalog name and
            // differ only in DispCatalogName.
            int nx = Interlocked.Increment(ref _nextId), asr = Interlocked.Increment(ref _nextId);
            using (EquipmentInfo db = new EquipmentInfo())
            {
                db.AddEquipmentInfo(new EquipmentModel { EquipmentId = nx, CatalogName = "NX400", DispCatalogName = "WJ-NX400", IPAddress = "127.0.0.1" });
                db.AddEquipmentInfo(new EquipmentModel { EquipmentId = asr, CatalogName = "NX400", DispCatalogName = "WV-ASR500", IPAddress = "127.0.0.1" });
            }
            // DispCatalogName1 returns the registered display name for each id, which is what lets
            // the queue tell the two recorders apart.
            Assert.Equal("WJ-NX400", EquipmentManager.Instance.GetInfo(nx, "DispCatalogName1"));
            Assert.Equal("WV-ASR500", EquipmentManager.Instance.GetInfo(asr, "DispCatalogName1"));
        }

        /// <summary>古い版で登録された NX の版をダウンロードキューが機器に問い合わせる CGI</summary>
        [Fact]
        public void RecorderGetInfoCgiGivesTheRecordersVersion()
        {
            // Calls the CGI directly with a bare HttpConnection and registers no equipment; the
            // result must be Complete and carry the version the script was started with.
            GetInfoData data = (GetInfoData)CgiSender.Instance.CallCgi(new HttpConnection("127.0.0.1", _standIn.Port, false, HttpConnection.AuthenticationType.Digest),
                "Recorder_GetInfo_Cgi", CgiSender.GetRandomValue);
            Assert.Equal(CatalogInfoCallCgiResult.Complete, data.Result);
            Assert.Equal("2.60", data.Item.Version);
        }

        /// <summary>
        /// カメラの SD メモリーカードから FTP（ファイル名）または CGI（ダウンロード情報リスト）でダウンロードし、
        /// DownloadEvent の "状態値:ファイル名" を順に返す（DownloadFinalEvent を待つ）
        /// </summary>
        private string[] SdDownload(bool cgi, string dir, params string[] names)
        {
            int id = Interlocked.Increment(ref _nextId);
            using (EquipmentInfo db = new EquipmentInfo())
            {
                db.AddEquipmentInfo(new EquipmentModel
                {
                    EquipmentId = id, CatalogName = "CameraH265", IPAddress = "127.0.0.1", HttpPortNo = _sdCamera.Port, FtpPortNo = _sdCamera.FtpPort,
                    EquipmentLoginId = "cam", EquipmentLoginPass = "cam12345", Authentication = HttpConnection.AuthenticationType.Digest,
                });
            }
            // QueryCommand is called with two arguments here, and the result is cast to
            // ICameraFtpDownload rather than IFtpDownload.
            ICameraFtpDownload download = (ICameraFtpDownload)EquipmentManager.Instance.QueryCommand(id, cgi ? "SDMemoryCardCgiOperation" : "SDMemoryCardOperation").Command;
            CameraH265Component camera = (CameraH265Component)EquipmentManager.Instance.Equipments[id];
            // LogOn must precede reading LogOnInfo.Uid below; LogOff runs only after the final
            // event or the timeout.
            camera.LogOn();
            var events = new List<string>();
            var final = new ManualResetEvent(false);
            download.DownloadEvent += (s, e) => events.Add((int)e.ResultDownloadFilesStatus + ":" + e.ResultDownloadFilesName);
            download.DownloadFinalEvent += (s, e) => final.Set();
            download.Uid = camera.LogOnInfo.Uid;
            // In CGI mode each name becomes an SDDownloadInfo for slot 1 and type n3r, whose sDate
            // is the twelve characters after the three-digit prefix and underscore; FTP mode
            // passes null instead.
            download.StartFTPDownload(new Collection<string>(names), dir, false, false, cgi ? new Collection<SDDownloadInfo>(
                names.Select(n => new SDDownloadInfo { sdslot = 1, type = "n3r", sDate = n.Substring(4, 12) }).ToList()) : null, 1);
            // Waits up to 30 seconds for the final event, then returns the events in the order
            // they arrived.
            Assert.True(final.WaitOne(30000));
            camera.LogOff();
            return events.ToArray();
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CameraSdFilesLandUnderTheirNamesAndAFileTheCardLacksIsNG(bool cgi)
        {
            const string first = "001_240101100000_1000_00_00_00.n3r", second = "001_240101101000_1000_00_00_00.n3r", lacking = "001_240101093000_1000_00_00_00.n3r";
            string dir = NewFolder();
            // Both modes must report 2 for each name as it starts, then a single 0 carrying the
            // last name; both files are then present and larger than 2 KB.
            Assert.Equal(new[] { "2:" + first, "2:" + second, "0:" + second }, SdDownload(cgi, dir, first, second));
            Assert.Equal(new[] { first + ":True", second + ":True" }, Saved(dir));
            // A name with no matching recording on the card yields 2 and then 1 for that name,
            // checked in a fresh folder.
            Assert.Equal(new[] { "2:" + lacking, "1:" + lacking }, SdDownload(cgi, NewFolder(), lacking));
        }
    }
}
