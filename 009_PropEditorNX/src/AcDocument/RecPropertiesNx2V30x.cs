namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX200 V3.0x の設定データ
    /// </summary>
    public class RecPropertiesNx2V30x : RecProperties
    {
    }
}
