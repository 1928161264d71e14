namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// URL のアクセス方式
    /// </summary>
    public enum UrlAccessType
    {
        TcpAccess = 0,
        HttpProxy = 1,
    }
}
