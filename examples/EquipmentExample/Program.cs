/*
 * Runs the equipment library as a command-line client and returns the process exit code. Main
 * picks a mode from the argument count and the first or second word: registering a recorder in the
 * database, the other registration modes, or an SD card download. Otherwise it treats the first
 * argument as an equipment ID and checks that the Status command is available. It then runs each
 * following verb in order against the recorder, and each verb takes its own values from a shared
 * queue of words. After the verbs it stops status acquisition without releasing the UID. The exit
 * code is whatever the last verb set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.AsDB;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;

namespace EquipmentExample
{
    /// <summary>
    /// 機器ライブラリの使用例（ASM300 クライアントが行う呼び出しだけを行う）
    /// </summary>
    /// <remarks>
    /// EquipmentExample register (id) (address) (port) (user) (password) (catalog: NX400/NX300/NX200/NX100) [(FTP ポート、既定 21)]
    /// EquipmentExample (id) (verb [値...]) [(verb [値...]) ...]   verb: logon, status, logoff ほか （1 回の実行の中で順に行う）
    /// </remarks>
    public static partial class Program
    {
        public static int Main(string[] args)
        {
            // "register id address port user password catalog" is seven words; an eighth word is
            // the optional FTP port.
            if ((args.Length == 7 || args.Length == 8) && args[0] == "register")
            {
                return Register(args);
            }
            if ((args.Length == 5 || args.Length == 7) && args[0] == "ptzcamera")
            {
                return RegisterPtzCamera(args);
            }
            if (args.Length >= 3 && args[0] == "cameras")
            {
                return RegisterCameras(args);
            }
            // This is checked before the ID is parsed, so an sddownload run with at least one file
            // name goes to SdDownload, which parses args[0] itself.
            if (args.Length >= 4 && args[1] == "sddownload")
            {
                return SdDownload(args);
            }
            int id;
            // Exit code 2 marks a usage error, apart from 1 for a failed operation.
            if (args.Length < 2 || !int.TryParse(args[0], out id))
            {
                Console.Error.WriteLine("usage: EquipmentExample register <id> <address> <port> <user> <password> <catalog> [<ftp port>]");
                Console.Error.WriteLine("       EquipmentExample <id> logon|status|logoff [...]");
                return 2;
            }
            // The Status command serves as the check that the equipment exists and can be used;
            // its Command object is passed later to the status verb as IStatus.
            CommandInfo info = EquipmentManager.Instance.QueryCommand(id, "Status", null);
            if (info.Command == null)
            {
                Console.WriteLine("equipment " + id + ": " + info.CommandStatus);
                return 1;
            }
            // The cast throws if the registered equipment is not an Nx400Component.
            Nx400Component recorder = (Nx400Component)EquipmentManager.Instance.Equipments[id];
            // Each verb overwrites rc; for example, with "logon status", a failed logon sets 1,
            // then status receiving data sets 0, so the run exits with 0.
            int rc = 0;
            // 動詞の後に続く値は、その動詞が words から取り出す
            Queue<string> words = new Queue<string>(args.Skip(1));
            while (words.Count > 0)
            {
                string verb = words.Dequeue();
                switch (verb)
                {
                    case "logon":
                        LogOnResult result = recorder.RecorderLogOn(LogOnCondition.Normal);
                        Console.WriteLine("logon: " + result + " uid=" + recorder.Uid);
                        // Only LogOnResult.OK counts as success; any other result sets 1.
                        rc = result == LogOnResult.OK ? 0 : 1;
                        break;
                    case "status":
                        rc = Status(recorder, (IStatus)info.Command);
                        break;
                    case "logoff":
                        // 画面の領域を解放してからログオフする（他に UID を使う画面がなければ UID を解放する）
                        SharedMemoryComponent.EquipmentIDProcPartSet(SharedMemoryName.PLAY, id, 1, 0);
                        recorder.RecorderLogOff(NetworkErrorStatus.Normal);
                        Console.WriteLine("logoff: uid=" + recorder.Uid);
                        break;
                    // Verbs given the words queue dequeue their own values, so the next loop pass
                    // starts at the verb after them.
                    case "catalog": rc = Catalog(recorder, words); break;
                    case "failover": rc = FailOver(recorder); break;
                    case "health": rc = Health(recorder); break;
                    case "hddsmart": rc = HddSmart(recorder, false); break;
                    case "hddrec": rc = HddSmart(recorder, true); break;
                    case "operating": rc = Operating(recorder, words); break;
                    case "licence": rc = Licence(recorder); break;
                    case "files": rc = Files(id, words); break;
                    case "download": rc = Download(id, words); break;
                    case "svdownload": rc = SvDownload(id, words); break;
                    case "play": case "gotodate": case "last": case "bplay": case "pause": case "ff": case "rew": case "dff": case "drew": case "next": case "prev": case "skip": case "bskip": case "jump": case "bjump": case "stop": rc = Play(recorder, verb, words); break;
                    case "search": case "searchcancel": case "vmd": rc = Search(recorder, verb, words); break;
                    case "image": case "sdbackup": case "forcedstop": case "mute": case "volume": case "print": case "record": rc = PlayOther(recorder, verb, words); break;
                    case "ptz": case "pad": case "padend": case "dragzoom": case "zoom": case "focus": case "direct": case "auto": case "aux": case "presetentry": case "preset": case "wiper": case "privacy": case "superdynamic": case "compensation": case "abf": case "live": case "wait": rc = Camera(recorder, verb, words); break;
                    default:
                        Console.Error.WriteLine("unknown verb: " + verb);
                        rc = 2;
                        // Clearing the queue ends the loop, so no verb after an unknown one runs,
                        // and the exit code stays 2.
                        words.Clear();
                        break;
                }
            }
            // 再生画面が閉じるときと同じく、状態取得を止めてから終わる（UID の解放は logoff が行う）
            recorder.RecorderLogOffNotReleaseUId(NetworkErrorStatus.Normal);
            return rc;
        }

        private static int Register(string[] args)
        {
            EquipmentModel model = new EquipmentModel();
            model.EquipmentId = int.Parse(args[1]);
            model.IPAddress = args[2];
            model.HttpPortNo = int.Parse(args[3]);
            // Without the eighth argument the FTP port is 21.
            model.FtpPortNo = args.Length > 7 ? int.Parse(args[7]) : 21;
            model.EquipmentLoginId = args[4];
            model.EquipmentLoginPass = args[5];
            model.CatalogName = args[6];
            model.VersionNo = string.Empty;
            // Every registered recorder gets digest authentication and an empty version number.
            model.Authentication = HttpConnection.AuthenticationType.Digest;
            // The using block disposes the database object once the row is added, even if
            // AddEquipmentInfo throws.
            using (EquipmentInfo db = new EquipmentInfo())
            {
                db.AddEquipmentInfo(model);
            }
            Console.WriteLine("registered " + model.EquipmentId + " " + model.CatalogName + " " + model.IPAddress + ":" + model.HttpPortNo
                + " in " + AsDbManager.DbPath);
            return 0;
        }

        private static int Status(Nx400Component recorder, IStatus status)
        {
            // When the recorder already holds a UID, no logon happens, and UIDUsing is what
            // StartStatus receives; otherwise it receives the result of the logon below.
            LogOnResult result = LogOnResult.UIDUsing;
            if (string.IsNullOrEmpty(recorder.Uid))
            {
                result = recorder.RecorderLogOn(LogOnCondition.Normal);
                Console.WriteLine("logon: " + result + " uid=" + recorder.Uid);
            }
            // 再生画面と同じく、UID を共有メモリの領域 1 に置き、Mutex で排他してステータス取得を始める
            Mutex memMutex = new Mutex();
            // The UID goes into area 1 of the PLAY memory before StartStatus is told to use area 1
            // of that memory.
            SharedMemoryComponent.EquipmentIDProcPartSet(SharedMemoryName.PLAY, recorder.EquipmentId, 1, recorder.UID);
            recorder.StartStatus(result, SharedMemoryName.PLAY, 1, memMutex, false);
            StatusInfoData data = null;
            // The loop polls at most 50 times, 100 ms apart, so it waits about five seconds for
            // the first status data.
            for (int i = 0; i < 50 && data == null; i++)
            {
                Thread.Sleep(100);
                data = status.AcquisitionRecorderInfo();
            }
            if (data == null)
            {
                Console.WriteLine("status: not received");
                return 1;
            }
            Console.WriteLine("status: channels=" + status.GetMaxCameraCount() + " LivePlay=" + data.LivePlay + " Rec=" + data.RecordChannelAll
                + " Copy=" + data.Copy + " Busy=" + data.Busy + " Alarm=" + data.Alarm + " Err=" + data.Err + " PlayMode=" + data.PlayMode
                + " EmRec=" + data.EmergencyRecord);
            // Only channels whose value is non-zero are listed; for example, {1:1, 2:0, 3:1}
            // prints "1,3".
            Console.WriteLine("recording ch: " + string.Join(",", data.RecordChannel.Where(c => c.Value != 0).Select(c => c.Key)));
            return 0;
        }
    }
}
