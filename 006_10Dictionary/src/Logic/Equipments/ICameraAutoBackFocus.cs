using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// D.自動バックフォーカス制御のサービス
    /// </summary>
    public interface ICameraAutoBackFocus : ICommand
    {
        /// <summary>
        /// D-1.その他の制御 / 自動後ピント調整（OnFocusingAfterZooming）
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        void CameraAutoBackFocus(int chNo);
    }
}
