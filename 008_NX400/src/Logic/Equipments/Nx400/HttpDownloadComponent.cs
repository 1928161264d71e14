/*
 * Downloads a list of recorder files over HTTP into a local folder on a background thread and
 * reports progress through download events. StartDownloadFiles works out each local save path,
 * optionally in per-source subfolders, and each remote name. It then clears the per-run error list
 * and starts FtpDownloadThread asynchronously. The worker may first copy viewer files, then
 * handles each file in turn: it logs on for a UID and fetches the body through GetN3Dl. It writes
 * the body to the save path with EndFileName appended, then renames it by cutting that path at its
 * last dot, retrying failed attempts. _stopFlg, checked at several points, ends the run early, and
 * AppendSystemLog sends each distinct error message to the system log at most once per run.
 */
using System;
using System.Net;
using System.IO;


using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.Exceptions;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.RegistryRemoteObject;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// HttpダウンロードComponentクラス
    /// </summary>
    public class HttpDownloadComponent : DownloadComponent
    {
        /// <summary>
        /// Message key passed to AppendSystemLog for every download failure in this class; logon
        /// failures and web errors both use it.
        /// </summary>
        private const string SYS_LOG_DOWNLOAD_ERR = "SYS_LOG_DOWNLOAD_ERR";       //ダウンロードエラー
        /// <summary>
        /// Messages already reported during the current run; StartDownloadFiles clears it before
        /// the worker starts, and AppendSystemLog both checks and fills it so a repeated error is
        /// written only once.
        /// </summary>
        List<string> _strErrorList = new List<string>();


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HttpDownloadComponent(Lorvolin.Bus.Asx.FW.Equipments.IEquipment equipment)
            : base(equipment)
        {

        }

        #region  DownloadComponetメソッド オーバーライド

        /// <summary>
        /// Nx400ダウンロード開始メソッド
        /// </summary>
        /// <param name="downloadFileNameList">ファイル名リスト</param>
        /// <param name="path">保存場所</param>
        /// <param name="viewerCheck">ビュワーコピーする/しない</param>
        public override void StartDownloadFiles(Collection<string> downloadFileNameList, string path,bool viewerCheck,bool sdCheck,bool audioCheck)
        {
            APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, "HttpDownloadComponent.StartDownloadFiles()");
            // A null list or empty destination is rejected before any folder is created or any
            // worker is started.
            if (downloadFileNameList == null || string.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("StartDownloadFiles ParameterErr");
            }

            //ダウンロード時のファイルネームフィルター取得
            string downloadFilter = DownloadFiltering;
            //中止時のファイルネームフィルター取得
            string abotFilter = string.Empty;

            //ファイルパスリスト
            string[] saveFile = new string[downloadFileNameList.Count];
            //ダウンロードファイルリスト
            string[] downloadFile = new string[downloadFileNameList.Count];
            // i indexes saveFile and downloadFile together, so entry i of each array refers to the
            // same source name.
            int i = 0;
            // Overwritten for every entry, so the worker receives the subfolder computed for the
            // last name; it stays null when MultiDownloadFolder is 0.
            string subFolder = null;
            foreach (string src in downloadFileNameList)
            {
                //PC上のファイル（フォルダなし）
                string fname = "";
                // ud is walked back to the third underscore from the end. For "cam_x_a_b.dat" it
                // goes 7, then 5, then 3, giving fname "x_a_b.dat" and the prefix "cam".
                int ud = src.LastIndexOf("_");

                // A result of 0 or -1 at any step counts as not found, so names with fewer than
                // three underscores keep the whole name as fname.
                ud = ud > 0 ? src.LastIndexOf("_", ud - 1) : -1;
                ud = ud > 0 ? src.LastIndexOf("_", ud - 1) : -1;
                if (ud > 0)
                {
                    fname = src.Substring(ud + 1);
                }
                else
                {
                    fname = src;
                }

                // Flat mode uses the full source name, not the trimmed fname, directly under path;
                // abotFilter is empty, so the insert leaves the name unchanged.
                if (ConstantManager.Instance.GetAsInt("MultiDownloadFolder") == 0)
                {
                    saveFile[i] = path + "/" + src.Insert(src.LastIndexOf("."), abotFilter) + EndFileName;
                }
                else
                {
                    if (ud > 0)
                    {	// フォルダ名で振り分ける
                        // Folder mode takes the prefix before the third-from-last underscore as
                        // the subfolder ("cam" in the example); names without one go into a folder
                        // named after the equipment's host.
                        subFolder = src.Substring(0, ud);
                    }
                    else
                    {
                        subFolder = ((IndependEquipment)_equipment).HostName;
                    }
                    // The folder is created here on the calling thread so the worker can write
                    // into it later.
                    if (!Directory.Exists(path + "/" + subFolder))
                    {
                        Directory.CreateDirectory(path + "/" + subFolder);
                    }
                    saveFile[i] = path + "/" + subFolder + "/" + fname.Insert(fname.LastIndexOf("."), abotFilter) + EndFileName;
                }
                //ダウンロードファイル名
                downloadFile[i] = fname.Insert(fname.LastIndexOf("."), downloadFilter);
                i++;
            }
            // Cleared before the worker starts, so each run reports each error message afresh.
            _strErrorList.Clear();
            //新たに非同期処理開始
            FTPConnectionDelegate ftpDelegate = FtpDownloadThread;
            // BeginInvoke runs FtpDownloadThread on a thread-pool thread and returns at once; the
            // handle is kept in _asynResult and no callback is given.
            _asynResult = ftpDelegate.BeginInvoke(saveFile, subFolder, downloadFile, (Nx400Component)_equipment, path,viewerCheck, null, null);

        }

        /// <summary>
        /// n3dlファイルダウンロード
        /// </summary>
        /// <param name="uid">uid</param>
        /// <param name="dlFile">dlFile</param>
        /// <returns>取得情報</returns>
        public N3DlData GetN3Dl(string uid, string dlFile)
        {
            APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, "HttpDownloadComponent.GetN3Dl()");
            try
            {
                // All connection settings come from the owning equipment: host, port, proxy,
                // credentials, SSL flag and authentication.
                HttpConnection cgiConnection = new HttpConnection(
                                                     ((IndependEquipment)_equipment).HostName,
                                                     ((IndependEquipment)_equipment).HttpPort,
                                                     ((IndependEquipment)_equipment).ProxyName,
                                                     ((IndependEquipment)_equipment).ProxyPort,
                                                     ((IndependEquipment)_equipment).ProxySetting,
                                                     ((IndependEquipment)_equipment).UserName,
                                                     ((IndependEquipment)_equipment).Password, ((IndependEquipment)_equipment).SslFlag, ((IndependEquipment)_equipment).Authentication);
                // The CGI arguments are passed in this order: the UID from a prior logon, a fresh
                // random value and the remote file name; the reply is cast to N3DlData.
                return (N3DlData)CgiSender.Instance.CallDlCgi(cgiConnection, "HTTP_Download_Cgi", 1f, _ftpTimeout, (Dictionary<string, string>)null,
                    new string[] { uid, CgiSender.GetRandomValue, dlFile });
            }
            catch (WebException ex)
            {
                // The exception is logged and rethrown so the retry loop in FtpDownloadThread
                // catches it and counts the attempt as failed.
                APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, ("CatalogInfoComponentNx400.GetN3Dl() ★WebException ex=" + ex.Message));
                throw;
            }
        }

        /// <summary>
        /// HTTPダウンロード処理
        /// </summary>
        /// <param name="saveFileName">ファイル保存</param>
        /// <param name="downloadFileName">ファイル</param>
        /// <param name="equipment">カメラ情報</param>
        protected override void FtpDownloadThread(string[] saveFileName, string subFolder, string[] downloadFileName, Nx400Component equipment, string path, bool viewerCheck)
        {
            APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, "HttpDownloadComponent.HttpDownloadThread() START");
            // Declared once outside the file loop; each retry loop below sets it, and the per-file
            // end event reports it.
            DownloadStatus status = DownloadStatus.FTP_FAILED;
            // Stays None when viewerCheck is false; it becomes OK only in the single-file copy
            // branch and NG on any copy exception, and is sent in the final event.
            ViewerCopyResult ViewerCopyResult = ViewerCopyResult.None;
            //ビュワー設定ONの場合ダウンロード先に最新のN3Viewerをコピーする
            if (viewerCheck == true)
            {
                try
                {
                    string lang = RegistryRemoteObjectManager.Instance.ASDB.GetStringRegistry("ASM300_Setting", "LanguageDefault");
                    DriveInfo di = new DriveInfo(Path.GetPathRoot(path));
                    // Language "ja" or a CD-ROM destination copies the whole viewer directory
                    // tree; otherwise only the ViewerName file is copied.
                    if (lang == "ja" || di.DriveType == DriveType.CDRom)
                    {
                        string[] files = Directory.GetFiles(ConstantManager.GetAssemblyPath() + ViewerDir, "*", SearchOption.AllDirectories);
                        Directory.CreateDirectory(path + "/" + "bin");
                        foreach (string file in files)
                        {
                            // The part of each source path after ViewerDir is appended to path,
                            // recreating the tree under the destination; only the "bin" folder is
                            // created beforehand.
                            int delIdx = file.LastIndexOf(ViewerDir);
                            string s = file.Substring(delIdx + ViewerDir.Length);
                            File.Copy(file, path + s, true);
                        }
                    }
                    else
                    {
                        string s1 = path + ViewerName;
                        File.Copy(ConstantManager.GetAssemblyPath() + ViewerName, s1, true);
                        ViewerCopyResult = ViewerCopyResult.OK;
                    }
                }
                catch (Exception ex)
                {
                    // A copy failure is logged and recorded as NG, and the downloads still
                    // proceed.
                    APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, "HttpDownloadComponent.HttpDownloadThread() ★Exception n3vsetupCopyエラー：" + ex);
                    ViewerCopyResult = ViewerCopyResult.NG;
                }
            }
            try
            {
                for (int i = 0; i < downloadFileName.Length; i++)
                {
                    //リトライごとにダウンロードを終了する場合に、システムログ出力やダウンロードを継続しないようにする
                    if (_stopFlg)
                    {
                        // A stop before a file begins returns without that file's events or the
                        // final event.
                        return;
                    }
                    // The text between the last "/" and the last "." of the save path is used as
                    // the display name in events and logs.
                    string fname = saveFileName[i].Substring(saveFileName[i].LastIndexOf("/") + 1,
                        saveFileName[i].LastIndexOf(".") - (saveFileName[i].LastIndexOf("/") + 1));
                    //開始イベント発生
                    FtpDownloadEvent(new DownloadEventArgs(fname, subFolder, DownloadStatus.FTP_START, downloadFileName.Length));

                    //開始
                    APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, "HttpDownloadComponent ダウンロード開始：" + fname);

                    //ダウンロード用ストリーム
                    FileStream writer = null;
                    // count runs from 0 to the maximum inclusive, so a maximum of 2 gives three
                    // attempts.
                    for (int count = 0; count <= _ftpDownloadMaxRetryCount; count++)
                    {
                        // Reset on each attempt so the finally block releases only a UID obtained
                        // in this attempt.
                        LogOnResult logOnResult = LogOnResult.ROOT;
                        string uId = string.Empty;
                        try
                        {
                            //リトライごとにダウンロードを終了する場合に、システムログ出力やダウンロードを継続しないようにする
                            if (_stopFlg)
                            {
                                return;
                            }
                            // The logon yields the UID that GetN3Dl needs; it is released in the
                            // finally block below.
                            logOnResult = RecorderLogOnCgiSender.AcquireRecorderUId(((IndependEquipment)equipment).HostName,
                                ((IndependEquipment)equipment).HttpPort,
                                ((IndependEquipment)equipment).UserName,
                                ((IndependEquipment)equipment).Password,
                                ((IndependEquipment)equipment).ProxySetting,
                                ((IndependEquipment)equipment).ProxyName,
                                ((IndependEquipment)equipment).ProxyPort,
                                ((IndependEquipment)equipment).SslFlag,
                                ref uId);
                            //ログオン
                            if (LogOnResult.OK != logOnResult)
                            {
                                status = DownloadStatus.FTP_FAILED;
                                this.AppendSystemLog(SYS_LOG_DOWNLOAD_ERR, ((IndependEquipment)equipment).EquipmentId, ((IndependEquipment)equipment).UserName);
                                // continue still runs the finally block but skips the stop check
                                // and one-second sleep at the loop's end, so the next attempt
                                // starts at once; the stop check at the top of the try still
                                // applies.
                                continue;
                            }

                            // A non-OK CGI result retries the same way, immediately and without a
                            // system log entry.
                            N3DlData gethttpdownload = GetN3Dl(uId, downloadFileName[i]);
                            if (gethttpdownload.Result != CatalogInfoCallCgiResult.OK)
                            {
                                status = DownloadStatus.FTP_FAILED;
                                continue; //ダウンロードは実施
                            }
                            // Only the first item's body is written to disk.
                            using (MemoryStream readstream = gethttpdownload.Items[0].HttpBody)
                            {
                                // A body of MinimumFileSize bytes or fewer counts as no file:
                                // nothing is written and no retry follows.
                                if (readstream.Length <= MinimumFileSize)
                                {
                                    status = DownloadStatus.FTP_NO_DOWNLOAD;
                                    break;
                                }
                                //ダウンロードストリーム設定
                                writer = new FileStream(saveFileName[i], FileMode.Create);
                                //ダウンロード実施
                                readstream.CopyTo(writer);
                                // The writer is closed and nulled here so the data is flushed
                                // before the rename and the finally block does not close it again.
                                if (writer != null)
                                {
                                    writer.Close();
                                    writer = null;
                                }
                            }

                            //ダウンロード成功
                            status = DownloadStatus.FTP_OK;
                            //ファイルが既に在った場合上書き
                            if (File.Exists(saveFileName[i].Substring(0, saveFileName[i].LastIndexOf("."))))
                            {
                                // The final name is the save path cut at its last "."; an existing
                                // file with that name is deleted and the status becomes
                                // FTP_WRITE_OVER.
                                APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, "HttpDownloadComponent ダウンロードファイル上書き：" + fname);
                                status = DownloadStatus.FTP_WRITE_OVER;
                                File.Delete(saveFileName[i].Substring(0, saveFileName[i].LastIndexOf(".")));
                            }
                            //ファイル名変更
                            File.Move(saveFileName[i], saveFileName[i].Substring(0, saveFileName[i].LastIndexOf(".")));

                            // Success leaves the retry loop here, skipping the stop check below,
                            // so a stop arriving now does not delete the renamed file.
                            break;
                        }
                        catch (WebException ex)
                        {
                            APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, "HttpDownloadComponent.HttpDownloadThread() ★WebException ダウンロードエラー：" + ex);

                            string AppendSystemLogStr = string.Empty;
                            // Only a ProtocolError carries an HttpWebResponse, which is read for
                            // its status code and description; both code branches choose the same
                            // key.
                            if (ex.Status == WebExceptionStatus.ProtocolError)
                            {
                                int code = (int)((HttpWebResponse)ex.Response).StatusCode;
                                if (code == 404)
                                {
                                    AppendSystemLogStr = SYS_LOG_DOWNLOAD_ERR;
                                }
                                else
                                {
                                    AppendSystemLogStr = SYS_LOG_DOWNLOAD_ERR;
                                }
                                APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, "HttpDownloadComponent.HttpDownloadThread() ProtocolError Status Code :" + code);
                                APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, "HttpDownloadComponent.HttpDownloadThread() ProtocolError Status Description :" + ((HttpWebResponse)ex.Response).StatusDescription);
                            }
                            else
                            {
                                AppendSystemLogStr = SYS_LOG_DOWNLOAD_ERR;
                                APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, "HttpDownloadComponent.HttpDownloadThread() ProtocolError以外 e.Status=" + ex.Status.ToString());
                            }
                            this.AppendSystemLog(AppendSystemLogStr, ((IndependEquipment)equipment).EquipmentId, ((IndependEquipment)equipment).UserName);
                            // The catch falls through to the stop check and one-second sleep, so
                            // web errors retry after a pause.
                            status = DownloadStatus.FTP_FAILED;
                        }
                        catch (Exception ex)
                        {
                            APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, "HttpDownloadComponent.HttpDownloadThread() ★Exception ダウンロードエラー：" + ex);
                            status = DownloadStatus.FTP_FAILED;
                            // Any other exception ends the retries for this file with FTP_FAILED.
                            break;
                        }
                        finally
                        {
                            try
                            {
                                // Closes a writer left open when an exception interrupted the
                                // copy.
                                if (writer != null)
                                {
                                    writer.Close();
                                }
                                // The UID is released only when the logon succeeded and returned
                                // one; the host settings here come from _equipment rather than the
                                // equipment parameter.
                                if (LogOnResult.OK == logOnResult && !string.IsNullOrEmpty(uId))
                                {
                                    RecorderLogOnCgiSender.ReleaseRecorderUId(((IndependEquipment)_equipment).HostName,
                                        ((IndependEquipment)_equipment).HttpPort,
                                        ((IndependEquipment)_equipment).ProxySetting,
                                        ((IndependEquipment)_equipment).ProxyName,
                                        ((IndependEquipment)_equipment).ProxyPort,
                                        ((IndependEquipment)_equipment).SslFlag,
                                        uId);

                                }
                            }
                            catch (IOException ex)
                            {
                                // An IOException during cleanup is logged and swallowed; other
                                // exceptions propagate to the outer catch and end the run.
                                APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, "HttpDownloadComponent.HttpDownloadThread() ★WebException中のIOException ダウンロードエラー：" + ex);
                            }
                        }
                        //リトライごとにダウンロードを終了する場合に、システムログ出力やダウンロードを継続しないようにする
                        if (_stopFlg)
                        {
                            // A stop between attempts deletes the save path through DeleteFile and
                            // returns without further events.
                            DeleteFile(saveFileName[i]);
                            return;
                        }
                        APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, "HttpDownloadComponent ダウンロード失敗リトライ");
                        // One-second pause before the next attempt.
                        System.Threading.Thread.Sleep(1000);
                    }
                    //終了
                    APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, "HttpDownloadComponent ダウンロード終了：" + fname);

                    // The end event reports the status set by the last attempt.
                    FtpDownloadEvent(new DownloadEventArgs(fname, subFolder, status, downloadFileName.Length));

                }
                if (!_stopFlg)
                {
                    // The final event is raised only when the run was not stopped.
                    FtpDownloadFinalEvent(new DownloadFinalEventArgs(ViewerCopyResult));
                }
            }
            catch (Exception e)
            {
                // An exception escaping the per-file handling goes to ExceptionManager, so the
                // remaining files and the final event are skipped.
                ExceptionManager.Instance.ThrowException(e);
            }
            finally
            {
                APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.MONITOR, "HttpDownloadComponent.HttpDownloadThread() END");
            }
            return;
        }

        #endregion

        /// <summary>
        /// システムログに追加を行います。
        /// </summary>
        /// <param name="log_info">システムログメッセージ定義文言</param>
        /// <param name="EquipmentId">カメラID</param>
        /// <param name="UserName">ユーザー名</param>
        private void AppendSystemLog(string log_info, int EquipmentId, string UserName)
        {
            //nullチェック
            if (!string.IsNullOrEmpty(log_info))
            {
                //同じエラーがもう存在しているか
                bool matchError = false;
                //同じエラーがもう存在しているかチェック
                for (int i = 0; i < _strErrorList.Count; i++)
                {
                    // An exact-match search of messages handled this run. The message is recorded
                    // whichever branch runs below, so a missing user name also suppresses later
                    // repeats. Since every caller passes SYS_LOG_DOWNLOAD_ERR, at most one entry
                    // per run is written.
                    if (log_info == _strErrorList[i])
                    {
                        matchError = true;
                        break;
                    }
                }

                //同じエラーがなかった場合
                if (!matchError)
                {
                    //アカウント管理で有効化している場合
                    if (UserName != null && UserName != "")
                    {
                        //システムログ出力
                        ASDBRemoteObjectManager.Instance.ASDB.AddSystemErrorLogExt(log_info, EquipmentId, 0, UserName);
                    }
                    else
                    {
                        //API側のログだけに出力しておく
                        APLog.Print(APLog.CategoryName.NX400, APLog.LogLevel.ERROR, string.Format("システムログ 出力エラー logId = {0}", log_info));
                    }

                    //出力したエラーを記録
                    _strErrorList.Add(log_info);
                }
            }
        }
    }
}
