/*
 * Command-line examples of the camera operations that the live and playback panels perform.
 * RegisterPtzCamera stores a PTZ camera in the database; for a direct camera it also stores an
 * equipment row keyed by the camera ID. Camera gets each command object from EquipmentManager
 * under the recorder's equipment ID and sends one operation. If the channel has a direct camera,
 * it then asks that camera's equipment for the same command to build the reported outcome. Live
 * runs a direct camera's stream through a video control and tears it down again. Words come from a
 * shared queue, so each verb must dequeue exactly its own arguments.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using Lorvolin.Bus.Asx.Logic.AsDB;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.CameraH265;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;

namespace EquipmentExample
{
    /// <summary>
    /// カメラ操作の使用例（ライブ・再生画面のカメラ操作パネルが行う呼び出し）
    /// </summary>
    /// <remarks>
    /// EquipmentExample ptzcamera (録画装置ID) (ch) (user) (password) [(address) (port)]
    ///   ch に PTZ カメラを登録する（カメラID = 装置ID * 1000 + ch）。address と port があれば直接制御カメラ（CameraH265）
    /// ptz (ch) up|down|left|right|leftup|leftdown|rightup|rightdown|end | pad (ch) (x) (y) | padend (ch)
    /// | dragzoom (ch) (sx) (sy) (ex) (ey) | zoom (ch) wide|tele|end|reset | focus (ch) auto|far|near|end
    /// | direct (ch) (pan) (tilt) (zoom) | direct (ch) end | auto (ch) pan|track|sequence|sort|patrol|end
    /// | aux (ch) (no) on|off | presetentry (ch) (no) | preset (ch) (no) | wiper (ch) high|low|oneshot|washer|end
    /// | privacy (ch) (action) | superdynamic (ch) (action) | compensation (ch) (action) (value) | abf (ch)
    /// | live (ch) （直接制御カメラのライブを開始し、映像コントロールに渡した URL を表示して停止する） | wait (ミリ秒)
    /// </remarks>
    public static partial class Program
    {
        /// <summary>
        /// PTZ カメラ（CAPABILITY_CAMERA）を録画装置のチャンネルに登録する（ASM300 の設定画面が行う登録）。
        /// アドレスとポートがあれば直接制御カメラ（CameraH265、T_MEQUIPMENT にも登録）、無ければ録画装置から配信するカメラ。
        /// </summary>
        private static int RegisterPtzCamera(string[] args)
        {
            // args[1] is the recorder ID, args[2] the channel, and args[3] and args[4] the camera
            // login.
            int equipmentId = int.Parse(args[1]);
            CameraModel camera = new CameraModel();
            camera.EquipmentId = equipmentId;
            camera.ChannelId = int.Parse(args[2]);
            camera.CameraId = CameraIdOf(equipmentId, camera.ChannelId);
            camera.CameraLogId = args[3];
            camera.CameraLogPass = args[4];
            // Catalog and display names are both CAPABILITY_CAMERA, while the equipment row below
            // uses CameraH265.
            camera.CatalogName = "CAPABILITY_CAMERA";
            camera.DispCatalogName = "CAPABILITY_CAMERA";
            // Digest authentication and H.265 compression are fixed for every camera registered
            // here.
            camera.Authentication = HttpConnection.AuthenticationType.Digest;
            // Exactly seven arguments select a direct camera. With six, the lone address is
            // ignored and the camera goes through the recorder.
            camera.GetTarget = args.Length == 7 ? (int)GetTarget.DirectCamera : (int)GetTarget.Recorder;
            camera.CompressType = (int)CompressType.H265;
            // Both inserts share one EquipmentInfo, which is disposed once registration ends.
            using (EquipmentInfo db = new EquipmentInfo())
            {
                if (camera.GetTarget == (int)GetTarget.DirectCamera)
                {
                    camera.IPAddress = args[5];
                    camera.HttpPortNo = int.Parse(args[6]);
                    EquipmentModel model = new EquipmentModel();
                    // The equipment row reuses the camera ID as its equipment ID, which is how
                    // Live later finds the CameraH265Component under camera.CameraId.
                    model.EquipmentId = camera.CameraId;
                    model.IPAddress = camera.IPAddress;
                    model.HttpPortNo = camera.HttpPortNo;
                    model.EquipmentLoginId = camera.CameraLogId;
                    model.EquipmentLoginPass = camera.CameraLogPass;
                    model.CatalogName = "CameraH265";
                    model.VersionNo = string.Empty;
                    model.Authentication = camera.Authentication;
                    db.AddEquipmentInfo(model);
                }
                // The camera row is always added; in the direct case it comes after the equipment
                // row.
                db.AddCameraInfo(camera);
            }
            // The summary line names the route chosen by the argument count.
            Console.WriteLine("ptz camera " + camera.CameraId + " on ch " + camera.ChannelId + " of equipment " + equipmentId
                + (camera.GetTarget == (int)GetTarget.DirectCamera ? ": direct camera (CameraH265) " + camera.IPAddress + ":" + camera.HttpPortNo : ": through the recorder"));
            return 0;
        }

        /// <summary>
        /// カメラ操作（録画装置経由、直接制御カメラのチャンネルはカメラへ）を行う
        /// </summary>
        private static int Camera(Nx400Component recorder, string verb, Queue<string> words)
        {
            // wait is handled before the channel is read, so its single argument is milliseconds,
            // not a channel.
            if (verb == "wait")
            {
                Thread.Sleep(int.Parse(words.Dequeue()));
                return 0;
            }
            // Every other verb takes the channel as its first argument.
            int ch = int.Parse(words.Dequeue());
            // live returns before the recorder logon below and works only through the direct
            // camera's own equipment.
            if (verb == "live")
            {
                return Live(recorder, ch);
            }
            // カメラ操作は録画装置の UID で送る（ライブ・再生画面がログオン済みであるのと同じ）。
            // プリセット移動は自分でログオンし、ログオンできたときだけ送ってログオフする（UID を持っていれば送らない）
            if (verb == "preset" && !string.IsNullOrEmpty(recorder.Uid))
            {
                Console.WriteLine("preset: not sent while the recorder is logged on (uid=" + recorder.Uid + "); log off first");
                // The preset number is still dequeued, so the remaining words stay aligned for the
                // next verb.
                words.Dequeue();
                return 1;
            }
            else if (verb != "preset" && string.IsNullOrEmpty(recorder.Uid))
            {
                // Logs on only when there is no UID yet, so later verbs in the same run reuse the
                // first logon. The result is printed, not checked.
                Console.WriteLine("logon: " + recorder.RecorderLogOn(LogOnCondition.Normal) + " uid=" + recorder.Uid);
            }
            string what = verb;
            // 結果を返すのはプリセット登録だけ（他の操作は結果を返さない）
            string returned = "no result returned";
            switch (verb)
            {
                case "ptz":
                    {
                        ICameraPanTilt pt = Command<ICameraPanTilt>(recorder, "CameraPanTilt");
                        what += " " + words.Peek();
                        // An unknown word returns 2 through Usage before any command is sent or
                        // any outcome printed; the other sub-switches do the same.
                        switch (words.Dequeue())
                        {
                            case "up": pt.Up(ch, 0); break;
                            case "down": pt.Down(ch, 0); break;
                            case "left": pt.Left(ch, 0); break;
                            case "right": pt.Right(ch, 0); break;
                            case "leftup": pt.LeftUp(ch, 0); break;
                            case "leftdown": pt.LeftDown(ch, 0); break;
                            case "rightup": pt.RightUp(ch, 0); break;
                            case "rightdown": pt.RightDown(ch, 0); break;
                            case "end": pt.End(ch); break;
                            default: return Usage(verb);
                        }
                    }
                    break;
                case "pad":
                    {
                        // x and y are parsed before the command is fetched, so a bad number throws
                        // before anything is sent.
                        int x = int.Parse(words.Dequeue());
                        int y = int.Parse(words.Dequeue());
                        Command<ICameraPanTilt>(recorder, "CameraPanTilt").Start(ch, x, y, 0);
                        what += " " + x + "," + y;
                    }
                    break;
                // padend and dragzoom cast the recorder's CameraPanTilt command to
                // CameraPanTiltComponent; any other implementation throws InvalidCastException.
                case "padend":
                    ((CameraPanTiltComponent)Command<ICameraPanTilt>(recorder, "CameraPanTilt")).PtPadEnd(ch);
                    break;
                case "dragzoom":
                    {
                        // The Select runs while ToArray enumerates and dequeues in order, so v
                        // holds sx, sy, ex and ey.
                        int[] v = Enumerable.Range(0, 4).Select(i => int.Parse(words.Dequeue())).ToArray();
                        ((CameraPanTiltComponent)Command<ICameraPanTilt>(recorder, "CameraPanTilt")).DragAndZoom(ch, v[0], v[1], v[2], v[3]);
                        what += " " + string.Join(",", v);
                    }
                    break;
                case "zoom":
                    {
                        ICameraZoom zoom = Command<ICameraZoom>(recorder, "CameraZoom");
                        what += " " + words.Peek();
                        switch (words.Dequeue())
                        {
                            case "wide": zoom.Wide(ch, 0); break;
                            case "tele": zoom.Tele(ch, 0); break;
                            case "end": zoom.End(ch); break;
                            case "reset": zoom.Reset(ch, 0); break;
                            default: return Usage(verb);
                        }
                    }
                    break;
                case "focus":
                    {
                        ICameraFocus focus = Command<ICameraFocus>(recorder, "CameraFocus");
                        what += " " + words.Peek();
                        switch (words.Dequeue())
                        {
                            case "auto": focus.Auto(ch); break;
                            case "far": focus.Far(ch); break;
                            case "near": focus.Near(ch); break;
                            case "end": focus.End(ch); break;
                            default: return Usage(verb);
                        }
                    }
                    break;
                case "direct":
                    {
                        ICameraDirectCtrl direct = Command<ICameraDirectCtrl>(recorder, "CameraDirectCtrl");
                        // "direct end" is told apart from coordinates by peeking, and only then is
                        // the word removed.
                        if (words.Peek() == "end")
                        {
                            words.Dequeue();
                            direct.End(ch);
                            what += " end";
                            // This break leaves the switch on verb, so the coordinate path is
                            // skipped.
                            break;
                        }
                        int[] v = Enumerable.Range(0, 3).Select(i => int.Parse(words.Dequeue())).ToArray();
                        // v[0], v[1] and v[2] are pan, tilt and zoom, in command-line order.
                        direct.Start(ch, v[0], v[1], v[2], "ON", 0);
                        what += " " + string.Join(",", v);
                    }
                    break;
                case "auto":
                    {
                        ICameraAutoPan auto = Command<ICameraAutoPan>(recorder, "CameraAutoPan");
                        what += " " + words.Peek();
                        switch (words.Dequeue())
                        {
                            case "pan": auto.AutoPan(ch, 0); break;
                            case "track": auto.AutoTrack(ch); break;
                            case "sequence": auto.PresetSequence(ch, 0); break;
                            case "sort": auto.AutoSort(ch); break;
                            case "patrol": auto.Patrol(ch); break;
                            case "end": auto.End(ch, 0); break;
                            default: return Usage(verb);
                        }
                    }
                    break;
                case "aux":
                    {
                        int no = int.Parse(words.Dequeue());
                        string onOff = words.Dequeue();
                        ICameraAux aux = Command<ICameraAux>(recorder, "CameraAux");
                        // Any word other than on turns the output off.
                        if (onOff == "on") aux.On(ch, no); else aux.Off(ch, no);
                        what += " " + no + " " + onOff;
                    }
                    break;
                case "presetentry":
                    {
                        int no = int.Parse(words.Dequeue());
                        // 直接制御カメラがプリセット登録を持たなければ null
                        PresetEntryInfoCommon entry = (PresetEntryInfoCommon)Command<ICameraPresetEntry>(recorder, "CameraEntry").PresetEntry(ch, no, 0, "preset " + no);
                        what += " " + no;
                        // A null entry is reported as NotSupported; otherwise the entry's Result
                        // is reported.
                        returned = entry == null ? "NotSupported" : entry.Result.ToString();
                    }
                    break;
                case "preset":
                    {
                        int no = int.Parse(words.Dequeue());
                        // Reached only when the recorder has no UID, because of the check above.
                        Command<ICameraPresetSet>(recorder, "CameraSet").PresetSet(ch, no, 0);
                        what += " " + no;
                    }
                    break;
                case "wiper":
                    {
                        ICameraWiper wiper = Command<ICameraWiper>(recorder, "CameraWiper");
                        what += " " + words.Peek();
                        switch (words.Dequeue())
                        {
                            case "high": wiper.StartContinuousHigh(ch); break;
                            case "low": wiper.StartContinuousLow(ch); break;
                            case "oneshot": wiper.OneShot(ch); break;
                            case "washer": wiper.WithWasher(ch); break;
                            case "end": wiper.End(ch); break;
                            default: return Usage(verb);
                        }
                    }
                    break;
                case "privacy":
                    what += " " + words.Peek();
                    // The privacy action is passed as raw text, while superdynamic parses its
                    // action as an integer.
                    Command<ICameraPrivacyMode>(recorder, "CameraPrivacyMode").CameraPrivacyMode(ch, words.Dequeue());
                    break;
                case "superdynamic":
                    what += " " + words.Peek();
                    Command<ICameraSuperDynamic>(recorder, "CameraSuperDynamic").CameraSuperDynamic(ch, int.Parse(words.Dequeue()));
                    break;
                case "compensation":
                    {
                        int action = int.Parse(words.Dequeue());
                        string value = words.Dequeue();
                        Command<ICameraCompensation>(recorder, "CameraCompensation").CameraCompensation(ch, action, value);
                        what += " " + action + " " + value;
                    }
                    break;
                case "abf":
                    // abf takes no argument beyond the channel.
                    Command<ICameraAutoBackFocus>(recorder, "CameraAutoBackFocus").CameraAutoBackFocus(ch);
                    break;
            }
            // Checked after the command has already gone through the recorder's command object.
            CameraModel directCamera = DirectCamera(recorder.EquipmentId, ch);
            // These four verbs are reported as not sent when the channel has no direct camera.
            bool directOnly = verb == "privacy" || verb == "superdynamic" || verb == "compensation" || verb == "abf";
            // For a direct camera, returned passes through if the camera has the command;
            // otherwise the text is the command name and its status.
            string done = directCamera == null ? (directOnly ? "not sent (the recorder has no CGI for it, only a direct camera takes it)" : returned)
                : DirectCommandText(directCamera.CameraId, verb, returned);
            Console.WriteLine(what + " ch" + ch + (directCamera == null ? " through the recorder: " : " -> direct camera " + directCamera.CameraId + ": ") + done);
            // Exit code is 0 only when the reported text equals returned and is not NotSupported.
            // For example, a direct camera without CameraZoom gives "CameraZoom" plus its status,
            // and so 1; a directOnly verb that was not sent also gives 1.
            return done == returned && returned != "NotSupported" ? 0 : 1;
        }

        /// <summary>
        /// 直接制御カメラのライブを開始し、映像コントロールに渡した URL を表示してから停止する（ライブ画面が行う呼び出し）
        /// </summary>
        private static int Live(Nx400Component recorder, int ch)
        {
            // Live needs a direct camera on the channel; for a recorder channel it prints a
            // message and returns 1.
            CameraModel camera = DirectCamera(recorder.EquipmentId, ch);
            if (camera == null)
            {
                Console.WriteLine("live: ch" + ch + " is not a direct camera");
                return 1;
            }
            // ライブ画面と同じく録画装置から映像表示コントロールを受け取る（直接制御カメラのチャンネルはカメラの機器タイプのもの）
            IVideoActiveX video = recorder.NewVideoActiveX(camera.CameraId, "Live", false);
            // Paired with DeleteActiveXEvent after StopLive, using the same camera ID.
            recorder.AddActiveXEvent(video, camera.CameraId);
            video.Tag = 0;
            // The Live command is looked up under the camera ID, not the recorder's.
            CommandInfo info = EquipmentManager.Instance.QueryCommand(camera.CameraId, "Live");
            // Indexing by camera ID works because registration stored the direct camera as its own
            // equipment; the cast needs that entry to be a CameraH265Component.
            CameraH265Component equipment = (CameraH265Component)EquipmentManager.Instance.Equipments[camera.CameraId];
            EventHandler<NetworkErrorEventArgs> onError = (s, e) => Console.WriteLine("network error event: " + e.NetworkErrorInfo + " " + e.MessageId);
            // The handler is removed before Live returns, so the long-lived ErrorEventManager
            // stops calling it afterwards.
            ErrorEventManager.Instance.NetworkError += onError;
            ILive live = (ILive)info.Command;
            // Starts the stream on the single control; LogOnInfo and the control's URLs are read
            // only after this call.
            live.StartLive(new[] { video }, 1);
            WebMediaActiveX control = (WebMediaActiveX)video.AxHost;
            // Logon success is read right after StartLive and decides both the stop status and the
            // exit code.
            bool loggedOn = equipment.LogOnInfo.Result == LogOnResult.Ok;
            // ログオンを拒まれたときは、その結果だけを表示する（配信情報は空のログオン情報の既定値）
            Console.WriteLine("live ch" + ch + " -> direct camera " + camera.CameraId + ": logon=" + equipment.LogOnInfo.Result + (loggedOn ? " uid=" + equipment.LogOnInfo.Uid
                + " delivery=" + equipment.LogOnInfo.Delivery + " stream=" + equipment.StreamType + " status=" + video.Status + " ShowMode=" + control.ShowMode : ""));
            // Prints only the URLs the control was given; null or empty ones are skipped.
            foreach (KeyValuePair<string, string> url in new Dictionary<string, string>
            {
                { "H264StartUrl", control.H264StartUrl }, { "HealthCheckUrl", control.HealthCheckUrl }, { "RTSPPathName", control.RTSPPathName },
                { "JPEGPushUrl", control.JPEGPushUrl }, { "RTPUrl", control.RTPUrl }, { "HTTPPushUrl", control.HTTPPushUrl },
            })
            {
                if (!string.IsNullOrEmpty(url.Value))
                {
                    Console.WriteLine("  " + url.Key + "=" + url.Value);
                }
            }
            // A failed logon stops with WARN_LOGINFAIL instead of Normal.
            live.StopLive(new[] { video }, loggedOn ? NetworkErrorStatus.Normal : NetworkErrorStatus.WARN_LOGINFAIL);
            recorder.DeleteActiveXEvent(video, camera.CameraId);
            // Logon retries are stopped only after the stream and the control events have been
            // torn down.
            equipment.StopLogOnRetry();
            ErrorEventManager.Instance.NetworkError -= onError;
            // Reported after stopping, so the status, mode and UID can be compared with the start
            // line.
            Console.WriteLine("live stopped: status=" + video.Status + " ShowMode=" + control.ShowMode + " uid=" + equipment.LogOnInfo.Uid);
            // The exit code depends on logon alone, not on whether any URL was printed.
            return loggedOn ? 0 : 1;
        }

        private static T Command<T>(Nx400Component recorder, string name)
        {
            // The command is always queried under the recorder's ID. If Command is null, the cast
            // to an interface yields null and the caller's first call throws
            // NullReferenceException.
            return (T)EquipmentManager.Instance.QueryCommand(recorder.EquipmentId, name).Command;
        }

        /// <summary>チャンネルの直接制御カメラ（無ければ null）</summary>
        private static CameraModel DirectCamera(int equipmentId, int ch)
        {
            Collection<CameraModel> cameras = null;
            ASDBRemoteObjectManager.Instance.ASDB.GetCameraList(equipmentId, ref cameras);
            // Returns the first camera on that channel that has the direct target, or null when
            // none matches.
            return cameras.FirstOrDefault(c => c.ChannelId == ch && c.GetTarget == (int)GetTarget.DirectCamera);
        }

        /// <summary>直接制御カメラへの操作の結果（コマンドを持たなければ NotSupported）</summary>
        private static string DirectCommandText(int cameraId, string verb, string returned)
        {
            // Maps each verb to the command name the switch above uses for it, so the same command
            // is looked up on the camera.
            Dictionary<string, string> names = new Dictionary<string, string>
            {
                { "ptz", "CameraPanTilt" }, { "pad", "CameraPanTilt" }, { "padend", "CameraPanTilt" }, { "dragzoom", "CameraPanTilt" },
                { "zoom", "CameraZoom" }, { "focus", "CameraFocus" }, { "direct", "CameraDirectCtrl" }, { "auto", "CameraAutoPan" },
                { "aux", "CameraAux" }, { "presetentry", "CameraEntry" }, { "preset", "CameraSet" }, { "wiper", "CameraWiper" },
                { "privacy", "CameraPrivacyMode" }, { "superdynamic", "CameraSuperDynamic" }, { "compensation", "CameraCompensation" },
                { "abf", "CameraAutoBackFocus" },
            };
            CommandInfo info = EquipmentManager.Instance.QueryCommand(cameraId, names[verb]);
            // A null command gives the name followed by CommandStatus. Otherwise returned passes
            // through unchanged, so the caller's equality check succeeds.
            return info.Command == null ? names[verb] + " " + info.CommandStatus : returned;
        }

        private static int Usage(string verb)
        {
            // Exit code 2 marks bad usage; no command has been sent for the operation.
            Console.Error.WriteLine("bad value for " + verb + " (see Program.Camera.cs)");
            return 2;
        }
    }
}
