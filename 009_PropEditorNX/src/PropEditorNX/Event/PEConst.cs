namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// セキュリティ画面の定数
    /// </summary>
    public static class PEConst
    {
        /// <summary>ポート番号チェックのイベントID</summary>
        public const int FORMAT_CHK = (int)PropEditorNX_EventID.PageExtensionSecurityView_CheckPortNo;
    }
}
