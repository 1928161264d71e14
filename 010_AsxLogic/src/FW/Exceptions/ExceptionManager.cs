/*
 * Logs an exception at error level under "Exception" and rethrows it through
 * ExceptionDispatchInfo. The caller therefore sees the original stack trace, with no new frames
 * starting in this method.
 */
using System;
using System.Runtime.ExceptionServices;
using Lorvolin.Bus.Asx.FW.APLogLib;

namespace Lorvolin.Bus.Asx.FW.Exceptions
{
    /// <summary>
    /// 例外管理クラス：捕捉した例外を記録して呼び出し元へ投げ直す
    /// </summary>
    public class ExceptionManager
    {
        private static readonly ExceptionManager _instance = new ExceptionManager();

        /// <summary>インスタンス</summary>
        public static ExceptionManager Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// 例外を記録し、元のスタックトレースのまま投げ直す
        /// </summary>
        public void ThrowException(Exception exception)
        {
            APLog.Print("Exception", APLog.LogLevel.ERROR, exception.ToString());
            // Never returns normally, so code placed after a call to ThrowException does not run,
            // although the compiler cannot tell that.
            ExceptionDispatchInfo.Capture(exception).Throw();
        }
    }
}
