/*
 * Reads play state from a Play command CGI response into a PlayCgiRet. The analyzer looks for
 * PLAY_MODE=, STEP= and STANDBY= and parses the single character after each one as an integer.
 * CgiRet becomes true only when both play mode and step were found. Parse errors are logged, and
 * the partly filled result is still returned.
 */
using System;
using System.Net;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// Playコマンド戻り値
    /// </summary>
    public class PlayCgiRet
    {
        #region 公開の型

        bool _cgiRet;

        /// <summary>
        /// Playコマンド戻り値
        /// </summary>
        public bool CgiRet
        {
            get { return _cgiRet; }
            set { _cgiRet = value; }
        }

        int _playMode;

        /// <summary>
        /// PlayModeを取得/設定する
        /// </summary>
        public int PlayMode
        {
            get { return _playMode; }
            set { _playMode = value; }
        }
        int _step;
        public int Step
        {
            get { return _step; }
            set { _step = value; }
        }
        public int Sleep { get; set; }

        /// <summary>
        /// 初期化
        /// </summary>
        public PlayCgiRet()
        {
            // -1 marks a value not found in the response; Sleep keeps its default of 0.
            _playMode = -1;
            _step = -1;
        }
        #endregion
    }

    /// <summary>
    /// Playコマンド戻り値解析
    /// </summary>
    public class PlayCgiRetAnalyzer : ICgiRetAnalyzer
    {
        /// <summary>
        /// Playコマンドの戻り値を解析
        /// </summary>
        /// <param name="cgi">Playコマンドの戻り値</param>
        /// <returns>Playコマンドの戻り値解析(PlayCgiRetに返す)</returns>
        public object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr)
        {
            APLog.Print("Nx400", APLog.LogLevel.Error, "PlayCgiRetAnalyzer.Analyze()");
            PlayCgiRet retVal = new PlayCgiRet();

            // A non-OK status or an empty body returns the defaults with CgiRet false.
            if (statusCode == HttpStatusCode.OK && !string.IsNullOrEmpty(cgi))
            {
                try
                {
                    int idx = cgi.IndexOf("PLAY_MODE=");
                    if (idx != -1)
                    {
                        // The offset 10 is the length of PLAY_MODE=, so only one digit is read:
                        // PLAY_MODE=3 gives 3, and PLAY_MODE=12 gives 1.
                        retVal.PlayMode = int.Parse(cgi.Substring(idx + 10, 1));
                    }

                    idx = cgi.IndexOf("STEP=");

                    if (idx != -1)
                    {
                        // The offset 5 is the length of STEP=, and only the first occurrence of
                        // that text is used.
                        retVal.Step = int.Parse(cgi.Substring(idx + 5, 1));
                    }


                    // Sleep is parsed after this check, so a missing or bad STANDBY value never
                    // clears CgiRet.
                    if ((retVal.PlayMode != -1) && (retVal.Step != -1))
                    {
                        retVal.CgiRet = true;
                    }

                    string standIfTag = "STANDBY=";
                    idx = cgi.IndexOf(standIfTag);
                    if (idx != -1)
                    {
                        retVal.Sleep = int.Parse(cgi.Substring(idx + standIfTag.Length, 1));
                    }
                }
                catch (Exception e)
                {
                    // A non-digit after a tag, or a tag at the very end of the text, throws;
                    // fields parsed before it keep their values, and later ones keep their
                    // defaults.
                    APLog.Print("Nx400", APLog.LogLevel.Info, "PlayCgiRetAnalyzer.Analyze() ★Exception ex=" + e.Message);
                }
            }

            // 解析したデータを返す
            return retVal;
        }
    }
}
