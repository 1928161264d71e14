namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX200 V2.2x の設定データ
    /// </summary>
    public class RecPropertiesNx2V22x : RecProperties
    {
    }
}
