using Lorvolin.Bus.Asx.Logic.WcfDownloadQueue.Server.Data;
using System.ServiceModel;

namespace Lorvolin.Bus.Asx.Logic.WcfDownloadQueue.Server
{
    /// <summary>
    /// ASM300AP → ダウンロードキュー 通知IF
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IDownloadQueueClientCallback))]
    public interface IDownloadQueueServer
    {
        /// <summary>
        /// ダウンロードキュー登録件数要求
        /// </summary>
        [OperationContract]
        SvQueueingCountReqDataRes SvQueueingCountReq();

        /// <summary>
        /// ダウンロード情報通知
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void SvDownloadInformationNty(SvDownloadInformationNtyData data);

        /// <summary>
        /// 表示サイズ通知（0-100）
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void SvDisplaySizeNty(int size);

        /// <summary>
        /// プロセスクローズ通知
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void SvCloseNty();
    }
}
