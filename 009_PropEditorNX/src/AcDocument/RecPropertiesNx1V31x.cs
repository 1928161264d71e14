namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX100 V3.1x の設定データ
    /// </summary>
    public class RecPropertiesNx1V31x : RecProperties
    {
    }
}
