using System.ServiceModel;

namespace Lorvolin.Bus.Asx.Logic.WcfDownloadQueue.Server
{
    /// <summary>
    /// ダウンロードキュー → ASM300AP 通知IF（コールバック）
    /// </summary>
    public interface IDownloadQueueClientCallback
    {
        /// <summary>
        /// ダウンロードキュー終了通知
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void ClExitNty();
    }
}
