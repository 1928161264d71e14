namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX100 V1.0x の設定データ
    /// </summary>
    public class RecPropertiesNx1V10x : RecProperties
    {
    }
}
