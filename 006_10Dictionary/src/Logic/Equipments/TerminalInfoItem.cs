/*
 * Holds a terminal number and a channel value. TerminalInfoData reads the value of input items as
 * a single channel number, while the items it creates hold a channel bit mask.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 端末情報クラス
    /// </summary>
    public class TerminalInfoItem
    {
        #region メンバ変数
        private int _terminal;
        /// <summary>
        /// In the items built by TerminalInfoData, bit k set means channel k+1, or channel k+65 in
        /// the list for channels above 64.
        /// </summary>
        private ulong? _channel;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        /// <param name="terminal">端末の番号（1～32）</param>
        /// <param name="channel">端末で動作しているチャンネル（対応してるチャンネルなら加算）</param>
        public TerminalInfoItem(int terminal, ulong? channel)
        {
            _terminal = terminal;
            _channel = channel;
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// 端末の番号（1～32）
        /// </summary>
        public int Terminal
        {
            get { return _terminal; }
        }

        /// <summary>
        /// 端末で動作しているチャンネル（対応してるチャンネルなら加算）
        /// </summary>
        public ulong? Channel
        {
            get { return _channel; }
        }

        #endregion
    }
}
