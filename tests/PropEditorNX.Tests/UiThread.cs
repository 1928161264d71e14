/*
 * Runs every queued action on one background STA thread and blocks each caller until its own
 * action has finished. The static constructor starts that thread, which drains the shared Work
 * queue in order for the life of the process. Run puts a wrapper on the queue that saves any
 * exception and sets an event when the action ends. The caller waits up to four minutes for that
 * event, then rethrows the saved exception wrapped. Actions never overlap, so one long action
 * delays every later one.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace PropEditorNX.Tests
{
    /// <summary>
    /// WinForms を 1 つの STA スレッドで動かす (Mono の WinForms は UI スレッドを 1 つしか持てない)
    /// </summary>
    internal static class UiThread
    {
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static UiThread()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action action in Work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                if (!done.Wait(TimeSpan.FromMinutes(4)))
                {
                    throw new TimeoutException("the editor did not close");
                }
            }
            if (error != null)
            {
                // The original exception is kept as InnerException, so the failing frame from the
                // UI thread stays visible.
                throw new Exception("UI thread failed", error);
            }
        }
    }
}
