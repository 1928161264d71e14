namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 冗長化機能の状態
    /// </summary>
    public enum FailOverStatus
    {
        /// <summary>
        /// 冗長化機能でアクセスできない状態
        /// </summary>
        NoOperation = 0,

        /// <summary>
        /// 冗長化機能に対応していない
        /// </summary>
        NotSupport = 1,

        /// <summary>
        /// 冗長化機能を使用しない
        /// </summary>
        Off = 2,

        /// <summary>
        /// 機器はスレーブで稼動している
        /// </summary>
        Slave = 3,

        /// <summary>
        /// 機器はマスターで稼動している
        /// </summary>
        Master = 4,
        /// <summary>
        /// OFF, ON_STANDBY and ON_ACTIVE reuse 2, 3 and 4. Only NOT_ACTIVE to
        /// FAILOVER_STATUS_DESTINATION (5 to 8) are new values, so 0 to 8 are all taken.
        /// </summary>
        OFF = Off, ON_STANDBY = Slave, ON_ACTIVE = Master, NOT_ACTIVE = 5, ON_WAIT = 6, FAILOVER_INTERRUPTION = 7, FAILOVER_STATUS_DESTINATION = 8,
    }
}
