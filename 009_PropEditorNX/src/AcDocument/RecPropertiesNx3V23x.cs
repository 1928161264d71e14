namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX300 V2.3x の設定データ
    /// </summary>
    public class RecPropertiesNx3V23x : RecProperties
    {
    }
}
