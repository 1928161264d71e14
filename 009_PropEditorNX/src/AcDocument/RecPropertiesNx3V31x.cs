namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX300 V3.1x の設定データ
    /// </summary>
    public class RecPropertiesNx3V31x : RecProperties
    {
    }
}
