namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 音声モード
    /// </summary>
    public enum VoiceMode
    {
        SendAudioOut = 2,
    }
}
