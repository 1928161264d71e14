/*
 * Turns a flat list of terminal and channel-number entries into channel bit masks for each
 * terminal. One list holds channels 1 to 64, and a parallel list holds channels above 64. The same
 * index in both lists refers to the same terminal.
 */
using System.Collections.ObjectModel;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 端末情報クラス
    /// </summary>
    public class TerminalInfoData
    {
        #region メンバ変数

        private CatalogInfoCallCgiResult _result;

        private Collection<TerminalInfoItem> _terminalInfoItems;
        private Collection<TerminalInfoItem> _terminalInfoItemsOver64;
        #endregion
        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        /// <param name="result">カタログ情報取得のCGI実行結果</param>
        /// <param name="terminalInfoItems">チャンネル毎の端末情報リスト</param>
        public TerminalInfoData(CatalogInfoCallCgiResult result, Collection<TerminalInfoItem> terminalInfoItems)
        {
            _result = result;

            _terminalInfoItems = new Collection<TerminalInfoItem>();
            _terminalInfoItemsOver64 = new Collection<TerminalInfoItem>();

            if (terminalInfoItems != null)
            {
                // Each array has one slot for each terminal number from 1 to 32, stored at index
                // terminal minus 1.
                bool[] runtimeing = new bool[32];
                ulong[] channelTotal = new ulong[32];//チャンネル1～64のデータ
                ulong[] channelTotalOver = new ulong[32];
                foreach (TerminalInfoItem item in terminalInfoItems)
                {
                    // A terminal number outside 1 to 32 throws IndexOutOfRangeException here.
                    runtimeing[item.Terminal - 1] = true;
                    // A null Channel compares as false, so the terminal is still marked as active
                    // but gets no channel bit.
                    if (item.Channel > 0)
                    {
                        if (item.Channel <= 64)
                        {
                            // Channel n sets bit n minus 1: channel 1 gives 1, channel 3 gives 4,
                            // and channel 64 gives the top bit. The bits are combined by addition,
                            // so each channel should appear only once for each terminal.
                            channelTotal[item.Terminal - 1] += (ulong)(1L << ((int)item.Channel.Value - 1));
                        }
                        else
                        {
                            // Channels above 64 are shifted down by 64, so channel 65 sets bit 0
                            // and channel 70 sets bit 5 of the second mask.
                            channelTotalOver[item.Terminal - 1] += (ulong)(1L << ((int)item.Channel.Value - 64 - 1));
                        }
                    }
                }
                // The output is in ascending terminal order. Every terminal that appeared gets one
                // entry in each list, even when its mask is 0.
                for (int i = 0; i < 32; i++)
                {
                    if (runtimeing[i])
                    {
                        TerminalInfoItem terminalInfoItem = new TerminalInfoItem(i + 1, channelTotal[i]);
                        _terminalInfoItems.Add(terminalInfoItem);
                        terminalInfoItem = new TerminalInfoItem(i + 1, channelTotalOver[i]);
                        _terminalInfoItemsOver64.Add(terminalInfoItem);
                    }
                }
            }
        }
        #endregion
        #region プロパティ
        /// <summary>
        /// カタログ情報取得のCGI実行結果
        /// </summary>
        public CatalogInfoCallCgiResult Result { get { return _result; } }

        /// <summary>
        /// チャンネル毎の端末情報リスト
        /// </summary>
        public Collection<TerminalInfoItem> Items { get { return _terminalInfoItems; } }
        /// <summary>
        /// Matches Items by index: entry i of both lists describes the same terminal.
        /// </summary>
        public Collection<TerminalInfoItem> ItemsOver64 { get { return _terminalInfoItemsOver64; } }
        #endregion
    }
}
