/*
 * Names the fish-eye decode setting value that resets crop status.
 */
namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 魚眼デコード設定
    /// </summary>
    public enum FishEyeDecodeEnabledType
    {
        CropStatusReset = 2,
    }
}
