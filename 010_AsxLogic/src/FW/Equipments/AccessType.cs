namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 映像取得のアクセス方式（ActiveX AccessType）
    /// </summary>
    public enum AccessType
    {
        Direct = 0,
        ByProxy = 1,
    }
}
