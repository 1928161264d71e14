namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// HiPoePTZカメラ4ストリーム制御種別
    /// </summary>
    public enum FourStreamModeType
    {
        /// <summary>
        /// 変更無し
        /// </summary>
        None = 0,

        /// <summary>
        /// 4ストリーム制御ON
        /// </summary>
        On = 1,

        /// <summary>
        /// 4ストリーム制御OFF
        /// </summary>
        Off = 2,
    }
}
