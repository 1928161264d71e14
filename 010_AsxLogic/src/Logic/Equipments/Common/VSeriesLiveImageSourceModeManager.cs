/*
 * Answers, through one shared instance, whether a display catalog name belongs to the V series by
 * consulting the camera capability table.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// V シリーズカメラ（ライブ画像ソースモードを持ち、逆光補正値を CGI 値のまま受ける機種）の判定
    /// </summary>
    /// <remarks>
    /// 機種は機能対応表（CameraCapability.txt）の機能 "VSeries" で表す。
    /// </remarks>
    public class VSeriesLiveImageSourceModeManager
    {
        private static readonly VSeriesLiveImageSourceModeManager _instance = new VSeriesLiveImageSourceModeManager();

        /// <summary>インスタンス</summary>
        public static VSeriesLiveImageSourceModeManager Instance
        {
            get { return _instance; }
        }

        /// <summary>V シリーズの機種か</summary>
        public bool ContainsVSeries(string dispCatalogName)
        {
            // The answer comes entirely from CapabilityInfoCommon.Check with the fixed feature key
            // VSeries.
            return CapabilityInfoCommon.Check(dispCatalogName, "VSeries");
        }
    }
}
