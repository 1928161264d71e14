/*
 * Nests the encryption and camera-list item IDs in a PROPID class inside ViewDispCameraList, so
 * they are written as ViewDispCameraList.PROPID.NAME.
 */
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
            /// <summary>
            /// The values run from 525 to 534 with no gaps, one per constant, in declaration order.
            /// </summary>
            public const int ENCRYPTPASS_TITLE = 525;
            public const int ENCRYPTPASS = 526;
            public const int ENCRYPTPASSCONFIRM = 527;
            public const int CAMNO = 528;
            public const int MODEL = 529;
            public const int IPADDRESS = 530;
            public const int COMPRESSCODEC = 531;
            public const int DATAENCRYPTION = 532;
            public const int DATAENCRYPTION_ENABLED = 533;
            public const int ENCRYPT_SUPPORT = 534;
        }
    }
}
