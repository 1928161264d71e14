namespace Lorvolin.Bus.Asx.FW.CgiLib
{
    /// <summary>
    /// AI プライバシーガードの種別
    /// </summary>
    public enum AiPrivacyGuardFlag : short
    {
        None = 0,
        AI = 1,
        AIPG = 2,
    }
}
