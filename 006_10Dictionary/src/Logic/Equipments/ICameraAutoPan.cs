using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// C.カメラパン制御のサービス
    /// </summary>
    public interface ICameraAutoPan : ICommand
    {
        /// <summary>
        /// C-1.自動パン制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="fourPtzNo">4stream-PTZ_Number</param>
        void AutoPan(int chNo, int fourPtzNo);

        /// <summary>
        /// C-2.自動追尾制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        void AutoTrack(int chNo);

        /// <summary>
        /// C-3.手動ロックオン制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="center_x">ロックオンしたい場所を中心とした矩形の中心座標X</param>
        /// <param name="center_y">ロックオンしたい場所を中心とした矩形の中心座標Y</param>
        /// <param name="resolution">正規化の有無(320×240に対しての値)</param>
        void ManualLockOn(int chNo, int center_x, int center_y, int resolution);

        /// <summary>
        /// C-4.プリセットシーケンス
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="fourPtzNo">4stream-PTZ_Number</param>
        void PresetSequence(int chNo, int fourPtzNo);

        /// <summary>
        /// C-5.自動整列制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        void AutoSort(int chNo);

        /// <summary>
        /// C-6.パトロール（デフォルト設定の巡回経路）
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        void Patrol(int chNo);

        /// <summary>
        /// C-7.パトロール（追加設定の巡回経路）
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="patrolNo">巡回番号</param>
        void PatrolExtend(int chNo, int patrolNo);

        /// <summary>
        /// 停止制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="fourPtzNo">4stream-PTZ_Number</param>
        void End(int chNo, int fourPtzNo);
    }
}
