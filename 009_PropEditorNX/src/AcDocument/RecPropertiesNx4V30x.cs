namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX400 V3.0x の設定データ
    /// </summary>
    public class RecPropertiesNx4V30x : RecProperties
    {
    }
}
