/*
 * Holds the image bytes before and after backlight compensation. It can be serialized with the
 * keys beforeImage and afterImage, and both arrays are fixed at construction.
 */
using System;
using Lorvolin.Bus.Asx.FW.XmlReducter;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Drwing;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 逆光補正の結果を表すクラス
    /// </summary>
    [Serializable()]
    public sealed class VisibilityEnhancementResult : System.Runtime.Serialization.ISerializable
    {
        #region メンバ変数

        /// <summary>
        /// Array references from the caller, kept without copying and possibly null.
        /// </summary>
        private byte[] _beforeImage;
        private byte[] _afterImage;

        #endregion


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="beforeImage">撮像画像のバイナリ列</param>
        /// <param name="afterImage">逆光補正済み画像のバイナリ列</param>
        public VisibilityEnhancementResult(byte[] beforeImage, byte[] afterImage)
        {
            _beforeImage = beforeImage;
            _afterImage = afterImage;
        }
        #endregion


        #region シリアライズ
        /// <summary>
        /// シリアライズデータの書き込みを行うメソッド
        /// </summary>
        [System.Security.Permissions.SecurityPermission(
        System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            // Without a SerializationInfo nothing can be written, so a null one throws before any
            // value is added.
            if (info == null)
            {
                throw new System.ArgumentNullException("info");
            }

            // 情報を書き込んでいく
            info.AddValue("beforeImage", _beforeImage);
            // Both keys must match the names read in the deserializing constructor below.
            info.AddValue("afterImage", _afterImage);

        }

        /// <summary>
        /// シリアライズデータの読み込みを行った時に呼ばれるコンストラクタ
        /// </summary>
        private VisibilityEnhancementResult(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // データを読み込んでいく
            this._beforeImage = (byte[])info.GetValue("beforeImage", typeof(byte[]));
            // Reads both arrays back by name, and a missing key makes GetValue throw.
            this._afterImage = (byte[])info.GetValue("afterImage", typeof(byte[]));
        }
        #endregion
        
        #region プロパティ
        /// <summary>
        /// 撮像画像のバイナリ列を取得します。
        /// </summary>
        public byte[] BeforeImage
        {
            // Returns the stored array itself, so changes made through it affect this result.
            get { return _beforeImage; }
        }

        /// <summary>
        /// 逆光補正済み画像のバイナリ列を取得します。
        /// </summary>
        public byte[] AfterImage
        {
            get { return _afterImage; }
        }
        #endregion
    }
}
