namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 音声モードタイプ列挙型
    /// </summary>
    public enum AudioMode
    {
        /// <summary>
        /// 音声なし
        /// </summary>
        Off,

        /// <summary>
        /// カメラ側の音声を受信
        /// </summary>
        In,

        /// <summary>
        /// 呼び出し(カメラへ音声を送信)
        /// </summary>
        Out,

        /// <summary>
        /// 両方向通話
        /// </summary>
        Inout,

        ///<summary>
        ///対話
        /// </summary>
        Interactive,
        /// <summary>
        /// Each alias takes the value of the member named, so BEEP_OUT equals In and MIC_OFF equals
        /// Out.
        /// </summary>
        NOT_USED = Off, MIC_OFF = Out, BEEP_OUT = In, BEEP_OUT_CALL = Inout, BEEP_OUT_CALL_ONLY = Interactive,
    }
}
