namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 自動追尾設定タイプ列挙型
    /// </summary>
    public enum AutoTrackingType
    {
        /// <summary>
        /// 変更無し
        /// </summary>
        None = 0,
        
        /// <summary>
        /// 自動追尾On
        /// </summary>
        On = 1,

        /// <summary>
        /// 自動追尾Off
        /// </summary>
        Off = 2,
    }
}
