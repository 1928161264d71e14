/*
 * Holds the command alarm item IDs 196 to 203. These are the same numbers as the
 * ItemID.COMMAND_ALARM_ constants, so either class matches the same item.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (コマンドアラーム)
    /// </summary>
    public static class EItemID
    {
        public const int ID_CMDALM_TITLE = 196;
        public const int ID_CMDALM_ALARMMODE = 197;
        public const int ID_CMDALM_LOGWRITE = 198;
        public const int ID_CMDALM_CMDALMSETUP = 199;
        public const int ID_CMDALM_CMD = 200;
        public const int ID_CMDALM_RECCAM = 201;
        public const int ID_CMDALM_PRESETJUMP = 202;
        public const int ID_CMDALM_ALMOUT = 203;
    }
}
