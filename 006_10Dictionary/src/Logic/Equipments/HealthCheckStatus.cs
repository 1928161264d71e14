namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// ヘルスチェック状態
    /// </summary>
    public enum HealthCheckStatus
    {
        /// <summary>
        /// 存在しない
        /// </summary>
        NoOperation,

        /// <summary>
        /// 状態正常
        /// </summary>
        Ok,

        /// <summary>
        /// 状態異常
        /// </summary>
        NG,

        /// <summary>
        /// DBの更新失敗
        /// </summary>
        DBUpdateErr,
        /// <summary>
        /// 証明書エラー(ノンEV)
        /// </summary>
        CertificateErr,
        /// <summary>
        /// 証明書エラー(有効期限切れ)
        /// </summary>
        CertificateErrExpiredDate,
        /// <summary>
        /// 証明書エラー(証明書のドメイン名と一致しない)
        /// </summary>
        CertificateErrNameMismatch,
        /// <summary>
        /// HTTPS接続拒否
        /// </summary>
        HttpsConnectionRefused,
        /// <summary>
        /// 証明書有効期限切れまでの日数
        /// </summary>
        UntilCertificateExpirationDate,
        /// <summary>
        /// The members above take implicit values 0 to 8 in order, so inserting one shifts every
        /// later value. The aliases reuse 1 and 2, and the explicit codes start at 20, which leaves
        /// 9 to 19 unassigned.
        /// </summary>
        OK = Ok, Normal = Ok, Error = NG, BAD = NG, AssignmentCertificationError = 20, AssignmentPermissionError = 21, HttpsSettingError = 22, Inactive = 23, NetworkDisable = 24, NotSupportCgi = 25, UnExec = 26, UnNormalBooting = 27,
    }
}
