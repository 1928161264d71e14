namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// カメラライブの配信ストリームの計算
    /// </summary>
    /// <remarks>
    /// STREAM_2 ～ STREAM_5 はカメラのストリーム 1 ～ 4（番号が小さいほど高解像度）。
    /// </remarks>
    public static class StreamModeCalculation
    {
        /// <summary>
        /// 3 ストリームのカメラで、ストリーム数 Auto のときの配信ストリームを返す：
        /// 1 画面はストリーム 1、4 画面まではストリーム 2、それより多い画面はストリーム 3。
        /// レートコントロールが SMALL なら 1 段低い解像度、HIGH・LARGE なら 1 段高い解像度にする（ストリーム 1 ～ 3 の範囲）。
        /// </summary>
        public static StreamType GetStream3AutoNumber(int screenNumber, CompressType compressType, AreaLayoutType layoutType,
            AreaQuoridorType quoridorType, SizeRateType rateType)
        {
            int stream = screenNumber <= 1 ? 1 : (screenNumber <= 4 ? 2 : 3);
            switch (rateType)
            {
                case SizeRateType.SMALL:
                    stream++;
                    break;
                case SizeRateType.HIGH:
                case SizeRateType.LARGE:
                    stream--;
                    break;
            }
            if (stream < 1)
            {
                stream = 1;
            }
            if (stream > 3)
            {
                stream = 3;
            }
            return (StreamType)((int)StreamType.STREAM_2 + stream - 1);
        }

        /// <summary>
        /// AI プライバシーガード使用時の配信ストリームを返す：
        /// チャンネル単位のモザイクではモザイクはストリーム 3 にだけ掛かるので、ストリーム 1 はストリーム 3 に替える。
        /// </summary>
        /// <param name="streamType">求めた配信ストリーム</param>
        /// <param name="mosaicChannel">チャンネル単位のモザイクか</param>
        public static StreamType ConvertToStreamTypeUsedInMosaic(StreamType streamType, bool mosaicChannel)
        {
            if (mosaicChannel && streamType == StreamType.STREAM_2)
            {
                return StreamType.STREAM_4;
            }
            return streamType;
        }
    }
}
