/*
 * Carries an event ID from a publisher to its handlers, and lets handlers pass a boolean and an
 * integer result back through the same instance.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.PropEditorNX
{
    /// <summary>
    /// PropEditorNX EventArgsクラス
    /// </summary>
    public partial class PropEditorNXEventArgs : EventArgs
    {
        #region -------- Property --------
        /// <summary>
        /// イベントID
        /// </summary>
        public int EventID
        {
            get;
            set;
        }
        /// <summary>
        /// イベント処理結果(True:成功、False:失敗)
        /// </summary>
        public bool ResultBool
        {
            get;
            set;
        }
        /// <summary>
        /// 戻り値
        /// </summary>
        public int ResultInt
        {
            get;
            set;
        }
        #endregion

        #region -------- Constructors --------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PropEditorNXEventArgs()
        {
            this.EventID = 0;
            // Defaults to true, so a handler must set it to false to report failure; SetupMainView
            // reads this value to cancel a tab switch.
            this.ResultBool = true;
            this.ResultInt = 0;
        }
        /// <summary>
        /// コンストラクタ(EventID指定)
        /// </summary>
        /// <param name="eventID"></param>
        public PropEditorNXEventArgs(int eventID)
        {
            this.EventID = eventID;
            this.ResultBool = true;
            this.ResultInt = 0;
        }
        #endregion
    }
}
