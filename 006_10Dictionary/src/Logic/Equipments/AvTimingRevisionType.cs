namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// AV-Timingタイプ列挙型
    /// </summary>
    public enum AvTimingRevisionType
    {
        /// <summary>
        /// 変更無し
        /// </summary>
        None = 0,
        
        /// <summary>
        /// AV-Timing ON
        /// </summary>
        On = 1,

        /// <summary>
        /// AV-Timing OFF
        /// </summary>
        Off = 2,
    }
}
