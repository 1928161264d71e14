namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX300 V4.1x の設定データ
    /// </summary>
    public class RecPropertiesNx3V41x : RecProperties
    {
    }
}
