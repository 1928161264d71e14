namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX400 V3.1x の設定データ
    /// </summary>
    public class RecPropertiesNx4V31x : RecProperties
    {
    }
}
