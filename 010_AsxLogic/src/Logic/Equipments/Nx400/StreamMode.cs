/*
 * Defines camera stream modes; FourStream, the only member, has value 4.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// カメラのストリームモード
    /// </summary>
    public enum StreamMode
    {
        FourStream = 4,
    }
}
