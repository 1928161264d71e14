using System.Drawing;

using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.CgiLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// I.画像制御のサービス
    /// </summary>
    public interface ICameraImage:ICommand
    {
        /// <summary>
        /// J-1.静止画
        /// </summary>
        /// <param name="conn">HTTP接続</param>
        /// <param name="ch">チャンネル番号</param>
        /// <param name="privacyGuard">プライバシーガード</param>
        Bitmap GetCameraImage(HttpConnection conn, int ch, bool privacyGuard);
    }
}
