/*
 * Starts at 1, so an unset value 0 names neither target.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// 映像・制御の取得先（CameraModel.GetTarget）
    /// </summary>
    public enum GetTarget
    {
        Recorder = 1,
        DirectCamera = 2,
    }
}
