namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX400 V2.3x の設定データ
    /// </summary>
    public class RecPropertiesNx4V23x : RecProperties
    {
    }
}
