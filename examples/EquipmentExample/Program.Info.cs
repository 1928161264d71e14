/*
 * Implements the information verbs against one recorder. Each verb gets a command object by name
 * through EquipmentManager.QueryCommand and casts it to the expected interface, or calls a CGI
 * sender directly, then prints the answer. Catalog and Licence use an HTTP connection that
 * NewConnection builds from the recorder's host, port, proxy, credential, SSL and authentication
 * settings. HddSmart instead passes the same settings to each static request itself. Exit codes
 * are 0 for success, 1 for a failed or empty answer and 2 for a usage error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;

namespace EquipmentExample
{
    /// <summary>
    /// 装置情報の動詞: catalog (hdr|summer|terminal|node|mic|failover), failover, health, hddsmart, hddrec,
    /// operating (カメラID、0 = 録画装置), licence
    /// </summary>
    public static partial class Program
    {
        /// <summary>
        /// 登録済み録画装置の設定で、装置登録画面と同じ HTTP コネクションを作る
        /// </summary>
        private static HttpConnection NewConnection(Nx400Component recorder)
        {
            // A new connection is built from the recorder's stored settings on every call, so each
            // verb uses the settings current at that moment.
            return new HttpConnection(recorder.HostName, recorder.HttpPort, recorder.ProxyName, recorder.ProxyPort, recorder.ProxySetting,
                recorder.UserName, recorder.Password, recorder.SslFlag, recorder.Authentication);
        }

        /// <summary>catalog (hdr|summer|terminal|node|mic|failover): カタログ情報（ICatalogInfo）を 1 つ取得して表示する</summary>
        private static int Catalog(Nx400Component recorder, Queue<string> words)
        {
            // A missing sub-verb becomes an empty string and ends in the usage branch with exit
            // code 2.
            string what = words.Count > 0 ? words.Dequeue() : string.Empty;
            ICatalogInfo catalog = (ICatalogInfo)EquipmentManager.Instance.QueryCommand(recorder.EquipmentId, "CatalogInfo", null).Command;
            HttpConnection connection = NewConnection(recorder);
            // HDR 情報・マイク情報は定数 RecCommMode が 0 なら SecHttpsPort の HTTPS で取る（Constants.txt では 1 = HTTP ポート）
            GetSecureInfoData secure = new GetSecureInfoData(new GetSecureInfoItem(443));
            string catalogName = recorder.EquipmentType.CatalogName;
            switch (what)
            {
                case "hdr":
                    // The equipment type's catalog name is passed for all three catalog-name
                    // arguments.
                    HdrInfoData hdr = catalog.GetHdrInfo(connection, catalogName, catalogName, catalogName, secure, string.Empty, false, string.Empty);
                    // Items may be null; the count then prints as 0 and the loop below runs over
                    // an empty sequence.
                    Console.WriteLine("catalog hdr: " + hdr.Result + " cameras=" + (hdr.Items == null ? 0 : hdr.Items.Count));
                    foreach (HdrInfoItem item in hdr.Items ?? Enumerable.Empty<HdrInfoItem>())
                    {
                        Console.WriteLine("  ch" + item.Channel + " \"" + item.CameraTitle + "\" " + item.CatalogName + " " + item.IPAddress + ":" + item.Port
                            + " " + item.CompressType + " " + item.FrameRate + "fps " + item.PanTiltType);
                    }
                    return hdr.Result == CatalogInfoCallCgiResult.Ok ? 0 : 1;
                case "summer":
                    SummerInfoData summer = catalog.GetSummerInfo(connection);
                    // The details are appended only when Item is present: the time zone offset in
                    // minutes, the area, the summertime type, the number of non-null summertime-on
                    // dates and the first camera time zone, which is printed as channel 1.
                    Console.WriteLine("catalog summer: " + summer.Result + (summer.Item == null ? string.Empty
                        : " TimeZone=" + summer.Item.TimeZone + "min Area=" + summer.Item.TimeZoneArea + " Summertime=" + summer.Item.SummertimeType
                          + " SummerOn=" + summer.Item.GetSummertimeOnDateTimes().Count(d => d != null)
                          + " Ch1TimeZone=" + summer.Item.GetCameraTimeZones()[0] + "min"));
                    return summer.Result == CatalogInfoCallCgiResult.Ok ? 0 : 1;
                case "terminal":
                    TerminalInfoData terminal = catalog.GetTerminalInfo(connection);
                    Console.WriteLine("catalog terminal: " + terminal.Result + " terminals=" + terminal.Items.Count);
                    // Items and ItemsOver64 are read with the same index, one entry per terminal,
                    // the second holding channels 65 to 128. Terminals whose two masks are both
                    // zero are skipped, and the masks print in hexadecimal.
                    for (int i = 0; i < terminal.Items.Count; i++)
                    {
                        if (terminal.Items[i].Channel != 0 || terminal.ItemsOver64[i].Channel != 0)
                        {
                            Console.WriteLine("  terminal " + terminal.Items[i].Terminal + ": ch mask 1-64=0x" + terminal.Items[i].Channel.Value.ToString("X")
                                + " 65-128=0x" + terminal.ItemsOver64[i].Channel.Value.ToString("X"));
                        }
                    }
                    return terminal.Result == CatalogInfoCallCgiResult.Ok ? 0 : 1;
                case "node":
                    // Only the Result of the node request is printed, and the exit code is 0
                    // whatever it is.
                    Console.WriteLine("catalog node: " + catalog.GetNodeInfo(connection).Result);
                    return 0;
                case "mic":
                    NetworkMicInfoData mic = catalog.GetNetworkMicInfo(connection, secure, false, string.Empty);
                    // Items gets the same null handling as in the hdr branch.
                    Console.WriteLine("catalog mic: " + mic.Result + " mics=" + (mic.Items == null ? 0 : mic.Items.Count));
                    foreach (NetworkMicInfoItem item in mic.Items ?? Enumerable.Empty<NetworkMicInfoItem>())
                    {
                        Console.WriteLine("  ch" + item.Ch + " " + item.IPAddress + ":" + item.Port + " linked ch" + item.LinkageCh);
                    }
                    return mic.Result == CatalogInfoCallCgiResult.Ok ? 0 : 1;
                case "failover":
                    FailOverInfoData failOver = catalog.GetFailOverInfo(connection);
                    // Shares PrintFailOver with the failover verb so both print the same line.
                    PrintFailOver("catalog failover", failOver);
                    return failOver.Result == CatalogInfoCallCgiResult.Ok ? 0 : 1;
                default:
                    Console.Error.WriteLine("usage: catalog hdr|summer|terminal|node|mic|failover");
                    return 2;
            }
        }

        private static void PrintFailOver(string title, FailOverInfoData data)
        {
            // The NVR list is sorted by key and its values are joined with commas; without Item
            // only the Result is printed.
            Console.WriteLine(title + ": " + data.Result + (data.Item == null ? string.Empty
                : " Mode=" + data.Item.Mode + " Status=" + data.Item.FailOverStatus + " NVRIndex=" + data.Item.NVRIndex
                  + " NVR=" + string.Join(",", data.Item.NvrList.OrderBy(n => n.Key).Select(n => n.Value))));
        }

        /// <summary>failover: フェールオーバ情報を取得して機器に設定し、機器のフェールオーバ状態を表示する</summary>
        private static int FailOver(Nx400Component recorder)
        {
            // Reads the failover information, prints it, writes it back to the equipment with
            // SetFailOverInfo, then reads the equipment's own status through the FailOverComponent
            // type.
            IFailOver failOver = (IFailOver)EquipmentManager.Instance.QueryCommand(recorder.EquipmentId, "FailOver", null).Command;
            FailOverInfoData data = failOver.GetInfo();
            PrintFailOver("failover", data);
            failOver.SetFailOverInfo(data);
            Console.WriteLine("failover: equipment status=" + ((FailOverComponent)failOver).GetFailOverStatus());
            // Success depends only on Item being present in the fetched data, not on the status
            // printed above.
            return data.Item != null ? 0 : 1;
        }

        /// <summary>health: ヘルスチェックを 1 回行う</summary>
        private static int Health(Nx400Component recorder)
        {
            IHealthCheck health = (IHealthCheck)EquipmentManager.Instance.QueryCommand(recorder.EquipmentId, "HealthCheck", null).Command;
            // No extra parameters are supplied to the check.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            HealthCheckStatus status = health.ExecuteHealthCheck((int)HealthCheckOption.NORMAL, parameters);
            // The status is stored back on the command before the retry count is printed, so
            // HealthCheckResult matches this run.
            health.HealthCheckResult = status;
            Console.WriteLine("health: " + status + " (retry " + health.HealthCheckReTry + ")");
            return status == HealthCheckStatus.Normal ? 0 : 1;
        }

        /// <summary>hddsmart / hddrec: 接続情報ID（CSID）を取得し、HDD SMART 情報（CSV）または HDD 記録情報を取得する</summary>
        private static int HddSmart(Nx400Component recorder, bool recordingInfo)
        {
            string csid;
            int certificateError;
            // The connection id must be fetched first: both follow-up requests take csid as input,
            // and if this step fails the verb returns 1 before either is sent.
            HDDSmartResult result = HDDSmartInfoCgiSender.AcquireRecorderCSID(recorder.HostName, recorder.HttpPort, recorder.UserName, recorder.Password,
                recorder.ProxySetting, recorder.ProxyName, recorder.ProxyPort, recorder.SslFlag, out csid, out certificateError);
            Console.WriteLine("hdd csid: " + result + " csid=" + csid + (certificateError != 0 ? " certificate error " + certificateError : string.Empty));
            if (result != HDDSmartResult.Success)
            {
                return 1;
            }
            if (recordingInfo)
            {
                List<HDDRecordingInfoData> disks;
                result = HDDSmartInfoCgiSender.AcquireHDDSmartInfoRecordingInfo(recorder.HostName, recorder.HttpPort, recorder.UserName, recorder.Password,
                    recorder.ProxySetting, recorder.ProxyName, recorder.ProxyPort, recorder.SslFlag, csid, out disks);
                Console.WriteLine("hddrec: " + result + " disks=" + (disks == null ? 0 : disks.Count));
                // A null disk list is replaced with an empty one, so the loop prints nothing.
                foreach (HDDRecordingInfoData disk in disks ?? new List<HDDRecordingInfoData>())
                {
                    Console.WriteLine("  " + disk.DiskName + " " + disk.DiskSize + "GB " + disk.RecordingStartTime.ToString("yyyy-MM-dd HH:mm")
                        + " .. " + disk.RecordingEndTime.ToString("yyyy-MM-dd HH:mm"));
                }
            }
            else
            {
                Dictionary<int, List<HDDSmartInfoCGIData>> smart;
                result = HDDSmartInfoCgiSender.AcquireHDDSmartInfoCSV(recorder.HostName, recorder.HttpPort, recorder.UserName, recorder.Password,
                    recorder.ProxySetting, recorder.ProxyName, recorder.ProxyPort, recorder.SslFlag, csid, out smart);
                Console.WriteLine("hddsmart: " + result + " disks=" + (smart == null ? 0 : smart.Count));
                // Each dictionary entry is one disk, and its items print on one line as
                // Name(ID)=Value. The parenthesised ID is left out when empty, so name "Temp", ID
                // "" and value "35" give Temp=35.
                foreach (KeyValuePair<int, List<HDDSmartInfoCGIData>> disk in smart ?? new Dictionary<int, List<HDDSmartInfoCGIData>>())
                {
                    Console.WriteLine("  " + string.Join(" ", disk.Value.Select(d => d.ItemName + (d.ID.Length > 0 ? "(" + d.ID + ")" : string.Empty) + "=" + d.ItemValue)));
                }
            }
            // The exit code follows the second request, since result was reassigned after the csid
            // step.
            return result == HDDSmartResult.Success ? 0 : 1;
        }

        /// <summary>operating (カメラID): 操作ウィンドウ（装置の Web ページ）を開く。0 は録画装置自体</summary>
        private static int Operating(Nx400Component recorder, Queue<string> words)
        {
            int cameraId;
            // A missing or non-numeric camera id is a usage error with exit code 2; 0 asks for the
            // recorder itself.
            if (words.Count == 0 || !int.TryParse(words.Dequeue(), out cameraId))
            {
                Console.Error.WriteLine("usage: operating <cameraId> (0 = the recorder)");
                return 2;
            }
            IOperatingWindow window = (IOperatingWindow)EquipmentManager.Instance.QueryCommand(recorder.EquipmentId, "OperatingWindow", null).Command;
            try
            {
                int ret = window.startOperatingWindow(cameraId, 0);
                Console.WriteLine("operating: " + ret);
                return ret == 0 ? 0 : 1;
            }
            catch (KeyNotFoundException ex)
            {
                // A KeyNotFoundException from startOperatingWindow is reported as a camera that
                // does not belong to the recorder, with exit code 1.
                Console.WriteLine("operating: camera " + cameraId + " is not a camera of the recorder (" + ex.Message + ")");
                return 1;
            }
        }

        /// <summary>licence: 同時アクセスライセンス（NXC05）の 2 つの確認 CGI を送る</summary>
        private static int Licence(Nx400Component recorder)
        {
            HttpConnection connection = NewConnection(recorder);
            // Both CGIs are called by name on a fresh connection with CgiSender.GetRandomValue
            // passed along; the casts expect an HttpStatusCode from the first call and a bool from
            // the second.
            HttpStatusCode status = (HttpStatusCode)CgiSender.Instance.CallCgi(connection, "NX400_ConcurrentAccessLicense_Cgi", CgiSender.GetRandomValue);
            bool licensed = (bool)CgiSender.Instance.CallCgi(connection, "NX400_ConcurrentAccessLicenseCheck_Cgi", CgiSender.GetRandomValue);
            Console.WriteLine("licence: concurrent access " + (int)status + " " + status + ", NXC05 licence " + licensed);
            // The exit code is 0 whatever either answer is; the results are only printed.
            return 0;
        }
    }
}
