namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX200 V4.3x の設定データ
    /// </summary>
    public class RecPropertiesNx2V43x : RecProperties
    {
    }
}
