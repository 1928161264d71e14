namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX200 V1.1x の設定データ
    /// </summary>
    public class RecPropertiesNx2V11x : RecProperties
    {
    }
}
