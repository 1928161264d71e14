namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// Nx400 共通定数
    /// </summary>
    public static class AppConst
    {
        /// <summary>ログ出力用モジュール名</summary>
        public const string MODULE_NAME_NX400 = "Nx400";
    }
}
