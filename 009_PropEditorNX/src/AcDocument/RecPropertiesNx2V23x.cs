namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX200 V2.3x の設定データ
    /// </summary>
    public class RecPropertiesNx2V23x : RecProperties
    {
    }
}
