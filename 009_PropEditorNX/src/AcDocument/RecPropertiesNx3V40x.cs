namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX300 V4.0x の設定データ
    /// </summary>
    public class RecPropertiesNx3V40x : RecProperties
    {
    }
}
