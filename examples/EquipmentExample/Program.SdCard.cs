/*
 * Downloads files from a camera's SD memory card into a local folder and returns 0 or 1 as the
 * exit code. It first parses the arguments into a list of file names and an optional list of slot,
 * type and date entries. That list decides which download command is requested from
 * EquipmentManager. It then logs on to the camera so the command can carry its UID, and subscribes
 * to the progress and final events. It starts the download, blocks until the final event or the
 * timeout, then logs off and prints the folder.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.CameraH265;

namespace EquipmentExample
{
    /// <summary>
    /// カメラの SD メモリーカードのダウンロード（ダウンロードキューがカメラに対して行う呼び出し）
    /// </summary>
    /// <remarks>
    /// EquipmentExample (カメラの装置ID) sddownload (フォルダ) (ファイル名)[=(スロット),(種別),(日付)] ...
    ///   "=" 付きのファイルがあればダウンロード情報リストを作り SDMemoryCardCgiOperation、無ければ SDMemoryCardOperation（FTP）
    /// </remarks>
    public static partial class Program
    {
        private static int SdDownload(string[] args)
        {
            int cameraId = int.Parse(args[0]);
            string dir = Path.GetFullPath(args[2]);
            Directory.CreateDirectory(dir);
            Collection<string> files = new Collection<string>();
            Collection<SDDownloadInfo> downloadList = null;
            // Splitting on both '=' and ',' turns "f=1,t,d" into four parts: the name, slot, type
            // and date. A plain name gives one part and adds only the name, and so does a part
            // count other than four.
            foreach (string[] file in args.Skip(3).Select(a => a.Split('=', ',')))
            {
                files.Add(file[0]);
                if (file.Length == 4)
                {
                    // The list is created only on the first four-part entry, so null at the choice
                    // of command below still means no entry had one.
                    downloadList = downloadList ?? new Collection<SDDownloadInfo>();
                    downloadList.Add(new SDDownloadInfo { sdslot = int.Parse(file[1]), type = file[2], sDate = file[3] });
                }
            }
            // One four-part entry is enough to pick the CGI command; files still holds every name,
            // while the list holds only the four-part entries.
            string command = downloadList == null ? "SDMemoryCardOperation" : "SDMemoryCardCgiOperation";
            CommandInfo info = EquipmentManager.Instance.QueryCommand(cameraId, command, null);
            // A null Command means the equipment cannot run this command now, and the printed
            // CommandStatus gives the reason.
            if (info.Command == null)
            {
                Console.WriteLine(command + ": " + info.CommandStatus);
                return 1;
            }
            ICameraFtpDownload download = (ICameraFtpDownload)info.Command;

            // キューには要求元がカメラにログオンした UID が届く。ここではカメラにログオンして得る
            CameraH265Component camera = (CameraH265Component)EquipmentManager.Instance.Equipments[cameraId];
            camera.LogOn();
            Console.WriteLine("logon: " + camera.LogOnInfo.Result + " uid=" + camera.LogOnInfo.Uid);
            int rc = 0;
            // Set by the final-event handler and awaited after the download is started.
            ManualResetEvent final = new ManualResetEvent(false);
            download.DownloadEvent += (s, e) =>
            {
                Console.WriteLine("event: " + e.ResultDownloadFilesStatus + " (" + (int)e.ResultDownloadFilesStatus + ") " + e.ResultDownloadFilesName
                    + " " + e.DownloadedNum + "/" + e.FileMax);
                // rc stays as it is while each event reports Downloading or OK; any other status
                // sets it to 1, and no later event resets it.
                rc = e.ResultDownloadFilesStatus == CameraDownloadStatus.Downloading || e.ResultDownloadFilesStatus == CameraDownloadStatus.OK ? rc : 1;
            };
            download.DownloadFinalEvent += (s, e) =>
            {
                Console.WriteLine("final: " + e.ViewerCopyResult);
                final.Set();
            };
            // The UID from the LogOn above is handed to the command before the download starts.
            download.Uid = camera.LogOnInfo.Uid;
            download.StartFTPDownload(files, dir, false, false, downloadList, 1);
            // On timeout the run still logs off and prints the folder, but the exit code becomes
            // 1.
            if (!final.WaitOne(DownloadWait))
            {
                Console.WriteLine("final: not received");
                rc = 1;
            }
            camera.LogOff();
            PrintFolder(dir);
            return rc;
        }
    }
}
