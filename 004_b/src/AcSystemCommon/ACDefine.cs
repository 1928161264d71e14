namespace Lorvolin.Bus.AdminConsole.AcSystemCommon {
    /// <summary>AdminConsole共通定義
    /// </summary>
    public static class ACDefine {
        /// <summary>正常</summary>
        public const int AC_GENERAL_OK = 0;
        /// <summary>未設定値</summary>
        public const int AC_NULL_INT32_VALUE = -1;
    }
}
