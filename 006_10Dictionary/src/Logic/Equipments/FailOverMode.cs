namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 冗長化使用種別
    /// </summary>
    public enum FailOverMode
    {
        /// <summary>
        /// 冗長化機能を使用しない
        /// </summary>
        Off = 0,

        /// <summary>
        /// 冗長化機能を使用する
        /// </summary>
        On = 1,
        /// <summary>
        /// Upper-case aliases share 1 and 0 with On and Off. A switch can use only one spelling of
        /// each value as a case label.
        /// </summary>
        ON = On, OFF = Off,
    }
}
