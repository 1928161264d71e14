using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl {
    /// <summary>機種ごとの基本情報
    /// </summary>
    public static class DeviceInfoBasic {
        /// <summary>機種ごとのUniPhier世代
        /// </summary> <remarks>0:非UniPhier, 1:UniPhier S, 2:S2(マルチセンサー), 3:S2, 4:S2J, 5:UHD</remarks>
        private static readonly int[] m_UniphierS = {
            0, 0, 0, 0, 0, 0,       // model_3014 ～ model_3023_DE_Bowtie
            2, 2, 2,                // model_349 ～ model_351
            0,                      // model_360
            1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1,   // eModelNo.SC_XR530 ～ FI_CV18
            3, 4, 5                 // S2 / S2J / UHD
        };

        /// <summary>
        /// マルチセンサー(複数チャンネル)機種か
        /// </summary>
        public static bool IsModelMultiChannel(ModelCamera model) {
            return (model == ModelCamera.model_349) || (model == ModelCamera.model_350) || (model == ModelCamera.model_351);
        }

        /// <summary>
        /// 機種のUniPhier世代を返す(範囲外は0)
        /// </summary>
        public static int IsModelUniphierS(ModelCamera model) {
            if ((model < 0) || (model >= ModelCamera.MA_MAX)) {
                return 0;
            }
            return m_UniphierS[(int)model];
        }
    }
}
