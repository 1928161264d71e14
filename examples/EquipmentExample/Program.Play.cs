/*
 * Implements the playback, search and related verbs, driving the recorder through command objects
 * that EquipmentManager.QueryCommand returns by name. Cameras must first be registered in the
 * database with RegisterCameras, because playback checks for a camera on the channel and derives
 * camera ids from equipment id and channel. The static _playVideo holds the video control created
 * by play, gotodate or last. The other playback verbs, audio, print and forced stop reuse it, so
 * they need one of those starting verbs earlier in the same process. Recording search and VMD
 * search share one event-driven wait.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.AsDB;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;

namespace EquipmentExample
{
    /// <summary>
    /// 再生・検索・静止画・SD バックアップ・強制停止・音声・印刷・録画の使用例（再生画面・検索画面が行う呼び出し）
    /// </summary>
    /// <remarks>
    /// EquipmentExample cameras (id) (ch) [(ch) ...]   カメラを登録する（カメラID = 装置ID * 1000 + ch）
    /// 再生: play (ch) | gotodate (ch) (yyyy-MM-ddTHH:mm:ss) | last (ch) | bplay | pause | ff | rew | dff (段階) | drew (段階)
    ///       | next | prev | skip | bskip | jump (秒) | bjump (秒) | stop
    /// 検索: search (ch[,ch]) (開始) (終了) (イベント[,イベント] / all) | searchcancel (同じ) | vmd (ch) (開始) (終了) (x,y,w,h[;x,y,w,h])
    /// その他: image (ch) | sdbackup | forcedstop | mute (0/1) | volume (値) | print | record
    /// </remarks>
    public static partial class Program
    {
        /// <summary>再生画面の画面数（1 画面）</summary>
        private const int PlayScreenNumber = 1;

        /// <summary>再生中の映像表示コントロール（play / gotodate / last で作る）</summary>
        private static IVideoActiveX _playVideo;

        /// <summary>
        /// カメラを登録する（ASM300 の設定画面が行う T_MCAMERA への登録）
        /// </summary>
        private static int RegisterCameras(string[] args)
        {
            // args[1] is the equipment id and every later argument is one channel; each channel
            // becomes one camera row, and all rows share the same fixed catalog, display name,
            // delivery target and compression values.
            int equipmentId = int.Parse(args[1]);
            // The database object is disposed when the loop ends, after all rows have been added.
            using (EquipmentInfo db = new EquipmentInfo())
            {
                foreach (string ch in args.Skip(2))
                {
                    CameraModel camera = new CameraModel();
                    camera.EquipmentId = equipmentId;
                    camera.ChannelId = int.Parse(ch);
                    camera.CameraId = CameraIdOf(equipmentId, camera.ChannelId);
                    camera.CatalogName = "CAMERA";
                    camera.DispCatalogName = "WV-S1132";
                    camera.GetTarget = 1;       // 録画装置から配信
                    camera.CompressType = 3;    // H.264
                    db.AddCameraInfo(camera);
                    Console.WriteLine("camera " + camera.CameraId + " on ch " + camera.ChannelId + " of equipment " + equipmentId);
                }
            }
            return 0;
        }

        private static int CameraIdOf(int equipmentId, int channel)
        {
            // Equipment 3 with channel 12 gives camera id 3012; ids stay distinct within one
            // equipment only while channels are below 1000.
            return equipmentId * 1000 + channel;
        }

        private static DateTime ParsePlayTime(string text)
        {
            // Accepts exactly four layouts, with T or a space between date and time and the
            // seconds optional; any other text throws FormatException.
            return DateTime.ParseExact(text, new[] { "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm" },
                CultureInfo.InvariantCulture, DateTimeStyles.None);
        }

        /// <summary>
        /// 再生操作（IPlay）を行い、映像表示コントロールと録画装置の状態を表示する
        /// </summary>
        private static int Play(Nx400Component recorder, string verb, Queue<string> words)
        {
            // The Play command is looked up once per verb and used in every branch below.
            IPlay play = (IPlay)EquipmentManager.Instance.QueryCommand(recorder.EquipmentId, "Play", null).Command;
            // Only these three verbs take a channel and start over with a new video control; every
            // other playback verb acts on the control left in _playVideo.
            if (verb == "play" || verb == "gotodate" || verb == "last")
            {
                int ch = int.Parse(words.Dequeue());
                // A channel with no registered camera is refused before any control is created.
                if (EquipmentManager.GetCameraKeyFromChannel(recorder.EquipmentId, ch) == null)
                {
                    Console.WriteLine(verb + ": no camera registered on ch " + ch);
                    return 1;
                }
                if (_playVideo != null && _playVideo.Status == VideoActiveXStatus.Playing)
                {
                    // 再生の開始はログオンから行うため、再生中の画面はいったん停止する（画面の切り替えと同じ）
                    Console.WriteLine("stop: " + play.StopPlay(new[] { _playVideo }, NetworkErrorStatus.None, PlayScreenNumber) + " (ch " + _playVideo.ChannelNo + ")");
                }
                // The new control replaces the previous one, whose playback was stopped above if
                // it was still Playing.
                _playVideo = recorder.NewVideoActiveX(CameraIdOf(recorder.EquipmentId, ch), "Play", false);
                _playVideo.ChannelNo = (short)ch;
            }
            if (_playVideo == null)
            {
                Console.WriteLine(verb + ": nothing is playing (play <ch> first)");
                return 1;
            }
            // The play methods take an array of controls; here it holds only the single shared
            // control, always on screen PlayScreenNumber.
            IVideoActiveX[] video = { _playVideo };
            bool ok;
            try
            {
                switch (verb)
                {
                    case "play": ok = play.StartPlay(video, PlayScreenNumber); break;
                    case "gotodate":
                        AsDateTime when = EquipmentManager.ToAsDateTime(recorder.EquipmentId, ParsePlayTime(words.Dequeue()));
                        ok = play.GoToDate(video, when, SdSearchStatus.Off, PlayScreenNumber, 0, 0);
                        break;
                    case "last": ok = play.GoToLast(video, PlayScreenNumber); break;
                    case "bplay": ok = play.BackPlay(video, PlayScreenNumber); break;
                    case "pause": ok = play.Pause(video, PlayScreenNumber); break;
                    case "ff": ok = play.FastPlay(video, PlayScreenNumber, 0, 0); break;
                    case "rew": ok = play.BackFastPlay(video, PlayScreenNumber); break;
                    case "dff": ok = play.DirectFastPlay(video, int.Parse(words.Dequeue()), PlayScreenNumber, 0, 0); break;
                    case "drew": ok = play.DirectBackFastPlay(video, int.Parse(words.Dequeue()), PlayScreenNumber); break;
                    case "next": ok = play.FramePlay(video, PlayScreenNumber); break;
                    case "prev": ok = play.BackFramePlay(video, PlayScreenNumber); break;
                    case "skip": ok = play.Skip(video, PlayScreenNumber); break;
                    case "bskip": ok = play.BackSkip(video, PlayScreenNumber); break;
                    case "jump":
                        ok = play.Jump(video, TimeSpan.FromSeconds(int.Parse(words.Dequeue())), SdSearchStatus.Off, PlayScreenNumber, 0, 0);
                        break;
                    case "bjump":
                        ok = play.BackJump(video, TimeSpan.FromSeconds(int.Parse(words.Dequeue())), SdSearchStatus.Off, PlayScreenNumber, 0, 0);
                        break;
                    // Any other verb reaching this switch, such as stop, stops playback.
                    default: ok = play.StopPlay(video, NetworkErrorStatus.None, PlayScreenNumber); break;
                }
            }
            catch (ArgumentException ex)
            {
                // Argument errors give exit code 1 here; the next handler does the same when such
                // an error arrives wrapped as the inner exception of an AggregateException.
                Console.WriteLine(verb + ": " + ex.Message);
                return 1;
            }
            catch (AggregateException ex) when (ex.InnerException is ArgumentException)
            {
                Console.WriteLine(verb + ": " + ex.InnerException.Message);
                return 1;
            }
            // The cast assumes the control's host is a WebMediaActiveX. The frame is fetched and
            // disposed right after printing; the line shows the control's status, show mode,
            // fast-play flag, frame time and the recorder's UID.
            WebMediaActiveX webMedia = (WebMediaActiveX)_playVideo.AxHost;
            // 再生中は映像表示コントロールが現在のフレームを受け取る（フレーム時刻は録画装置の再生位置）
            using (Image frame = webMedia.GetImageData(out string frameDate, out int timeMode))
            {
                Console.WriteLine(verb + ": " + ok + " video " + _playVideo.Status + " ShowMode=" + webMedia.ShowMode + " FastPlay=" + webMedia.FastPlay
                    + " frame=" + (_playVideo.FrameDate == null ? "-" : _playVideo.FrameDate.ToString())
                    + " recorder uid=" + (string.IsNullOrEmpty(recorder.Uid) ? "-" : recorder.Uid));
            }
            return ok ? 0 : 1;
        }

        /// <summary>
        /// 録画検索（ISearch）・VMD 検索（IVmdSearch）を行い、結果を表示する
        /// </summary>
        private static int Search(Nx400Component recorder, string verb, Queue<string> words)
        {
            // Channels come as a comma list such as 1,3, and the next two words are the start and
            // end times, for both kinds of search.
            List<int> channels = words.Dequeue().Split(',').Select(int.Parse).ToList();
            SearchCondition condition = new SearchCondition();
            condition.StartTime = EquipmentManager.ToAsDateTime(recorder.EquipmentId, ParsePlayTime(words.Dequeue()));
            condition.EndTime = EquipmentManager.ToAsDateTime(recorder.EquipmentId, ParsePlayTime(words.Dequeue()));
            // Both collections start empty; only the VMD path fills VmdCoordinates, and nothing
            // here fills the dictionary.
            condition.IvmdUserDefinedDic = new Dictionary<int, bool>();
            condition.VmdCoordinates = new List<int[]>();
            ISearch search = null;
            IVmdSearch vmd = null;
            if (verb == "vmd")
            {
                // VMD 検索画面: 描いた領域を映像表示コントロールに置き、その座標 (x, y, w, h) を検索条件にする
                vmd = (IVmdSearch)EquipmentManager.Instance.QueryCommand(recorder.EquipmentId, "VmdSearch", null).Command;
                // The area control is created for the first listed channel only.
                IVideoActiveX areaVideo = recorder.NewVideoActiveX(CameraIdOf(recorder.EquipmentId, channels[0]), "VmdSearch", false);
                areaVideo.ChannelNo = (short)channels[0];
                // 領域を描く画像として、検索開始日時の静止画を表示する
                bool noRetry;
                bool shown = vmd.GetImageData(areaVideo, condition.StartTime, out noRetry);
                WebMediaActiveX areaMedia = (WebMediaActiveX)areaVideo.AxHost;
                Console.WriteLine("vmd image: " + shown + " " + areaMedia.ImageDecodeWidth + "x" + areaMedia.ImageDecodeHeight
                    + " frame=" + (areaVideo.FrameDate == null ? "-" : areaVideo.FrameDate.ToString()));
                // Areas are separated by semicolons and each is x,y,w,h, which SetVmdArea receives
                // as x, y, x+w, y+h; for example, 10,20,30,40 becomes 10, 20, 40, 60.
                string[] areas = words.Dequeue().Split(';');
                for (int i = 0; i < areas.Length; i++)
                {
                    int[] r = areas[i].Split(',').Select(int.Parse).ToArray();
                    vmd.SetVmdArea(areaVideo, i, new[] { r[0], r[1], r[0] + r[2], r[1] + r[3] });
                    // The area is read back from the control with GetVmdArea, and its four values
                    // a0 to a3 go into the condition as a1, a0, a1+a3, a0+a2.
                    int[] area = vmd.GetVmdArea(areaVideo, i, 0);
                    condition.VmdCoordinates.Add(new[] { area[1], area[0], area[1] + area[3], area[0] + area[2] });
                }
            }
            else
            {
                search = (ISearch)EquipmentManager.Instance.QueryCommand(recorder.EquipmentId, "Search", null).Command;
                // Event names match regardless of case because the list is upper-cased, and ALL
                // selects every named event. For example, motion,trm sets MotionDetectSearch and
                // TrmSearch to Posit and the other ten named ones to Negate.
                string events = words.Dequeue().ToUpperInvariant();
                Func<string, SearchEventExistence> pick = e => events == "ALL" || events.Split(',').Contains(e) ? SearchEventExistence.Posit : SearchEventExistence.Negate;
                condition.CamAlmSearch = pick("CAMALM");
                condition.TrmSearch = pick("TRM");
                condition.ComSearch = pick("COM");
                condition.EmergencySearch = pick("EMERGENCY");
                condition.ManualSearch = pick("MANUAL");
                condition.ScheduleSearch = pick("SCHEDULE");
                condition.MotionDetectSearch = pick("MOTION");
                condition.iVMDtrmSearch = pick("IVMDTRM");
                condition.LeftDetectSearch = pick("LEFT");
                condition.DirectionDetectSearch = pick("DIRECTION");
                condition.InterferenceDetectSearch = pick("INTERFERENCE");
                condition.RetentionDetectSearch = pick("RETENTION");
                // VMD, loss and stream results are always excluded from this search and SD backup
                // is set Off, whatever the event list says.
                condition.VmdSearch = SearchEventExistence.Negate;
                condition.LossSearch = SearchEventExistence.Negate;
                condition.StreamSearch = SearchEventExistence.Negate;
                condition.SdBackupSearch = SearchEventExistence.Off;
            }
            SearchTargetEquipmentInfo target = new SearchTargetEquipmentInfo();
            target.EquipmentId = recorder.EquipmentId;
            // Channels become camera ids by the same rule used at registration.
            target.TargetCameraIdList = channels.Select(ch => CameraIdOf(recorder.EquipmentId, ch)).ToList();

            int pages = 0;
            ManualResetEvent done = new ManualResetEvent(false);
            SearchCompleteEventArgs result = null;
            // Counts only progress events that carry items, printing each item. searchcancel
            // always takes the event path, so search is set, and the search is cancelled from
            // inside the first progress event.
            EventHandler<SearchProgressEventArgs> progress = (s, e) =>
            {
                if (e.ResultItems.Count > 0)
                {
                    pages++;
                    foreach (SearchResultItem item in e.ResultItems)
                    {
                        Console.WriteLine("  ch " + item.ChannelId + " " + item.RecordDateTime + " " + item.RecordTrigger + " no " + item.RecordNo);
                    }
                }
                if (verb == "searchcancel")
                {
                    search.Cancel();
                }
            };
            // The completion handler keeps the arguments for the final line and releases the wait
            // below.
            EventHandler<SearchCompleteEventArgs> complete = (s, e) => { result = e; done.Set(); };
            // 録画検索と VMD 検索は同じ手順（別のインタフェース）
            Func<bool> busy = vmd != null ? (Func<bool>)(() => vmd.IsBusy) : () => search.IsBusy;
            if (vmd != null)
            {
                vmd.SearchProgress += progress;
                vmd.SearchComplete += complete;
            }
            else
            {
                search.SearchProgress += progress;
                search.SearchComplete += complete;
            }
            try
            {
                if (vmd != null)
                {
                    vmd.Execute(target, condition);
                }
                else
                {
                    search.Execute(target, condition);
                }
                // Without a completion within 60 seconds the verb returns 1; the finally block
                // still detaches the handlers.
                if (!done.WaitOne(60000))
                {
                    Console.WriteLine(verb + ": no answer in 60 s");
                    return 1;
                }
                // 完了通知は後始末の状態遷移の中から来るため、それが終わるまで待つ（次の検索を受け付けられるように）
                while (busy())
                {
                    Thread.Sleep(10);
                }
            }
            catch (ArgumentException ex)
            {
                Console.WriteLine(verb + ": " + ex.Message);
                return 1;
            }
            finally
            {
                // Detaching runs on every exit path so these lambdas are not called by a later
                // search on the same command.
                if (vmd != null)
                {
                    vmd.SearchProgress -= progress;
                    vmd.SearchComplete -= complete;
                }
                else
                {
                    search.SearchProgress -= progress;
                    search.SearchComplete -= complete;
                }
            }
            // result is set at this point because the wait above only returns normally after the
            // completion handler has run; only SearchComplete counts as success.
            Console.WriteLine(verb + ": " + result.Status + " matched=" + result.SearchMatchCount + " listed=" + result.ResultItemCount + " pages=" + pages);
            return result.Status == SearchProcessStatus.SearchComplete ? 0 : 1;
        }

        /// <summary>
        /// 静止画取得・SD バックアップ・強制停止・音声・印刷・録画
        /// </summary>
        private static int PlayOther(Nx400Component recorder, string verb, Queue<string> words)
        {
            // Each case gets its own command by name for this equipment; the default case serves
            // any verb not listed.
            int id = recorder.EquipmentId;
            switch (verb)
            {
                case "image":
                    {
                        int ch = int.Parse(words.Dequeue());
                        ICameraImage cameraImage = (ICameraImage)EquipmentManager.Instance.QueryCommand(id, "CameraImage", null).Command;
                        // This connection is built without a user name or password, unlike the one
                        // from NewConnection.
                        HttpConnection connection = new HttpConnection(recorder.HostName, recorder.HttpPort, recorder.ProxyName, recorder.ProxyPort,
                            recorder.ProxySetting, recorder.SslFlag);
                        using (Bitmap image = cameraImage.GetCameraImage(connection, ch, false))
                        {
                            Console.WriteLine("image: ch " + ch + " " + (image == null ? "none" : image.Width + "x" + image.Height + " " + image.PixelFormat));
                            // A null bitmap passes through using without error and gives exit code
                            // 1.
                            return image == null ? 1 : 0;
                        }
                    }
                case "sdbackup":
                    {
                        // loggedOn is true only when the recorder has no UID yet, meaning this
                        // verb must log on itself; the same flag later decides whether
                        // LogOffAfterDownload logs off.
                        bool loggedOn = string.IsNullOrEmpty(recorder.Uid);
                        if (loggedOn)
                        {
                            Console.WriteLine("logon: " + recorder.RecorderLogOn(LogOnCondition.Normal) + " uid=" + recorder.Uid);
                        }
                        ISdBackup sdBackup = (ISdBackup)EquipmentManager.Instance.QueryCommand(id, "SdBackup", null).Command;
                        // The SD-data query runs before the backup is started.
                        sdBackup.QueryHasSdData();
                        sdBackup.BeginSdBackup();
                        // 状態取得でコピー中になったことを確かめる（状態取得が使った画面の領域は返し、この動詞でログオンしていればログオフする）
                        int rc = Status(recorder, (IStatus)EquipmentManager.Instance.QueryCommand(id, "Status", null).Command);
                        SharedMemoryComponent.EquipmentIDProcPartSet(SharedMemoryName.PLAY, id, 1, 0);
                        LogOffAfterDownload(id, loggedOn);
                        return rc;
                    }
                case "forcedstop":
                    {
                        IForcedStop forcedStop = (IForcedStop)EquipmentManager.Instance.QueryCommand(id, "ForcedStop", null).Command;
                        // Without a playing control an empty array is passed, so ForcedStop is
                        // called with no controls.
                        IVideoActiveX[] video = _playVideo == null ? new IVideoActiveX[0] : new[] { _playVideo };
                        bool ok = forcedStop.ForcedStop(video, NetworkErrorStatus.Normal);
                        Console.WriteLine("forcedstop: " + ok + " video " + (_playVideo == null ? "-" : _playVideo.Status + " ShowMode=" + ((WebMediaActiveX)_playVideo.AxHost).ShowMode)
                            + " recorder uid=" + (string.IsNullOrEmpty(recorder.Uid) ? "-" : recorder.Uid));
                        return ok ? 0 : 1;
                    }
                case "mute":
                case "volume":
                    {
                        if (_playVideo == null)
                        {
                            Console.WriteLine(verb + ": nothing is playing (play <ch> first)");
                            return 1;
                        }
                        IAudio audio = (IAudio)EquipmentManager.Instance.QueryCommand(id, "Audio", null).Command;
                        int level = int.Parse(words.Dequeue());
                        bool ok;
                        // For mute, level 0 starts receiving audio and any other level stops it;
                        // for volume, the level is stored on the control and then applied with
                        // AdjustedVolume.
                        if (verb == "mute")
                        {
                            _playVideo.MuteLevel = level;
                            ok = level == 0 ? audio.StartReceive(_playVideo) : audio.StopReceive(_playVideo);
                        }
                        else
                        {
                            _playVideo.VolumeLevel = level;
                            ok = audio.AdjustedVolume(_playVideo);
                        }
                        WebMediaActiveX webMedia = (WebMediaActiveX)_playVideo.AxHost;
                        Console.WriteLine(verb + ": " + ok + " video Mute=" + webMedia.Mute + " Volume=" + webMedia.Volume);
                        return ok ? 0 : 1;
                    }
                case "print":
                    {
                        if (_playVideo == null)
                        {
                            Console.WriteLine("print: nothing is playing (play <ch> first)");
                            return 1;
                        }
                        IPrint print = (IPrint)EquipmentManager.Instance.QueryCommand(id, "Print", null).Command;
                        // Takes the current image of the playing control, passing 0; a null result
                        // prints "no image" and gives exit code 1.
                        VideoImage image = print.GetImageData(_playVideo, 0);
                        Console.WriteLine("print: " + (image == null ? "no image" : image.Image.Width + "x" + image.Image.Height
                            + " at " + (image.PrintDateTime == null ? "-" : image.PrintDateTime.ToString())));
                        return image == null ? 1 : 0;
                    }
                default:
                    {
                        IRecord record = (IRecord)EquipmentManager.Instance.QueryCommand(id, "Record", null).Command;
                        // Start and stop are issued back to back, and this default case always
                        // exits with 0.
                        record.RecordStart();
                        record.RecordStop();
                        Console.WriteLine("record: start/stop (the NX400 records by its own schedule; log only)");
                        return 0;
                    }
            }
        }
    }
}
