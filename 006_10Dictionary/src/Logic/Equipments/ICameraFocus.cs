using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// F.フォーカス制御のサービス
    /// </summary>
    public interface ICameraFocus : ICommand
    {
        /// <summary>
        /// F-1.オートフォーカス制御
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        void Auto(int chNo);

        /// <summary>
        /// F-1.遠景側へのフォーカス制御
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        void Far(int chNo);

        /// <summary>
        /// F-2.近景側へのフォーカス制御
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        void Near(int chNo);

        /// <summary>
        /// F-3.停止制御
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        void End(int chNo);

        /// <summary>
        /// F-4.VIFocus 被機能チェック
        /// </summary>
        bool ViFoucsOpenCheck();
    }
}
