/*
 * Drives camera commands through EquipmentManager against local fake HTTP servers and checks the
 * requests those servers record. The Devices fixture is built once for the class. It starts the
 * fakes, adds to the equipment database a recorder with a channel-1 camera and three directly
 * controlled CameraH265 cameras, and logs the recorder on. Tests fetch command interfaces by name
 * with QueryCommand, act on them, then search the shared Requests queue for exact "rec:" or "cam:"
 * entries, so they do not depend on test order. Tests that rewrite ConstantManager constants are
 * why the collection turns parallel runs off.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Lorvolin.Bus.Asx.FW.Common;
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
    /// <summary>定数を書き換えるテストがあるので、他のテストと並行して走らせない</summary>
    [CollectionDefinition("Camera", DisableParallelization = true)]
    public class CameraCollection
    {
    }

    /// <summary>カメラ操作（録画装置経由）と直接制御カメラ（007 CameraH265）</summary>
    [Collection("Camera")]
    public class CameraTests : IClassFixture<CameraTests.Devices>
    {
        /// <summary>
        /// Camera IDs are formed as EquipmentId * 1000 + channel, e.g. 170 * 1000 + 2 = 170002 for
        /// the responding direct camera.
        /// </summary>
        private const int EquipmentId = 170;

        private readonly Devices _devices;

        /// <summary>
        /// 録画装置（ch 1 は録画装置経由のカメラ）と直接制御カメラ 3 台（ch 2: 応答するカメラ、ch 3: ログオンを拒むカメラ、
        /// ch 4: https で登録され接続できないカメラ）。受けた要求を "rec:"/"cam:" を付けて記録する
        /// </summary>
        public sealed class Devices : IDisposable
        {
            /// <summary>
            /// Each entry is the device prefix plus the CGI name plus the query, e.g.
            /// "rec:nx400_ptz.cgi?UID=901&amp;CH=1&amp;CMD=UP". Every test appends to the same
            /// queue, so checks use exact prefixes or Contains.
            /// </summary>
            internal readonly ConcurrentQueue<string> Requests = new ConcurrentQueue<string>();
            internal readonly FakeRecorder Recorder;
            internal readonly FakeRecorder Camera;
            internal readonly FakeRecorder RefusingCamera;

            public Devices()
            {
                // The recorder's start.cgi reply gives UID 901, which then appears in every
                // nx400_ptz.cgi query the tests expect.
                Recorder = new FakeRecorder(Routes("rec:", new[] { "nx400_start.cgi", "nx400_screen.cgi", "nx400_logout.cgi", "nx400_ptz.cgi" }, "UID=901&"));
                // The camera's logon reply gives UID 77 and a delivery mode. The tests then expect
                // UID 77 in the Live start URL and in the logoff request.
                Dictionary<string, Func<HttpListenerRequest, Tuple<int, string>>> cameraRoutes = Routes("cam:", new[] { "camctrl.cgi", "cam_logon.cgi", "cam_logoff.cgi", "cam_streammode.cgi" }, "UID=77\r\nDELIVERY=AutoUnicast\r\n");
                // This route is added directly rather than through Routes, so audio status polls
                // are not recorded. Its reply carries a mode that the audio test expects to be
                // reported as an analysis error.
                cameraRoutes.Add("cam_audiostatus.cgi", r => Tuple.Create(200, "AUDIO_MODE=UNKNOWN_MODE\r\nOUT_STATUS=OUT\r\nOUT_UID=\r\n"));
                Camera = new FakeRecorder(cameraRoutes);
                // This camera only answers logon, always with 401, so the refusing-camera test
                // stops at logon.
                RefusingCamera = new FakeRecorder(new Dictionary<string, Func<HttpListenerRequest, Tuple<int, string>>>
                {
                    { "cam_logon.cgi", r => Tuple.Create(401, "Unauthorized") },
                });
                // Port 0 lets the OS pick a free port; the listener is stopped at once, so ch 4 is
                // registered on a port where nothing listens.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int closedPort = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                using (EquipmentInfo db = new EquipmentInfo())
                {
                    db.AddEquipmentInfo(new EquipmentModel { EquipmentId = EquipmentId, CatalogName = "NX400", IPAddress = "127.0.0.1", HttpPortNo = Recorder.Port });
                    // GetTarget 1 marks this channel as controlled through the recorder;
                    // AddDirectCamera uses 2 for cameras that are their own equipment.
                    db.AddCameraInfo(new CameraModel { CameraId = EquipmentId * 1000 + 1, EquipmentId = EquipmentId, ChannelId = 1, GetTarget = 1, CompressType = 5 });
                    AddDirectCamera(db, 2, Camera.Port, false);
                    AddDirectCamera(db, 3, RefusingCamera.Port, false);
                    AddDirectCamera(db, 4, closedPort, true);
                }
                // QueryCommand makes the manager create the recorder's component; it is logged on
                // once here, so every test's ptz query already carries UID 901.
                Nx400Component recorder = (Nx400Component)Equipment(EquipmentId, "CameraPanTilt");
                recorder.RecorderLogOn(LogOnCondition.Normal);
            }

            private Dictionary<string, Func<HttpListenerRequest, Tuple<int, string>>> Routes(string device, string[] names, string logOnReply)
            {
                // Each handler records the request and replies with logOnReply for names ending in
                // "start.cgi" and for "cam_logon.cgi", and with "OK" for every other name.
                return names.ToDictionary(n => n, n => (Func<HttpListenerRequest, Tuple<int, string>>)(r =>
                {
                    Requests.Enqueue(device + n + r.Url.Query);
                    return Tuple.Create(200, n.EndsWith("start.cgi") || n == "cam_logon.cgi" ? logOnReply : "OK");
                }));
            }

            private static void AddDirectCamera(EquipmentInfo db, int ch, int port, bool ssl)
            {
                int cameraId = EquipmentId * 1000 + ch;
                // Each direct camera gets two rows: an equipment row with its own port and SSL
                // flag, and a camera row under the recorder at channel ch.
                db.AddEquipmentInfo(new EquipmentModel { EquipmentId = cameraId, CatalogName = "CameraH265", IPAddress = "127.0.0.1", HttpPortNo = port, SslFlag = ssl });
                db.AddCameraInfo(new CameraModel { CameraId = cameraId, EquipmentId = EquipmentId, ChannelId = ch, GetTarget = 2, CompressType = 5,
                    CatalogName = "CameraH265", DispCatalogName = "CAPABILITY_CAMERA" });
            }

            public void Dispose()
            {
                Recorder.Dispose();
                Camera.Dispose();
                RefusingCamera.Dispose();
            }
        }

        public CameraTests(Devices devices)
        {
            _devices = devices;
        }

        /// <summary>
        /// QueryCommand is called first so that the Equipments table holds a component for the id
        /// before it is indexed.
        /// </summary>
        private static IEquipment Equipment(int id, string command)
        {
            EquipmentManager.Instance.QueryCommand(id, command);
            return EquipmentManager.Instance.Equipments[id];
        }

        private static T Command<T>(int id, string name)
        {
            return (T)EquipmentManager.Instance.QueryCommand(id, name).Command;
        }

        private string[] Sent(string prefix)
        {
            return _devices.Requests.Where(r => r.StartsWith(prefix, StringComparison.Ordinal)).ToArray();
        }

        [Fact]
        public void PanTiltIsRepeatedUntilEnd()
        {
            ICameraPanTilt pt = Command<ICameraPanTilt>(EquipmentId, "CameraPanTilt");
            pt.Up(1, 0);
            // 1.3 s while moving must produce at least two repeated UP requests; the count is
            // taken right after End.
            Thread.Sleep(1300);
            pt.End(1);
            int sent = Sent("rec:nx400_ptz.cgi?UID=901&CH=1&CMD=UP").Length;
            // Waiting another 1.3 s after End and finding the same count shows the repetition
            // stopped.
            Thread.Sleep(1300);
            Assert.True(sent >= 2);
            Assert.Equal(sent, Sent("rec:nx400_ptz.cgi?UID=901&CH=1&CMD=UP").Length);
        }

        [Fact]
        public void ZoomOfTwoRecordersRepeatsForEach()
        {
            var other = new ConcurrentQueue<string>();
            // The second recorder logs into its own queue and hands out UID 902, so its requests
            // cannot be mistaken for the shared recorder's.
            Func<HttpListenerRequest, Tuple<int, string>> log = r => { other.Enqueue(r.Url.AbsolutePath + r.Url.Query); return Tuple.Create(200, r.Url.AbsolutePath.EndsWith("start.cgi") ? "UID=902&" : "OK"); };
            using (var rec = new FakeRecorder(new[] { "nx400_start.cgi", "nx400_screen.cgi", "nx400_logout.cgi", "nx400_ptz.cgi" }.ToDictionary(n => n, n => log)))
            {
                using (EquipmentInfo db = new EquipmentInfo())
                {
                    db.AddEquipmentInfo(new EquipmentModel { EquipmentId = EquipmentId + 1, CatalogName = "NX400", IPAddress = "127.0.0.1", HttpPortNo = rec.Port });
                    db.AddCameraInfo(new CameraModel { CameraId = (EquipmentId + 1) * 1000 + 1, EquipmentId = EquipmentId + 1, ChannelId = 1, GetTarget = 1, CompressType = 5 });
                }
                ((Nx400Component)Equipment(EquipmentId + 1, "CameraZoom")).RecorderLogOn(LogOnCondition.Normal);
                ICameraZoom first = Command<ICameraZoom>(EquipmentId, "CameraZoom");
                ICameraZoom second = Command<ICameraZoom>(EquipmentId + 1, "CameraZoom");
                first.Tele(1, 0);
                second.Wide(1, 0);
                Thread.Sleep(1300);
                first.End(1);
                second.End(1);
                Assert.True(Sent("rec:nx400_ptz.cgi?UID=901&CH=1&CMD=TELE").Length >= 2);
                // Both recorders must repeat their zoom over the same 1.3 s, so the repetition
                // runs for each recorder and not only one.
                Assert.True(other.Count(q => q.Contains("CMD=WIDE")) >= 2);
            }
        }

        [Theory]
        [InlineData("zoom", "CH=5&CMD=TELE")]
        [InlineData("focus", "CH=5&CMD=NEAR")]
        [InlineData("direct", "CH=5&CMD=DIRECT&PAN=87&TILT=-83&ZOOM=4")]
        [InlineData("auto", "CH=5&CMD=PRESETSEQ")]
        [InlineData("aux", "CH=5&CMD=AUXON&AUX=AUX2")]
        [InlineData("preset", "CH=5&CMD=PRESETENTRY&NO=12")]
        [InlineData("wiper", "CH=5&CMD=WIPER&MODE=WITHWASHER")]
        public void CommandReachesTheRecorderWithChannelAndValue(string family, string expected)
        {
            // Each case sends one command family on channel 5 and, where one exists, ends it; the
            // driver turns the arguments into the query values in the expected string.
            switch (family)
            {
                case "zoom": Command<ICameraZoom>(EquipmentId, "CameraZoom").Tele(5, 0); Command<ICameraZoom>(EquipmentId, "CameraZoom").End(5); break;
                case "focus": Command<ICameraFocus>(EquipmentId, "CameraFocus").Near(5); Command<ICameraFocus>(EquipmentId, "CameraFocus").End(5); break;
                case "direct": Command<ICameraDirectCtrl>(EquipmentId, "CameraDirectCtrl").Start(5, 2, -1, 4, "ON", 0); Command<ICameraDirectCtrl>(EquipmentId, "CameraDirectCtrl").End(5); break;
                case "auto": Command<ICameraAutoPan>(EquipmentId, "CameraAutoPan").PresetSequence(5, 0); break;
                case "aux": Command<ICameraAux>(EquipmentId, "CameraAux").On(5, 2); break;
                case "preset": Command<ICameraPresetEntry>(EquipmentId, "CameraEntry").PresetEntry(5, 12, 0, "gate"); break;
                case "wiper": Command<ICameraWiper>(EquipmentId, "CameraWiper").WithWasher(5); break;
            }
            Assert.Contains("rec:nx400_ptz.cgi?UID=901&" + expected, _devices.Requests);
        }

        [Fact]
        public void DirectCameraIsControlledThrough007()
        {
            // Channel 2 is a direct camera, so these commands go to the camera's camctrl.cgi, not
            // to the recorder.
            Command<ICameraAux>(EquipmentId, "CameraAux").On(2, 1);
            Command<ICameraCompensation>(EquipmentId, "CameraCompensation").CameraCompensation(2, -1, "64");
            Command<ICameraPrivacyMode>(EquipmentId, "CameraPrivacyMode").CameraPrivacyMode(2, "ON");

            Assert.Contains("cam:camctrl.cgi?CMD=AUX&ACT=no", _devices.Requests);
            Assert.Contains("cam:camctrl.cgi?CMD=COMPVAL&VAL=5", _devices.Requests);    // 1..127 -> /16+1
            // Requests to the camera carry no CH parameter; the channel is only used to find the
            // camera.
            Assert.DoesNotContain(_devices.Requests, r => r.Contains("CH=2&"));
        }

        [Fact]
        public void LiveGivesTheVideoControlTheUrlOfTheCameraLogOn()
        {
            int cameraId = EquipmentId * 1000 + 2;
            ILive live = Command<ILive>(cameraId, "Live");
            IVideoActiveX video = NewVideo(cameraId);

            // The video control comes from the recorder, but Live belongs to the camera itself, so
            // its logon UID ends up in the start URL.
            live.StartLive(new[] { video }, 1);
            WebMediaActiveX control = (WebMediaActiveX)video.AxHost;
            Assert.Equal(1, control.ShowMode);
            Assert.Equal("http://127.0.0.1/cgi-bin/h265?connect=start&protocol=rtp&UID=77&stream=2", control.H264StartUrl);

            live.StopLive(new[] { video }, NetworkErrorStatus.Normal);
            // StopLive logs off with the same UID 77 that logon returned.
            Assert.Contains(_devices.Requests, r => r.StartsWith("cam:cam_logoff.cgi?UID=77&", StringComparison.Ordinal));
        }

        [Fact]
        public void CameraThatRefusesLogOnIsReportedAndNotStarted()
        {
            int cameraId = EquipmentId * 1000 + 3;
            ILive live = Command<ILive>(cameraId, "Live");
            IVideoActiveX video = NewVideo(cameraId);
            List<NetworkErrorEventArgs> errors = new List<NetworkErrorEventArgs>();
            // ErrorEventManager is a shared instance, so the handler keeps only this camera's
            // events and is removed in finally.
            EventHandler<NetworkErrorEventArgs> handler = (s, e) => { if (e.EquipmentId == cameraId) errors.Add(e); };
            ErrorEventManager.Instance.NetworkError += handler;
            try
            {
                live.StartLive(new[] { video }, 1);
            }
            finally
            {
                ErrorEventManager.Instance.NetworkError -= handler;
            }
            CameraH265Component camera = (CameraH265Component)EquipmentManager.Instance.Equipments[cameraId];
            Assert.Equal(LogOnResult.UserOrPasswordError, camera.LogOnInfo.Result);
            // The refused logon leaves ShowMode at 0, so live video never starts.
            Assert.Equal(0, ((WebMediaActiveX)video.AxHost).ShowMode);
            // Exactly one network error event must be raised for the refused logon.
            NetworkErrorEventArgs error = Assert.Single(errors);
            Assert.Equal(NetworkErrorStatus.WARN_LOGINFAIL, error.NetworkErrorInfo);
            Assert.Equal("NW_LOG_USER_ERR", error.MessageId);
        }

        [Fact]
        public void CertificateErrorOfTheDirectCameraIsLogged()
        {
            // The error log table keeps rows from earlier tests, so the check compares counts
            // before and after and expects exactly one more row.
            int before = HttpsRefusedLogs(EquipmentId * 1000 + 4);
            Command<ICameraAutoBackFocus>(EquipmentId, "CameraAutoBackFocus").CameraAutoBackFocus(4);
            Assert.Equal(before + 1, HttpsRefusedLogs(EquipmentId * 1000 + 4));
        }

        private static int HttpsRefusedLogs(int cameraId)
        {
            // GetMethod with no binding flags finds a public method named Open; invoking with a
            // null target and no arguments calls it as a static, parameterless method.
            using (IDbConnection db = (IDbConnection)typeof(AsDbManager).GetMethod("Open").Invoke(null, null))
            using (IDbCommand command = db.CreateCommand())
            {
                // cameraId is an int, so the concatenated query text contains only its digits.
                command.CommandText = "SELECT COUNT(*) FROM T_NETWORKERRORLOG WHERE EquipmentId = " + cameraId + " AND MessageId = 'NW_LOG_HTTPS_CONNECTION_REFUSED'";
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        [Fact]
        public void AudioStatusWithAModeTheDriverDoesNotKnowIsAnAnalysisError()
        {
            CameraH265Component camera = (CameraH265Component)Equipment(EquipmentId * 1000 + 2, "Live");
            CameraAudioResult result = CameraAudioResult.Ng;
            camera.StartAudioStatus();
            try
            {
                // The status is polled for up to 10 s until it leaves Ng, then the test waits 500
                // ms more before it asserts.
                DateTime limit = DateTime.UtcNow.AddSeconds(10);
                while ((result = camera.AudioStatus.AudioInfo.Result) == CameraAudioResult.Ng && DateTime.UtcNow < limit)
                {
                    Thread.Sleep(100);
                }
                Thread.Sleep(500);
            }
            finally
            {
                // Called in finally, so the status work begun by StartAudioStatus is stopped even
                // if the wait throws.
                camera.StopAudioStatus();
            }
            Assert.Equal(CameraAudioResult.AnalysisNg, result);
        }

        [Theory]
        [InlineData("control", 0)]
        [InlineData("audio", 1)]
        public void LiveSetsCameraOperationOnlyWithControlPermission(string permitted, int vmdEnable)
        {
            int cameraId = EquipmentId * 1000 + 2;
            ILive live = Command<ILive>(cameraId, "Live");
            IVideoActiveX video = NewVideo(cameraId);
            ((WebMediaActiveX)video.AxHost).VmdEnable = 1;
            // The private _constants dictionary of the ConstantManager instance is reached by
            // reflection and rewritten; the old value is restored in finally so later tests see
            // it.
            Dictionary<string, string> constants = (Dictionary<string, string>)typeof(ConstantManager)
                .GetField("_constants", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ConstantManager.Instance);
            string saved = constants["PermittedCommandCategory"];
            constants["PermittedCommandCategory"] = permitted;
            try
            {
                live.StartLive(new[] { video }, 1);
            }
            finally
            {
                constants["PermittedCommandCategory"] = saved;
            }
            // 権限があれば操作可否を決める（製品ラインナップ Lineup=0 では不可）。権限がなければ触らない
            Assert.Equal(vmdEnable, ((WebMediaActiveX)video.AxHost).VmdEnable);
            // Live is stopped so the camera is logged off before the next test starts it again.
            live.StopLive(new[] { video }, NetworkErrorStatus.Normal);
        }

        /// <summary>ライブ画面と同じく録画装置から作る（直接制御カメラのチャンネルは EquipmentManager がカメラの機器タイプで作る）</summary>
        private static IVideoActiveX NewVideo(int cameraId)
        {
            // Video controls are always created through the recorder's component, as the live
            // screen does, for direct cameras as well.
            return ((Nx400Component)Equipment(EquipmentId, "CameraPanTilt")).NewVideoActiveX(cameraId, "Live", false);
        }
    }
}
