namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX100 V4.3x の設定データ
    /// </summary>
    public class RecPropertiesNx1V43x : RecProperties
    {
    }
}
