namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// カメラ側の音声受信／対話CGI実行結果種別
    /// </summary>
    public enum CameraAudioResult
    {
        /// <summary>
        /// 成功
        /// </summary>
        Ok = 0,

        /// <summary>
        /// 失敗
        /// </summary>
        Ng = 1,
        
        /// <summary>
        /// タイムアウト
        /// </summary>
        TimeOut = 2,

        /// <summary>
        /// 解析失敗
        /// </summary>
        AnalysisNg = 3,

        /// <summary>
        /// 証明書エラー(ノンEV)
        /// </summary>
        CertificateErr = 4,
        /// <summary>
        /// 証明書エラー(有効期限切れ)
        /// </summary>
        CertificateErrExpiredDate = 5,
        /// <summary>
        /// 証明書エラー(証明書のドメイン名と一致しない)
        /// </summary>
        CertificateErrNameMismatch = 6,
        /// <summary>
        /// HTTPS接続拒否
        /// </summary>
        HttpsConnectionRefused = 7,
        /// <summary>
        /// OK is a second name for Ok with value 0. Both compare equal, and ToString may return
        /// either name for a result of 0.
        /// </summary>
        OK = Ok,
    }
}
