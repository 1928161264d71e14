/*
 * Holds the recording camera preset values. ProtectCamera (-1) and NoSel (0) are the only values
 * named here.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 画面の設定値
    /// </summary>
    public static class PEDefineVal
    {
        /// <summary>録画カメラのプリセット</summary>
        public static class RecCamPreset
        {
            public const int ProtectCamera = -1;
            public const int NoSel = 0;
        }
    }
}
