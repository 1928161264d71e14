namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// 仕向け
    /// </summary>
    public enum CountryDestinationTypes
    {
        /// <summary>日本 (J)</summary>
        Japan = 0,
        /// <summary>北米・パシフィック (P)</summary>
        Pacific,
        /// <summary>グローバル (G)</summary>
        Global,
        /// <summary>中国 (CH)</summary>
        China,
        /// <summary>その他アジア</summary>
        REST_OF_ASIA,
        /// <summary>国内</summary>
        Domestic,
        /// <summary>海外</summary>
        Overseas,
        /// <summary>アジア</summary>
        Asia,
        /// <summary>代理店 (海外)</summary>
        AgencyOS,
        /// <summary>XDNS 対応仕向け</summary>
        XDNS,
    }
}
