/*
 * Web alarm kinds numbered from 0.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>アラーム種別(web)
    /// </summary>
    public enum AlermTypeWeb {
        Occupied = 0,
        SystemState = 1,
        CallState = 2,
        Charge = 3,
        ResourceWarn = 4,
        SetResourceClear = 5,
        SetResourceDetect = 6
    }
}
