/*
 * Gives the on and off codes for fitting images to controls.
 */
namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 画像をコントロールに合わせるか
    /// </summary>
    public enum ImageFitToControlType
    {
        ImageFitDisable = 0,
        ImageFit = 1,
    }
}
