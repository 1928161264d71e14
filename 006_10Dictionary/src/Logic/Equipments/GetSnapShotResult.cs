/*
 * Holds the image bytes of one snapshot together with the camera ID it came from. It is
 * serializable through ISerializable, with two named keys. Both values are fixed at construction
 * and only have getters.
 */
using System;
using Lorvolin.Bus.Asx.FW.XmlReducter;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Drwing;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 一枚撮像CGIの結果を表すクラス
    /// </summary>
    [Serializable()] 
    public sealed class GetSnapShotResult : System.Runtime.Serialization.ISerializable
    {
        #region メンバ変数

        /// <summary>
        /// Holds the caller's array reference; the bytes are not copied.
        /// </summary>
        private byte[] _snapShotImage;
        private int _cameraId;
        #endregion


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="snapShotImage">一枚撮像のバイナリ列</param>
        /// <param name="cameraId">カメラID</param>
        public GetSnapShotResult(byte[] snapShotImage, int cameraId)
        {
            _snapShotImage = snapShotImage;
            _cameraId = cameraId;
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
            // GetObjectData needs a SerializationInfo to write into, so a null one is rejected
            // before any value is added.
            if (info == null)
            {
                throw new System.ArgumentNullException("info");
            }

            // 情報を書き込んでいく
            info.AddValue("snapShotImage", _snapShotImage);
            // The keys snapShotImage and cameraId must match the ones the private constructor
            // reads.
            info.AddValue("cameraId", _cameraId);

        }

        /// <summary>
        /// シリアライズデータの読み込みを行った時に呼ばれるコンストラクタ
        /// </summary>
        private GetSnapShotResult(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // データを読み込んでいく
            this._snapShotImage = (byte[])info.GetValue("snapShotImage", typeof(byte[]));
            // A stream that lacks either key makes GetValue throw, so the object cannot be
            // restored with only one of the two values.
            this._cameraId = (int)info.GetValue("cameraId", typeof(int));
        }
        #endregion



        #region プロパティ
        /// <summary>
        /// 一枚撮像のバイナリ列を取得します。
        /// </summary>
        public byte[] SpanShotImage
        {
            // Returns the stored array itself, so a caller that changes its bytes changes them for
            // every holder of this result.
            get { return _snapShotImage; }
        }
        
        /// <summary>
        /// カメラIDを取得します
        /// </summary>
        public int CameraID
        {
            get { return _cameraId; }
        }
        #endregion

    }
}
