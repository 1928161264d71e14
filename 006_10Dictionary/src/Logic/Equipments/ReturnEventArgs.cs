/*
 * Event argument that carries one ReturnInfo result to the handlers.
 */
using System;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// イベントの引数クラスを定義します。
    /// </summary>
    public class ReturnEventArgs : System.EventArgs
    {

        #region メンバー変数

        private ReturnInfo _val;
        #endregion


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="val">処理結果情報</param>
        public ReturnEventArgs(ReturnInfo val)
        {
            // The ReturnInfo is stored as given, and handlers read the same object through the
            // ReturnInfo property.
            _val = val;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 処理結果情報
        /// </summary>
        public ReturnInfo ReturnInfo
        {
            get { return _val; }
        }

        #endregion
    }
}
