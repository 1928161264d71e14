namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (暗号化)
    /// </summary>
    public static class ViewDispCameraList
    {
        /// <summary>暗号化の項目ID</summary>
        public static class PROPID
        {
            public const int ENCRYPTPASS_TITLE = 2092;
            public const int ENCRYPTPASS = 2093;
            public const int ENCRYPTPASSCONFIRM = 2094;
            public const int CAMNO = 2095;
            public const int MODEL = 2096;
            public const int IPADDRESS = 2097;
            public const int COMPRESSCODEC = 2098;
            public const int DATAENCRYPTION = 2099;
            public const int DATAENCRYPTION_ENABLED = 2100;
            public const int ENCRYPT_SUPPORT = 2101;
        }
    }
}
