namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX200 V4.2x の設定データ
    /// </summary>
    public class RecPropertiesNx2V42x : RecProperties
    {
    }
}
