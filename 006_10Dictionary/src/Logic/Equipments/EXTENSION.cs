namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 記録データの拡張子種別
    /// </summary>
    public enum EXTENSION
    {
        /// <summary>
        /// n3r
        /// </summary>
        N3R = 0,

        /// <summary>
        /// mp4
        /// </summary>
        MP4 = 1,
        /// <summary>
        /// Values are pinned, so they stay fixed if names are reordered or renamed.
        /// </summary>
        SDZIP = 2, n3n = 3,
    }
}
