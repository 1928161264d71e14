/*
 * Serves PC-side motion-detection settings from two sources through one process-wide instance. The
 * learning-time switch and the update periods come from ConstantManager keys. The frame rate and
 * each camera's enable flag and learning times are read from the registry folder through the ASDB
 * registry object. Nothing is cached, so every property or method call reads its source again and
 * reflects the latest written value.
 */
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.Logic.RegistryRemoteObject;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// PC-MOR（PC 側の動き検知）学習時間の設定
    /// </summary>
    /// <remarks>
    /// 全体の値は定数、カメラごとの値はレジストリ ASM300_Setting\PCMOR の
    /// Enable_(カメラID) / InitialLearn_(カメラID) / NormalLearn_(カメラID)（設定ソフトが書く）から読む。
    /// </remarks>
    public class PCMORComponent
    {
        /// <summary>
        /// Every registry read in this class uses this folder. The per-camera value names are
        /// formed by appending the decimal camera ID, so camera 3 is looked up as Enable_3,
        /// InitialLearn_3 and NormalLearn_3.
        /// </summary>
        private const string RegistryFolder = @"ASM300_Setting\PCMOR";
        private static readonly PCMORComponent _instance = new PCMORComponent();

        /// <summary>インスタンス</summary>
        public static PCMORComponent Instance
        {
            get { return _instance; }
        }

        /// <summary>学習時間を設定ソフトの値で決めるか（1: する）</summary>
        public int PCMORLearningTimefromSettingSoftware
        {
            get { return ConstantManager.Instance.GetAsInt("PCMORLearningTimefromSettingSoftware"); }
        }

        /// <summary>初期学習終了後の配信更新周期</summary>
        public int PcMorAfterLearningTime
        {
            get { return ConstantManager.Instance.GetAsInt("PcMorAfterLearningTime"); }
        }

        /// <summary>初期学習中の配信更新周期</summary>
        public int PcMorBeforeLearningTime
        {
            get { return ConstantManager.Instance.GetAsInt("PcMorBeforeLearningTime"); }
        }

        /// <summary>PC-MOR 配信のフレームレート（PC-MOR の処理プロセスがレジストリ FrameRate に書く。1 なら 1 fps 配信）</summary>
        public int PcMorFrameRate
        {
            get { return RegistryRemoteObjectManager.Instance.ASDB.GetIntRegistry(RegistryFolder, "FrameRate"); }
        }

        /// <summary>カメラの PC-MOR が有効か</summary>
        public bool GetPCMOREnable(int cameraId)
        {
            // Only a stored value of exactly 1 counts as enabled; 0, 2 or a negative number all
            // give false.
            return RegistryRemoteObjectManager.Instance.ASDB.GetIntRegistry(RegistryFolder, "Enable_" + cameraId) == 1;
        }

        /// <summary>カメラの初期学習時間（0: 未設定）</summary>
        public int GetPCMORInitialLearn(int cameraId)
        {
            return RegistryRemoteObjectManager.Instance.ASDB.GetIntRegistry(RegistryFolder, "InitialLearn_" + cameraId);
        }

        /// <summary>カメラの通常学習時間（0: 未設定）</summary>
        public int GetPCMORNormalLearn(int cameraId)
        {
            return RegistryRemoteObjectManager.Instance.ASDB.GetIntRegistry(RegistryFolder, "NormalLearn_" + cameraId);
        }
    }
}
