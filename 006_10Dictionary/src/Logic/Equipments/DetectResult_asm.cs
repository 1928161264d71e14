/*
 * Holds one face detection result: the conf and pose values, the image bytes, and the face
 * rectangle. It can be serialized field by field, and GetDetectScore turns conf and pose into one
 * ranking number. The serialization keys in GetObjectData and in the private constructor must
 * match.
 */
using System;
using Lorvolin.Bus.Asx.FW.XmlReducter;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.FW.Drwing;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 顔追尾の認識結果(顔ひとつに対応)を表すクラス
    /// </summary>
    [Serializable()]
    public sealed class DetectResult_asm : System.Runtime.Serialization.ISerializable
    {
        #region 定数

        /// <summary>
        /// The divisor for conf and the three pose weights that GetDetectScore uses; the weights
        /// are 1.0, 0.5 and 0.1.
        /// </summary>
        private const float _detectScore_d1 = 10;
        private const float _detectScore_d2 = 1.0f;
        private const float _detectScore_d3 = 0.5f;
        private const float _detectScore_d4 = 0.1f;

        #endregion


        #region メンバ変数

        private int _conf;
        private int _pose;
        /// <summary>
        /// Holds the array reference passed to the constructor, not a copy, so later changes to
        /// that array show through BytesImage.
        /// </summary>
        private byte[] _bytesImage;

        private int _facePos_x;
        private int _facePos_y;
        private int _facePos_w;
        private int _facePos_h;

        #endregion


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="conf">conf値</param>
        /// <param name="pose">pose値</param>
        /// <param name="bytesImage">画像のバイナリ列</param>
        /// <param name="x">顔の左上のx座標</param>
        /// <param name="y">顔の左上のy座標</param>
        /// <param name="w">顔の幅</param>
        /// <param name="h">顔の高さ</param>
        public DetectResult_asm(int conf, int pose, byte[] bytesImage,
            int x, int y, int w, int h)
        {
            _conf = conf;
            _pose = pose;
            _bytesImage = bytesImage;
            _facePos_x = x;
            _facePos_y = y;
            _facePos_h = h;
            _facePos_w = w;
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
            if (info == null)
            {
                throw new System.ArgumentNullException("info");
            }

            // 情報を書き込んでいく
            info.AddValue("conf", _conf);
            info.AddValue("pose", _pose);

            // The short keys fx, fy, fw and fh below are read back by the deserializing
            // constructor, so renaming any key here means changing it there too.
            info.AddValue("bytesImage", _bytesImage);

            info.AddValue("fx", _facePos_x);
            info.AddValue("fy", _facePos_y);
            info.AddValue("fw", _facePos_w);
            info.AddValue("fh", _facePos_h);
        }

        /// <summary>
        /// シリアライズデータの読み込みを行った時に呼ばれるコンストラクタ
        /// </summary>
        private DetectResult_asm(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // データを読み込んでいく
            this._conf = (int)info.GetValue("conf", typeof(int));
            this._pose = (int)info.GetValue("pose", typeof(int));

            this._bytesImage = (byte[])info.GetValue("bytesImage", typeof(byte[]));

            // The values are read by key, not by position, so the order in which they are read
            // does not have to follow the order in which they were written.
            this._facePos_x = (int)info.GetValue("fx", typeof(int));
            this._facePos_y = (int)info.GetValue("fy", typeof(int));
            this._facePos_w = (int)info.GetValue("fw", typeof(int));
            this._facePos_h = (int)info.GetValue("fh", typeof(int));
        }
        #endregion


        #region メソッド

        /// <summary>
        /// 選択画像決定に使うscoreを提供する。
        /// </summary>
        /// <returns>数値が高いほど良い結果</returns>
        public float GetDetectScore()
        {
            // poseとconfをもとに判断する
            float poseScore;
            // Pose 2 gets 1.0; poses 0, 1, 5 and 6 get 0.5; pose 3 gets 0.1; any other pose, such
            // as 4 or a negative value, gets 0.
            if (Pose == 2)
            {
                // 目もあるし正面なら高く評価
                poseScore = _detectScore_d2;
            }
            else if (Pose == 0 || Pose == 1 || Pose == 5 || Pose == 6)
            {
                // 目は無いけど正面
                poseScore = _detectScore_d3;
            }
            else if (Pose == 3)
            {
                // 目もないし正面でもない
                poseScore = _detectScore_d4;
            }
            else
            {
                // 無効値
                poseScore = 0;
            }
            // The int conf is divided by a float constant, so no integer truncation happens. Conf
            // 80 with pose 2 gives 80 / 10 + 1.0 = 9.0, while conf 90 with pose 3 gives 9.1, so a
            // one-step change in conf can outweigh the pose.
            return (this.Conf / _detectScore_d1 + poseScore);
        }

        #endregion


        #region プロパティ

        /// <summary>
        /// conf値を取得します。
        /// </summary>
        public int Conf
        {
            get { return _conf; }
        }

        /// <summary>
        /// pose値を取得します。
        /// </summary>
        public int Pose
        {
            get { return _pose; }
        }


        /// <summary>
        /// 画像のバイナリ列を取得します。
        /// </summary>
        public byte[] BytesImage
        {
            get { return _bytesImage; }
        }

        /// <summary>
        /// 顔の左上のx座標
        /// </summary>
        public int FacePos_x
        {
            get { return _facePos_x; }
        }

        public int FacePos_y
        {
            get { return _facePos_y; }
        }

        public int FacePos_w
        {
            get { return _facePos_w; }
        }

        public int FacePos_h
        {
            get { return _facePos_h; }
        }


        #endregion
    }
}
