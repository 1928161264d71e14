using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Lorvolin.Bus.Asx.Logic.AsDB;
using Mono.Data.Sqlite;
using WindowsService1;

namespace TimeLineService.Tests
{
    /// <summary>
    /// A recorder stand-in (stubs/nx400, .n3n over FTP) and a WV-ASR500 stand-in (the same script with the same
    /// recordings, searched through stubs/ASM970) registered in the ASM300 DB, the latter also with a wrong password
    /// and as a VideoInsight IP Server (no licence), a failed range left from before, and one collection pass of the service (OnStart .. OnStop).
    /// </summary>
    public sealed class ServiceRun : IDisposable
    {
        /// <summary>
        /// These ids serve both as the seeded EquipmentId values and in the tests' WHERE clauses.
        /// </summary>
        public const int NxId = 1, AsrId = 2, AsrWrongId = 3, ViId = 4;
        /// <summary>
        /// Both stubs record from 4 hours before to 1 hour after this moment, in local time.
        /// </summary>
        public readonly DateTime StartUtc = DateTime.UtcNow;
        public DateTime ErrorStart { get; private set; }
        public DateTime ErrorEnd { get; private set; }
        private readonly Process _recorder, _asr500;

        public ServiceRun()
        {
            // Walks up from the test assembly's folder until a stubs/nx400 folder exists. If none
            // is ever found, root becomes null and Path.Combine throws.
            string root = Path.GetDirectoryName(new Uri(typeof(ServiceRun).Assembly.CodeBase).LocalPath);
            while (!Directory.Exists(Path.Combine(root, "stubs", "nx400")))
            {
                root = Path.GetDirectoryName(root);
            }
            int http = FreePort(), ftp = FreePort(), asr = FreePort();
            _recorder = StartRecorder(root, "--port " + http + " --ftp-port " + ftp);
            _asr500 = StartRecorder(root, "--port " + asr + " --ftp-port 0 --password asr");
            try
            {
                Prepare(http, ftp, asr);
            }
            catch
            {
                // A constructor that throws yields no fixture for xUnit to dispose, so the
                // processes are killed here before rethrowing.
                Dispose();
                throw;
            }
        }

