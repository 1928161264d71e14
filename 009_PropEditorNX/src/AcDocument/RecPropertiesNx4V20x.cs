namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX400 V2.0x の設定データ
    /// </summary>
    public class RecPropertiesNx4V20x : RecProperties
    {
    }
}
