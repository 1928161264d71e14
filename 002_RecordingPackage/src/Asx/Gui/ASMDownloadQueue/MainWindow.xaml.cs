/*
 * Hosts the download-queue content in a scalable window and answers notifications that arrive over
 * WCF. Window_Loaded stores the queue limit in the shared DownloadQueueModel singleton, then
 * creates the WCF controller, passing it this window and WcfURL. The Sv* methods receive count
 * queries, download information, display size changes and a close request. Count queries and
 * resizing run on the UI thread through Dispatcher.Invoke. A close, whether by the user or through
 * SvCloseNtyEvent, notifies the controller, closes it and cancels the queue.
 */
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.Gui.ASM300AP.Properties;
using Lorvolin.Bus.Asx.Logic.WcfDownloadQueue.Server;
using Lorvolin.Bus.Asx.Logic.WcfDownloadQueue.Server.Data;
using System;
using System.ComponentModel;
using System.Reflection;
using System.ServiceModel;
using System.Windows;
using System.Windows.Media;

namespace Lorvolin.Bus.Asx.Gui.ASMDownloadQueue
{
    public partial class MainWindow : MahApps.Metro.Controls.MetroWindow
    {
        /// <summary>
        /// 開発時用のWindowサイズ
        /// </summary>
        private const int WINDOW_WIDTH = 530;
        /// <summary>
        /// 開発時用のWindowサイズ
        /// </summary>
        private const int WINDOW_HEIGHT = 620;
        /// <summary>
        /// 受信先URL
        /// </summary>
        public string WcfURL { get; private set; }

        /// <summary>
        /// コンテンツサイズ（0-100）
        /// </summary>
        public int DispSize { get; private set; }

        /// <summary>
        /// WCFコントローラにアクセスするIF
        /// </summary>
        private DownloadQueueServerWcfCtrl _wcfCtrl = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainWindow(string url, int size)
        {
            InitializeComponent();
            DLContent.ExitBrn.Click += ExitBrn_Click;

            WcfURL = url;
            DispSize = size;
            // size is a percentage, and casting before dividing keeps the fraction. For example,
            // 150 gives 1.5 and a 795 by 930 window, whereas integer division would give 1.
            double dblSize = (double)size / 100;
            AdjustWindowScale(dblSize);
        }

        #region WCF -> ASM通知受信API
        /// <summary>
        /// ダウンロードキュー登録件数要求
        /// </summary>
        public SvQueueingCountReqDataRes SvQueueingCountReqEvent()
        {
            APLog.Print("WCF_DownloadQueue", APLog.LogLevel.DEBUG, string.Format("{0}.{1}()", MethodBase.GetCurrentMethod().ReflectedType.Name, MethodBase.GetCurrentMethod().Name));

            //処理結果を取得して返す
            var _res = this.Dispatcher.Invoke(() =>
            {
                //登録件数を取得
                int regCnt = DownloadQueueModel.Instance.QueueingNum;
                //最大登録件数を取得
                int maxCnt = DownloadQueueModel.Instance.QueueingMax;
                //登録結果を返す
                SvQueueingCountReqDataRes result = new SvQueueingCountReqDataRes
                {
                    registCount = regCnt,
                    freeCount = maxCnt - regCnt
                };
                return result;
            });

            return _res;
        }

        /// <summary>
        /// ダウンロード情報通知
        /// </summary>
        public void SvDownloadInformationNtyEvent(SvDownloadInformationNtyData data)
        {
            APLog.Print("WCF_DownloadQueue", APLog.LogLevel.DEBUG, string.Format("{0}.{1}()", MethodBase.GetCurrentMethod().ReflectedType.Name, MethodBase.GetCurrentMethod().Name));

            // fileType 1 maps to MP4 and any other value to EFP. downloadType -1 maps to NONE, 0
            // to DOWNLOAD and any other value to BACKUP.
            var di = new DownloadInformationModel(
                data.equipmentID,
                data.dirPath,
                data.saveFileName,
                data.downloadFileName,
                (data.fileType == 1 ? DownloadInformationModel.FileTypes.MP4 : DownloadInformationModel.FileTypes.EFP),
                data.viewerFlg,
                data.audioFlg,
                data.reservedSDFlg,
                data.recorderName,
                data.cameraName,
                data.downloadList,
                data.uid,
                data.channel,
                data.nameChanged,
                data.cameraCH,
                (data.downloadType == -1 ? DownloadInformationModel.DownloadType.NONE : (data.downloadType == 0 ? DownloadInformationModel.DownloadType.DOWNLOAD : DownloadInformationModel.DownloadType.BACKUP))
                );

            // Unlike the count and resize handlers, this one does not go through the Dispatcher;
            // the window itself is handed to the model.
            DownloadQueueModel.Instance.DownloadInfoCheck(di, this);

        }

