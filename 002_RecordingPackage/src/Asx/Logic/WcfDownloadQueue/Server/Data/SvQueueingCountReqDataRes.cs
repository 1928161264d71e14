using System.Runtime.Serialization;

namespace Lorvolin.Bus.Asx.Logic.WcfDownloadQueue.Server.Data
{
    /// <summary>
    /// ダウンロードキュー登録件数要求 応答データ
    /// </summary>
    [DataContract]
    public class SvQueueingCountReqDataRes
    {
        /// <summary>
        /// 登録件数
        /// </summary>
        [DataMember]
        public int registCount;

        /// <summary>
        /// 空き件数
        /// </summary>
        [DataMember]
        public int freeCount;
    }
}
