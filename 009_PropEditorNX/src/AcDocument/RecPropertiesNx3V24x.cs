namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX300 V2.4x の設定データ
    /// </summary>
    public class RecPropertiesNx3V24x : RecProperties
    {
    }
}
