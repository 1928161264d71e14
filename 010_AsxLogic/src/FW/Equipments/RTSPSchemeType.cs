namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// RTSP スキーム
    /// </summary>
    public enum RTSPSchemeType
    {
        Rtsp = 0,
        Https = 1,
    }
}
