namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// カメラの使用モード
    /// </summary>
    public enum CameraMode
    {
        Unuse = 0,
    }
}
