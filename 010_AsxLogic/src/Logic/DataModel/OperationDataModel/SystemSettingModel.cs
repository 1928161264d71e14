using System;

namespace Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel
{
    /// <summary>
    /// システム設定（ASM300 DB の T_MSYSTEMSETTING）
    /// </summary>
    [Serializable]
    public class SystemSettingModel
    {
        /// <summary>FTP のアクティブモード</summary>
        public bool FtpMode { get; set; }
        /// <summary>HTTP プロキシアドレス</summary>
        public string HttpProxyAddress { get; set; }
        /// <summary>HTTP プロキシポート番号</summary>
        public int HttpProxyPortNo { get; set; }
    }
}
