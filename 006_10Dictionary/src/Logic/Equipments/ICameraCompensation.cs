using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// F.逆光補正のサービス
    /// </summary>
    public interface ICameraCompensation : ICommand
    {
        /// <summary>
        /// F-1.逆光補正モード制御
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        /// <param name="action">0＝値を取得する、1＝値を設定する</param>
        /// <param name="compensationValue">補正値OFF=0、ON=1</param>
        void CameraCompensation(int chNo, int action, string compensationValue);
    }
}
