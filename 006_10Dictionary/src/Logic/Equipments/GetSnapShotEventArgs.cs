/*
 * Event argument that carries one GetSnapShotResult to handlers of a snapshot event.
 */
using System;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 一枚撮像CGI実行時のイベント引数クラス
    /// </summary>
    public class GetSnapShotEventArgs : System.EventArgs
    {
        #region メンバー変数

        private GetSnapShotResult _snapShotResult;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="snapShotResult">一枚撮像結果を保持するオブジェクト</param>
        public GetSnapShotEventArgs(GetSnapShotResult snapShotResult)
        {
            // The result object is stored by reference and is never replaced after construction.
            _snapShotResult = snapShotResult;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 一枚撮像結果を取得
        /// </summary>
        public GetSnapShotResult SnapShotResult
        {
            get { return _snapShotResult; }
        }

        #endregion
    }
}
