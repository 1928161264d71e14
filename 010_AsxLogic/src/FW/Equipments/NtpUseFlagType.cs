namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// NTP の使用
    /// </summary>
    public enum NtpUseFlagType
    {
        UnUse = 0,
    }
}
