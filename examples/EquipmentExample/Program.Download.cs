/*
 * Implements the download verbs. Each verb takes its channel, start and end from the word queue
 * with TakeDownloadArgs, then gets an IFtpDownload from QueryDownload under the command name that
 * the --http or --mp4 flag selects. The local times are converted per equipment with ToAsDateTime.
 * Files only lists names; Download and SvDownload create the target folder, log on around the
 * transfer, log off only if that logon succeeded, and list what was saved. Download alone is event
 * driven and pumps the message loop until a final event arrives or the wait limit passes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;

namespace EquipmentExample
{
    /// <summary>
    /// 録画データのダウンロード（ダウンロードキュー・タイムラインサービスが行う呼び出し）
    /// </summary>
    /// <remarks>
    /// files (ch) (開始) (終了) [--http|--mp4]            ダウンロードファイル名・情報ファイル名の一覧
    /// download (ch) (開始) (終了) (フォルダ) [--http|--mp4]   StartDownloadFiles、DownloadFinalEvent まで待つ
    /// svdownload (ch) (開始) (終了) (フォルダ) [--http|--mp4] 情報ファイル（.n3n）を SvStartDownloadFiles で取得
    /// 開始・終了は機器の現地時刻（例 2024-01-01T10:00:00）。--http は HttpDownload、--mp4 は Mp4Download、無指定は Download。
    /// </remarks>
    public static partial class Program
    {
        /// <summary>DownloadFinalEvent を待つ最長時間</summary>
        private static readonly TimeSpan DownloadWait = TimeSpan.FromMinutes(10);

        /// <summary>
        /// Lists the recording file names for one channel and time range, then the matching .n3n
        /// info file names; recordings use the MP4 extension for --mp4 and SDZIP otherwise.
        /// </summary>
        private static int Files(int id, Queue<string> words)
        {
            string command;
            string[] values = TakeDownloadArgs(words, 3, out command);
            IFtpDownload download = QueryDownload(id, command);
            if (download == null)
            {
                return 1;
            }
            int[] ch = { int.Parse(values[0]) };
            AsDateTime start = EquipmentManager.ToAsDateTime(id, ParseLocal(values[1]));
            AsDateTime end = EquipmentManager.ToAsDateTime(id, ParseLocal(values[2]));
            foreach (string name in download.GetDownloadFileNames(ch, start, end, true, command == "Mp4Download" ? EXTENSION.MP4 : EXTENSION.SDZIP))
            {
                Console.WriteLine("file: " + name);
            }
            int certificateError;
            foreach (string name in download.GetDownloadInfoFileNames(ch, start, end, 0, EXTENSION.n3n, out certificateError))
            {
                Console.WriteLine("info: " + name);
            }
            // The exit code reflects only the certificate error reported by the info-file listing.
            return certificateError == 0 ? 0 : 1;
        }

        /// <summary>
        /// Transfers the listed files into the folder and waits for the component's events; the
        /// exit code is 1 if any file ended in DownloadNg or LoopError, or if no final event
        /// arrived.
        /// </summary>
        private static int Download(int id, Queue<string> words)
        {
            string command;
            string[] values = TakeDownloadArgs(words, 4, out command);
            IFtpDownload download = QueryDownload(id, command);
            if (download == null)
            {
                return 1;
            }
            bool mp4 = command == "Mp4Download";
            int[] ch = { int.Parse(values[0]) };
            AsDateTime start = EquipmentManager.ToAsDateTime(id, ParseLocal(values[1]));
            AsDateTime end = EquipmentManager.ToAsDateTime(id, ParseLocal(values[2]));
            string dir = Path.GetFullPath(values[3]);
            Directory.CreateDirectory(dir);
            // The file list is taken once up front; with --mp4 its count also sets how many ending
            // events the wait loop needs.
            Collection<string> files = download.GetDownloadFileNames(ch, start, end, true, mp4 ? EXTENSION.MP4 : EXTENSION.SDZIP);

            // イベントはコンポーネント内のコントロール経由で、この（生成した）スレッドに届く
            int finals = 0, ends = 0, rc = 0;
            // Every status other than Downloading and Ready counts as the end of one file; with
            // --mp4 the event's file names are appended to the log line.
            EventHandler<DownloadEventArgs> onDownload = (s, e) =>
            {
                Console.WriteLine("event: " + e.ResultDownloadFilesStatus + " (" + (int)e.ResultDownloadFilesStatus + ") " + e.ResultDownloadFilesName
                    + (mp4 && e.FileNames.Count > 0 ? " [" + string.Join(", ", e.FileNames) + "]" : string.Empty));
                if (e.ResultDownloadFilesStatus != DownloadStatus.Downloading && e.ResultDownloadFilesStatus != DownloadStatus.Ready)
                {
                    ends++;
                    if (e.ResultDownloadFilesStatus == DownloadStatus.DownloadNg || e.ResultDownloadFilesStatus == DownloadStatus.LoopError)
                    {
                        rc = 1;
                    }
                }
            };
            EventHandler<DownloadFinalEventArgs> onFinal = (s, e) =>
            {
                Console.WriteLine("final: " + e.ViewerCopyResult);
                finals++;
            };
            download.DownloadEvent += onDownload;
            download.DownloadFinalEvent += onFinal;
            bool loggedOn = LogOnForDownload(id);
            try
            {
                download.StartDownloadFiles(files, dir, false, false, true);
                // Mp4Download はファイルごとに DownloadFinalEvent の後で結果を通知する
                DateTime limit = DateTime.Now + DownloadWait;
                // Waits until a final event has arrived and, for --mp4, until one ending event per
                // listed file has been counted (three files need ends == 3); the deadline ends the
                // loop after DownloadWait even if neither happens. DoEvents is what delivers the
                // events, so the counters are only touched on this thread.
                while ((finals == 0 || (mp4 && ends < files.Count)) && DateTime.Now < limit)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                // One more pump delivers events already queued when the loop ended, before the
                // handlers are removed.
                Application.DoEvents();
            }
            finally
            {
                // Handlers are detached and the logoff runs even if StartDownloadFiles throws, so
                // these lambdas are not called by later downloads on the same command.
                download.DownloadEvent -= onDownload;
                download.DownloadFinalEvent -= onFinal;
                LogOffAfterDownload(id, loggedOn);
            }
            if (finals == 0)
            {
                Console.WriteLine("final: not received");
                rc = 1;
            }
            PrintFolder(dir);
            return rc;
        }

        /// <summary>
        /// Lists the .n3n info files for the range and fetches them with SvStartDownloadFiles,
        /// which returns its result directly instead of through events; a nonzero result gives exit
        /// code 1.
        /// </summary>
        private static int SvDownload(int id, Queue<string> words)
        {
            string command;
            string[] values = TakeDownloadArgs(words, 4, out command);
            IFtpDownload download = QueryDownload(id, command);
            if (download == null)
            {
                return 1;
            }
            int[] ch = { int.Parse(values[0]) };
            AsDateTime start = EquipmentManager.ToAsDateTime(id, ParseLocal(values[1]));
            AsDateTime end = EquipmentManager.ToAsDateTime(id, ParseLocal(values[2]));
            string dir = Path.GetFullPath(values[3]);
            Directory.CreateDirectory(dir);
            int certificateError;
            Collection<string> files = download.GetDownloadInfoFileNames(ch, start, end, 0, EXTENSION.n3n, out certificateError);
            // The logon sits between listing and fetching, so only the fetch runs under this
            // verb's logon.
            bool loggedOn = LogOnForDownload(id);
            int result = download.SvStartDownloadFiles(files, dir, false, false, false, out certificateError);
            LogOffAfterDownload(id, loggedOn);
            Console.WriteLine("svdownload: result=" + result + " certificateError=" + certificateError);
            PrintFolder(dir);
            return result == 0 ? 0 : 1;
        }

        /// <summary>
        /// 動詞の値を n 個取り出す（--http / --mp4 は値の前後どちらでもよい）
        /// </summary>
        private static string[] TakeDownloadArgs(Queue<string> words, int n, out string command)
        {
            // This is the default when no flag is given; if both flags appear, the last one seen
            // wins.
            command = "Download";
            List<string> values = new List<string>();
            // Reads until n values are collected, then keeps reading only while the next word
            // starts with "--", so a flag may also follow the last value. For n = 3, "1 A B --mp4
            // X" yields the values 1, A and B, sets Mp4Download and leaves X in the queue. A "--"
            // word other than the two flags is kept as a value.
            while (words.Count > 0 && (values.Count < n || words.Peek().StartsWith("--", StringComparison.Ordinal)))
            {
                string word = words.Dequeue();
                if (word == "--http")
                {
                    command = "HttpDownload";
                }
                else if (word == "--mp4")
                {
                    command = "Mp4Download";
                }
                else
                {
                    values.Add(word);
                }
            }
            // Too few values throw ArgumentException instead of returning a short array that the
            // callers index by position.
            if (values.Count < n)
            {
                throw new ArgumentException("missing values: " + n + " needed");
            }
            return values.ToArray();
        }

        /// <summary>
        /// クライアントと同じく機器にログオンする（FTP_On の CGI に UID が要る）
        /// </summary>
        /// <returns>この動詞でログオンしたか</returns>
        private static bool LogOnForDownload(int id)
        {
            // The explicit cast throws InvalidCastException when the equipment with this id is not
            // of the recorder component type.
            Nx400Component recorder = (Nx400Component)EquipmentManager.Instance.Equipments[id];
            LogOnResult result = recorder.RecorderLogOn(LogOnCondition.Normal);
            // Any result other than OK is reported as false, so LogOffAfterDownload will then skip
            // the logoff.
            return result == LogOnResult.OK;
        }

        /// <summary>
        /// この動詞でログオンしていればログオフする
        /// </summary>
        private static void LogOffAfterDownload(int id, bool loggedOn)
        {
            // Does nothing when loggedOn is false, so a failed logon is never followed by a
            // logoff.
            if (loggedOn)
            {
                Nx400Component recorder = (Nx400Component)EquipmentManager.Instance.Equipments[id];
                // The PLAY shared-memory entry for this equipment is updated before the recorder
                // logs off.
                SharedMemoryComponent.EquipmentIDProcPartSet(SharedMemoryName.PLAY, id, 1, 0);
                recorder.RecorderLogOff(NetworkErrorStatus.Normal);
            }
        }

        private static IFtpDownload QueryDownload(int id, string command)
        {
            // The command name is looked up for this equipment; when no command comes back its
            // status is printed and the caller exits with 1.
            CommandInfo info = EquipmentManager.Instance.QueryCommand(id, command, null);
            if (info.Command == null)
            {
                Console.WriteLine(command + ": " + info.CommandStatus);
                return null;
            }
            return (IFtpDownload)info.Command;
        }

        private static DateTime ParseLocal(string value)
        {
            // Parses with the invariant culture so the accepted date format does not depend on the
            // machine's locale; callers then convert the value per equipment with ToAsDateTime.
            return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }

        private static void PrintFolder(string dir)
        {
            // Takes every file under the folder, including subfolders, and sorts them ordinally so
            // the output order is stable; each path is printed relative to the folder, followed by
            // its size in bytes.
            string[] files = Directory.GetFiles(dir, "*", SearchOption.AllDirectories);
            foreach (string file in files.OrderBy(f => f, StringComparer.Ordinal))
            {
                Console.WriteLine("saved: " + file.Substring(dir.Length + 1) + " " + new FileInfo(file).Length);
            }
            if (files.Length == 0)
            {
                Console.WriteLine("saved: none");
            }
        }
    }
}
