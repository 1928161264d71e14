namespace Lorvolin.Bus.Asx.FW.CgiLib
{
    /// <summary>
    /// CGI エラーコード（WebException.Data["errcode"] の値）
    /// </summary>
    public enum eErrCode
    {
        /// <summary>タイムアウト（WinInet ERROR_INTERNET_TIMEOUT）</summary>
        ERR_TIMEOUT = 12002,
        /// <summary>AI 応答なし</summary>
        ERR_NO_AIRESPONSE = 0x20,
        /// <summary>排他中の機器</summary>
        ERR_EXCLUDE_DEVICE = 0x40,
        /// <summary>コピー中</summary>
        ERR_COPY_BUSY = 0x80,
    }
}
