/*
 * Builds a Bitmap from the body of an image CGI reply when the HTTP status is 200. It returns null
 * for any other status or when the bytes cannot be decoded as an image, logging the exception
 * message in that case.
 */
using System;
using System.Net;
using Lorvolin.Bus.Asx.FW.APLogLib;
using System.Drawing;
using System.IO;
using Lorvolin.Bus.Asx.FW.CgiLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// 回転画像取得CGI応答解析
    /// </summary>
    class GetImageCgiRetAnalyzer : ICgiDlRetAnalyzer
    {
        #region" ICgiRetAnalyzer メンバ "

        /// <summary>
        /// 応答解析メソッド
        /// </summary>
        /// <param name="statusCode">HTTPステータスコード</param>
        /// <param name="aryHttpBody">HTTPレスポンス</param>
        /// <returns>応答解析結果</returns>
        public object Analyze(string cgi, byte[] aryHttpBody, HttpStatusCode statusCode, bool authenticationErr)
        {
            APLog.Print("Nx400", APLog.LogLevel.NORMAL, "GetImageCgiRetAnalyzer.Analyze()");

            Bitmap retBmpImage = null;

            // For a non-200 status no stream is created and null is returned.
            if (HttpStatusCode.OK == statusCode)
            {
                MemoryStream ms = null;
                try
                {
                    ms = new MemoryStream(aryHttpBody);
                    retBmpImage = new Bitmap(ms);
                }
                catch (Exception ex)
                {
                    APLog.Print("Nx400", APLog.LogLevel.NORMAL, "GetImageCgiRetAnalyzer.Analyze() ★Exception ex=" + ex.Message);
                }
                finally
                {
                    // The stream is closed only when no bitmap was built. A Bitmap created from a
                    // stream needs that stream to stay open for the bitmap's lifetime, so on
                    // success it stays with the returned image.
                    if (ms != null && retBmpImage == null)
                    {
                        ms.Close();
                        ms = null;
                    }
                }
            }

            return retBmpImage;
        }

        #endregion
    }
}
