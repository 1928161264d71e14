namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX200 V4.1x の設定データ
    /// </summary>
    public class RecPropertiesNx2V41x : RecProperties
    {
    }
}
