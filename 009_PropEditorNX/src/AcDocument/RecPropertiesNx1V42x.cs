namespace Lorvolin.Bus.AdminConsole.AcDocument
{
    /// <summary>
    /// NX100 V4.2x の設定データ
    /// </summary>
    public class RecPropertiesNx1V42x : RecProperties
    {
    }
}
