/*
 * Camera model numbers used as array indexes; MA_MAX is 32, and DeviceInfoBasic rejects any value
 * at or above it, so every real model must stay below 32.
 */
namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// カメラ機種
    /// </summary>
    /// <remarks>10～28はAcSettingCtrl.eModelNoの機種、29～31はUniPhier S2/S2J/UHD機種</remarks>
    public enum ModelCamera
    {
        /// <summary>WJ-SC386</summary>
        model_3014 = 0,
        /// <summary>
        /// 1 is a variant of model_3014, in the same group as 0 and 2.
        /// </summary>
        model_3014_DE = 1,
        /// <summary>WJ-SC387</summary>
        model_3014_J96 = 2,
        model_3023 = 3,
        model_3023_DE = 4,
        model_3023_DE_Bowtie = 5,
        /// <summary>マルチセンサーカメラ(S2)</summary>
        model_349 = 6,
        /// <summary>
        /// 6 to 8 form the multi-channel group that DeviceInfoBasic tests for.
        /// </summary>
        model_350 = 7,
        model_351 = 8,
        model_360 = 9,
        /// <summary>機種数</summary>
        MA_MAX = 32
    }
}
