/*
 * Integration tests that drive an NX400 recorder component through EquipmentManager against a
 * local HTTP fake. The Recorder fixture is shared by all tests in the class. It starts
 * FakeRecorder with one handler per CGI name and registers equipment 185 with cameras 185001 and
 * 185002 in the database. It queues the name and query of each request that goes through Log, so
 * tests can check what was sent. Because the fixture outlives each test, the constructor empties
 * that queue and clears PlayReply. Tests that leave the recorder logged on call RecorderLogOff in
 * finally.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.AsDB;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;
using Xunit;

namespace AsxLogic.Tests
{
    /// <summary>再生・検索・VMD 検索・静止画・SD バックアップ・強制停止・音声・印刷（EquipmentManager が渡すコンポーネント経由）</summary>
    public class PlayTests : IClassFixture<PlayTests.Recorder>
    {
        /// <summary>
        /// Camera IDs are EquipmentId * 1000 + channel, so channel 2 is 185002.
        /// </summary>
        private const int EquipmentId = 185;

        private readonly Recorder _recorder;

        /// <summary>録画装置（カメラは ch 1, 2）と、そのDB 登録。受けた CGI を記録し、再生 CGI の応答は差し替えられる</summary>
        public sealed class Recorder : IDisposable
        {
            /// <summary>
            /// Only handlers that call Log add entries; the status and camera.cgi handlers are not
            /// recorded.
            /// </summary>
            internal readonly ConcurrentQueue<string> Requests = new ConcurrentQueue<string>();
            /// <summary>
            /// When set, this answers every play request except CMD=MASK in place of the default
            /// play reply.
            /// </summary>
            internal Func<HttpListenerRequest, Tuple<int, string>> PlayReply;
            /// <summary>
            /// While true, the status handler answers 500 with an empty body.
            /// </summary>
            internal volatile bool StatusFails;
            internal readonly FakeRecorder Fake;
            /// <summary>
            /// The JPEG bytes are kept as a string so they can be embedded in string replies;
            /// camera.cgi's Content-Length is computed from this string's length.
            /// </summary>
            internal static readonly string Jpeg = MakeJpeg();
            /// <summary>
            /// Set by CMD=LIST (0 for PAGE=CURRENT, otherwise 1) and read by LISTPOLLING to choose
            /// the slice of items.
            /// </summary>
            private int _page;

            public Recorder()
            {
                // Play and card handlers pass status 0 and a null body because Log builds their
                // replies itself. The image handler returns 404 for ch=9 and the JPEG for any
                // other channel. camera.cgi returns a single multipart frame whose date and
                // time-zone headers feed the print test.
                Fake = new FakeRecorder(new Dictionary<string, Func<HttpListenerRequest, Tuple<int, string>>>
                {
                    { "nx400_start.cgi", r => Log(r, 200, "UID=901&") },
                    { "nx400_screen.cgi", r => Log(r, 200, "OK") },
                    { "nx400_logout.cgi", r => Log(r, 200, "OK") },
                    { "nx400_sdclear.cgi", r => Log(r, 200, "OK") },
                    { "nx400_sdbackup.cgi", r => Log(r, 200, "SD_DATA=0") },
                    { "nx400_status.cgi", r => StatusFails ? Tuple.Create(500, "") : Tuple.Create(200, StatusReply()) },
                    { "nx400_play.cgi", r => Log(r, 0, null) },
                    { "nx400_card.cgi", r => Log(r, 0, null) },
                    { "nx400_image.cgi", r => Log(r, r.QueryString["ch"] == "9" ? 404 : 200, r.QueryString["ch"] == "9" ? "Not Found" : Jpeg) },
                    { "camera.cgi", r => Tuple.Create(200, "--myboundary\r\nContent-Type: image/jpeg\r\nContent-Length: " + Jpeg.Length
                        + "\r\nX-Frame-Date: 260102030405\r\nX-Frame-TimeZone: 540\r\n\r\n" + Jpeg + "\r\n") },
                });
                using (EquipmentInfo db = new EquipmentInfo())
                {
                    // Points equipment 185 at the fake's port on loopback.
                    db.AddEquipmentInfo(new EquipmentModel { EquipmentId = EquipmentId, CatalogName = "NX400", IPAddress = "127.0.0.1", HttpPortNo = Fake.Port });
                    foreach (int ch in new[] { 1, 2 })
                    {
                        db.AddCameraInfo(new CameraModel { CameraId = EquipmentId * 1000 + ch, EquipmentId = EquipmentId, ChannelId = ch, GetTarget = 1, CompressType = 3 });
                    }
                }
            }

            private Tuple<int, string> Log(HttpListenerRequest r, int status, string body)
            {
                // Keeps only the last path segment, and Url.Query adds the leading '?'. An entry
                // therefore looks like "nx400_play.cgi?UID=901&…", which is the form Sent matches
                // by prefix.
                string name = r.Url.AbsolutePath.Substring(r.Url.AbsolutePath.LastIndexOf('/') + 1);
                Requests.Enqueue(name + r.Url.Query);
                if (name == "nx400_play.cgi")
                {
                    // Default play reply: FF gives PLAY_MODE=3 and STEP=2, PLAY gives 1 and 0, and
                    // any other command gives 0 and 0, always with STANDBY=0.
                    return PlayReply != null && r.QueryString["CMD"] != "MASK" ? PlayReply(r)
                        : Tuple.Create(200, "PLAY_MODE=" + (r.QueryString["CMD"] == "FF" ? "3\r\nSTEP=2" : r.QueryString["CMD"] == "PLAY" ? "1\r\nSTEP=0" : "0\r\nSTEP=0") + "\r\nSTANDBY=0\r\n");
                }
                return name == "nx400_card.cgi" ? Card(r) : Tuple.Create(status, body);
            }

            /// <summary>検索: 要求は即完了、一覧は新しい順に 16 件ずつ（全 20 件、件数は 25 と返す。最後のページは繰り返す）</summary>
            private Tuple<int, string> Card(HttpListenerRequest r)
            {
                string cmd = r.QueryString["CMD"];
                // START and END are equal-length yyMMddHHmmss digit strings, so an ordinal
                // comparison orders them by time. For example, START=260101090000 with
                // END=251231060000 compares greater than 0, so the handler answers 400.
                if (cmd.EndsWith("SEARCH") && string.CompareOrdinal(r.QueryString["START"], r.QueryString["END"]) > 0)
                {
                    return Tuple.Create(400, "Bad Request");
                }
                if (cmd == "LIST")
                {
                    _page = r.QueryString["PAGE"] == "CURRENT" ? 0 : 1;
                }
                var body = new StringBuilder("STATUS=0\r\nMAX_ITEM_NO=25\r\n");
                if (cmd == "LISTPOLLING")
                {
                    // Page 0 yields items 0–15 and page 1 yields items 16–19, so there are 20
                    // items in total although MAX_ITEM_NO claims 25. Each item is 10 minutes older
                    // than the one before, starting at 2026-01-01 00:00. Channels alternate 1 and
                    // 2, and ITEM_DATA numbers restart at 01 on each page.
                    for (int i = _page * 16; i < Math.Min(20, _page * 16 + 16); i++)
                    {
                        string gmt = new DateTime(2026, 1, 1).AddMinutes(-10 * i).ToString("yyMMddHHmmss");
                        body.AppendFormat("ITEM_DATA{0:D2}={1},00,0,{2},SCHEDULE,0,{3:D6},0,f.n3r,+0900,{1}\r\n", i % 16 + 1, gmt, i % 2 + 1, 100 - i);
                    }
                }
                return Tuple.Create(200, body.ToString());
            }

            private static string StatusReply()
            {
                var sb = new StringBuilder("LIVE_PLAY=1\r\nREC=1\r\n");
                // Per-channel flags are repeated for 128 channels, the same width as the channel
                // masks in play and search requests.
                for (int i = 1; i <= 128; i++)
                {
                    sb.AppendFormat("REC_{0:D2}CH=0\r\nAUDIO_{0:D2}CH=0\r\nLIVE_AUDIO_{0:D2}CH=0\r\n", i);
                }
                return sb + "COPY=0\r\nBUSY=0\r\nDELETE=0\r\nALARM=0\r\nERR=0\r\nALARM_MSGNO=0\r\nPLAY_MODE=1\r\nPLAY_SPEED=0\r\n"
                    + "SD_DATA=0\r\nSD_BTN=0\r\nEM_REC=0\r\nALM_SUS=0\r\nPLAY_SDMODE=0\r\n";
            }

            private static string MakeJpeg()
            {
                // The bitmap is 64×48, the size the tests expect after decoding.
                using (Bitmap bitmap = new Bitmap(64, 48))
                using (MemoryStream ms = new MemoryStream())
                {
                    bitmap.Save(ms, ImageFormat.Jpeg);
                    return Encoding.GetEncoding(28591).GetString(ms.ToArray());
                }
            }

            public void Dispose()
            {
                Fake.Dispose();
            }
        }

        public PlayTests(Recorder recorder)
        {
            _recorder = recorder;
            // Drains requests left by earlier tests, so Sent sees only this test's traffic.
            while (_recorder.Requests.TryDequeue(out string _))
            {
            }
            _recorder.PlayReply = null;
        }

        private static T Command<T>(string name)
        {
            // The returned wrapper's Command is cast to the interface the caller asks for.
            return (T)EquipmentManager.Instance.QueryCommand(EquipmentId, name, null).Command;
        }

        private static Nx400Component Equipment()
        {
            // Queries Play before reading the component out of Equipments.
            Command<IPlay>("Play");
            return (Nx400Component)EquipmentManager.Instance.Equipments[EquipmentId];
        }

        private static IVideoActiveX Video(short ch)
        {
            // Builds a Play-mode video control for camera EquipmentId * 1000 + ch and sets its
            // channel.
            IVideoActiveX video = Equipment().NewVideoActiveX(EquipmentId * 1000 + ch, "Play", false);
            video.ChannelNo = ch;
            return video;
        }

        private string[] Sent(string name)
        {
            // Prefix match, so a name such as "nx400_card.cgi?UID=901&CMD=SEARCH" selects only
            // search requests made with that UID.
            return _recorder.Requests.Where(q => q.StartsWith(name)).ToArray();
        }

        [Fact]
        public void PlayFastPlayAudioPrintAndForcedStopOnTheVideoControl()
        {
            IPlay play = Command<IPlay>("Play");
            IVideoActiveX video = Video(2);
            WebMediaActiveX webMedia = (WebMediaActiveX)video.AxHost;

            Assert.True(play.StartPlay(new[] { video }, 1));
            // Playing channel 2 must send a 128-character mask with only the second position set.
            Assert.Contains("MASK=01" + new string('0', 126), Sent("nx400_play.cgi")[0]);
            Assert.Equal(VideoActiveXStatus.Playing, video.Status);
            Assert.Equal(1, webMedia.ShowMode);

            Assert.True(play.FastPlay(new[] { video }, 1, 0, 0));
            // The default FF reply carries PLAY_MODE=3 and STEP=2, and the media control must end
            // at speed 4.0.
            Assert.Equal(4.0, webMedia.FastPlay);

            video.MuteLevel = 1;
            Assert.True(Command<IAudio>("Audio").StartReceive(video));
            Assert.Equal(1, webMedia.Mute);

            // 印刷: 再生中のフレーム（現地時刻 yyMMddHHmmss と時差から）
            VideoImage image = Command<IPrint>("Print").GetImageData(video, 0);
            Assert.Equal(new Size(64, 48), image.Image.Size);
            // The frame header gives local time 26-01-02 03:04:05 and offset 540 minutes (9 h).
            // Subtracting 9 h gives GMT 2026-01-01 18:04:05.
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), image.PrintDateTime.LocalTime);
            Assert.Equal(new DateTime(2026, 1, 1, 18, 4, 5), image.PrintDateTime.Gmt);

            // Forced stop must clear SD and log out, both with the UID 901 from the start reply,
            // and leave Uid empty.
            Assert.True(Command<IForcedStop>("ForcedStop").ForcedStop(new[] { video }, NetworkErrorStatus.Normal));
            Assert.Equal(VideoActiveXStatus.Stop, video.Status);
            Assert.Single(Sent("nx400_sdclear.cgi?UID=901"));
            Assert.Single(Sent("nx400_logout.cgi?UID=901"));
            Assert.Equal("", Equipment().Uid);
        }

        [Theory]
        [InlineData(200, "PLAY_MODE=1\r\n")]                 // STEP が無い
        [InlineData(403, "AS60_ERR=\"04\";\r\n")]            // UID 不正
        public void PlayReplyWithoutModeAndStepIsAFailure(int status, string reply)
        {
            _recorder.PlayReply = r => Tuple.Create(status, reply);
            IVideoActiveX video = Video(1);
            try
            {
                Assert.False(Command<IPlay>("Play").StartPlay(new[] { video }, 1));
                Assert.NotEqual(VideoActiveXStatus.Playing, video.Status);
            }
            finally
            {
                Equipment().RecorderLogOff(NetworkErrorStatus.Normal);
            }
        }

        [Fact]
        public void HddAsleepIsWaitedForAndTheCommandRepeated()
        {
            int calls = 0;
            // Only the first play reply reports STANDBY=1. The component has to wait and resend,
            // so exactly two CMD=PLAY requests are expected.
            _recorder.PlayReply = r => Tuple.Create(200, "PLAY_MODE=1\r\nSTEP=0\r\nSTANDBY=" + (Interlocked.Increment(ref calls) == 1 ? 1 : 0) + "\r\n");
            IVideoActiveX video = Video(1);
            try
            {
                Assert.True(Command<IPlay>("Play").StartPlay(new[] { video }, 1));
                Assert.Equal(2, Sent("nx400_play.cgi").Count(q => q.Contains("CMD=PLAY")));
            }
            finally
            {
                Equipment().RecorderLogOff(NetworkErrorStatus.Normal);
            }
        }

        [Fact]
        public void UnknownChannelIsRefused()
        {
            IVideoActiveX video = Video(1);
            // Channel 129 lies beyond the 128 channels. The refusal arrives as an
            // AggregateException whose inner ArgumentException names 129.
            video.ChannelNo = 129;
            var refused = Assert.Throws<AggregateException>(() => Command<IPlay>("Play").StartPlay(new[] { video }, 1));
            Assert.Contains("129", Assert.IsType<ArgumentException>(refused.InnerException).Message);

            // Fetches still images with a direct connection to the fake; channel 9 gets a 404, so
            // the result must be null.
            var connection = new HttpConnection("127.0.0.1", _recorder.Fake.Port, null, 0, false, false);
            ICameraImage cameraImage = Command<ICameraImage>("CameraImage");
            using (Bitmap still = cameraImage.GetCameraImage(connection, 2, false))
            {
                Assert.Equal(new Size(64, 48), still.Size);
            }
            Assert.Null(cameraImage.GetCameraImage(connection, 9, false));
            Assert.Contains("nx400_image.cgi?W=640&ch=2", Sent("nx400_image.cgi"));
        }

        [Fact]
        public void SdBackupIsSentOnlyWhileLoggedOn()
        {
            ISdBackup sdBackup = Command<ISdBackup>("SdBackup");
            // Before logon, BeginSdBackup must send nothing.
            sdBackup.BeginSdBackup();
            Assert.Empty(Sent("nx400_sdbackup.cgi"));
            Equipment().RecorderLogOn(LogOnCondition.Normal);
            try
            {
                sdBackup.QueryHasSdData();
                sdBackup.BeginSdBackup();
                // Compares the first 17 characters after '?', which is exactly the length of
                // "UID=901&CMD=QUERY" and of "UID=901&CMD=BEGIN".
                Assert.Equal(new[] { "UID=901&CMD=QUERY", "UID=901&CMD=BEGIN" }, Sent("nx400_sdbackup.cgi").Select(q => q.Substring(q.IndexOf('?') + 1, 17)));
            }
            finally
            {
                Equipment().RecorderLogOff(NetworkErrorStatus.Normal);
            }
        }

        private SearchCompleteEventArgs RunSearch(string name, SearchCondition condition, params int[] cameraIds)
        {
            // Collects progress items and waits up to 20 s for completion, then also waits for
            // IsBusy to clear. The handlers are always removed afterwards. The count reported on
            // completion must equal the items received through progress.
            var done = new ManualResetEvent(false);
            SearchCompleteEventArgs result = null;
            var items = new List<SearchResultItem>();
            EventHandler<SearchProgressEventArgs> progress = (s, e) => items.AddRange(e.ResultItems);
            EventHandler<SearchCompleteEventArgs> complete = (s, e) => { result = e; done.Set(); };
            var target = new SearchTargetEquipmentInfo { EquipmentId = EquipmentId, TargetCameraIdList = cameraIds.ToList() };
            // Every condition gets an empty IVMD dictionary before it runs.
            condition.IvmdUserDefinedDic = new Dictionary<int, bool>();
            if (name == "Search")
            {
                ISearch search = Command<ISearch>(name);
                search.SearchProgress += progress;
                search.SearchComplete += complete;
                try { search.Execute(target, condition); Assert.True(done.WaitOne(20000)); while (search.IsBusy) Thread.Sleep(10); }
                finally { search.SearchProgress -= progress; search.SearchComplete -= complete; }
            }
            else
            {
                IVmdSearch search = Command<IVmdSearch>(name);
                search.SearchProgress += progress;
                search.SearchComplete += complete;
                try { search.Execute(target, condition); Assert.True(done.WaitOne(20000)); while (search.IsBusy) Thread.Sleep(10); }
                finally { search.SearchProgress -= progress; search.SearchComplete -= complete; }
            }
            Assert.Equal(result.ResultItemCount, items.Count);
            return result;
        }

        private static SearchCondition Condition(DateTime from, DateTime to)
        {
            // Both times go through ToAsDateTime for this equipment. Schedule is Posit, manual and
            // stream are Negate, SD backup is Off, and there are no VMD areas.
            return new SearchCondition
            {
                StartTime = EquipmentManager.ToAsDateTime(EquipmentId, from), EndTime = EquipmentManager.ToAsDateTime(EquipmentId, to),
                ScheduleSearch = SearchEventExistence.Posit, ManualSearch = SearchEventExistence.Negate, StreamSearch = SearchEventExistence.Negate,
                SdBackupSearch = SearchEventExistence.Off, VmdCoordinates = new List<int[]>(),
            };
        }

        [Fact]
        public void SearchPagesBackUntilARecordComesAgain()
        {
            // The fake repeats its last page and claims 25 items, but only 20 exist. The search
            // must stop once a record comes again, end complete with 20 items, and log out once.
            SearchCompleteEventArgs result = RunSearch("Search", Condition(new DateTime(2025, 12, 31, 6, 0, 0), new DateTime(2026, 1, 1, 9, 0, 0)), 185001, 185002);
            Assert.Equal(SearchProcessStatus.SearchComplete, result.Status);
            Assert.Equal(20, result.ResultItemCount);
            string request = Sent("nx400_card.cgi?UID=901&CMD=SEARCH").Single();
            Assert.Contains("SCHEDULE=POSIT&", request);
            Assert.Contains("MANUAL=NEGATE&", request);
            // Times are sent as yyMMddHHmmss, and "11" followed by 126 zeros marks channels 1 and
            // 2.
            Assert.Contains("START=251231060000&END=260101090000&CH=11" + new string('0', 126) + "&", request);
            Assert.Single(Sent("nx400_logout.cgi"));
        }

        [Fact]
        public void VmdSearchSendsTheAreasOfTheVideoControl()
        {
            IVmdSearch vmd = Command<IVmdSearch>("VmdSearch");
            IVideoActiveX video = Video(1);
            bool noRetry;
            Assert.True(vmd.GetImageData(video, EquipmentManager.ToAsDateTime(EquipmentId, new DateTime(2026, 1, 2, 3, 4, 5)), out noRetry));
            // TIME must begin with 260101180405, which is 9 hours before the local 2026-01-02
            // 03:04:05 that was given.
            Assert.Contains("CMD=VMDGOTODATE&VMODE=OFF&TIME=26010118040500&", Sent("nx400_play.cgi").Last());
            Assert.Equal(64, ((WebMediaActiveX)video.AxHost).ImageDecodeWidth);
            // The area is set as corners (10,20)–(110,100) and read back as x, y, width, height:
            // 10, 20, 100, 80.
            vmd.SetVmdArea(video, 0, new[] { 10, 20, 110, 100 });
            int[] area = vmd.GetVmdArea(video, 0, 0);
            Assert.Equal(new[] { 10, 20, 100, 80 }, area);
            SearchCondition condition = Condition(new DateTime(2025, 12, 31, 6, 0, 0), new DateTime(2026, 1, 1, 9, 0, 0));
            // The area is added as [y, x, y+h, x+w] = [20, 10, 100, 110]. The request must still
            // show STX1=10, STY1=20, EDX1=110, EDY1=100 and EN2=0 for the unused second area.
            condition.VmdCoordinates.Add(new[] { area[1], area[0], area[1] + area[3], area[0] + area[2] });

            SearchCompleteEventArgs result = RunSearch("VmdSearch", condition, 185001);
            // VMD search reports SearchCompleted, while plain search reports SearchComplete.
            Assert.Equal(SearchProcessStatus.SearchCompleted, result.Status);
            Assert.Equal(20, result.ResultItemCount);
            Assert.Contains("&EN1=1&STX1=10&STY1=20&EDX1=110&EDY1=100&EN2=0&", Sent("nx400_card.cgi?UID=901&CMD=VMDSEARCH").Single());
        }

        [Fact]
        public void UnlimitedMaxSearchNumIsTakenAndZeroRefused()
        {
            ISearch search = Command<ISearch>("Search");
            // The unlimited constant must be accepted and read back unchanged, while 0 must throw.
            search.MaxSearchNum = SearchComponent.SearchNumberUnlimited;
            Assert.Equal(SearchComponent.SearchNumberUnlimited, search.MaxSearchNum);
            Assert.Throws<ArgumentOutOfRangeException>(() => search.MaxSearchNum = 0);
            IVmdSearch vmd = Command<IVmdSearch>("VmdSearch");
            vmd.MaxSearchNum = VmdSearchComponent.SearchNumberUnlimited;
            Assert.Equal(VmdSearchComponent.SearchNumberUnlimited, vmd.MaxSearchNum);
            Assert.Throws<ArgumentOutOfRangeException>(() => vmd.MaxSearchNum = 0);
        }

        /// <summary>前の持ち主が解放せずに終わった Mutex：状態スレッドは一度だけ取って解放し、他を待たせない</summary>
        [Fact]
        public void StatusThreadReleasesAnAbandonedMutex()
        {
            Mutex mutex = new Mutex();
            // The thread takes the mutex and exits without releasing it, which leaves the mutex
            // abandoned. After 500 ms the test must acquire it within 2 s, so the status thread
            // must have taken it and released it.
            Thread owner = new Thread(() => mutex.WaitOne());
            owner.Start();
            owner.Join();
            Equipment().StartStatus(LogOnResult.Ok, Lorvolin.Bus.Asx.FW.Common.SharedMemoryName.PLAY, 1, mutex, false);
            try
            {
                Thread.Sleep(500);
                Assert.True(mutex.WaitOne(2000));
                mutex.ReleaseMutex();
            }
            finally
            {
                Equipment().RecorderLogOff(NetworkErrorStatus.Normal);
            }
        }

        /// <summary>状態取得に失敗した状態スレッド：待ち処理中フラグを自身で塞がず、停止時には OFF にして他の画面を待たせない</summary>
        [Fact]
        public void StatusFailureDoesNotLeaveTheWaitFlagOn()
        {
            // Every status request fails during the 2.5 s wait. After logoff, the shared-memory
            // wait flag for this equipment must read 0.
            _recorder.StatusFails = true;
            Equipment().StartStatus(LogOnResult.Ok, Lorvolin.Bus.Asx.FW.Common.SharedMemoryName.PLAY, 1, new Mutex(), false);
            try
            {
                Thread.Sleep(2500);
            }
            finally
            {
                Equipment().RecorderLogOff(NetworkErrorStatus.Normal);
                // Reset so later tests get normal status replies again.
                _recorder.StatusFails = false;
            }
            Assert.Equal(0, SharedMemoryComponent.EquipmentIDProcWaitFlgCheckInfoShare(Lorvolin.Bus.Asx.FW.Common.SharedMemoryName.PLAY, EquipmentId));
        }

        [Fact]
        public void StreamSearchSearchesTwiceAndLeavesTheConditionAlone()
        {
            SearchCondition condition = Condition(new DateTime(2025, 12, 31, 6, 0, 0), new DateTime(2026, 1, 1, 9, 0, 0));
            condition.StreamSearch = SearchEventExistence.Posit;
            RunSearch("Search", condition, 185001, 185002);
            // The third '&' field of each SEARCH request is the stream flag: first OFF, then ON.
            // The caller's condition must keep StreamSearch as Posit.
            Assert.Equal(new[] { "STREAM=OFF", "STREAM=ON" }, Sent("nx400_card.cgi?UID=901&CMD=SEARCH").Select(q => q.Split('&')[2]));
            Assert.Equal(SearchEventExistence.Posit, condition.StreamSearch);
        }

        [Fact]
        public void StreamSearchThatFailsIsNotSearchedAgain()
        {
            // End precedes start, so the fake answers 400. The search must fail after a single
            // SEARCH request, with no second stream pass.
            SearchCondition condition = Condition(new DateTime(2026, 1, 1, 9, 0, 0), new DateTime(2025, 12, 31, 6, 0, 0));
            condition.StreamSearch = SearchEventExistence.Posit;
            try
            {
                Assert.Equal(SearchProcessStatus.SearchError, RunSearch("Search", condition, 185001).Status);
                Assert.Single(Sent("nx400_card.cgi?UID=901&CMD=SEARCH"));
            }
            finally
            {
                Equipment().RecorderLogOff(NetworkErrorStatus.Normal);
            }
        }

        [Fact]
        public void SearchErrors()
        {
            SearchCondition condition = Condition(new DateTime(2026, 1, 1, 9, 0, 0), new DateTime(2025, 12, 31, 6, 0, 0));
            // Only cameras 185001 and 185002 are registered, so Execute must throw
            // ArgumentException for 185009 at once.
            Assert.Throws<ArgumentException>(() => Command<ISearch>("Search").Execute(
                new SearchTargetEquipmentInfo { EquipmentId = EquipmentId, TargetCameraIdList = new List<int> { 185009 } }, condition));
            try
            {
                // 終了が開始より前: 録画装置が 400 を返し、検索はエラーで終わる
                Assert.Equal(SearchProcessStatus.SearchError, RunSearch("Search", condition, 185001).Status);
            }
            finally
            {
                Equipment().RecorderLogOff(NetworkErrorStatus.Normal);
            }
        }
    }
}
