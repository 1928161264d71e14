namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX400 V2.4x の設定データ
    /// </summary>
    public class RecPropertiesNx4V24x : RecProperties
    {
    }
}
