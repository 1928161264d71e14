namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (セキュリティ)
    /// </summary>
    public static class NetworkExtensionSecurity
    {
        public const int Header_BetweenSecurity = 2102;
        public const int HTTP_Connection = 2103;
        public const int Https_TcpPort = 2104;
        public const int TLS1_1 = 2105;
        public const int TLS1_2 = 2106;
        public const int TLS1_3 = 2107;
    }
}
