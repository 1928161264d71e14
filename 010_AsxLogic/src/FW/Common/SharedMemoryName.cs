/*
 * Lists three shared-memory names, plus an invalid value 0 that NONE aliases.
 */
namespace Lorvolin.Bus.Asx.FW.Common
{
    /// <summary>
    /// 装置ID管理用共有メモリ名
    /// </summary>
    public enum SharedMemoryName
    {
        INVALID = 0,
        NONE = INVALID,
        LIVE = 1,
        PLAY = 2,
        DOWNLOAD = 3,
    }
}
