/*
 * Model numbers 10 to 28, which follow model_360 (9) in ModelCamera. A cast between the two enums
 * keeps the number, so FI_CV18 is 28 in both.
 */
namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>機種(ModelCameraと同じ番号体系)
    /// </summary>
    public enum eModelNo {
        SC_XR530 = 10,
        SC_XR551 = 11,
        HX_MR300 = 12,
        FI_HD30 = 13,
        FI_HD30_SD = 14,
        FI_HD40 = 15,
        FI_HD30_1_c001 = 16,
        SC_HD40 = 17,
        SC_HX20 = 18,
        FI_HD30_2_c001 = 19,
        SC_HD50 = 20,
        SC_SL10 = 21,
        SC_XR550 = 22,
        SC_HD50_A = 23,
        HX_WR5 = 24,
        HX_WR10 = 25,
        HX_WR10_A = 26,
        HX_WR20 = 27,
        FI_CV18 = 28
    }
}
