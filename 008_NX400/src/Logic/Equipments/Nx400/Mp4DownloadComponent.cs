/*
 * Downloads recordings for a list of requested files from an NX400 recorder over a raw HTTP or
 * HTTPS socket and saves each streamed part to disk. StartDownloadFiles turns the requested names
 * into save paths and request names, then starts Mp4DownloadThread through BeginInvoke and returns
 * at once. For each file, the worker takes a recorder UID lock and sends an httpdl.cgi GET. It
 * then splits part headers from bodies with the quick-search byte helpers, writes bodies to
 * temporary files that are later renamed, and releases the lock in a finally block. _strErrorList
 * is cleared per run and keeps any system log code from being written twice; the stop flag is
 * polled throughout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.DateLib;
using Lorvolin.Bus.Asx.FW.Equipments;
using Lorvolin.Bus.Asx.FW.Exceptions;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.Logic.ASDBRemoteObject;
using Lorvolin.Bus.Asx.Logic.RegistryRemoteObject;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
	/// <summary>
	/// NX400用MP4ダウンロードコンポーネント
	/// </summary>
	public class Mp4DownloadComponent : DownloadComponent
	{
		/// <summary>SYSLOG_DOWNLOAD_ERR</summary>
		private const string SYS_LOG_DOWNLOAD_ERR = "SYS_LOG_DOWNLOAD_ERR";
		/// <summary>SYSLOG_DOWNLOAD_NOT_COMPATIBLE_VER_ERR</summary>
		private const string SYS_LOG_DOWNLOAD_NOT_COMPATIBLE_VER_ERR = "SYS_LOG_DOWNLOAD_NOT_COMPATIBLE_VER_ERR";
		/// <summary>SYS_LOG_CERTIFICATE_ERR</summary>
		private const string SYS_LOG_CERTIFICATE_ERR = "SYS_LOG_CERTIFICATE_ERR";
		/// <summary>SYS_LOG_CERTIFICATE_ERR_EXPIRED_DATE</summary>
		private const string SYS_LOG_CERTIFICATE_ERR_EXPIRED_DATE = "SYS_LOG_CERTIFICATE_ERR_EXPIRED_DATE";
		/// <summary>SYS_LOG_CERTIFICATE_ERR_NAME_MISMATCH</summary>
		private const string SYS_LOG_CERTIFICATE_ERR_NAME_MISMATCH = "SYS_LOG_CERTIFICATE_ERR_NAME_MISMATCH";
		/// <summary>SYS_LOG_CERTIFICATE_ERR_HTTP</summary>
		private const string SYS_LOG_CERTIFICATE_ERR_HTTP = "SYS_LOG_CERTIFICATE_ERR_HTTP";
		/// <summary>MP4種別</summary>
		private const string MP4 = "MP4";
		/// <summary>MP4VO種別</summary>
		private const string MP4_VIDEO_ONLY = "MP4VO";
		/// <summary>N3R種別</summary>
		private const string N3R = "N3";
		/// <summary>N3VO種別</summary>
		private const string N3R_VIDEO_ONLY = "N3VO";
		/// <summary>境界線</summary>
		private readonly Byte[] SEARCH_KEY_BOUNDARY = System.Text.Encoding.UTF8.GetBytes("--myboundary\r\n");
		/// <summary>テンポラリファイル名</summary>
		private readonly Byte[] SEARCH_KEY_TEMP_FILE_NAME = System.Text.Encoding.UTF8.GetBytes("X-Temp-FileName: filename = ");
		/// <summary>前ファイル名</summary>
		private readonly Byte[] SEARCH_KEY_PREV_FILE_NAME = System.Text.Encoding.UTF8.GetBytes("X-Prev-Filename: filename = ");
		/// <summary>正常ステータス</summary>
		private readonly Byte[] SEARCH_KEY_STATUS_OK = System.Text.Encoding.UTF8.GetBytes("X-RecData-Satus: 0\r\n\r\n");
		/// <summary> ステータスエラー１</summary>
		private readonly Byte[] SEARCH_KEY_STATUS_ERROR_1 = System.Text.Encoding.UTF8.GetBytes("X-RecData-Satus: 1\r\n\r\n");
		/// <summary> ステータスエラー２</summary>
		private readonly Byte[] SEARCH_KEY_STATUS_ERROR_2 = System.Text.Encoding.UTF8.GetBytes("X-RecData-Satus: 2\r\n\r\n");	//JPEG or n3r_exec
		/// <summary> ステータスエラー３</summary>
		private readonly Byte[] SEARCH_KEY_STATUS_ERROR_3 = System.Text.Encoding.UTF8.GetBytes("X-RecData-Satus: 3\r\n\r\n");
		/// <summary>
		/// 出力済みシステムログコードリスト
		/// </summary>
		private List<string> _strErrorList = new List<string>();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="equipment"></param>
		public Mp4DownloadComponent(IEquipment equipment)
			: base(equipment)
		{
		}

		#region メソッド StartDownloadFiles
		/// <summary>
		/// StartDownloadFilesメソッド
		/// </summary>
		/// <param name="downloadFileNameList"></param>
		/// <param name="path"></param>
		/// <param name="viewerCheck"></param>
		/// <param name="sdCheck"></param>
		/// <param name="audioCheck"></param>
		public override void StartDownloadFiles(Collection<string> downloadFileNameList, string path, bool viewerCheck, bool sdCheck, bool audioCheck)
		{
			APLog.Print("Nx400", APLog.LogLevel.Info,
				"Mp4DownloadComponent.StartDownloadFiles()");

			// 引数チェック
			if (downloadFileNameList == null || string.IsNullOrEmpty(path))
			{
				// A null name list or an empty target path is rejected before any folder is
				// created or any thread is started.
				throw new ArgumentNullException("StartDownloadFiles ParameterErr");
			}

			// ダウンロードファイル一覧チェック
			string filter = DownloadFiltering;

			// fileAppend stays empty, so the Insert calls that use it leave the name unchanged and
			// only EndFileName is added at the end.
			string fileAppend = string.Empty;

			// 配列生成
			string[] saveFileName = new string[downloadFileNameList.Count];
			// saveFileName and trimTermFileName are parallel arrays: entry i of each describes the
			// same requested file, and the worker pairs them by index.
			string[] trimTermFileName = new string[downloadFileNameList.Count];

			int i = 0;
			// subFolder is overwritten for each file, so the single value passed to the worker is
			// the last file's folder, or null when MultiDownloadFolder is 0.
			string subFolder = null;
			// ダウンロードファイル一覧生成
			foreach (string fileName in downloadFileNameList)
			{
				String trimFileName = "";
				// 期間指定ファイルのフォルダ付きのファイル名をトリムする
				// 例：Visitor_090101_100101_090101_..._0.jpg → 090101_100101_090101_..._0.jpg
				int pos1 = fileName.LastIndexOf("_");
				// The three backward searches find the third underscore from the end. For
				// "A_B_C_D.ext", pos1 lands just after A, so the trimmed name is "B_C_D.ext" and A
				// becomes the subfolder.
				pos1 = fileName.LastIndexOf("_", pos1 - 1);
				pos1 = fileName.LastIndexOf("_", pos1 - 1);
				// A pos1 of 0 or -1 means there is no prefix before that underscore, so the full
				// name is kept.
				if (pos1 > 0)
				{
					trimFileName = fileName.Substring(pos1 + 1);
				}
				else
				{
					trimFileName = fileName;
				}

				// With MultiDownloadFolder set to 0, every file goes flat under path with its
				// untrimmed name; otherwise each file goes into a subfolder under its trimmed
				// name.
				if (ConstantManager.Instance.GetAsInt("MultiDownloadFolder") == 0)
				{
					saveFileName[i] = path + "/" + fileName.Insert(fileName.LastIndexOf("."), fileAppend) + EndFileName;
				}
				else
				{
					if (pos1 > 0) //「Visitor_」を切り取るにはpos1が0より大きい値である必要がある。
					{
						subFolder = fileName.Substring(0, pos1);//切り取った文字列をフォルダの名称とする。
					}
					else
					{
						// Names without a prefix are grouped in a folder named after the
						// recorder's host.
						subFolder = _equipment.HostName; // フォルダをホスト名にする。
					}
					if (!Directory.Exists(path + "/" + subFolder))
					{
						Directory.CreateDirectory(path + "/" + subFolder);
					}
					// Example: path "D:/out" and name "A_B_C_D.mp4" give "D:/out/A/B_C_D.mp4"
					// followed by EndFileName.
					saveFileName[i] = path + "/" + subFolder + "/" + trimFileName.Insert(trimFileName.LastIndexOf("."), fileAppend) + EndFileName;
				}
				// The request name is the trimmed name with DownloadFiltering inserted before the
				// extension; the worker parses the camera, start and duration from it.
				trimTermFileName[i] = trimFileName.Insert(trimFileName.LastIndexOf("."), filter);
				i++;
			}

			// Cleared on each run so that every system log code can be written once more for this
			// download.
			_strErrorList.Clear();

			Mp4ConnectionDelegate tempDownLoad = new Mp4ConnectionDelegate(Mp4DownloadThread);
			// The worker runs on a thread-pool thread. The returned handle is kept in _asynResult,
			// and all results reach the caller through the download events.
			_asynResult = tempDownLoad.BeginInvoke(saveFileName, subFolder, trimTermFileName, _equipment, path, viewerCheck, audioCheck, null, null);
		}
		#endregion メソッド StartDownloadFiles

		#region メソッド Mp4DownloadThread
		/// <summary>
		/// Mp4ダウンロードスレッド処理
		/// </summary>
		/// <param name="saveFileName">保存ファイル名配列</param>
		/// <param name="subFolder">サブフォルダ名</param>
		/// <param name="downloadFileName">ダウンロードファイル名配列</param>
		/// <param name="equipment"></param>
		/// <param name="path">格納先パス</param>
		/// <param name="viewerCheck"></param>
		/// <param name="audioCheck"></param>
		private void Mp4DownloadThread(string[] saveFileName, string subFolder, string[] downloadFileName, Nx400Component equipment, string path, bool viewerCheck, bool audioCheck)
		{
			APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadThread() START");

			// status starts as Error and carries across files. Its final value, together with the
			// stop flag, decides whether the outer finally deletes the downloaded files.
			DownloadStatus status = DownloadStatus.Error;
			// downloadList holds every temp and renamed file path created during the whole run; it
			// feeds both the report name list and the cleanup.
			List<string> downloadList = new List<string>();
			ViewerCopyResult viewationResult = ViewerCopyResult.Success;

			// A failed viewer copy never stops the download; it only changes the result passed in
			// the final event.
			if (viewerCheck)
			{
				// 再生アプリケーションコピー
				try
				{
					// スタートアップロケールが日本語でなければ
					string scriptpath;
					// 言語設定の取得
					string LanguageDefault = RegistryRemoteObjectManager.Instance.ASDB.GetStringRegistry("ASM300_Setting", "LanguageDefault");
					// ドライブ名の取得
					var target = new DriveInfo(Path.GetPathRoot(path));

					// スタートアップロケールが日本語であるか取得メディアのドライブ情報がCDドライブの場合は
					// スクリプトファイルはviewerフォルダ以下を保存先として指定する。
					if (LanguageDefault == "ja" ||		// 言語設定が日本語の場合
						target.DriveType == DriveType.CDRom)	// ドライブ名がCDドライブの場合
					{
						// CD-ROM作成時はviewerフォルダ以下をコピーする
						string[] files = Directory.GetFiles(ConstantManager.GetAssemblyPath() + ViewerDir, "*", SearchOption.AllDirectories);
						// Only path/bin is created here. Each file below ViewerDir is copied to
						// path plus its part of the path after the last ViewerDir, and a copy into
						// any other missing folder throws into the catch below.
						Directory.CreateDirectory(path + "/bin");
						foreach (string file in files)
						{
							int pos = file.LastIndexOf(ViewerDir);
							// If ViewerDir were "/viewer", the file "C:/app/viewer/bin/x.dll"
							// would give sub "/bin/x.dll" and be copied to path + "/bin/x.dll".
							string sub = file.Substring(pos + ViewerDir.Length);
							File.Copy(file, path + sub, true);
						}
					}
					else
					{
						// CD-ROM作成以外の場合、再生アプリケーションはファイル名が日本語などの場合で不都合が発生するので
						// 保存先のディレクトリにそのままコピーする
						scriptpath = path + ViewerName;
						File.Copy(ConstantManager.GetAssemblyPath() + ViewerName, scriptpath, true);
						// Outside the Japanese setting and CD-ROM targets, only the single viewer
						// file is copied beside the downloads, and MultiByte is reported instead
						// of Success.
						viewationResult = ViewerCopyResult.MultiByte;
					}
				}
				catch (Exception saveex)
				{
					APLog.Print("Nx400", APLog.LogLevel.Info, "HttpDownloadComponent.HttpDownloadThread() ★Exception n3vsetupCopyエラー：" + saveex);
					// Any copy error is logged and reported as Error in the final event, and
					// downloading carries on.
					viewationResult = ViewerCopyResult.Error;
				}
			}

			try
			{
				for (int i = 0; i < downloadFileName.Length; i++)
				{
					// A stop request ends the run; the outer finally then deletes every file
					// collected so far because the stop flag is set.
					if (_stopFlg)
					{
						return;
					}

					// prefix is whatever remains of the save file's base name once the request
					// name is removed; each renamed part gets it in front. suffix holds the save
					// directory plus a trailing slash.
					string prefix = string.Empty;	// ダウンロードファイル名

					string suffix = string.Empty;	// 拡張子部分

					string filename = string.Empty;	// ヘッダ以外ファイル名

					int camno = 1;					// ダウンロードカメラ番号

					string startDate = string.Empty;	// 開始日時

					string endDate = string.Empty;		// 終了日時

					string kind = string.Empty;			// ダウンロード種別

					try
					{
						// filename 240_170130_10:10:00_170201_00:00:01_123654874
						filename = Regex.Replace(Path.GetFileName(downloadFileName[i]), "_.._.._..", "");
						suffix = Path.GetDirectoryName(saveFileName[i]) + @"/";
						prefix = Path.GetFileNameWithoutExtension(saveFileName[i]).Replace(filename, "");

						string[] strArray = filename.Split('_');
						// The inserts run from the highest index down so that earlier positions
						// stay valid. For example, "170130101000" becomes "20170130101000" and
						// then "2017/01/30 10:10:00".
						DateTime nxdate = DateTime.Parse(("20" + strArray[1]).Insert(12, ":").Insert(10, ":").Insert(8, " ").Insert(6, "/").Insert(4, "/"), System.Globalization.CultureInfo.InvariantCulture);
						// The recorder-local time is converted for this equipment, and its Gmt
						// value becomes the request's STARTTIME.
						AsDateTime nx400time = EquipmentManager.ToAsDateTime(_equipment.EquipmentId, nxdate);

						string stzstr = strArray[2].Split('.')[0];
						int stzh = int.Parse(stzstr.Remove(2));
						// Example: the field "0130.mp4" gives "0130", so stzh is 1 and stzm is 30.
						int stzm = int.Parse(stzstr.Remove(0, 2));
						// TimeSpan(0, stzh, stzm) takes hours, minutes and seconds, so in that
						// example the end time is the start plus 1 minute 30 seconds.
						DateTime gmtnxdate = nx400time.Gmt.Add(new TimeSpan(0, stzh, stzm));

						camno = int.Parse(strArray[0]);
						startDate = nx400time.Gmt.ToString("yyMMddHHmmss");
						// Both bounds are sent to the recorder in GMT as yyMMddHHmmss, for example
						// "170130101000".
						endDate = gmtnxdate.ToString("yyMMddHHmmss");
					}
					catch (Exception ex)
					{
						// A malformed request name reports Error for that file and ends the whole
						// run, so later files are not attempted.
						APLog.Print("Nx400", APLog.LogLevel.Info, string.Format("Mp4DownloadThread() Invalid date time parse：{0}, start:{1}, end:{2}, Error:{3}", suffix, startDate, endDate, ex));
						FtpDownloadEvent(new DownloadEventArgs(filename, subFolder, DownloadStatus.Error, downloadFileName.Length));
						return;
					}

					// Any name not ending in .mp4 is requested as N3 data; when audio is not
					// wanted, the video-only kind is used.
					if (filename.EndsWith(".mp4"))
					{
						kind = MP4;
						if (!audioCheck)
						{
							APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadThread() Video Only.");
							kind = MP4_VIDEO_ONLY;
						}
					}
					else
					{
						kind = N3R;
						if (!audioCheck)
						{
							APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadThread() Video Only.");
							kind = N3R_VIDEO_ONLY;
						}
					}
					APLog.Print("Nx400", APLog.LogLevel.Info, string.Format("Mp4DownloadThread() ダウンロード開始：{0}, start:{1}, end:{2}", suffix, startDate, endDate));
					// The loop allows _ftpDownloadMaxRetryCount extra attempts, but only a failed
					// lock acquisition continues it; every other outcome breaks after one attempt.
					for (int retry = 0; retry <= _ftpDownloadMaxRetryCount; retry++)
					{
						// Starting from a non-success value keeps the finally block from releasing
						// a lock that was never acquired, for example when AcquireRecorderUId
						// throws.
						LogOnResult logresult = LogOnResult.HttpUnknownErr;
						// dupFlag marks that an existing file was deleted to make room; a
						// completed transfer is then reported as OccurError instead of Success.
						bool dupFlag = false;
						// When retryNext is true, another attempt follows, so the finally block
						// holds back the per-file events; this way they fire once per file.
						bool retryNext = false;
						string uIdCode = string.Empty;
						string serverResult = string.Empty;
						try
						{
							if (_stopFlg)
							{
								return;
							}

							// ロックを取得 問題があったら抜ける
							logresult = RecorderLogOnCgiSender.AcquireRecorderUId(
								equipment.HostName, equipment.HttpPort, equipment.UserName, equipment.Password,
								equipment.ProxySetting, equipment.ProxyName, equipment.ProxyPort, equipment.SslFlag, ref uIdCode);

							// A failed lock maps each certificate result code to its own system
							// log code and anything else to the generic download error.
							// AppendSystemLog writes each code at most once per run.
							if (LogOnResult.Success != logresult)
							{
								if (LogOnResult.Rcck0030 == logresult)
								{
									APLog.PrintEx("ASM300", APLog.LogLevel.Info,
										"証明書エラーログ書き込み");

									// エラーカウントを増やし次のカメラへ
									status = DownloadStatus.Error;

									AppendSystemLog(SYS_LOG_CERTIFICATE_ERR, equipment.EquipmentId, equipment.UserName);
								}
								else if (LogOnResult.Rcck0031 == logresult)
								{
									APLog.PrintEx("ASM300", APLog.LogLevel.Info,
										"証明書エラーログ書き込み(証明書期限切れエラー)");

									// エラーカウントを増やし次のカメラへ
									status = DownloadStatus.Error;

									AppendSystemLog(SYS_LOG_CERTIFICATE_ERR_EXPIRED_DATE, equipment.EquipmentId, equipment.UserName);
								}
								else if (LogOnResult.Rcck0032 == logresult)
								{
									APLog.PrintEx("ASM300", APLog.LogLevel.Info,
										"証明書エラーログ書き込み(証明書アクセス先違いエラー)");

									// エラーカウントを増やし次のカメラへ
									status = DownloadStatus.Error;

									AppendSystemLog(SYS_LOG_CERTIFICATE_ERR_NAME_MISMATCH, equipment.EquipmentId, equipment.UserName);
								}
								else if (LogOnResult.Rcck0033 == logresult)
								{
									APLog.PrintEx("ASM300", APLog.LogLevel.Info,
										"証明書エラーログ書き込み(HTTPエラー)");

									// エラーカウントを増やし次のカメラへ
									status = DownloadStatus.Error;

									AppendSystemLog(SYS_LOG_CERTIFICATE_ERR_HTTP, equipment.EquipmentId, equipment.UserName);
								}
								else
								{
									// エラーカウントを増やし次のカメラへ
									status = DownloadStatus.Error;

									AppendSystemLog(SYS_LOG_DOWNLOAD_ERR, equipment.EquipmentId, equipment.UserName);
								}

								// Only a non-final attempt sets retryNext; on the last attempt the
								// events fire with status Error.
								retryNext = retry < _ftpDownloadMaxRetryCount;
								continue;
							}

							// Ready is raised only once the lock is held, before the request is
							// built.
							FtpDownloadEvent(new DownloadEventArgs(filename, subFolder, DownloadStatus.Ready, downloadFileName.Length));

							// The two request forms differ only in that N3 kinds add PRE=OFF. TEMP
							// carries a random value, and the request is raw HTTP/1.1 text ending
							// with a Host header and a blank line.
							if (kind == MP4 || kind == MP4_VIDEO_ONLY)
							{
								// ダウンロードのリクエスト作成
								serverResult =
									"GET /cgi-bin/httpdl.cgi?UID=" + uIdCode +
									"&STARTTIME=" + startDate +
									"&ENDTIME=" + endDate +
									"&KIND=" + kind +
									"&ALTER=0" + "&TEMP=" + CgiSender.GetRandomValue +
									"&CAM=" + camno +
									"&PC=AS60" +
									" HTTP/1.1\r\nHost: " + equipment.HostName + "\r\n\r\n";
							}
							else
							{
								// ダウンロードのリクエスト作成
								serverResult =
									"GET /cgi-bin/httpdl.cgi?UID=" + uIdCode +
									"&STARTTIME=" + startDate +
									"&ENDTIME=" + endDate +
									"&KIND=" + kind +
									"&ALTER=0" + "&TEMP=" + CgiSender.GetRandomValue +
									"&CAM=" + camno +
									"&PC=AS60" +
									"&PRE=OFF" +
									" HTTP/1.1\r\nHost: " + equipment.HostName + "\r\n\r\n";
							}

							// サーバーへ要求送信
							Byte[] serverRequest = System.Text.Encoding.UTF8.GetBytes(serverResult);

							// GetTcpClient either connects directly or returns a socket tunnelled
							// through the configured proxy, and the request is written straight
							// onto it.
							using (TcpClient tcpclient = GetTcpClient(equipment.HostName, equipment.HttpPort, equipment.ProxySetting, equipment.ProxyName, equipment.ProxyPort))
							{
								// 通信状態チェック
								if (!tcpclient.Connected)
								{
									// Returning here passes through the inner finally, which
									// raises the events with Error, and then through the outer
									// finally, which deletes everything in downloadList.
									APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadThread() Disconnect");

									// エラーカウントを増やし次のカメラへ
									status = DownloadStatus.Error;
									tcpclient.Close();
									return;
								}

								APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadThread() Send : " + serverResult);

								Stream stream = null;
								// Without SSL the request goes over the plain network stream. With
								// SSL the stream is wrapped, the server certificate goes through
								// OnRemoteCertificateValidationCallback, and the handshake uses
								// the host name before anything is written.
								if (!equipment.SslFlag)
								{
									NetworkStream networkstream = tcpclient.GetStream();
									if (networkstream.CanTimeout)
									{
										networkstream.ReadTimeout = 30000;
										networkstream.WriteTimeout = 30000;
									}
									networkstream.Write(serverRequest, 0, serverRequest.Length);
									stream = networkstream;
								}
								else
								{
									SslStream sslstream = new SslStream(tcpclient.GetStream(), false, OnRemoteCertificateValidationCallback);
									sslstream.AuthenticateAsClient(equipment.HostName);
									if (sslstream.CanTimeout)
									{
										sslstream.ReadTimeout = 30000;
										sslstream.WriteTimeout = 30000;
									}
									sslstream.Write(serverRequest, 0, serverRequest.Length);
									stream = sslstream;
								}

								// 受信データバッファ
								List<byte> receivedDataList = new List<byte>();

								// writtenTempFileName is the temp file of the part being written
								// or last written; when the next header arrives, it is renamed to
								// that header's previous-file name.
								string writtenTempFileName = string.Empty;	// 書き込み済みテンポラリファイル名

								string tempFileName = string.Empty;	// テンポラリファイル名

								string prevFileName = string.Empty;	// 前ファイル名

								// While writeFlag is false, the buffer is searched for a part
								// header; while it is true, the buffered bytes are body data for
								// tempFileName.
								bool writeFlag = false;

								int writeLength = 0;

								// recordTime paces the status request that is sent every 10
								// seconds during the transfer.
								DateTime recordTime = DateTime.Now;

								// Each read takes up to 1 MB, and only readLength bytes of it are
								// appended to receivedDataList.
								byte[] readBuff = new byte[1024 * 1024]; //バッファ 1MB

								// ダウンロード
								while (true)
								{
									// Stopping breaks out with the transfer counted as Success,
									// but the outer finally still deletes the files because the
									// stop flag is set.
									if (_stopFlg)
									{
										break;
									}

									int readLength;
									try
									{
										readLength = stream.Read(readBuff, 0, readBuff.Length);
									}
									catch
									{
										// Every read failure, including a timeout, is rethrown as
										// a plain Exception, so it ends as status Error and not as
										// BlockVideoError.
										throw new Exception("stream.Read Error");
									}
									// ファイル終了チェック
									if (readLength == 0)	// 切断検知
									{
										// A zero-length read means the server closed the
										// connection; the leftover bytes may still hold one last
										// part header.
										APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadThread() No data");

										// For N3 kinds, a response with no boundary marker at all
										// is taken as the recorder not supporting this request and
										// is logged as a version error. In every other case a
										// missing header simply ends the transfer normally.
										if (!GetFileName(receivedDataList, ref tempFileName, ref prevFileName))
										{
											// n3r_exec未対応による報告書出力エラー検知
											if ((kind == N3R || kind == N3R_VIDEO_ONLY) && !Encoding.UTF8.GetString(receivedDataList.ToArray()).Contains(@"--myboundary"))
											{
												APLog.Print("Nx400", APLog.LogLevel.Info,
													"Mp4DownloadComponent.HttpDownloadThread() Header area No data error. IP=" + equipment.HostName);
												AppendSystemLog(SYS_LOG_DOWNLOAD_NOT_COMPATIBLE_VER_ERR, equipment.EquipmentId, equipment.UserName);

												status = DownloadStatus.Error;
												stream.Close();
												tcpclient.Close();
												return;
											}

											// 正常終了
											break;
										}

										// 前ファイルが生成済みであれば
										if (!string.IsNullOrEmpty(writtenTempFileName) && File.Exists(suffix + writtenTempFileName))
										{
											// 同名ファイルがあれば削除
											if (File.Exists(suffix + prefix + prevFileName))
											{
												// The previous temp file becomes prefix +
												// prevFileName. Any existing file with that name is
												// deleted first and flagged through dupFlag, because
												// File.Move does not overwrite.
												APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadComponent.HttpDownloadThread() Prev file" + prevFileName + " was been same file name in " + suffix + ".");
												dupFlag = true;
												File.Delete(suffix + prefix + prevFileName);
											}

											// ダウンロードファイル名にリネーム
											File.Move(suffix + writtenTempFileName, suffix + prefix + prevFileName);
										}

										// 書き込み先テンポラリファイル名を保持
										writtenTempFileName = tempFileName;

										// ダウンロードファイルに追加
										if (!string.IsNullOrEmpty(writtenTempFileName))
										{
											// Both the temp name and the final name go into
											// downloadList so that a failed or stopped run can
											// delete them.
											downloadList.Add(suffix + writtenTempFileName);
										}

										// 前ファイル存在チェック
										if (string.IsNullOrEmpty(prevFileName))
										{
											// With no previous-file name, the last temp file keeps
											// its temp name.
											break;
										}

										// ダウンロードファイルに追加
										downloadList.Add(suffix + prefix + prevFileName);
										break;
									}

									// 最初のデータサイズのバッファ
									writeLength = receivedDataList.Count;
									// 配列取得
									List<byte> list = new List<byte>(readBuff).GetRange(0, readLength);
									// 受信データに追加
									receivedDataList.AddRange(list);

									// 書き込みチェック
									if (!writeFlag)
									{
										// GetFileName succeeds only once the temp name, the
										// previous name and the status-0 markers are all buffered.
										// It then drops the header, so the buffer starts at body
										// data.
										if (!GetFileName(receivedDataList, ref tempFileName, ref prevFileName))
										{
											// JPEG撮影中止を検知した場合
											if (IndexOf(receivedDataList.ToArray(), SEARCH_KEY_STATUS_ERROR_1) != -1)
											{
												// Status 1 ends the run as ImpossibleRetry. That
												// status is not in the cleanup list, so files
												// already downloaded are kept.
												APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadComponent.HttpDownloadThread() No data");
												status = DownloadStatus.ImpossibleRetry;

												stream.Close();
												tcpclient.Close();

												return;
											}

											// n3r_execデータに期間外データが含まれる場合
											if (IndexOf(receivedDataList.ToArray(), SEARCH_KEY_STATUS_ERROR_2) != -1 || // n3r_exec
												IndexOf(receivedDataList.ToArray(), SEARCH_KEY_STATUS_ERROR_3) != -1)	// JPEG
											{
												// Status 2 or 3 ends the run as Error, which also
												// triggers deletion of this run's files.
												APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadComponent.HttpDownloadThread() JPEG or Exec Over");
												status = DownloadStatus.Error;
												stream.Close();
												tcpclient.Close();
												return;
											}

											// Without a complete header the bytes are kept and
											// reading continues, up to 10485760 bytes (10 × 1024 ×
											// 1024); beyond that the transfer fails with Error.
											if (receivedDataList.Count <= 10485760) // 10 * 1024 * 1024
											{
												continue;
											}

											APLog.Print("Nx400", APLog.LogLevel.Info,
												"Mp4DownloadComponent.HttpDownloadThread() Header area 10MB over error.");
											status = DownloadStatus.Error;
											stream.Close();
											tcpclient.Close();
											return;
										}

										// 前ファイルが生成済みであれば
										if (!string.IsNullOrEmpty(writtenTempFileName) && File.Exists(suffix + writtenTempFileName))
										{
											// 同名ファイルがあれば削除
											if (File.Exists(suffix + prefix + prevFileName))
											{
												// This is the same rename as at connection close:
												// the part just finished is moved to its final name
												// before the new part starts.
												APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadComponent.HttpDownloadThread() Prev file" + prevFileName + " was been same file name in " + suffix + ".");
												dupFlag = true;
												File.Delete(suffix + prefix + prevFileName);
											}

											// ダウンロードファイル名にリネーム
											File.Move(suffix + writtenTempFileName, suffix + prefix + prevFileName);
										}

										// テンポラリファイルがある場合は削除する
										if (!string.IsNullOrEmpty(tempFileName) && File.Exists(suffix + tempFileName))
										{
											// Body bytes are appended with FileMode.Append, so a
											// leftover temp file with the same name is deleted
											// first to keep old data out of the new part.
											APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadComponent.HttpDownloadThread() Temp file" + tempFileName + " was been same file name in " + suffix + ".");
											dupFlag = true;
											File.Delete(suffix + tempFileName);
										}

										// 書き込み先テンポラリファイル名を保持
										writtenTempFileName = tempFileName;

										// ダウンロードファイルに追加
										if (!string.IsNullOrEmpty(writtenTempFileName))
										{
											// Both names are recorded now, before any body byte is
											// written, so the cleanup covers partial files too.
											downloadList.Add(suffix + writtenTempFileName);
										}

										// 前ファイル存在チェック
										// ダウンロードファイルに追加
										if (!string.IsNullOrEmpty(prevFileName))
										{
											downloadList.Add(suffix + prefix + prevFileName);
										}

										APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadComponent.HttpDownloadThread() Data start");
										// No body bytes are written in this pass; the next pass
										// writes what is buffered after the header.
										writeFlag = true;
									}
									else
									{
										// 書き込みファイル名チェック
										if (!string.IsNullOrEmpty(tempFileName))
										{
											// A boundary ends the current part: only the bytes
											// before it are written. The boundary and anything
											// after it stay buffered for the next header search,
											// which runs after the next read.
											int pos = IndexOf(receivedDataList.ToArray(), SEARCH_KEY_BOUNDARY);
											if (pos != -1)
											{
												writeLength = pos;
												writeFlag = false;

												APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadComponent.HttpDownloadThread() Data end");
											}

											using (FileStream fileStream = new FileStream(suffix + tempFileName, FileMode.Append, FileAccess.Write))
											{
												Byte[] fileWriteByte = receivedDataList.ToArray();
												// writeLength was set to the buffer size before the
												// latest chunk was added, so when no boundary is
												// found the newest chunk stays buffered for one more
												// pass. A boundary split across two reads is then
												// found before its first half is written. Example:
												// 900 bytes buffered, 1000 read, no boundary: 900
												// are written and 1000 remain.
												fileStream.Write(fileWriteByte, 0, writeLength);
												receivedDataList.RemoveRange(0, writeLength);
											}
										}
										else
										{
											// Without a temp name, the body bytes are only logged
											// and stay in the buffer.
											APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadComponent.HttpDownloadThread() No File Name : Data List = " + Encoding.UTF8.GetString(receivedDataList.ToArray()));
										}

									}

									// After every 10 seconds of reading, a RecStatus request with
									// the same UID is sent over a separate HttpConnection.
									if (DateTime.Now - recordTime > new TimeSpan(0, 0, 10))
									{
										HttpConnection httpcon = new HttpConnection(
											equipment.HostName,
											equipment.HttpPort,
											equipment.ProxyName,
											equipment.ProxyPort,
											equipment.ProxySetting,
											equipment.SslFlag);

										// RecStatus 取得リクエストを生成して送信
										StatusCgiSender.SendStatusCgi(
											uIdCode,
											httpcon,
											_equipment.EquipmentType.CatalogName);

										recordTime = DateTime.Now;
									}
								}

								// 開放
								stream.Close();
								tcpclient.Close();
							}

							// Reached after a stop or after a completed transfer; OccurError
							// replaces Success when any existing file had to be deleted.
							status = DownloadStatus.Success;
							// 重複エラーの判定
							if (dupFlag)
							{
								status = DownloadStatus.OccurError;
							}

							// A transfer that got this far is never retried.
							break;
						}
						catch (IOException ex)
						{
							APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadThread() ★IOException ダウンロードエラー：" + ex);
							// This catches IOExceptions raised outside the read call, since read
							// failures are rewrapped above. Such a file ends as BlockVideoError,
							// which is also in the cleanup list.
							status = DownloadStatus.BlockVideoError;
							break;
						}
						catch (Exception ex)
						{
							APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadThread() ★Exception ダウンロードエラー：" + ex);
							status = DownloadStatus.Error;
							break;
						}
						finally
						{
							// ロック開放
							if (LogOnResult.Success == logresult &&
								!string.IsNullOrEmpty(uIdCode))
							{
								// The UID lock is released whenever it was acquired, whatever the
								// outcome.
								RecorderLogOnCgiSender.ReleaseRecorderUId(
									_equipment.HostName, _equipment.HttpPort, _equipment.ProxySetting,
									_equipment.ProxyName, _equipment.ProxyPort, _equipment.SslFlag, uIdCode);
							}
							// The events fire once per file: after the transfer ends or fails, or
							// after the last failed lock attempt.
							if (!retryNext)
							{
								if (!_stopFlg)
								{
									// The final event carries the viewer copy result. It is raised
									// after each file, not only after the last one, and is skipped
									// when stopping.
									FtpDownloadFinalEvent(new DownloadFinalEventArgs(viewationResult));
								}
								// 報告書作成のために、ダウンロードしたファイル名を通知する
								List<String> lst = (from data in downloadList where (Path.GetExtension(data).ToUpper() == ".MP4" || Path.GetExtension(data).ToUpper() == ".N3R" || Path.GetExtension(data).ToUpper() == ".N3A") select Path.GetFileName(data)).ToList<string>();
								// The report list holds the names, without folders, of files whose
								// extension is .mp4, .n3r or .n3a in any case. Because
								// downloadList spans the run, each file's event lists every such
								// name downloaded so far.
								FtpDownloadEvent(new DownloadEventArgs(filename, subFolder, status, downloadFileName.Length, lst));
							}
						}
					}
					APLog.Print("Nx400", APLog.LogLevel.Info, "Mp4DownloadThread ダウンロード終了：" + filename);

				}
				return;
			}
			catch (Exception ex)
			{
				// Exceptions that escape the per-file handling are handed to ExceptionManager, and
				// the finally below still runs.
				ExceptionManager.Instance.ThrowException(ex);
				return;
			}
			finally
			{
				// The cleanup deletes every file recorded in this run, including those of earlier
				// files that succeeded, when the run was stopped or the last status was Error or
				// BlockVideoError.
				if (_stopFlg ||
					status == DownloadStatus.Error ||
					status == DownloadStatus.BlockVideoError)
				{
					foreach (var value in downloadList)
					{
						if (!string.IsNullOrEmpty(value) && File.Exists(value))
						{
							File.Delete(value);
						}
					}
				}

				APLog.Print("Nx400", APLog.LogLevel.Info,
							"Mp4DownloadThread() END");
			}
		}


		/// <summary>
		/// 証明書の検証時のコールバックメソッドです。
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="certificate">The certificate.</param>
		/// <param name="chain">The chain.</param>
		/// <param name="sslPolicyErrors">The SSL policy errors.</param>
		/// <returns></returns>
		private bool OnRemoteCertificateValidationCallback(
			Object sender,
			X509Certificate certificate,
			X509Chain chain,
			SslPolicyErrors sslPolicyErrors)
		{
			// 証明書ポリシー設定に従って検証する
			return OnRemoteCertificateValidationCallback2(sender, certificate, chain, sslPolicyErrors);
		}
		#endregion メソッド Mp4DownloadThread

		#region AppendSystemLog
		/// <summary>
		/// システムログを出力する（同一コードは一度のみ）
		/// </summary>
		/// <param name="log_info">MessageBoxInfo.LogID.CODE</param>
		/// <param name="EquipmentId">機器ID</param>
		/// <param name="UserName">ユーザー名</param>
		private void AppendSystemLog(string log_info, int EquipmentId, string UserName)
		{
			// An empty code is ignored.
			if (!string.IsNullOrEmpty(log_info))
			{
				// 出力済みチェック
				bool flag = false;
				for (int i = 0; i < _strErrorList.Count; i++)
				{
					if (log_info == _strErrorList[i])
					{
						flag = true;
						break;
					}
				}
				// Only a code not yet in _strErrorList is written. With a user name it goes to the
				// database log; without one, only a local error line is printed. In both cases the
				// code is marked as done, so it is not written again later in the run.
				if (!flag)
				{
					if (UserName != null && UserName != "")
					{
						ASDBRemoteObjectManager.Instance.ASDB.AddSystemErrorLogExt(log_info, EquipmentId, 0, UserName);
					}
					else
					{
						APLog.Print("Nx400", APLog.LogLevel.Error, string.Format("システムログ 出力エラー logId = {0}", log_info));

					}
					_strErrorList.Add(log_info);
				}
			}
		}
		#endregion

		/// <summary>
		///  ファイル名取得メソッド
		/// </summary>
		/// <param name="byteList">データ</param>
		/// <param name="tempFileName">テンポラリファイル名</param>
		/// <param name="prevFileName">前ファイル名</param>
		/// <returns>true：ファイル名取得成功、false：ファイル名取得失敗</returns>
		private bool GetFileName(List<byte> byteList, ref string tempFileName, ref string prevFileName)
		{
			// Each search copies the whole buffer to an array and scans from the start, so the
			// first occurrence of each marker is used. The markers are expected in this order:
			// temp name, previous name, status 0.
			int temp = IndexOf(byteList.ToArray(), SEARCH_KEY_TEMP_FILE_NAME);
			int prev = IndexOf(byteList.ToArray(), SEARCH_KEY_PREV_FILE_NAME);
			int status = IndexOf(byteList.ToArray(), SEARCH_KEY_STATUS_OK);

			if (temp == -1 || prev == -1 || status == -1)
			{
				return false;
			}

			// Each value is the bytes between the end of one marker and the start of the next. For
			// example, a.mp4 wrapped in quotes and followed by CRLF becomes a.mp4 after the quote
			// and CRLF removal, and then the "_ab_cd_ef"-style matches are stripped.
			Byte[] target = null;

			// テンポラリファイル名取得
			target = GetBytesRange(byteList.ToArray(), temp + SEARCH_KEY_TEMP_FILE_NAME.Length, prev - (temp + SEARCH_KEY_TEMP_FILE_NAME.Length));
			// 360_090101_090101_091552_..._0
			tempFileName = Regex.Replace(Encoding.UTF8.GetString(target).Replace("\"", "").Replace("\r\n", ""), "_.._.._..", "");

			// 前ファイル名取得
			target = GetBytesRange(byteList.ToArray(), prev + SEARCH_KEY_PREV_FILE_NAME.Length, status - (prev + SEARCH_KEY_PREV_FILE_NAME.Length));
			// 360_090101_090101_091552_..._0
			prevFileName = Regex.Replace(Encoding.UTF8.GetString(target).Replace("\"", "").Replace("\r\n", ""), "_.._.._..", "");

			// 書き込みデータを残すためのリストの範囲除外
			int removeRangeStartPos = status + SEARCH_KEY_STATUS_OK.Length;
			// Removing everything up to the end of the status line and its blank line leaves the
			// buffer starting at the first body byte. When the status is not 0, the method returns
			// false earlier and nothing is removed.
			byteList.RemoveRange(0, removeRangeStartPos);

			return true;
		}

		/// <summary>
		/// プロキシ対応する場合としない場合のTCPクライアントを取得する。
		/// </summary>
		/// <param name="targetHost"></param>
		/// <param name="targetPort"></param>
		/// <param name="isProxy"></param>
		/// <param name="httpProxyHost"></param>
		/// <param name="httpProxyPort"></param>
		/// <returns></returns>
		private TcpClient GetTcpClient(string targetHost, int targetPort, bool isProxy, string httpProxyHost, int httpProxyPort)
		{
			if (!isProxy)
			{
				// Direct connections get 35-second send and receive timeouts.
				return new TcpClient(targetHost, targetPort){ SendTimeout=35000, ReceiveTimeout=35000 };
			}

			TcpClient client = null;
			System.Net.HttpWebRequest httpWReq;
			Uri httpProxyuri = new UriBuilder() { Scheme = Uri.UriSchemeHttp, Host = httpProxyHost, Port = httpProxyPort }.Uri;
			// Through a proxy, an HTTP CONNECT is issued with HttpWebRequest, with an https target
			// when SslFlag is set, and GetResponse opens the tunnel.
			httpWReq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://" + targetHost + ":" + targetPort);
			if (_equipment.SslFlag)
			{
				httpWReq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("https://" + targetHost + ":" + targetPort);
			}
			System.Net.WebProxy wp = new System.Net.WebProxy(httpProxyuri);

			httpWReq.Proxy = wp;
			httpWReq.Method = "CONNECT";
			// Certificate checks here use the same policy method as the SslStream path.
			httpWReq.ServerCertificateValidationCallback =
				new System.Net.Security.RemoteCertificateValidationCallback(OnRemoteCertificateValidationCallback2);
			// This sets the protocol for every later ServicePointManager-based request in the
			// process, not just this one.
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
			System.IO.Stream stream = httpWReq.GetResponse().GetResponseStream();
			// The tunnel's socket is reached by reflection through the non-public Connection,
			// NetworkStream and Socket properties, then wrapped in a new TcpClient so the caller
			// can write raw HTTP over it. This depends on the framework's internal member names.
			object connection = stream.GetType().GetProperty("Connection", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(stream, null);
			object networkstream = connection.GetType().GetProperty("NetworkStream", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(connection, null);
			System.Net.Sockets.Socket sock = (System.Net.Sockets.Socket)networkstream.GetType().GetProperty("Socket", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(networkstream, null);
			client = new TcpClient();
			client.Client = sock;
			// These are the same 35-second timeouts as in the direct case.
			client.ReceiveTimeout = 35000;
			client.SendTimeout = 35000;
			return client;
		}

		/// <summary>
		/// 証明書の検証時のコールバックメソッドです。
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="certificate">The certificate.</param>
		/// <param name="chain">The chain.</param>
		/// <param name="sslPolicyErrors">The SSL policy errors.</param>
		/// <returns></returns>
		private bool OnRemoteCertificateValidationCallback2(
			Object sender,
			X509Certificate certificate,
			X509Chain chain,
			SslPolicyErrors sslPolicyErrors)
		{
			// If the sender, the certificate or the chain is null, the certificate is accepted
			// without further checks.
			if (sender == null| certificate == null | chain == null)
			{
				APLog.Print("Mp4DownloadComponent", APLog.LogLevel.Info, "OnRemoteCertificateValidationCallback　nullの為trueを返す");
				return true;
			}

			// With bit 0 of SslPlocyMode clear, flag stays true and every certificate is accepted.
			// The checks below run only with bit 0 set, and each one applies only while flag is
			// still true.
			bool flag = true;
			//ここからhttp以外の検証処理
			if ((CgiSender.Instance.SslPlocyMode & 1) == 1)
			{
				//専用設定データベースの SslPlocyMode の bit0（証明書有効性チェック）
				//証明書有効性チェックがonの場合
				//①	基本検証
				//証明書有効期限チェックエラーの場合、有効期限内かどうか日付チェックし、有効期限外であればNGで終了する
				//bit1（証明書署名CAルート証明書の検証および署名チェック）がoffの場合には
				//証明書の有効期限内の日付チェックがOKで終了し
				//Okの場合では、bit2（証明書のホスト名検証）
				//bit3（IPアドレス指定の場合も完全修飾ドメイン名の名前チェックする）を勘案して処理する

				//基本検証
				if (flag && (sslPolicyErrors & SslPolicyErrors.RemoteCertificateChainErrors) == SslPolicyErrors.RemoteCertificateChainErrors)
				{
					// For chain errors, each chain status is classed either as a validity-date
					// problem or as something else. When ChainElements is empty, neither flag is
					// set, and chain errors alone do not reject.
					bool dateOnlyerror = false;
					bool unknownerror = false;
					if (chain.ChainElements.Count > 0)
					{
						foreach (X509ChainStatus status in chain.ChainStatus)
						{
							if (status.Status == X509ChainStatusFlags.NotTimeValid)
							{
								dateOnlyerror = true;
							}
							else
							{
								unknownerror = true;
							}
						}
					}

					//日付以外のエラー
					if (unknownerror)
					{
						// Any chain problem other than dates rejects; a date-only problem rejects
						// only when bit 1 is also set. Example: with mode 3 an expired certificate
						// is rejected, while with mode 1 it is accepted.
						flag = false;
					}
					// 基本設定エラーがほかにない場合
					else if (dateOnlyerror && (CgiSender.Instance.SslPlocyMode & 2) == 2)
					{
						//日付エラーのみで、CA検証が有効な場合はNGとする。
						flag = false;
					}
				}
				if (flag && (sslPolicyErrors & SslPolicyErrors.RemoteCertificateNotAvailable) == SslPolicyErrors.RemoteCertificateNotAvailable)
				{
					// Once checking is on, a missing server certificate always rejects.
					flag = false;
				}
				// CA検証が有効で、独自の検証を行いNG以外の場合
				if (flag && !validationServerCertificate(certificate, chain) && (CgiSender.Instance.SslPlocyMode & 2) == 2)
				{
					// Dates outside the certificate's validity reject only when bit 1 is set.
					flag = false;
				}

				// bit2（証明書のホスト名検証）がonの場合
				// または、IPアドレスで接続の場合で、bit3（IPアドレス指定時の証明書のホスト名検証を有効にするか否か）が onの場合
				if (flag && (CgiSender.Instance.SslPlocyMode & 4) == 4)
				{
					// Bit 2 enables the host-name check. With bit 3 set, a host that is an IPv4
					// literal skips the check; without bit 3, every host is checked. The host
					// comes from the HttpWebRequest sender on the proxy path and from the
					// equipment otherwise.
					bool iptype = false;
					if ((CgiSender.Instance.SslPlocyMode & 8) == 8)
					{
						System.Net.HttpWebRequest request = sender as System.Net.HttpWebRequest;
						string host = request != null ? request.Address.Host : _equipment.HostName;
						iptype = !(System.Uri.CheckHostName(host) == System.UriHostNameType.IPv4);
					}
					else
					{
						iptype = true;
					}

					// Here only a name mismatch reported by the framework rejects.
					if (iptype && (sslPolicyErrors & SslPolicyErrors.RemoteCertificateNameMismatch) == SslPolicyErrors.RemoteCertificateNameMismatch)
					{
						flag = false;
					}
				}
			}

			return flag;
		}

		/// <summary>
		/// 証明書の有効期限を検証します。
		/// </summary>
		/// <param name="certificate">証明書</param>
		/// <param name="chain">検証に使用するチェーン</param>
		private bool validationServerCertificate(X509Certificate certificate, X509Chain chain)
		{
			// Null inputs count as valid.
			if (certificate == null | chain == null)
			{
				APLog.Print("Mp4DownloadComponent", APLog.LogLevel.Info, "validationServerCertificate　nullの為trueを返す");
				return true;
			}

			bool result = true;

			DateTime dtServerCertificateEffDate;
			DateTime dtServerCertificateExpDate;
			// The check time is the chain policy's VerificationTime, not a fresh reading of the
			// clock.
			DateTime dtCheckTime = chain.ChainPolicy.VerificationTime;

			// The dates are parsed from the certificate's date strings, and a parse failure marks
			// the certificate invalid.
			if (!DateTime.TryParse(certificate.GetEffectiveDateString(), out dtServerCertificateEffDate))
			{
				result = false;
			}

			if (!DateTime.TryParse(certificate.GetExpirationDateString(), out dtServerCertificateExpDate))
			{
				result = false;
			}

			// A check time before the effective date or after the expiration date is invalid; for
			// example, one day past expiry fails.
			if (dtCheckTime < dtServerCertificateEffDate || dtCheckTime > dtServerCertificateExpDate)
			{
				result = false;
			}

			return result;
		}


		/// <summary> 対象データ系列で検索パターン系列が最初に現れる位置のインデックスを返す </summary>
		/// <param name="source">パターンを探す対象のデータ</param>
		/// <param name="pattern">探すパターンとなるデータ</param>
		/// <returns>パターンが見つかった場合、見つかった位置のインデックス。
		/// 見つからない場合は -1。</returns>
		private int IndexOf<T>(T[] source, T[] pattern)
		{
			// A fresh shift table is built for each call and the search starts at index 0; the
			// result is -1 when the pattern is longer than the source.
			Dictionary<T, int> table = MakeTable(pattern);
			return QuickSearch(table, source, pattern, 0);
		}
		/// <summary> 探索表を作る</summary>
		/// <remarks>
		/// 探索表の内容は、
		/// 表のキー-……パターンにある要素、
		/// 表の値-……パターンの終端からどれだけはなれているか を表す。
		/// </remarks>
		/// <param name="pattern">探索に使われるパターン</param>
		/// <returns>探索表</returns>
		private Dictionary<T, int> MakeTable<T>(T[] pattern)
		{
			Dictionary<T, int> tabel = new Dictionary<T, int>(pattern.Length);
			for (int i = 0; i < pattern.Length; i++)
			{
				// Later occurrences overwrite earlier ones, so each element maps to the distance
				// from its last position to one past the pattern's end. For the pattern abc: a→3,
				// b→2, c→1.
				tabel[pattern[i]] = pattern.Length - i;
			}
			return tabel;
		}
		/// <summary> 文字列の探索 </summary>
		/// <param name="table">探索表</param>
		/// <param name="source">パターンを探す対象のデータ</param>
		/// <param name="pattern">探すパターンとなるデータ</param>
		/// <param name="offset">査定を開始するインデックスの指定。</param>
		/// <returns>パターンが見つかった場合、見つかった位置のインデックス。
		/// 見つからない場合は -1。</returns>
		private int QuickSearch<T>(Dictionary<T, int> table, T[] source, T[] pattern, int offset)
		{
			EqualityComparer<T> comparer = EqualityComparer<T>.Default;
			int sourceLength = source.Length;
			int patternLength = pattern.Length;
			// After each failed window, the start moves by the shift for the element just past the
			// window. An element absent from the pattern skips the whole window plus one.
			for (int i = offset; i <= sourceLength - patternLength; i += Shift(table, patternLength, source[i + patternLength]))
			{
				int iPattern = 0;
				for (; iPattern < patternLength; iPattern++)
				{
					if (!comparer.Equals(source[i + iPattern], pattern[iPattern]))
						break;
				}
				if (iPattern == patternLength)
					return i;
				// At the last window, source[i + patternLength] would be out of range, so the loop
				// stops before that shift is computed.
				if (i == sourceLength - patternLength)
					break;
			}

			return -1;
		}

		/// <summary> 文字の出現位置から推測される移動量を求める </summary>
		/// <param name="table">探索表</param>
		/// <param name="patternLength">探索されるパターンの長さ</param>
		/// <param name="next">「文字の出現位置」に使われる文字</param>
		/// <returns>一致を調べ始める位置をずらす量</returns>
		/// <remarks>
		/// next文字が探索表で見つかった場合はテーブルの値を、見つからない場合は探索される
		/// パターンの長さに＋１をしたものを返す。
		/// </remarks>
		private int Shift<T>(Dictionary<T, int> table, int patternLength, T next)
		{
			int shift;
			if (!table.TryGetValue(next, out shift))
			{
				return patternLength + 1;
			}
			return shift;
		}


		/// <summary> バイト配列より指定範囲を取得 </summary>
		/// <param name="bytes">元bytes</param>
		/// <param name="startindex">開始位置</param>
		/// <param name="length">長さ</param>
		/// <returns>指定範囲のバイト配列</returns>
		private byte[] GetBytesRange(Byte[] bytes, int startindex, int length)
		{
			// length must not be negative, and startindex + length must stay within bytes;
			// otherwise the allocation or the copy throws.
			Byte[] buff = new Byte[length];

			for (int i = 0; i < length; i++)
			{
				buff[i] = bytes[startindex + i];
			}
			return buff;
		}

		/// <summary>
		/// Mp4別スレッドダウンロードのためのデリゲート宣言です。
		/// </summary>
		/// <param name="saveFileName">保存ファイル名</param>
		/// <param name="downloadFileName">ダウンロードファイル名</param>
		/// <param name="equipment">機器情報</param>
		protected delegate void Mp4ConnectionDelegate(string[] saveFileName, string folder, string[] downloadFileName, Nx400Component equipment, string path, bool viewerCheck, bool auddioCheck);
	}
}
