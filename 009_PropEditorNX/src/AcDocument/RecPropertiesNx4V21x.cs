namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX400 V2.1x の設定データ
    /// </summary>
    public class RecPropertiesNx4V21x : RecProperties
    {
    }
}
