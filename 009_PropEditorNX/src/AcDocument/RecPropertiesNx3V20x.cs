namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX300 V2.0x の設定データ
    /// </summary>
    public class RecPropertiesNx3V20x : RecProperties
    {
    }
}
