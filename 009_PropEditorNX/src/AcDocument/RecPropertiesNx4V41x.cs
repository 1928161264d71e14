namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX400 V4.1x の設定データ
    /// </summary>
    public class RecPropertiesNx4V41x : RecProperties
    {
    }
}
