using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// E.AUX_OUT制御のサービス
    /// </summary>
    public interface ICameraAux : ICommand
    {
        /// <summary>
        /// E-1.AUX出力ON制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="auxNo">AUX番号</param>
        void On(int chNo, int auxNo);

        /// <summary>
        /// E-2.AUX出力OFF制御
        /// </summary>
        /// <param name="chNo">カメラ番号</param>
        /// <param name="auxNo">AUX番号</param>
        void Off(int chNo, int auxNo);
    }
}
