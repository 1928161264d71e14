namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX300 V4.3x の設定データ
    /// </summary>
    public class RecPropertiesNx3V43x : RecProperties
    {
    }
}
