namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// FindRecSeqInfoCommon（インタフェースの引数・戻り値としてのみ使われる。実装クラスは無い）
    /// </summary>
    public class FindRecSeqInfoCommon
    {
    }
}
