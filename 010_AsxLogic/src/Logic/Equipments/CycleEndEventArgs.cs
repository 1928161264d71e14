/*
 * Passes the reason a CyclicStateChanger cycle ended to CycleEnd handlers, fixed at construction.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// サイクル終了イベント引数
    /// </summary>
    public class CycleEndEventArgs : EventArgs
    {
        /// <summary>コンストラクタ</summary>
        public CycleEndEventArgs(CycleResult cycleResult)
        {
            // Stored unchanged; handlers can only read it.
            CycleResult = cycleResult;
        }

        /// <summary>終了理由</summary>
        public CycleResult CycleResult { get; private set; }
    }
}
