namespace Lorvolin.Bus.Asx.Logic.Equipments.CameraH265
{
    /// <summary>
    /// カメラの配信方式（ログオン応答 DELIVERY）
    /// </summary>
    public enum Delivery
    {
        /// <summary>マルチキャスト</summary>
        Multicast,
        /// <summary>ユニキャスト（ポート自動）</summary>
        AutoUnicast,
        /// <summary>ユニキャスト（ポート手動）</summary>
        ManualUnicast,
        /// <summary>JPEG（HTTP 配信）</summary>
        DualJpeg,
    }
}
