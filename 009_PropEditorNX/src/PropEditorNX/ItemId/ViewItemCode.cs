namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// 項目ID (端子アラーム)
    /// </summary>
    public enum ViewItemCode
    {
        CommonTrmAlm_Title = 2062,
        CommonTrmAlmAlmMode = 2063,
        CommonTrmAlmLogWrite = 2064,
        CommonTrmAlmSetup_Title = 2065,
        CommonTrm_Title = 2066,
        CommonNoCamRec = 2067,
        CommonNoCamPreset = 2068,
        CommonNoAlmOut = 2069,
        CommonNoAlmIn = 2070,
    }
}
