/*
 * Runs a background thread that polls one NX400 device over HTTP and keeps its login state shared
 * with other processes through a named shared-memory area and a mutex. On each pass the thread
 * takes the mutex and checks the EquipmentId's wait flag, backing off while another process holds
 * it. Otherwise it sets the flag, reads the login id from shared memory and releases the mutex
 * before the HTTP call. With no id (and UID in use) it retries a login at most every
 * _retryInterval; with an id, or in no-UID mode, it sends the status CGI at most once a second and
 * swaps the result into Data. StartStatusCgi starts the thread, and StopStatusCgi sets the stop
 * flag, joins the thread and then reinitialises every field.
 */
using System;
using System.Threading;

using Lorvolin.Bus.Asx.FW;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Equipments;


using Lorvolin.Bus.Asx.FW.Exceptions;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
	/// <summary>
	/// StatusComponentクラス
	/// </summary>
	public class StatusComponent : IDisposable
	{
		/// <summary>
		/// Pause between loop passes, and between tries while polling the mutex, in milliseconds.
		/// </summary>
		private const int SLEEP_INTERVAL = 50;			// スレッドループ間隔
		/// <summary>
		/// A status CGI is sent only when more than 1000 ms have passed since _lastSendTime.
		/// </summary>
		private const int STATUS_INTERVAL = 1000;		// ステータス取得間隔 
		/// <summary>
		/// Normal gap between login retries; _retryInterval is reset to this after each retry
		/// attempt.
		/// </summary>
		private const int RETRY_INTERVAL = 10000;		// リトライログイン間隔

		/// <summary>
		/// Allowed range for the configured SleepTimeForRetryLogin value; a value outside 0 to
		/// 10000 falls back to 1000.
		/// </summary>
		private const int FIRST_RETRY_INTERVAL_MIN = 0;			// 初回リトライログイン間隔 最小値
		private const int FIRST_RETRY_INTERVAL_MAX = 10000;		// 初回リトライログイン間隔 最大値
		private const int FIRST_RETRY_INTERVAL_DEFAULT = 1000;	// 初回リトライログイン間隔 デフォルト値

		// EquipmentID情報
		private const int EQUIPMENT_ID_NO_PROC = 0;		// 処理なし：0
		/// <summary>
		/// Value written to this equipment's shared-memory wait flag while one process is doing the
		/// login or status exchange; other processes skip their turn while it is set.
		/// </summary>
		private const int EQUIPMENT_ID_WAIT_PROC = 1;	// 待ち処理中：1

		/// <summary>
		/// Set by casting the IEquipment passed to the constructor, so any other implementation
		/// fails with an InvalidCastException there.
		/// </summary>
		private Nx400Component  _equipment;				// 自身のNX400コンポーネント
		private Thread			_sendStatusThread;          // ステータス送信スレッド
		/// <summary>
		/// Set by StopStatusCgi and by the thread itself on certificate errors. The thread reads it
		/// at the top of each pass, after each CGI send and while waiting for the mutex.
		/// </summary>
		private bool			_threadStopFlag;            // ステータス送信スレッド停止フラグ
		/// <summary>
		/// Previous login or status outcome; a failed retry fires a network error event only when
		/// its result differs from this value.
		/// </summary>
		private LogOnResult		_logonResult;       // ログインチェック結果
		private StatusInfoData  _statusInfo;				// ステータス情報

		/// <summary>
		/// Starts at 10000 ms. After a status failure it drops to _firstRetryInterval so the first
		/// login retry comes sooner, and it goes back to 10000 once that retry runs.
		/// </summary>
		private int _retryInterval;					// リトライログイン間隔
		private int _firstRetryInterval;			// 初回リトライログイン間隔

		/// <summary>
		/// Stays INVALID until the shared-memory overload of StartStatusCgi sets it.
		/// </summary>
		private SharedMemoryName _shareMemName;						//EquipmentID管理用共有メモリ名
		private int _areaNo;										//EquipmentID管理用共有メモリエリアNo
		/// <summary>
		/// Null when the no-memory overload of StartStatusCgi is used; WaitMutex returns false for
		/// a null mutex.
		/// </summary>
		private Mutex _memMutex = null;								//メモリ操作ミューテックス
		/// <summary>
		/// MinValue makes the first elapsed time very large, so the first pass sends at once.
		/// </summary>
		private DateTime _lastSendTime = DateTime.MinValue;			//最終送信時間

		private bool _noUseUID = false;						//UIDを使用するしないのフラグ

		/// <summary>
		/// ステータス情報
		/// </summary>
		public StatusInfoData Data
		{
			set{ _statusInfo = value; }
			get{ return _statusInfo; }
		}

		/// <summary>
		/// ステータスCGI送信スレッド生存確認
		/// </summary>
		public bool IsAlive
		{
			// Is false both before the first start and after Stop, because Initialize sets the
			// thread to null.
			get{ return (_sendStatusThread != null && _sendStatusThread.IsAlive); }
		}

		/// <summary>
		/// UID不使用確認
		/// </summary>
		public bool IsNoUseUID
		{
			get{ return _noUseUID; }
		}

		#region ・コンストラクタ（StatusComponentクラス）

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="equipment">自身のインスタンス</param>
		public StatusComponent( IEquipment equipment )
		{
			APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.StatusComponent() Start" );

			// Throws InvalidCastException if the equipment is not an Nx400Component.
			_equipment = (Nx400Component)equipment;

			// 変数初期化
			Initialize();

			APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.StatusComponent() End" );
		}
			
		#endregion

		#region ・StartStatusCGI（重複起動防止付き）※メモリがある場合

		/// <summary>
		/// ステータス送信処理
		/// </summary>
		/// <param name="result">ログイン結果</param>
		/// <param name="shareMemName">共有メモリクラス</param>
		/// <param name="areaNo">予備</param>
		/// <param name="memMutex">共有メモリミューテックス(null:必要なし)</param>
		/// <param name="noUseUID">UIDを使用するしないのフラグ(true:使用しない、false:使用する)</param>
		public void StartStatusCgi( LogOnResult result, SharedMemoryName shareMemName, int areaNo, Mutex memMutex, Boolean noUseUID )
		{
			APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.StartStatusCgi() Start LogOnResult:"+result+", noUseUID:"+noUseUID.ToString() );

			_shareMemName = shareMemName;										//EquipmentID管理用共有メモリクラス
			_areaNo = areaNo;													//EquipmentID管理用共有メモリエリアNo(範囲：0～0xff)
			_memMutex = memMutex;												//共有メモリミューテックス

			// Cleared before the alive check, so a thread that is still running keeps looping with
			// the new settings.
			_threadStopFlag = false;
			_logonResult    = result;
			_noUseUID = noUseUID;

			// ステータス送信スレッド開始
			if( _sendStatusThread == null || !_sendStatusThread.IsAlive )
			{
				_sendStatusThread = new Thread( new ThreadStart( this.SendStatusThread ) );
				_sendStatusThread.IsBackground = true;
				_sendStatusThread.Start();
			}

			APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.StartStatusCgi() End" );
		}
			
		#endregion

		#region ・StartStatusCGI（重複起動防止付き）※メモリがない場合

		/// <summary>
		/// ステータス送信処理
		/// </summary>
		/// <param name="result">ログイン結果</param>
		public void StartStatusCgi( LogOnResult result )
		{
			APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.StartStatusCgi() Start LogOnResult:"+result );

			// The shared-memory name and area number are not reset here; they keep whatever
			// Initialize or an earlier call left.
			_memMutex        = null;					//共有メモリ排他制御不追加

			_threadStopFlag = false;					// スレッド停止フラグ初期化
			_logonResult    = result;					// ログイン結果を設定

			// ステータス送信スレッド開始
			if( _sendStatusThread == null || !_sendStatusThread.IsAlive )
			{
				_sendStatusThread = new Thread( new ThreadStart( this.SendStatusThread ) );
				_sendStatusThread.IsBackground = true;
				_sendStatusThread.Start();
			}
			APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.StartStatusCgi() End" );
		}
			
		#endregion

		#region ・StopStatusCGI（重複起動防止付き）

		/// <summary>
		/// ステータス送信処理を停止する。
		/// </summary>
		public void StopStatusCgi()
		{
			APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.StopStatusCgi() Start" );

			// ステータス送信スレッド停止指示
			_threadStopFlag = true;

			// ステータス送信スレッド終了待ち
			if( _sendStatusThread != null && _sendStatusThread.IsAlive )
			{
				APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.StopStatusCgi Join Start" );
				_sendStatusThread.Join();
				APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.StopStatusCgi Join End" );
			}

			// 初期化
			Initialize();

			APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.StopStatusCgi() End" );
		}

		#endregion

		#region ・Initialize

		/// <summary>
		/// 変数初期化
		/// </summary>
		private void Initialize()
		{
			_shareMemName   = SharedMemoryName.INVALID;
			_areaNo			= -1;
			_statusInfo		= new StatusInfoData();
			_threadStopFlag = false;					// スレッド停止フラグ初期化
			_logonResult	= LogOnResult.UNKNOWN_ERROR;// ログイン結果の初期化処理
			_sendStatusThread = null;
			_lastSendTime = DateTime.MinValue;
			_retryInterval = RETRY_INTERVAL;

			// UCSステータスCGI送信処理遅延を確認
			_firstRetryInterval = ConstantManager.Instance.GetAsInt( "SleepTimeForRetryLogin" );
			if( _firstRetryInterval < FIRST_RETRY_INTERVAL_MIN || _firstRetryInterval > FIRST_RETRY_INTERVAL_MAX )
			{
				_firstRetryInterval = FIRST_RETRY_INTERVAL_DEFAULT;
			}
		}

		#endregion

		#region ・EquipmentIDProcWaitFlgSetInfoShare：EquipmentID管理用共有メモリの備考情報にデータを設定処理

		/// <summary>
		/// EquipmentID管理用共有メモリの備考情報にデータを設定処理
		/// </summary>
		/// <param name="state">設定するデータ</param>
		private void EquipmentIDProcWaitFlgSetInfoShare(int state)
		{
			try
			{
				// Any exception is logged and passed to ExceptionManager; the same wrapper pattern
				// is used by the shared-memory helpers below.
				SharedMemoryComponent.EquipmentIDProcWaitFlgSetInfoShare(_shareMemName, _equipment.EquipmentId, state);
			}
			catch (Exception exception)
			{
				APLog.Print(Nx400Component.APP_NAME, APLog.LogLevel.D,
				            "StatusComponent.EquipmentIDProcWaitFlgSetInfoShare() ★Exception ex=" +
				            exception.ToString());
				ExceptionManager.Instance.ThrowException(exception);
			}
		}

		#endregion

		#region ・EquipmentIDProcWaitFlgCheckInfoShare：EquipmentID管理用共有メモリの備考情報確認処理

		/// <summary>
		/// EquipmentID管理用共有メモリの備考情報確認処理
		/// </summary>
		private int EquipmentIDProcWaitFlgCheckInfoShare()
		{
			// Returned as is if the read fails and ThrowException returns, which reads as "no
			// other process waiting".
			int data = EQUIPMENT_ID_NO_PROC;					// 共有メモリ設定データ
			try
			{
				data = SharedMemoryComponent.EquipmentIDProcWaitFlgCheckInfoShare(_shareMemName, _equipment.EquipmentId);
			}
			catch (Exception exception)
			{
				APLog.Print(Nx400Component.APP_NAME, APLog.LogLevel.D,
				            "StatusComponent.EquipmentIDProcWaitFlgCheckInfoShare() ★Exception ex=" +
				            exception.ToString());
				ExceptionManager.Instance.ThrowException(exception);
			}
			return data;
		}

		#endregion

		#region ・UIDClearInfoShare：EquipmentID管理用共有メモリのUID情報にNULL設定処理

		/// <summary>
		/// EquipmentID管理用共有メモリのUID情報をクリアする処理
		/// </summary>
		private void UIDClearInfoShare()
		{
			int data = 0;												// 共有メモリ設定データ
			try
			{
				// Writing 0 into the equipment's part of shared memory clears the stored login id.
				// After that, RecorderLogOnCheckWithInfoShare reports nothing found and the thread
				// takes the login branch.
				SharedMemoryComponent.EquipmentIDProcPartSet(_shareMemName, _equipment.EquipmentId, data);
			}
			catch(Exception e)
			{
				APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.RecorderLogOnCheckWithInfoShare() ★Exception ex="+e.ToString());
				ExceptionManager.Instance.ThrowException( e );
			}
		}

		#endregion

		#region ・RecorderLogOnCheckWithInfoShare

		/// <summary>
		/// ログインチェック処理：EquipmentID管理用共有メモリの内容をインスタンスに設定する。
		/// </summary>
		/// <returns>true：設定した、false：設定していない</returns>
		private Boolean RecorderLogOnCheckWithInfoShare()
		{
			int data = 0;												// 共有メモリ設定データ
			Boolean retBool = false;
			try
			{
				data = SharedMemoryComponent.EquipmentIDSearch(_shareMemName, _equipment.EquipmentId);//備考情報読出し
				// Only a positive value counts as a stored login id; zero or negative leaves
				// _equipment.UID unchanged and returns false.
				if (data > 0)
				{
					_equipment.UID = data;
					retBool = true;
				}
			}
			catch(Exception e)
			{
				APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.RecorderLogOnCheckWithInfoShare() ★Exception ex="+e.ToString());
				ExceptionManager.Instance.ThrowException( e );
			}
			return retBool;
		}

		#endregion

		#region ・WaitMutex

		/// <summary>
		/// 指定されたWaitHandleでMutexが開放されるのを待機する処理
		/// タイプアウトする設定により、例外は外に出さない。
		/// </summary>
		/// <param name="mutex">ウェイト処理を行いたいMutexのインスタンス</param>
		/// <param name="timeout">待機時間</param>
		/// <returns>true：取得成功、false：タイムアウト発生またはmutex=null</returns>
		private static bool WaitMutex(Mutex mutex,int timeout )
		{
			// Every caller passes a timeout of 0, so this is a single non-blocking try. An
			// abandoned mutex still gives ownership to the caller and counts as acquired.
			try 
			{ 
				if( mutex != null )
				{
					return mutex.WaitOne(timeout, false );
				}
			} 
				catch(AbandonedMutexException e ){APLog.Print( "Program.WaitMutex", APLog.LogLevel.D, e.ToString() ); return true;} 
			return false;
		}

		#endregion

		#region ・ReleaseMutex

		/// <summary>
		/// Mutexを解放
		/// </summary>
		private static void ReleaseMutex( Mutex mutex )
		{
			// Releasing a mutex this thread does not own throws ApplicationException, which is not
			// caught here; the thread's outer handler catches it.
			try 
			{ 
				if( mutex != null )
				{
					mutex.ReleaseMutex(); 
					return;
				}
			}
				catch(AbandonedMutexException e ){APLog.Print( "Program.ReleaseMutex", APLog.LogLevel.D, e.ToString() );}
		}

		#endregion

		#region ・UIDSetToShareMem

		/// <summary>
		/// EquipmentID管理用共有メモリのUID情報にUID情報Set処理
		/// </summary>
		/// <returns>true：正常、false：異常</returns>
		private Boolean UIDSetToShareMem()
		{
			Boolean ret = false;

			try
			{
				// Writes _equipment.UID, which the login path has just set, so other processes can
				// find it through EquipmentIDSearch.
				SharedMemoryComponent.EquipmentIDProcPartSet(_shareMemName, _equipment.EquipmentId, _equipment.UID);//装置プロセスに割り当てられた情報bit0-23に共有メモリに値を設定する
			}
			catch(Exception e)
			{
				APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.UIDSetToShareMem() ★Exception ex="+e.ToString());
				ExceptionManager.Instance.ThrowException( e );
			}
			return ret;
		}
		#endregion

		#region ・SendStatusThread

		/// <summary>
		/// ステータス送信スレッド処理
		/// </summary>
		private void SendStatusThread()
		{
			// Filled by reference from AcquireRecorderUId and copied to _equipment.Uid after a
			// successful login.
			string      newUID = null;
			// True when a failed login or status send left this process's wait flag set. The next
			// pass then skips the "other process waiting" check, because the flag is its own, and
			// keeps the turn.
			bool		retryFlg = false;

			APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() Start" );

			while(true)
			{
				try
				{
					// 強制停止要求チェック
					if( _threadStopFlag )
					{
						APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() 停止要求があった為スレッド終了" );
						break;
					}

					// ヘルスチェックNGの場合はスレッド終了
					if (_equipment.HealthCheckResult == HealthCheckStatus.BAD)
					{
						APLog.Print(Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() ヘルスチェックOK以外の為スレッド終了");
						break;
					}

					// Elapsed time is taken before the mutex wait and is compared against the send
					// interval later in the pass.
					TimeSpan ts = DateTime.Now - _lastSendTime;						// 最終送信からの経過時間

					// 他プロセスのCAMERA_RECORDING発行を防ぐため排他制御を行う
					while( true )
					{
						// Polls every 50 ms until the mutex is free. Only the stop flag ends this
						// wait, and it returns straight out of the method.
						if( WaitMutex( _memMutex, 0 ) ) { break; }

						if( _threadStopFlag )
						{
							APLog.Print( "Nd300", APLog.LogLevel.D, "StatusComponent.SendStatusThread() 停止要求があった為スレッド終了" );
							return;
						}
						Thread.Sleep(SLEEP_INTERVAL);
					}

					//EquipmentID管理用共有メモリに他プロセスで、ステータス送信処理をしていないかゲットする(リトライで自身がONのままにしたものは除く)
					if (retryFlg == false && EquipmentIDProcWaitFlgCheckInfoShare() == EQUIPMENT_ID_WAIT_PROC)
					{
						ReleaseMutex(_memMutex);

						Thread.Sleep(SLEEP_INTERVAL);
						continue;
					}
					retryFlg = false;

					//EquipmentID管理用共有メモリに待ち装置起動処理中待ち(1)にセットする
					EquipmentIDProcWaitFlgSetInfoShare(EQUIPMENT_ID_WAIT_PROC);

					//自身の機器クラスにセットされているID(UID)がセットされているかどうか
					Boolean retBool = RecorderLogOnCheckWithInfoShare();

					// The mutex is released before the slow network call; the wait flag alone
					// keeps other processes out until it is cleared.
					ReleaseMutex(_memMutex);

					//----------------------//
					//	ステータス取得処理	//
					//----------------------//
					if (retBool == false && _noUseUID == false)
					{//自身の接続情報が見つからない場合は、ログイン処理をしていないので、ログイン処理を発生させる。
						// For example, after a status failure _retryInterval is 1000 by default
						// and _lastSendTime was just set, so the retry runs about 1 s later
						// instead of 10 s later.
						if (ts.TotalMilliseconds > _retryInterval)
						{//ログインチェック失敗
							APLog.Print(Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() リトライログイン開始 noUseUID:"+_noUseUID.ToString());
							_retryInterval = RETRY_INTERVAL;

							// リトライログインチェック
							bool hostNameConvJudg = false;
							// If host name conversion fails, the login is not sent and the attempt
							// counts as START_QUESTION_NG.
							hostNameConvJudg = _equipment.ConvertHostNameToIpAddress();
							LogOnResult res;
							if (hostNameConvJudg.Equals(true))
							{
								res = RecorderLogOnCgiSender.AcquireRecorderUId
									(
										 _equipment.HostName,
										 _equipment.HttpPort,
										 _equipment.UserName,
										 _equipment.Password,
										 _equipment.ProxySetting,
										 _equipment.ProxyName,
										 _equipment.ProxyPort,
										 _equipment.SslFlag,
										 ref newUID
									);
							}
							else
							{
								APLog.Print(Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() ★ホスト名変換失敗");
								res = LogOnResult.START_QUESTION_NG;
							}
							// Updated whether or not the login succeeded, so the next retry is
							// timed from this attempt.
							_lastSendTime = DateTime.Now;

							// 強制停止要求チェック(リトライログインのCGI送信に行って停止した場合は、
							// ScreenNumによって、共有メモリのCH範囲はわからないので
							// 待ち処理中フラグのOFFのみ行い、CH情報解除はしない
							if (_threadStopFlag)
							{
								while (true)
								{
									if (WaitMutex(_memMutex, 0)) { break; }
									Thread.Sleep(SLEEP_INTERVAL);
								}
								EquipmentIDProcWaitFlgSetInfoShare(EQUIPMENT_ID_NO_PROC);
								ReleaseMutex(_memMutex);
								APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() 停止要求があった為スレッド終了" );
								break;
							}

							// ヘルスチェックNGの場合はスレッド終了
							if (_equipment.HealthCheckResult == HealthCheckStatus.BAD)
							{
								while (true)
								{
									if (WaitMutex(_memMutex, 0)) { break; }
									Thread.Sleep(SLEEP_INTERVAL);
								}
								EquipmentIDProcWaitFlgSetInfoShare(EQUIPMENT_ID_NO_PROC);
								ReleaseMutex(_memMutex);
								APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() ヘルスチェックOK以外の為スレッド終了" );
								break;
							}

							// ログインチェック結果判定
							if ((res == LogOnResult.OK) || (res == LogOnResult.SYSTEM_ADMINISTRATOR_RESIDENCE))
							{//ログインチェック成功
								APLog.Print(Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() リトライログインOK LogOnResult:" + res);

								// ログインチェックOKのイベント通知
								_equipment.FireNetworkErrorEvent(NetworkErrorStatus.CAMERA_RECORDING_CORRECT, res);

								_equipment.Uid = newUID;						//クラスに上位から払い出された値を設定する

								// Unlike the first mutex wait, this loop does not check the stop
								// flag and waits until the mutex is free.
								while (true)
								{
									if (WaitMutex(_memMutex, 0)) { break; }
									Thread.Sleep(SLEEP_INTERVAL);
								}

								UIDSetToShareMem();

								ReleaseMutex(_memMutex);
							}
							else
							{//リトライログインチェック失敗
								// Any of the four certificate codes ends the thread once this pass
								// is done.
								bool certificateError =
									res == LogOnResult.CERTIFICATE_ERROR_1 ||
									res == LogOnResult.CERTIFICATE_ERROR_2 ||
									res == LogOnResult.CERTIFICATE_ERROR_3 ||
									res == LogOnResult.CERTIFICATE_ERROR_4;
								// Events fire only on a change. For example, two START_QUESTION_NG
								// results in a row fire once. retryFlg is set only on a change;
								// when the result repeats, the flag is cleared at the end of the
								// pass.
								if (res != _logonResult)
								{
									APLog.Print(Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() リトライログインNG(前回と違う) LogOnResult:" + res);
									// ステータスCGI送信NGのイベント通知
									if (certificateError)
									{
										_equipment.FireNetworkErrorEvent(NetworkErrorStatus.CAMERA_RECORDING, res, 0, false);
									}
									else
									{
										_equipment.FireNetworkErrorEvent(NetworkErrorStatus.CAMERA_RECORDING, res);
									}

									retryFlg = true;
								}
								else 
								{
									APLog.Print(Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() リトライログインNG(前回と同じ) LogOnResult:" + res);
								}
								// The thread stops on certificate errors whether or not the result
								// changed; the stop takes effect at the top of the next pass.
								if (certificateError)
								{//スレッドを止めるエラー
									_threadStopFlag = true;
									APLog.Print(Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() 証明書エラーのためスレッド停止フラグON LogOnResult:" + res);
								}
							}

							// Kept for the change comparison on the next failed retry.
							_logonResult = res;
						}
					}
					else
					{//自身の接続情報が見つかった場合、またはUIDを使用しない場合
						// Taken when an id was found or UID is not used; the status is sent only
						// when more than 1000 ms have passed since the last send.
						if (ts.TotalMilliseconds > STATUS_INTERVAL)
						{//ステータスCGI送信タイミング
							APLog.Print(Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() ステータス取得開始 noUseUID:" + _noUseUID.ToString());

							//HttpConnectionクラスのコンストラクタ始め
							HttpConnection http = new HttpConnection(
								_equipment.HostName,
								_equipment.HttpPort,
								_equipment.ProxyName,
								_equipment.ProxyPort,
								_equipment.ProxySetting,
								_equipment.SslFlag);

							StatusInfoData recvData;
							if (_noUseUID == false) {
								recvData = StatusCgiSender.SendStatusCgi(_equipment.Uid, http, _equipment.EquipmentType.CatalogName);//ステータスCGIを送る
							}
                            else
                            {
								recvData = StatusCgiSender.SendStatusCgiNoUseUID(http, _equipment.EquipmentType.CatalogName);//ステータスCGIを送る
							}
							_lastSendTime = DateTime.Now;

							// 強制停止要求チェック
							if (_threadStopFlag)
							{
								while (true)
								{
									if (WaitMutex(_memMutex, 0)) { break; }
									Thread.Sleep(SLEEP_INTERVAL);
								}

								EquipmentIDProcWaitFlgSetInfoShare(EQUIPMENT_ID_NO_PROC);
								ReleaseMutex(_memMutex);

								APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() 停止要求があった為スレッド終了" );
								break;
							}

							// ヘルスチェックNGの場合はスレッド終了
							if (_equipment.HealthCheckResult == HealthCheckStatus.BAD)
							{
								while (true)
								{
									if (WaitMutex(_memMutex, 0)) { break; }
									Thread.Sleep(SLEEP_INTERVAL);
								}

								EquipmentIDProcWaitFlgSetInfoShare(EQUIPMENT_ID_NO_PROC);
								ReleaseMutex(_memMutex);

								APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() ヘルスチェックOK以外の為スレッド終了" );
								break;
							}

							// Failure handling runs only in UID mode. In no-UID mode a failed
							// result is still swapped into Data if it is not null.
							if (_noUseUID == false)
							{//UIDを使用する場合の処理
								if (recvData != null)
								{
									// Any other result clears the id in memory and in shared
									// memory, so the next pass goes to the login branch.
									if (recvData.StatusResultInfo == StatusResultInfo.OK)
									{//ステータス取得成功
										APLog.Print(Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() ステータス取得OK StatusResultInfo:" + recvData.StatusResultInfo);
									}
									else
									{//何かしらのステータス取得エラー
										APLog.Print(Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() ステータス取得NG StatusResultInfo:" + recvData.StatusResultInfo);

										// 現在保持しているログインシーケンス番号を消去
										_equipment.Uid = string.Empty;

										while (true)
										{
											if (WaitMutex(_memMutex, 0)) { break; }
											Thread.Sleep(SLEEP_INTERVAL);
										}

										UIDClearInfoShare();

										ReleaseMutex(_memMutex);

										if (recvData.StatusResultInfo == StatusResultInfo.CERTIFICATE_ERROR_1 ||
											recvData.StatusResultInfo == StatusResultInfo.CERTIFICATE_ERROR_2 ||
											recvData.StatusResultInfo == StatusResultInfo.CERTIFICATE_ERROR_3 ||
											recvData.StatusResultInfo == StatusResultInfo.CERTIFICATE_ERROR_4)
										{//スレッドを止めるエラー
											LogOnResult resLogOnResult;
											// Maps the certificate code to the LogOnResult member
											// with the same name. If no member matches, TryParse
											// leaves the default LogOnResult.
											Enum.TryParse(Enum.GetName(typeof(StatusResultInfo), recvData.StatusResultInfo), out resLogOnResult);

											_logonResult = resLogOnResult;
											// ステータスCGI送信NGのイベント通知(証明書エラー)
											_equipment.FireNetworkErrorEvent(NetworkErrorStatus.CAMERA_RECORDING, resLogOnResult, 0, false);

											_threadStopFlag = true;
											APLog.Print(Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() 証明書エラーのためスレッド停止フラグON StatusResultInfo:" + recvData.StatusResultInfo);
										}
										else
										{
											_logonResult = LogOnResult.START_QUESTION_NG;
											// ステータスCGI送信NGのイベント通知
											_equipment.FireNetworkErrorEvent(NetworkErrorStatus.CAMERA_RECORDING, LogOnResult.START_QUESTION_NG);
											//(別処理でログインをかけるのでログインエラーは送らない)
										}

										// Keeps the wait flag set and shortens the retry gap. With
										// the default 1000 ms, the login retry follows about 1 s
										// after this send.
										retryFlg = true;

										_retryInterval = _firstRetryInterval;
									}
								}
								else
								{//ステータス取得失敗
									// A null result is handled like a non-certificate failure: the
									// id is cleared, START_QUESTION_NG is reported and a retry is
									// arranged.
									APLog.Print(Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() ステータス取得NG StatusResultInfo:null");

									// 現在保持しているログインシーケンス番号を消去
									_equipment.Uid = string.Empty;

									while (true)
									{
										if (WaitMutex(_memMutex, 0)) { break; }
										Thread.Sleep(SLEEP_INTERVAL);
									}

									UIDClearInfoShare();

									ReleaseMutex(_memMutex);

									_logonResult = LogOnResult.START_QUESTION_NG;
									_equipment.FireNetworkErrorEvent(NetworkErrorStatus.CAMERA_RECORDING, LogOnResult.START_QUESTION_NG);

									retryFlg = true;
									_retryInterval = _firstRetryInterval;
								}
							}

							// ステータス入れ替え
							if (recvData != null)
							{
								// The lock is taken on the object being replaced, so it only
								// excludes code that locks that same instance. The Sleep value is
								// carried over from the old status into the new one.
								StatusInfoData wkData = _statusInfo;
								lock (wkData) 
								{
									recvData.Sleep = _statusInfo.Sleep;
									_statusInfo = recvData;
								}
							}
						}
					}
					// The flag is cleared at the end of the pass unless a failed attempt is
					// keeping the turn for its retry.
					if (retryFlg == false)
					{
						// 他プロセスがステータスCGIを送信可能となるようにEquipmentID管理用共有メモリの待ち処理中フラグをOFFにする
						while (true)
						{
							if (WaitMutex(_memMutex, 0)) { break; }
							Thread.Sleep(SLEEP_INTERVAL);
						}

						EquipmentIDProcWaitFlgSetInfoShare(EQUIPMENT_ID_NO_PROC);
						ReleaseMutex(_memMutex);
					}
					Thread.Sleep(SLEEP_INTERVAL);
				}
				catch( System.ObjectDisposedException )
				{
					APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "ObjectDisposedException：インスタンスは既に破棄されています。" );
				}
				catch( Exception e )
				{
					APLog.Print(Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() ★Exception ex=" + e.ToString());
					try
					{
						// Tries to release the mutex in case the exception happened while it was
						// held. ApplicationException means it was not held;
						// ObjectDisposedException ends the thread.
						ReleaseMutex( _memMutex );
					}
					catch( System.ObjectDisposedException )
					{
						APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "ObjectDisposedException：インスタンスは既に破棄されています。" );
						return;
					}
					catch( System.ApplicationException )
					{
						APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() Mutex未所有のため解放なし" );
					}
					ExceptionManager.Instance.ThrowException( e );
				}
			}

			// リトライで待ち処理中フラグをONのままにして終了する場合は、他プロセスが待ち続けないようにOFFにする
			if (retryFlg)
			{
				while (true)
				{
					if (WaitMutex(_memMutex, 0)) { break; }
					Thread.Sleep(SLEEP_INTERVAL);
				}
				EquipmentIDProcWaitFlgSetInfoShare(EQUIPMENT_ID_NO_PROC);
				ReleaseMutex(_memMutex);
			}

			APLog.Print( Nx400Component.APP_NAME, APLog.LogLevel.D, "StatusComponent.SendStatusThread() End" );
		}
			
		#endregion

		/// <summary>
		/// リソースを解放する。
		/// </summary>
		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// リソースを解放する。
		/// </summary>
		protected virtual void Dispose(
			Boolean disposing)
		{
			// Aborts the thread without waiting and without running Initialize, unlike
			// StopStatusCgi.
			if( disposing )
			{
				if( _sendStatusThread != null )
				{
					// スレッドの強制停止
					_sendStatusThread.Abort();
					_sendStatusThread = null;
				}
			}
		}
	}
}