        private Process StartRecorder(string root, string ports)
        {
            // Local time is UTC plus 9 hours, matching the NX row's TimeZone of 540 minutes.
            DateTime local = StartUtc.AddHours(9);
            Process process = Process.Start(new ProcessStartInfo("python3", string.Format(CultureInfo.InvariantCulture,
                "\"{0}\" {1} --cameras 2 --rec-from \"{2:yyyy-MM-dd HH:mm}\" --rec-to \"{3:yyyy-MM-dd HH:mm}\"",
                Path.Combine(root, "stubs", "nx400", "recorder.py"), ports, local.AddHours(-4), local.AddHours(1)))
                { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is redirected and read asynchronously with an empty handler, so the pipe
            // keeps draining and the child never blocks on a full buffer.
            process.OutputDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            return process;
        }

        private void Prepare(int http, int ftp, int asr)
        {
            foreach (int port in new[] { http, asr })
            {
                // Waits up to 20 seconds for each HTTP port to accept a TCP connection. The FTP
                // port is not probed.
                WaitFor(() => { using (TcpClient c = new TcpClient()) { try { c.Connect("127.0.0.1", port); return true; } catch (SocketException) { return false; } } }, 20);
            }

            // The ASM300 DB file is deleted first, so only the rows inserted below can be
            // registered.
            File.Delete(AsDbManager.DbPath);
            using (SqliteConnection db = AsDbManager.Open())
            using (SqliteCommand command = db.CreateCommand())
            {
                // The NX row uses the recorder's HTTP and FTP ports. AsrId, AsrWrongId and ViId
                // all point at the ASR stub's port: the first two differ only in password, and the
                // third is registered under the VI catalog. Each device gets camera ids from its
                // id times 100 plus the channel, with two channels on the NX and one on each of
                // the others.
                command.CommandText = string.Format(CultureInfo.InvariantCulture,
                    "INSERT INTO T_MEQUIPMENT (EquipmentId, CatalogName, DispCatalogName, IPAddress, HttpPortNo, FtpPortNo, EquipmentLoginId, EquipmentLoginPass, TimeZone) VALUES " +
                    "({0}, 'NX400', 'WJ-NX400', '127.0.0.1', {2}, {3}, 'admin', 'admin12345', 540), ({1}, 'NX400', 'WV-ASR500', '127.0.0.1', {4}, 0, 'admin', 'asr', 83), " +
                    "({5}, 'NX400', 'WV-ASR500', '127.0.0.1', {4}, 0, 'admin', 'wrong', 83), ({6}, 'VI', 'VideoInsight IP Server', '127.0.0.1', {4}, 0, 'admin', 'asr', 83);" +
                    "INSERT INTO T_MCAMERA (CameraId, EquipmentId, ChannelId, CatalogName) VALUES (101, {0}, 1, 'WV-S1132'), (102, {0}, 2, 'WV-S1132'), (201, {1}, 1, 'WV-S1132'), (301, {5}, 1, 'WV-S1132'), (401, {6}, 1, 'WV-S1132');",
                    NxId, AsrId, http, ftp, asr, AsrWrongId, ViId);
                command.ExecuteNonQuery();
            }

            // Truncating to the minute keeps the error range on whole minutes.
            DateTime minute = new DateTime(StartUtc.Year, StartUtc.Month, StartUtc.Day, StartUtc.Hour, StartUtc.Minute, 0);
            ServiceAccess.NewTimeLineDb();
            // For example, a start of 12:34:56 UTC gives an error range from 09:34 to 10:04 UTC,
            // logged at 11:34. It lies inside the stubs' recording window.
            ErrorStart = minute.AddHours(-3);
            ErrorEnd = ErrorStart.AddMinutes(30);
            new TimeLineInfo().AddTimeLineColErrorInfo(minute.AddHours(-1), NxId, ErrorStart, ErrorEnd);

            // 最新・過去・エラーデータの収集が一巡するまで（残したエラー情報が消え、パスワード誤りのエラー情報が残るまで）
            RunOnce(() => Count("T_TIMELINECOLERROR", "EquipmentId = " + NxId) == 0 && Count("T_TIMELINECOLERROR", "EquipmentId = " + AsrWrongId) > 0);
        }

        /// <summary>Rows of a time line DB table.</summary>
        public static long Count(string table, string where)
        {
            // The WHERE text is placed into the SQL as given, and COUNT(*) comes back as a long.
            using (SqliteConnection db = new SqliteConnection("Data Source=" + TimeLineInfo.DBFilePath + ";Version=3"))
            using (SqliteCommand command = db.CreateCommand())
            {
                db.Open();
                command.CommandText = "SELECT COUNT(*) FROM " + table + " WHERE " + where;
                return (long)command.ExecuteScalar();
            }
        }

        /// <summary>Start the service, wait for the condition, stop it.</summary>
        public void RunOnce(Func<bool> done)
        {
            // Each pass uses a new service instance. The empty array is cast to object so it goes
            // to OnStart as its single argument instead of being expanded as the params list.
            TimeLineServerService service = new TimeLineServerService();
            ServiceAccess.Call(service, "OnStart", (object)new string[0]);
            try
            {
                WaitFor(done, 120);
            }
            finally
            {
                // OnStop is in the finally block so the service stops even when the wait times
                // out.
                ServiceAccess.Call(service, "OnStop");
            }
        }

        public void Dispose()
        {
            _recorder.Kill();
            _asr500.Kill();
        }

        private static void WaitFor(Func<bool> done, int seconds)
        {
            // Polls every 250 ms, checking the condition before the deadline, and throws
            // TimeoutException once the number of seconds given has passed.
            DateTime limit = DateTime.UtcNow.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.UtcNow > limit)
                {
                    throw new TimeoutException();
                }
                Thread.Sleep(250);
            }
        }

        private static int FreePort()
        {
            // Port 0 lets the OS choose a free loopback port. The listener is stopped at once so a
            // stub can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
