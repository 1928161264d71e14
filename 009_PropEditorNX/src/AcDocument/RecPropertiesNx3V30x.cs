namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX300 V3.0x の設定データ
    /// </summary>
    public class RecPropertiesNx3V30x : RecProperties
    {
    }
}
