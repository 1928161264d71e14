namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX200 V2.4x の設定データ
    /// </summary>
    public class RecPropertiesNx2V24x : RecProperties
    {
    }
}
