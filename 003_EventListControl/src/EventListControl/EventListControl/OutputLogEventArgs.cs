using System;

namespace Lorvolin.Bus.Asx.Gui.ASMWpfLibrary.EventListControl
{
    /// <summary>
    ///     ログ出力イベント引数
    /// </summary>
    public class OutputLogEventArgs : EventArgs
    {
        /// <summary>
        ///     コンストラクタ
        /// </summary>
        /// <param name="className">クラス名</param>
        /// <param name="method">メソッド名</param>
        /// <param name="message">メッセージ</param>
        public OutputLogEventArgs(string className, string method, string message)
        {
            ClassName = className;
            Method = method;
            Message = message;
        }

        // クラス名
        public string ClassName { get; }

        // メソッド名
        public string Method { get; }

        // メッセージ
        public string Message { get; }
    }
}
