using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// G-1.アイリス制御のサービス
    /// </summary>
    public interface ICameraIris : ICommand
    {
        /// <summary>
        /// G-1.オープン制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        void Open(int chNo);
        /// <summary>
        /// G-1.クローズ制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        void Close(int chNo);
        /// <summary>
        /// G-2.リセット制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        void Reset(int chNo);
        /// <summary>
        /// G-3.停止制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        void End(int chNo);
    }
}
