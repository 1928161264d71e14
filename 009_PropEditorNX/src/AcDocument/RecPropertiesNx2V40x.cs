namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX200 V4.0x の設定データ
    /// </summary>
    public class RecPropertiesNx2V40x : RecProperties
    {
    }
}
