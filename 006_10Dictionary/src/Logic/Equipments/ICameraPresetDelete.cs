using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// H-1.プリセット削除制御のサービス
    /// </summary>
    public interface ICameraPresetDelete : ICommand
    {
        /// <summary>
        /// プリセット削除制御
        /// </summary>
        /// <param name="chNo">カメラの通し番号</param>
        /// <param name="presetNo">プリセットの番号</param>
        /// <returns>プリセット削除制御結果返却値</returns>
        object PresetDelete(int chNo, int presetNo);
    }
}
