namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// デコーダ映像輝度調整、微調整輝度、表示方法のCGI実行結果種別
    /// </summary>
    public enum DecoderControlResult
    {
        /// <summary>
        /// 成功
        /// </summary>
        Ok = 0,

        /// <summary>
        /// 失敗
        /// </summary>
        Ng = 1,
        
        /// <summary>
        /// タイムアウト
        /// </summary>
        TimeOut = 2,

        /// <summary>
        /// 解析失敗
        /// </summary>
        AnalysisNg = 3
    }
}
