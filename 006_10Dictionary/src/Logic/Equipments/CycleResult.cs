namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 巡回結果種別
    /// </summary>
    public enum CycleResult
    {
        /// <summary>
        /// 正常に終了
        /// </summary>
        Complete = 0,

        /// <summary>
        /// CGIコールで一時停止
        /// </summary>
        Cancel,

        /// <summary>
        /// クライアントの電源が１台でもOFFで終了
        /// </summary>
        Abort,
        /// <summary>
        /// Aliases: Exit and ExitOrLastState equal Complete (0), UserCancel equals Cancel (1), and
        /// Error equals Abort (2).
        /// </summary>
        Exit = Complete, ExitOrLastState = Complete, UserCancel = Cancel, Error = Abort,
    }
}
