namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX200 V2.0x の設定データ
    /// </summary>
    public class RecPropertiesNx2V20x : RecProperties
    {
    }
}
