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
        /// <summary>タイムラインパネルを表示する</summary>
        public bool TimelinePannelDisp { get; set; }
        /// <summary>ローカルのタイムラインサーバ（タイムラインサービス）を使う</summary>
        public bool LocalTLServerEnable { get; set; }
        /// <summary>タイムラインの保存期間（日）</summary>
        public int LocalTLServerRetentionPeriod { get; set; }
        /// <summary>https: サーバ証明書を確認する</summary>
        public bool SecureCertificateConfirmation { get; set; }
        /// <summary>https: 証明書の有効期限を確認する</summary>
        public bool SecureExpirationDateConfirmation { get; set; }
        /// <summary>https: ホスト名（FQDN）を確認する</summary>
        public bool SecureFqdnConfirmation { get; set; }
        /// <summary>https: IP アドレス接続でもホスト名を確認する</summary>
        public bool SecureIpExclusionConfirmation { get; set; }
    }
}
