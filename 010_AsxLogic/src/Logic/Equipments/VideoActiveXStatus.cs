/*
 * States of the video display control. Aliases share values, so Stop, Stoped and NONE compare
 * equal, and so do Play and Playing.
 */
namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 映像表示コントロールの状態
    /// </summary>
    public enum VideoActiveXStatus
    {
        NONE = 0,
        Stop = NONE,
        Stoped = NONE,
        CONNECTING = 1,
        Play = 2,
        Playing = Play,
        Review = 3,
        ManualRecord = 4,
    }
}
