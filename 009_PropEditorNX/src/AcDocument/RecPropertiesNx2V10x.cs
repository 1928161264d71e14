namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX200 V1.0x の設定データ
    /// </summary>
    public class RecPropertiesNx2V10x : RecProperties
    {
    }
}
