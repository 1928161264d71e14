namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// ログオン契機
    /// </summary>
    public enum LogOnCondition
    {
        /// <summary>通常</summary>
        Normal = 0,
        /// <summary>フェールオーバー</summary>
        FailOver = 1,
        /// <summary>コマンド送信</summary>
        CommandSend = 2,
    }
}
