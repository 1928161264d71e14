/*
 * Resolution kinds; 0 means the resolution itself is sent.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>解像度種別
    /// </summary>
    public enum ResolutionTypeProperty {
        Unchanged = 0    // 解像度そのものを送る
    }
}
