namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// SSL エラーを無視するか（ActiveX IgnoreSSLError）
    /// </summary>
    public enum IgnoreSSLErrorType
    {
        NotIgnore = 0,
        Ignore = 1,
    }
}
