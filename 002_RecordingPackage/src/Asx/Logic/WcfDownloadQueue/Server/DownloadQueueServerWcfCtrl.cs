/*
 * Hosts a single WCF service object on a named pipe and passes each incoming call on to the main
 * window. Every incoming call first records the caller's callback channel, so ClExitNty later
 * reaches the client that called last. Before any call arrives there is no callback, and ClExitNty
 * does nothing. The host opens in the constructor and stays open until Close.
 */
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.Gui.ASMDownloadQueue;
using Lorvolin.Bus.Asx.Logic.WcfDownloadQueue.Server.Data;
using System;
using System.Reflection;
using System.ServiceModel;

namespace Lorvolin.Bus.Asx.Logic.WcfDownloadQueue.Server
{
    /// <summary>
    /// ダウンロードキュー WCFサーバ制御
    /// 受信した通知をMainWindowへ渡し、終了をASM300APへコールバックで通知する
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class DownloadQueueServerWcfCtrl : IDownloadQueueServer
    {
        /// <summary>
        /// 通知先ウィンドウ
        /// </summary>
        private MainWindow _window;

        /// <summary>
        /// サービスホスト
        /// </summary>
        private ServiceHost _host;

        /// <summary>
        /// ASM300APへのコールバック（最後に通知を受けたクライアント）
        /// </summary>
        private IDownloadQueueClientCallback _callback;

        /// <summary>
        /// コンストラクタ（受信開始）
        /// </summary>
        /// <param name="window">通知先ウィンドウ</param>
        /// <param name="url">受信先URL（net.pipe://～）</param>
        public DownloadQueueServerWcfCtrl(MainWindow window, string url)
        {
            _window = window;
            // Passing this object to ServiceHost needs the Single instance-context mode set on the
            // class.
            _host = new ServiceHost(this);
            _host.AddServiceEndpoint(typeof(IDownloadQueueServer),
                new NetNamedPipeBinding(NetNamedPipeSecurityMode.None), url);
            // _window is set before Open because calls can arrive as soon as the host is
            // listening.
            _host.Open();
        }

        #region ASM300AP → ダウンロードキュー

        public SvQueueingCountReqDataRes SvQueueingCountReq()
        {
            // The callback is taken before the window handles the call, so it is kept even if the
            // handler throws.
            SetCallback();
            // The window's reply is sent back to the calling client as the call's result.
            return _window.SvQueueingCountReqEvent();
        }

        public void SvDownloadInformationNty(SvDownloadInformationNtyData data)
        {
            SetCallback();
            _window.SvDownloadInformationNtyEvent(data);
        }

        public void SvDisplaySizeNty(int size)
        {
            SetCallback();
            _window.SvDisplaySizeNtyEvent(size);
        }

        public void SvCloseNty()
        {
            SetCallback();
            _window.SvCloseNtyEvent();
        }

        #endregion

        /// <summary>
        /// ダウンロードキュー終了通知（ASM300APへ）
        /// </summary>
        public void ClExitNty()
        {
            // No client has called in yet, so there is nobody to notify.
            if (_callback == null)
            {
                return;
            }
            try
            {
                // If the client has already closed its pipe, this throws; the error is logged and
                // not passed on.
                _callback.ClExitNty();
            }
            catch (Exception ex)
            {
                // ASM300APが先に終了している場合
                APLog.Print("WCF_DownloadQueue", APLog.LogLevel.ERROR, string.Format("{0}.{1}(): ex={2}",
                    MethodBase.GetCurrentMethod().ReflectedType.Name, MethodBase.GetCurrentMethod().Name, ex.ToString()));
            }
        }

        /// <summary>
        /// 受信終了
        /// SvCloseNty の処理中からも呼ばれるため、処理中の呼出しを待たずに閉じる
        /// </summary>
        public void Close()
        {
            _host.Abort();
        }

        /// <summary>
        /// 通知元クライアントのコールバックを保持
        /// </summary>
        private void SetCallback()
        {
            // OperationContext.Current exists only while a service call is running, so this works
            // only from inside the service methods above.
            _callback = OperationContext.Current.GetCallbackChannel<IDownloadQueueClientCallback>();
        }
    }
}
