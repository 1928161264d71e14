namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX100 V1.1x の設定データ
    /// </summary>
    public class RecPropertiesNx1V11x : RecProperties
    {
    }
}
