namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX200 V3.1x の設定データ
    /// </summary>
    public class RecPropertiesNx2V31x : RecProperties
    {
    }
}
