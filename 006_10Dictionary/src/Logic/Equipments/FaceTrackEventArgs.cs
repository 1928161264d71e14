/*
 * Passes the face tracking results and a menu choice to event handlers. The menu choice is kept as
 * an int and is meant to be compared with the nested ParticularPersonMenuSelectType values.
 */
using System;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.Logic.Equipments;
using Lorvolin.Bus.Asx.FW.XmlReducter;
using System.Collections.ObjectModel;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// イベントの引数クラスを定義します。
    /// </summary>
    public class FaceTrackEventArgs : System.EventArgs
    {

        #region メンバー変数

        /// <summary>
        /// Holds the caller's collection reference, so items added or removed after the event is
        /// raised are visible to handlers.
        /// </summary>
        private Collection<DetectResult_asm> _detectResult_asm;
        /// <summary>
        /// 0 means that no menu item was chosen; see ParticularPersonMenuSelectType.
        /// </summary>
        private int _particularPersonMenuSelect;
        #endregion


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="detectResult">認識結果を表すオブジェクト(顔画像、顔情報を保持)</param>
        /// <param name="particularPersonMenuSelect">メニューで選択された要素です。該当なしの場合は0になります。</param>
        public FaceTrackEventArgs(Collection<DetectResult_asm> detectResult, int particularPersonMenuSelect)
        {
            _detectResult_asm = detectResult;
            _particularPersonMenuSelect = particularPersonMenuSelect;
        }

        #endregion

        #region プロパティ
        /// <summary>
        /// 認識結果を表すオブジェクト(顔画像、顔情報を保持)
        /// </summary>
        public Collection<DetectResult_asm> DetectResult
        {
            // Returns the stored collection itself, so any handler can change what later handlers
            // see.
            get { return _detectResult_asm; }
        }

        /// <summary>
        /// メニューで選択された要素です。該当なしの場合は0になります。
        /// </summary>
        public int ParticularPersonMenuSelect
        {
            // Casting to ParticularPersonMenuSelectType gives NoSelect for 0 and
            // ParticularPersonQuickSearch for 1. The filter entries after it take the implicit
            // values 2 to 5.
            get { return _particularPersonMenuSelect; }
        }

        /// <summary>
        /// メニューで選択された要素
        /// </summary>
        public enum ParticularPersonMenuSelectType
        {
            /// <summary>
            /// 該当なし
            /// </summary>
            NoSelect = 0,

            /// <summary>
            /// 顔簡易検索に戻る
            /// </summary>
            ParticularPersonQuickSearch = 1,

            /// <summary>
            /// 顔情報・濃淡〔高〕で再表示
            /// </summary>
            ParticularPersonSetFilter1,

            /// <summary>
            /// 顔情報・濃淡〔中〕で再表示
            /// </summary>
            ParticularPersonSetFilter2,

            /// <summary>
            /// 顔検索パネルへ反映・濃淡〔高〕
            /// </summary>
            FaceSearchSetFilter1,

            /// <summary>
            /// 顔検索パネルへ反映・濃淡〔中〕
            /// </summary>
            FaceSearchSetFilter2,
        }

        #endregion
    }
}
