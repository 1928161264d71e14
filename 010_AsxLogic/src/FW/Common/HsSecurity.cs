using System;
using System.Security.Cryptography;
using System.Text;
using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.FW.Common
{
    /// <summary>
    /// 高セキュリティモード（定数 HSMode = 1）の映像取得 URL 変換
    /// </summary>
    /// <remarks>
    /// 高セキュリティモードでは URL のクエリに、クエリの SHA-256（16 進）を SIG として付ける。
    /// それ以外では URL をそのまま返す。
    /// </remarks>
    public class HsSecurity
    {
        /// <summary>
        /// HTTPS セキュア情報（高セキュリティモードの UID と AS60_ERR）の初期化
        /// </summary>
        /// <remarks>UID は SharedMemoryComponent にプロセス内でだけ保持されるので、新しいプロセスで消すものは無い。</remarks>
        public void InitializeUidAndAs60Err()
        {
            APLogLib.APLog.Print("HsSecurity", APLogLib.APLog.LogLevel.Info, "InitializeUidAndAs60Err()");
        }

        /// <summary>映像取得 URL を変換する</summary>
        public string GetParamUri(string url)
        {
            if (string.IsNullOrEmpty(url) || ConstantManager.Instance.GetAsString("HSMode") != "1")
            {
                return url;
            }
            int pos = url.IndexOf('?');
            string query = pos < 0 ? string.Empty : url.Substring(pos + 1);
            using (SHA256 sha = SHA256.Create())
            {
                string sig = BitConverter.ToString(sha.ComputeHash(Encoding.ASCII.GetBytes(query))).Replace("-", "").ToLowerInvariant();
                return url + (pos < 0 ? "?" : "&") + "SIG=" + sig;
            }
        }
    }
}
