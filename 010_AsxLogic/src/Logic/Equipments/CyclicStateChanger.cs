/*
 * Runs registered states in order on a background thread. CycleStart is raised before the first
 * state and CycleEnd with the result after the last step, both on that thread. Each state's
 * returned args pick the next index, and an exception from a state handler is logged and reported
 * as Error. States are added with AddState before Start, and Cancel only sets a flag that is read
 * between states.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Lorvolin.Bus.Asx.FW.APLogLib;
using Lorvolin.Bus.Asx.FW.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 状態遷移実行クラス
    /// </summary>
    /// <remarks>
    /// 登録順の状態を作業スレッドで順に実行する。各状態のハンドラが次の遷移を決める:
    /// Next = 次の状態（最後の状態の次はサイクル終了 ExitOrLastState）、Retry / Current = 同じ状態を
    /// 定数 CyclicRetryInterval（ミリ秒）待って再実行、Previous = 前の状態、Jump = JumpStateName の状態、
    /// Exit = サイクル終了。Cancel() で UserCancel、ハンドラの例外で Error として終了する。
    /// </remarks>
    public class CyclicStateChanger
    {
        private readonly List<CyclicState> _states = new List<CyclicState>();
        private readonly object _lock = new object();
        private Thread _thread;
        private volatile bool _cancel;

        /// <summary>サイクル開始イベント</summary>
        public event EventHandler CycleStart;

        /// <summary>サイクル終了イベント</summary>
        public event EventHandler<CycleEndEventArgs> CycleEnd;

        /// <summary>実行中か</summary>
        public bool IsBusy
        {
            get
            {
                lock (_lock)
                {
                    return _thread != null && _thread.IsAlive;
                }
            }
        }

        /// <summary>状態を末尾に追加する</summary>
        public CyclicState AddState(string name)
        {
            CyclicState state = new CyclicState(name);
            _states.Add(state);
            return state;
        }

        /// <summary>最初の状態からサイクルを開始する</summary>
        public void Start()
        {
            lock (_lock)
            {
                // The flag is reset so that a Cancel from an earlier cycle does not stop the new
                // one at once.
                _cancel = false;
                _thread = new Thread(Run);
                _thread.IsBackground = true;
                _thread.Start();
            }
        }

        /// <summary>サイクルを中止する（実行中の状態の後で終了する）</summary>
        public void Cancel()
        {
            _cancel = true;
        }

        private void Run()
        {
            EventHandler start = CycleStart;
            if (start != null)
            {
                start(this, EventArgs.Empty);
            }

            CycleResult result;
            try
            {
                result = RunStates();
            }
            catch (Exception ex)
            {
                APLog.Print("CyclicStateChanger", APLog.LogLevel.Error, "CyclicStateChanger.Run() ★Exception ex=" + ex);
                result = CycleResult.Error;
            }

            EventHandler<CycleEndEventArgs> end = CycleEnd;
            if (end != null)
            {
                end(this, new CycleEndEventArgs(result));
            }
        }

        private CycleResult RunStates()
        {
            int index = 0;
            while (index < _states.Count)
            {
                // Checked only before each state runs, so a running handler always completes, and
                // a Retry loop is cut only at its next turn.
                if (_cancel)
                {
                    return CycleResult.UserCancel;
                }
                StateRiseEventArgs e = _states[index].Rise(this);
                // Exit takes priority over whatever NextState the handler set.
                if (e.Exit)
                {
                    return CycleResult.Exit;
                }
                switch (e.NextState)
                {
                    case StateChangeType.Retry:
                        // The index is unchanged, so the same state runs again after the wait.
                        Thread.Sleep(ConstantManager.Instance.GetAsInt("CyclicRetryInterval"));
                        break;
                    case StateChangeType.Previous:
                        // At the first state, Previous reruns that state instead of going below
                        // zero.
                        index = Math.Max(0, index - 1);
                        break;
                    case StateChangeType.Jump:
                        // The first state with that name is chosen; an unknown name ends the cycle
                        // as Error.
                        index = _states.FindIndex(s => s.Name == e.JumpStateName);
                        if (index < 0)
                        {
                            return CycleResult.Error;
                        }
                        break;
                    default:
                        index++;
                        break;
                }
            }
            // Also reached at once when no states are registered, so an empty changer still raises
            // both events.
            return CycleResult.ExitOrLastState;
        }
    }
}
