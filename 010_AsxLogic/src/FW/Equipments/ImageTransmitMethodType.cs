namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 映像伝送方式（ActiveX TransMethod）
    /// </summary>
    public enum ImageTransmitMethodType
    {
        Tcp = 0,
    }
}
