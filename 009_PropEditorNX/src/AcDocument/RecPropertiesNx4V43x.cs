namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX400 V4.3x の設定データ
    /// </summary>
    public class RecPropertiesNx4V43x : RecProperties
    {
    }
}
