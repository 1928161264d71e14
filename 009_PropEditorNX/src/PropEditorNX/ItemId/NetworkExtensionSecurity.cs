/*
 * Holds the item IDs for security, which run 512 to 517 in order: one header, then the HTTP, HTTPS
 * port and TLS version items.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (セキュリティ)
    /// </summary>
    public static class NetworkExtensionSecurity
    {
        public const int Header_BetweenSecurity = 512;
        public const int HTTP_Connection = 513;
        public const int Https_TcpPort = 514;
        public const int TLS1_1 = 515;
        public const int TLS1_2 = 516;
        public const int TLS1_3 = 517;
    }
}
