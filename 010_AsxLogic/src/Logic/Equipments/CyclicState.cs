/*
 * One named step for CyclicStateChanger; running it lets handlers fill a fresh args object naming
 * the next transition.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// CyclicStateChanger の 1 状態
    /// </summary>
    public class CyclicState
    {
        /// <summary>コンストラクタ</summary>
        public CyclicState(string name)
        {
            Name = name;
        }

        /// <summary>状態名</summary>
        public string Name { get; private set; }

        /// <summary>状態実行イベント</summary>
        public event EventHandler<StateRiseEventArgs> StateRise;

        /// <summary>状態を実行し、ハンドラが設定した遷移を返す</summary>
        internal StateRiseEventArgs Rise(object sender)
        {
            // A fresh object per run keeps earlier results from carrying over.
            StateRiseEventArgs e = new StateRiseEventArgs();
            EventHandler<StateRiseEventArgs> handler = StateRise;
            if (handler != null)
            {
                // Handlers share the same args in order, so the last writer wins.
                handler(sender, e);
            }
            return e;
        }
    }
}
