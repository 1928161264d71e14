/*
 * Carries a state handler's choice of the next transition back to the code that raised the event.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 状態実行イベント引数（ハンドラが次の遷移を設定する）
    /// </summary>
    public class StateRiseEventArgs : EventArgs
    {
        /// <summary>コンストラクタ</summary>
        public StateRiseEventArgs()
        {
            // Defaults to Next, so a handler that sets nothing simply advances. Exit starts false
            // and JumpStateName starts null.
            NextState = StateChangeType.Next;
        }

        /// <summary>次の遷移</summary>
        public StateChangeType NextState { get; set; }
        /// <summary>Jump 時の遷移先状態名</summary>
        public string JumpStateName { get; set; }
        /// <summary>サイクルを終了するか</summary>
        public bool Exit { get; set; }
    }
}
