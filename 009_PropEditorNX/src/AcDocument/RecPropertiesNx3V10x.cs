namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX300 V1.0x の設定データ
    /// </summary>
    public class RecPropertiesNx3V10x : RecProperties
    {
    }
}
