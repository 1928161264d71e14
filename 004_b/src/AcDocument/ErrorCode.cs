namespace Lorvolin.Bus.AdminConsole.AcDocument {
    /// <summary>エラーコード
    /// </summary>
    public static class ErrorCode {
        /// <summary>正常</summary>
        public const int ERR_CODE_OK = 0;
    }
}
