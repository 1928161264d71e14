/*
 * Declares the item IDs as an int enum with explicit consecutive values 178 to 186, so
 * (int)ViewItemCode.CommonNoAlmIn yields 186.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (端子アラーム)
    /// </summary>
    public enum ViewItemCode
    {
        CommonTrmAlm_Title = 178,
        CommonTrmAlmAlmMode = 179,
        CommonTrmAlmLogWrite = 180,
        CommonTrmAlmSetup_Title = 181,
        CommonTrm_Title = 182,
        CommonNoCamRec = 183,
        CommonNoCamPreset = 184,
        CommonNoAlmOut = 185,
        CommonNoAlmIn = 186,
    }
}
