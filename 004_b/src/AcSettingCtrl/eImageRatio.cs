/*
 * Image aspect ratios; Unknown is -1.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>画像アスペクト比
    /// </summary>
    public enum eImageRatio {
        Unknown = -1,
        ImageRatio4_3 = 0,
        ImageRatio16_9 = 1,
        ImageRatio1_1 = 2,
        /// <summary>
        /// Ratio43 and Ratio169 are second names with the same values as ImageRatio4_3 and
        /// ImageRatio16_9.
        /// </summary>
        Ratio43 = ImageRatio4_3,
        Ratio169 = ImageRatio16_9
    }
}
