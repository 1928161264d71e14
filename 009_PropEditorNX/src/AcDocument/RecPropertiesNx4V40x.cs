namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX400 V4.0x の設定データ
    /// </summary>
    public class RecPropertiesNx4V40x : RecProperties
    {
    }
}
