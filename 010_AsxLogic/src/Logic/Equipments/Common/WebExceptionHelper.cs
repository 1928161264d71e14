namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// WebException の errcode の意味
    /// </summary>
    public static class WebExceptionHelper
    {
        /// <summary>通信エラーコード（WinInet のエラー番号）</summary>
        public enum ErrorCode
        {
            Timeout = 12002,
            Closed = 12030,
            ProxyProtocol = 12152,
            SSL = 12175,
        }
    }
}
