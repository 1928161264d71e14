namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX400 V2.2x の設定データ
    /// </summary>
    public class RecPropertiesNx4V22x : RecProperties
    {
    }
}
