using System;
using System.IO;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// アプリケーション全体で共有するインスタンス
    /// (起動したホストが設定し、各部品が参照する)
    /// </summary>
    public static class SharedInstance
    {
        /// <summary>
        /// 操作ログ
        /// </summary>
        public static AppLogCtrl AppLog { get; set; }

        /// <summary>
        /// アプリケーションデータフォルダ (操作ログの出力先)
        /// </summary>
        public static string AppDataPath { get; set; } = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);

        /// <summary>
        /// ログ出力抑止
        /// </summary>
        public static bool InhibitLog { get; set; }

        /// <summary>
        /// パラメータチェック
        /// </summary>
        public static CheckParam ChkParam { get; set; } = new CheckParam();

        /// <summary>
        /// ことばコントローラ
        /// </summary>
        public static WordingCtrl Wording { get; set; }

        /// <summary>
        /// データフォルダ (ことばファイル, SQL, テンプレート設定ファイル)
        /// </summary>
        public static string DataPath { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        /// <summary>
        /// 表示言語
        /// </summary>
        public static WordingCtrl.LanguageType Language { get; set; } = WordingCtrl.LanguageType.JPN;

        /// <summary>
        /// 標準フォント名
        /// </summary>
        public static string StdFontFaceName { get; set; } = "Arial";

        /// <summary>
        /// 標準フォントサイズ
        /// </summary>
        public static float StdFontSize { get; set; } = 9F;

        /// <summary>
        /// 仕向け
        /// </summary>
        public static SystemAdmin.CountryDestinationTypes CountryDestinationType { get; set; } = SystemAdmin.CountryDestinationTypes.Japan;

        /// <summary>
        /// ログ出力有効
        /// </summary>
        public static bool EnableLog { get; set; }
    }
}
