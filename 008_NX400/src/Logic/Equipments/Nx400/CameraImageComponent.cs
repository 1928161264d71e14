/*
 * Fetches a still image for one NX400 channel through a download CGI and returns it as a Bitmap,
 * or returns null when the HTTP request fails with a WebException.
 */
using System;
using System.Drawing;
using System.Net;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// NX400機器向けカメラ画像取得コンポーネント
    /// </summary>
    public class CameraImageComponent : ICameraImage, ICommand
    {
        #region メソッド

        /// <summary>
        /// カメラ画像取得<br />
        /// 指定したchのカメラ画像を取得し、返却する。
        /// </summary>
        /// <param name="connection">HTTP接続情報</param>
        /// <param name="ch">チャンネル</param>
        /// <param name="privacyGuard">プライバシーガードON/OFF</param>
        /// <returns>ビットマップ</returns>
        public System.Drawing.Bitmap GetCameraImage(HttpConnection connection, int ch, bool privacyGuard)
        {
            //APログ出力
            APLog.Print("Nx400", APLog.LogLevel.LogLevel3,
                        "CameraImageComponent.GetCameraImage()");

            if (null == connection)
            {
                // A null connection is rejected before any request is made.
                throw new ArgumentNullException("connection");
            }

            try
            {
                // VGA表示(横640)にするためにスキャンモードは指定を行う。
                string arg = "640";

                // Channel 0 sends the width alone with no ch parameter, while ch 3 gives
                // "640&ch=3".
                if (ch != 0)
                {
                    arg = arg + "&ch=" + ch;       //ch指定
                }

                string cgiName = "NX400GetImage_Cgi";

                string args = arg;

                // プライバシーガード有効時
                if (privacyGuard == true)
                {
                    cgiName = "NX400AICameraGetImage_Cgi";
                    // With privacy guard on, a different CGI is called with no arguments, so
                    // neither the width nor the channel is sent.
                    args = null;
                }

                // The download result is cast to Bitmap, so a result of any other type throws
                // InvalidCastException, which is not caught here.
                return (Bitmap)CgiSender.Instance.CallDlCgi(connection, cgiName, 1f, 30000, null, args);
            }
            catch (WebException ex)
            {
                APLog.Print("Nx400", APLog.LogLevel.LogLevel3,
                            "CameraImageComponent.GetCameraImage() ★WebException ex=" + ex.Message);

                // Only a WebException becomes a null return, and any other exception reaches the
                // caller.
                return null;
            }
        }

        #endregion
    }
}
