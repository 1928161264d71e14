namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// プロパティ番号 (表示)
    /// </summary>
    public static class DefineDisPlay
    {
        public const int MicInfForUnknown = 1190;
    }
}
