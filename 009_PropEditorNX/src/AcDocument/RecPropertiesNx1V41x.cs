namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX100 V4.1x の設定データ
    /// </summary>
    public class RecPropertiesNx1V41x : RecProperties
    {
    }
}
