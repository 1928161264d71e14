namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX300 V4.2x の設定データ
    /// </summary>
    public class RecPropertiesNx3V42x : RecProperties
    {
    }
}
