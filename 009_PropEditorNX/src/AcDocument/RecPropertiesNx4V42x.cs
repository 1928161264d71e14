namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX400 V4.2x の設定データ
    /// </summary>
    public class RecPropertiesNx4V42x : RecProperties
    {
    }
}
