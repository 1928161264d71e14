using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// ダイレクト制御のサービス
    /// </summary>
    public interface ICameraDirectCtrl : ICommand
    {
        /// <summary>
        /// ダイレクト制御開始
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        /// <param name="pan">パン値</param>
        /// <param name="tilt">チルト値</param>
        /// <param name="zoom">ズーム値</param>
        /// <param name="direct">制御値</param>
        /// <param name="fourPtzNo">4stream-PTZ_Number</param>
        void Start(int chNo, int pan, int tilt, int zoom, string direct, int fourPtzNo);

        /// <summary>
        /// 停止制御
        /// </summary>
        /// <param name="chNo">チャンネル番号</param>
        void End(int chNo);
    }
}
