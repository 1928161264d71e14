namespace Lorvolin.Bus.Asx.Logic.Equipments.CameraH265
{
    /// <summary>
    /// カメラの撮像モード（ログオン応答 IMAGE_CAPTURE：Mode3 は 3M、Mode5 は 5M、Mode13 は 1.3M 撮像）
    /// </summary>
    public enum ImageCapture
    {
        Mode2,
        Mode3,
        Mode5,
        Mode13,
    }
}
