namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX100 V4.0x の設定データ
    /// </summary>
    public class RecPropertiesNx1V40x : RecProperties
    {
    }
}
