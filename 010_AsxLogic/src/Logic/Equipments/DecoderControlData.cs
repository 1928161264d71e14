namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// DecoderControlData（インタフェースの引数・戻り値としてのみ使われる。実装クラスは無い）
    /// </summary>
    public class DecoderControlData
    {
    }
}
