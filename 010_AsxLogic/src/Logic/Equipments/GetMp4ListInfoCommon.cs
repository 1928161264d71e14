namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// GetMp4ListInfoCommon（インタフェースの引数・戻り値としてのみ使われる。実装クラスは無い）
    /// </summary>
    public class GetMp4ListInfoCommon
    {
    }
}
