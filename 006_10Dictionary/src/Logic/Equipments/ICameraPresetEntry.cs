using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// G-1.プリセット登録
    /// </summary>
    public interface ICameraPresetEntry : ICommand
    {
        /// <summary>
        /// プリセット登録制御
        /// </summary>
        /// <param name="chNo">カメラの通し番号</param>
        /// <param name="presetNo">プリセットの番号</param>
        /// <returns>プリセット登録制御結果返却値</returns>
        object PresetEntry(int chNo, int presetNo, int fourPtzNo, string presetName);
    }
}
