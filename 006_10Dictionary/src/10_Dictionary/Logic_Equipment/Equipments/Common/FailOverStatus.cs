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
    }
}
