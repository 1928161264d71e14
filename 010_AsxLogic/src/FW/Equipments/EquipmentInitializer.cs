/*
 * Makes sure the EquipmentManager singleton exists, doing so at most once per process under a
 * lock. Later calls return at once.
 */
using Lorvolin.Bus.Asx.FW.APLogLib;

namespace Lorvolin.Bus.Asx.FW.Equipments
{
    /// <summary>
    /// 機器コンポーネントの初期化
    /// </summary>
    /// <remarks>
    /// 機器タイプ定義（EquipmentType.txt）を EquipmentManager に読み込ませる。初回だけ行い、何度呼んでもよい。
    /// 機器そのものは EquipmentManager.QueryCommand の初回に ASM300 DB の登録情報から生成される。
    /// </remarks>
    public static class EquipmentInitializer
    {
        private static readonly object _lock = new object();
        /// <summary>
        /// Read and written only inside the lock.
        /// </summary>
        private static bool _initialized;

        /// <summary>初期化する</summary>
        public static void Initialize()
        {
            lock (_lock)
            {
                if (_initialized)
                {
                    return;
                }
                // Reading Instance runs EquipmentManager's static initializer, which reads
                // EquipmentType.txt. If that throws, _initialized stays false, and each later call
                // gets the same TypeInitializationException.
                EquipmentManager manager = EquipmentManager.Instance;
                _initialized = true;
                APLog.Print("EquipmentInitializer", APLog.LogLevel.Info, "EquipmentInitializer.Initialize() done");
            }
        }
    }
}
