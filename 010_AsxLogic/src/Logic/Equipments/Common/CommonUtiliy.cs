namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// 共通ユーティリティ
    /// </summary>
    public static class CommonUtiliy
    {
        /// <summary>WebException の errcode の種別（WinInet のエラー番号）</summary>
        public enum WebExceptionKind
        {
            TIMEOUT = 12002,
            SOCKET = 12029,
            PROXY = 12152,
            SSLSECURE = 12175,
        }
    }
}
