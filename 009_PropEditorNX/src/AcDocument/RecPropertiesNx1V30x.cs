namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX100 V3.0x の設定データ
    /// </summary>
    public class RecPropertiesNx1V30x : RecProperties
    {
    }
}
