namespace Lorvolin.Bus.Asx.FW.CgiLib
{
    /// <summary>
    /// 再生モード
    /// </summary>
    public enum PlayMode
    {
        /// <summary>無効</summary>
        PlayModeInvalid = -1,
    }
}
