/*
 * Holds the item IDs for SD memory backup. 2029 to 2034 has no 2033, and SD_BACKUP_TITLE is 260,
 * which EnumPropEditorNX.VehicleOperationIDList also uses.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (SDメモリーバックアップ)
    /// </summary>
    public static class EM_ITEM_ID
    {
        public const int SD_BACKUP_REC_CAM_NO_TITLE = 2029;
        public const int SD_BACKUP_REC_CAM_SET_TITLE = 2030;
        public const int SD_BACKUP_REC_CAM_TYPE_TITLE = 2031;
        public const int SD_BACKUP_REC_CAM_SET_COMP_LST = 2032;
        public const int SD_BACKUP_TITLE = 260;
        public const int SD_BACKUP_LIST = 2034;
    }
}