        /// <summary>
        /// MainWindowのサイズを変更
        /// </summary>
        public void SvDisplaySizeNtyEvent(int size)
        {
            APLog.Print("WCF_DownloadQueue", APLog.LogLevel.DEBUG, string.Format("{0}.{1}()", MethodBase.GetCurrentMethod().ReflectedType.Name, MethodBase.GetCurrentMethod().Name));
            // The lambda ignores its argument and uses the captured size, which holds the same
            // value.
            this.Dispatcher.Invoke(new Action<int>((arg1) =>
            {
                double dblSize = (double)size / 100;
                AdjustWindowScale(dblSize);
            }), size);
        }

        /// <summary>
        /// プロセスクローズ
        /// </summary>
        public void SvCloseNtyEvent()
        {
            //Windowのイベントを解除
            APLog.Print("WCF_DownloadQueue", APLog.LogLevel.DEBUG, string.Format("{0}.{1}()", MethodBase.GetCurrentMethod().ReflectedType.Name, MethodBase.GetCurrentMethod().Name));
            // Detaching Window_Closing lets the Close below go ahead without the confirmation
            // prompt, since this close comes from a notification rather than the user.
            this.Closing -= Window_Closing;
            if (_wcfCtrl != null)
            {
                _wcfCtrl.ClExitNty();
                _wcfCtrl.Close();
            }
            //ダウンロードキューの処理のキャンセル
            DownloadQueueModel.Instance.ChangeToCancel(null);
            this.Close();
        }
        #endregion
        #region 画面制御

        private void AdjustWindowScale(double scale)
        {
            // The minimums are scaled as well, so the window cannot be shrunk below the scaled
            // base size. LayoutTransform makes the content be measured and arranged at the new
            // scale.
            this.MinWidth = WINDOW_WIDTH * scale;
            this.MinHeight = WINDOW_HEIGHT * scale;

            this.Width = WINDOW_WIDTH * scale;
            this.Height = WINDOW_HEIGHT * scale;
            DLContent.LayoutTransform = new ScaleTransform(scale, scale);
        }

        /// <summary>
        /// Windowロード
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The model's current QueueingMax is the fallback if the MaxDownloadQueue constant
            // cannot be read as an int; the finally block stores whichever value results.
            int max = DownloadQueueModel.Instance.QueueingMax;
            try
            {
                max = FW.Common.ConstantManager.Instance.GetAsInt("MaxDownloadQueue");
            }
            catch (Exception ex)
            {
                APLog.Print("ASMDownloadQueue", APLog.LogLevel.ERROR, string.Format("{0}.{1}(): 定数取得失敗 ex={2}"
                 , MethodBase.GetCurrentMethod().ReflectedType.Name
                 , MethodBase.GetCurrentMethod().Name, ex.ToString()));
            }
            finally
            {
                DownloadQueueModel.Instance.QueueingMax = max;
            }
             // The controller is created only after QueueingMax has been stored.
             _wcfCtrl = new DownloadQueueServerWcfCtrl(this, WcfURL);
        }

        /// <summary>
        /// Windowクローズ
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            MainWindow window = sender as MainWindow;
            // The prompt appears only while the window is active. An inactive window closes
            // without the prompt and without notifying or cancelling here.
            if (window.IsActive)
            {
                if (MessageBox.Show(MainAPResource.DL_MSG_MESSAGE_0001
                                    , MainAPResource.DL_MSG_TITLE_0001
                                    , MessageBoxButton.OKCancel
                                    , MessageBoxImage.Question) == MessageBoxResult.OK)
                {
                    if (_wcfCtrl != null)
                    {
                        _wcfCtrl.ClExitNty();
                        _wcfCtrl.Close();
                    }
                    //ダウンロードキューの処理のキャンセル
                    DownloadQueueModel.Instance.ChangeToCancel(null);
                }
                else
                {
                    // Choosing Cancel in the prompt keeps the window open, with nothing notified
                    // or cancelled.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 画面制御 終了ボタン
        /// </summary>
        private void ExitBrn_Click(object sender, RoutedEventArgs e)
        {
            // Close raises Closing, so an attached Window_Closing prompt still applies.
            this.Close();
        }



        #endregion
    }
}
