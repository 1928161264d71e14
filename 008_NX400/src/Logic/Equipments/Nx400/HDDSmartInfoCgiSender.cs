/*
 * Runs the NX400 HDD SMART CGI requests against a recorder and hands back a result code plus the
 * data the analyzers extracted. AcquireRecorderCSID obtains a connection ID: it first asks for a
 * key code and, when the recorder supplies one, sends the user name and password transformed by
 * crypt with that key. The other two methods pass a csid, such as the one AcquireRecorderCSID
 * returns, to fetch the SMART CSV table or the recording list. Each method opens a new
 * HttpConnection, casts the CgiSender reply to HDDSmartInfoCgiManager, and logs elapsed
 * milliseconds from Environment.TickCount. A WebException becomes AccessFailure, and only
 * AcquireRecorderCSID also reports a certificate error code.
 */
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Net;
using System;

using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.FW.Common;

using Lorvolin.Bus.Asx.Logic.Equipments.Common;

using System.Collections.Generic;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// HDD SMART情報取得CGI送信クラス
    /// </summary>
    public static class HDDSmartInfoCgiSender
    {
        /// <summary>
        /// This is the fixed block length for crypt. The input is zero-padded to 32 bytes, and the
        /// output is 64 lowercase hex characters.
        /// </summary>
        private const int CRYPTSIZ = 32;

        #region 接続情報ID取得

        /// <summary>
        /// 接続情報ID取得
        /// </summary>
        /// <param name="hostName">ホスト名</param>
        /// <param name="httpPort">ポート番号</param>
        /// <param name="userName">ユーザ名(暗号化)</param>
        /// <param name="recorderPass">パスワード(暗号化)</param>
        /// <param name="proxySetting">プロキシ設定有無</param>
        /// <param name="proxyName">プロキシ名</param>
        /// <param name="proxyPort">プロキシポート</param>
        /// <param name="csid">接続情報ID</param>
        /// <param name="ssl">SSL接続有無</param>
        /// <param name="certificateError">証明書エラー</param>
        /// <returns>処理結果(成功/失敗)</returns>
        public static HDDSmartResult AcquireRecorderCSID(
            string hostName, 
            int httpPort, 
            string userName, 
            SecureString recorderPass, 
            bool proxySetting, 
            string proxyName, 
            int proxyPort, 
            bool ssl, 
            out string csid, 
            out int certificateError)
        {
            int tcntst = System.Environment.TickCount;
            APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCgiSender.AcquireRecorderCSID() Start");

            var result = new HDDSmartInfoCgiManager();

            csid = string.Empty;
            // The out values start as empty and Success so they are defined on every return. On
            // the WebException path, certificateError is then overwritten.
            certificateError = (int)DevGetErrorResult.Success;

            try
            {
                var cgiCon = new HttpConnection(hostName, httpPort, proxyName, proxyPort, proxySetting, ssl);
                // The reply is cast to HDDSmartInfoCgiManager. When it reports IsKeyCode, the key
                // code it carries drives a second request.
                result = (HDDSmartInfoCgiManager)CgiSender.Instance.CallCgi(cgiCon, "NX400_HDDSmartInfo_Cgi", CgiSender.GetRandomValue);
                if (result != null)
                {
                    if (result.IsKeyCode)
                    {
                        // Both credentials go through crypt with the recorder's key code, and the
                        // key code itself is sent with them. The second reply replaces result, so
                        // its Result is what the method returns.
                        string encodeUserName = crypt(result.KeyCode, userName);
                        string encodePass = crypt(result.KeyCode, recorderPass);

                        result = (HDDSmartInfoCgiManager)CgiSender.Instance.CallCgi(cgiCon, "NX400_Get_SCID_Cgi", encodeUserName, encodePass, result.KeyCode, CgiSender.GetRandomValue);
                    }

                    // csid is copied only on Success. On any other result it stays empty, and the
                    // returned code tells why.
                    if (result != null && result.Result == HDDSmartResult.Success)
                    {
                        csid = result.CSID;
                    }
                }
            }
            catch (WebException ex)
            {
                // 証明書エラー
                certificateError = WebException_Error(ex);
                tcntst = System.Environment.TickCount - tcntst;
                APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCgiSender.AcquireRecorderCSID() ★WebException ex=" + ex.Message);
                APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCgiSender.AcquireRecorderCSID() time=" + tcntst);

                // This path returns before the elapsed-time log at the end, so it logs its own
                // timing.
                return HDDSmartResult.AccessFailure;
            }

            tcntst = System.Environment.TickCount - tcntst;
            APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCgiSender.AcquireRecorderCSID() End time=" + tcntst);
            // A null reply from CallCgi at either step is reported as AccessFailure rather than
            // the manager's default Failure.
            return result != null ? result.Result : HDDSmartResult.AccessFailure;
        }

        #endregion

        #region HDD SMART情報取得

        /// <summary>
        /// HDD SMART情報取得
        /// </summary>
        /// <param name="hostName">ホスト名</param>
        /// <param name="httpPort">ポート番号</param>
        /// <param name="userName">ユーザ名(暗号化)</param>
        /// <param name="recorderPass">パスワード(暗号化)</param>
        /// <param name="proxySetting">プロキシ設定有無</param>
        /// <param name="proxyName">プロキシ名</param>
        /// <param name="proxyPort">プロキシポート</param>
        /// <param name="csid">接続情報ID</param>
        /// <param name="hddSmartInfoCgiDataDic">HDD SMART情報</param>
        /// <param name="ssl">SSL接続有無</param>
        /// <returns>処理結果(成功/失敗)</returns>
        public static HDDSmartResult AcquireHDDSmartInfoCSV(
            string hostName, 
            int httpPort, 
            string userName, 
            SecureString recorderPass, 
            bool proxySetting, 
            string proxyName, 
            int proxyPort, 
            bool ssl,
            string csid,
            out Dictionary<int, List<HDDSmartInfoCGIData>> hddSmartInfoCgiDataDic)
        {
            int tcntst = System.Environment.TickCount;
            APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCgiSender.AcquireHDDSmartInfoCSV() Start");

            var result = new HDDSmartInfoCgiManager();

            hddSmartInfoCgiDataDic = null;

            try
            {
                var cgiCon = new HttpConnection(hostName, httpPort, proxyName, proxyPort, proxySetting, ssl);
                // Only csid is sent with this request. hddSmartInfoCgiDataDic receives whatever
                // dictionary the analyzer stored, which is null when the reply was not accepted.
                result = (HDDSmartInfoCgiManager)CgiSender.Instance.CallCgi(cgiCon, "NX400_Get_HDDSmartInfo_CSV_Cgi", csid);
                hddSmartInfoCgiDataDic = result.HddSmartInfoCgiDataDic;
            }
            catch (WebException ex)
            {
                tcntst = System.Environment.TickCount - tcntst;
                APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCgiSender.AcquireHDDSmartInfoCSV() ★WebException ex=" + ex.Message);
                APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCgiSender.AcquireHDDSmartInfoCSV() time=" + tcntst);

                return HDDSmartResult.AccessFailure;
            }

            tcntst = System.Environment.TickCount - tcntst;
            APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCgiSender.AcquireHDDSmartInfoCSV() End time=" + tcntst);
            // Exceptions other than WebException are not caught here and reach the caller.
            return result.Result;
        }

        #endregion

        #region HDD記録情報取得

        /// <summary>
        /// HDD記録情報取得
        /// </summary>
        /// <param name="hostName">ホスト名</param>
        /// <param name="httpPort">ポート番号</param>
        /// <param name="userName">ユーザ名(暗号化)</param>
        /// <param name="recorderPass">パスワード(暗号化)</param>
        /// <param name="proxySetting">プロキシ設定有無</param>
        /// <param name="proxyName">プロキシ名</param>
        /// <param name="proxyPort">プロキシポート</param>
        /// <param name="csid">接続情報ID</param>
        /// <param name="hddRecordingInfoDataList">HDD記録情報</param>
        /// <param name="ssl">SSL接続有無</param>
        /// <returns>処理結果(成功/失敗)</returns>
        public static HDDSmartResult AcquireHDDSmartInfoRecordingInfo(
            string hostName,
            int httpPort,
            string userName,
            SecureString recorderPass,
            bool proxySetting,
            string proxyName,
            int proxyPort,
            bool ssl,
            string csid,
            out List<HDDRecordingInfoData> hddRecordingInfoDataList)
        {
            int tcntst = System.Environment.TickCount;
            APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCgiSender.AcquireHDDSmartInfoRecordingInfo() Start");

            var result = new HDDSmartInfoCgiManager();

            hddRecordingInfoDataList = null;

            try
            {
                var cgiCon = new HttpConnection(hostName, httpPort, proxyName, proxyPort, proxySetting, ssl);
                result = (HDDSmartInfoCgiManager)CgiSender.Instance.CallCgi(cgiCon, "NX400_Get_HDDRecordingInfo_Cgi", csid);
                // Passes on whatever list the analyzer stored; the list stays null if the analyzer
                // set none.
                hddRecordingInfoDataList = result.HddRecordingInfoDataList;
            }
            catch (WebException ex)
            {
                tcntst = System.Environment.TickCount - tcntst;
                APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCgiSender.AcquireHDDSmartInfoRecordingInfo() ★WebException ex=" + ex.Message);
                APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCgiSender.AcquireHDDSmartInfoRecordingInfo() time=" + tcntst);

                return HDDSmartResult.AccessFailure;
            }

            tcntst = System.Environment.TickCount - tcntst;
            APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCgiSender.AcquireHDDSmartInfoRecordingInfo() End time=" + tcntst);
            return result.Result;
        }

        #endregion

        #region 内部メソッド

        #region 暗号化処理

        /// <summary>
        /// Produces a chained byte transform of codeWord keyed by codeKey, written as 32 bytes in
        /// 64 lowercase hex digits. The word is read as ASCII and zero-padded to 32 bytes. Each
        /// byte is first XORed with the previous output byte, then for every key character in order
        /// it becomes (c ^ key) - key, kept to 8 bits. For key A (65) and first byte a (97): 97 ^
        /// 65 = 32, and 32 - 65 = -33, which wraps to 223, so the output starts with df.
        /// </summary>
        private static string crypt(string codeKey, string codeWord)
        {
            APLog.Print("Nx400", APLog.LogLevel.Debug, "HDDSmartInfoCgiSender.crypt()");

            byte[] outStr = new byte[CRYPTSIZ];
            byte[] wordStr = new byte[CRYPTSIZ];
            byte[] tmpStr;

            tmpStr = Encoding.ASCII.GetBytes(codeWord);
            Array.Copy(tmpStr, wordStr, tmpStr.Length);
            tmpStr.Initialize();

            StringBuilder sb = new StringBuilder();
            // All 32 positions are processed, padding included. Because each position depends on
            // the previous output, a change to one input byte changes every later digit.
            for (int i = 0; i < CRYPTSIZ; i++)
            {
                byte c = wordStr[i];
                if (i != 0)
                {
                    c ^= outStr[i - 1];
                }
                for (int j = 0; j < codeKey.Length; j++)
                {
                    tmpStr = Encoding.ASCII.GetBytes(codeKey.Substring(j, 1));
                    byte key = tmpStr[0];
                    c = (byte)((c ^ key) - key);
                }

                outStr[i] = c;
                // 注意：hex出力は小文字で
                sb.Append(string.Format("{0:x2}", outStr[i]));
            }

            return sb.ToString();
        }

        /// <summary>
        /// 暗号化処理
        /// </summary>
        /// <param name="codeKey">暗号化キー</param>
        /// <param name="secureCodeWord">暗号化対象（SecureString）</param>
        /// <returns>暗号化された文字列（文字列型）</returns>
        private static string crypt(string codeKey, SecureString secureCodeWord)
        {
            // The password reaches crypt as plain text here, so its transformed form follows the
            // same 32-byte rules as the user name.
            string codeWord = SecureStringConverter.Decode(secureCodeWord);

            return crypt(codeKey, codeWord);
        }
        #endregion

        /// <summary>
        /// 証明書エラー判別
        /// </summary>
        /// <param name="e">Exception</param>
        /// <returns>処理結果</returns>
        private static int WebException_Error(WebException e)
        {
            int err = (int)DevGetErrorResult.Success;
            // Only an int stored under errcode in the exception's Data is examined. A WebException
            // without that entry, or with a code not listed below, maps to Success, which callers
            // read as no certificate error.
            if (e != null && e.Data.Contains("errcode") == true)
            {
                int error = (int)e.Data["errcode"];
                switch (error)
                {
                    // Each of the four listed WinInet codes maps to its matching DevGetErrorResult
                    // value.
                    case (int)WinInetStatus.SecureFailure:
                        {
                            err = (int)DevGetErrorResult.DevGetErrorSecureFailure;
                        }
                        break;
                    case (int)WinInetStatus.CertCn_Invalid:
                        {
                            err = (int)DevGetErrorResult.DevGetErrorCertCnInvalid;
                        }
                        break;
                    case (int)WinInetStatus.Cert_Date_Invalid:
                        {
                            err = (int)DevGetErrorResult.DevGetErrorCertDateInvalid;
                        }
                        break;
                    case (int)WinInetStatus.Cert_Revoked:
                        {
                            err = (int)DevGetErrorResult.DevGetErrorCertRevoked;
                        }
                        break;
                    default:
                        {
                            // エラーなし
                        }
                        break;
                }
            }

            return err;
        }

        #endregion
    }
}
