using System.Runtime.InteropServices;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// ＦＴＰダウンロード情報
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FoDataGetInfo{
        /// <summary>
        /// チャンネル番号
        /// </summary>
        public int lChannel;
        /// <summary>
        /// 開始時間
        /// </summary>
        public string lpcszStartTD;
        /// <summary>
        /// 終了時間
        /// </summary>
        public string lpcszEndTD;
        /// <summary>
        /// データ種別
        /// </summary>
        public int lDataType;
        /// <summary>
        /// イベント種別
        /// </summary>
        public int lEventType;
        /// <summary>
        /// ファイル名
        /// </summary>
        public string lpcszFileName;
    }
}
