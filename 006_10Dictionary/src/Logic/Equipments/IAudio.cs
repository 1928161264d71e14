/*
 * Audio service contract: receive and send audio are started and stopped separately, each for a
 * given IVideoActiveX, and each call returns a bool.
 */
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Equipments;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// J.オーディオ制御のサービス
    /// </summary>
    public interface IAudio : ICommand
    {
        bool StartReceive(IVideoActiveX activeX);
        bool StopReceive(IVideoActiveX activeX);

        bool StartSend(IVideoActiveX activeX);
        bool StopSend(IVideoActiveX activeX);

        bool AdjustedVolume(IVideoActiveX activeX);
    }
}
