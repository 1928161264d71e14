namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX300 V2.2x の設定データ
    /// </summary>
    public class RecPropertiesNx3V22x : RecProperties
    {
    }
}
