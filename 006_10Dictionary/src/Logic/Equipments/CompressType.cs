namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 圧縮形式
    /// </summary>
    public enum CompressType : byte
    {
        /// <summary>
        /// 無圧縮
        /// </summary>
        None = 0,

        /// <summary>
        /// JPEG
        /// </summary>
        Jpeg = 1,

        /// <summary>
        /// MPEG-4
        /// </summary>
        Mpeg4 = 2,

        /// <summary>
        /// H.264
        /// </summary>
        H264 = 3,

        /// <summary>
        /// 音声G.726
        /// </summary>
        AUDIO1 = 4,
        
        /// <summary>
        /// H.265
        /// </summary>
        H265 = 5,
        /// <summary>
        /// Alias of Mpeg4 with value 2. The two names differ only in case, so a case-insensitive
        /// Enum.Parse of either gives the same value.
        /// </summary>
        MPEG4 = Mpeg4,
    }
}
