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
    }
}
