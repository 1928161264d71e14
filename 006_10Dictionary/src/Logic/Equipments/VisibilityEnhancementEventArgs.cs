/*
 * Event argument that carries one backlight compensation result, with its images before and after
 * compensation, to handlers.
 */
using System;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Lorvolin.Bus.Asx.FW.XmlReducter;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// イベントの引数クラスを定義します。
    /// </summary>
    public class VisibilityEnhancementEventArgs : System.EventArgs
    {

        #region メンバー変数

        private VisibilityEnhancementResult _VisibilityEnhancementResult;
        #endregion


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="VisibilityEnhancementResult">逆光補正の結果</param>
        public VisibilityEnhancementEventArgs(VisibilityEnhancementResult VisibilityEnhancementResult)
        {
            // The result is stored by reference and cannot be replaced afterwards, because the
            // property has only a getter.
            _VisibilityEnhancementResult = VisibilityEnhancementResult;
        }

        #endregion

        #region プロパティ
        /// <summary>
        /// 逆光補正の結果
        /// </summary>
        public VisibilityEnhancementResult VisibilityEnhancementResult
        {
            // Returns the same object that was passed to the constructor.
            get { return _VisibilityEnhancementResult; }
        }

        #endregion
    }
}
