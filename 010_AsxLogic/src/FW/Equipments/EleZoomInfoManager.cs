/*
 * Holds the electronic-zoom interpolation enum, in which only nearest-neighbour, value 0, is
 * defined.
 */
namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 電子ズーム情報
    /// </summary>
    public static class EleZoomInfoManager
    {
        /// <summary>電子ズームの補間方式（ActiveX InterpolationMode）</summary>
        public enum EleZoomValue
        {
            NearestNeighbor = 0,
        }
    }
}
