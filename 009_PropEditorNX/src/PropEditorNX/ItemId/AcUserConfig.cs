/*
 * Positions of the entries in the administrator information: ID comes first, then password.
 */
namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// ユーザー設定の定義
    /// </summary>
    public static class AcUserConfig
    {
        /// <summary>管理者情報の並び</summary>
        public static class AdminId
        {
            public const int ID = 0;
            public const int PASS = 1;
        }
    }
}
