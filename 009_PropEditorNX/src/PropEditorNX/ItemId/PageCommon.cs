/*
 * Holds the item IDs and service values for the dynamic DNS screen.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// ダイナミックDNS 画面の定義
    /// </summary>
    public static class PageCommon
    {
        /// <summary>項目ID (ダイナミックDNS)</summary>
        public static class SettingItemNX
        {
            /// <summary>
            /// The IDs 370 to 376 are consecutive: setup, the service choice, three entries for one
            /// service and two for the other.
            /// </summary>
            public const int NW_DDNS_SETUP = 370;
            public const int NW_DDNS = 371;
            public const int NW_DDNS_VIEWNET_URL = 372;
            public const int NW_DDNS_VIEWNET_LINK = 373;
            public const int NW_DDNS_VIEWNET_INTERVAL = 374;
            public const int NW_DDNS_DYNDNS_DOMAIN = 375;
            public const int NW_DDNS_DYNDNS_INTERVAL = 376;
        }

        /// <summary>ダイナミックDNS サービスの設定値</summary>
        public static class NW_DDNS_VALUES
        {
            /// <summary>
            /// 1 and 2 select the service. No other service value, including 0, is named here.
            /// </summary>
            public const int XDNS_VALUE = 2;
            public const int VIEWNET_VALUE = 1;
        }
    }
}
