/*
 * Carries the outcome of one operation: a type code, a return value, and optional area numbers, a
 * live IP value and an equipment model. It is serializable through ISerializable, and every field
 * is written and read back by name.
 */
using System;
using Lorvolin.Bus.Asx.FW.XmlReducter;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.Logic.DataModel.OperationDataModel;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// 処理結果情報
    /// </summary>
    [Serializable()]
    public sealed class ReturnInfo : System.Runtime.Serialization.ISerializable
    {
        #region メンバ変数

        private int _type;
        /// <summary>
        /// The return value; its serialization key is VisibilityEnhancementResult, not return.
        /// </summary>
        private int _return;
        /// <summary>
        /// May be null when the constructor is called without AreaNo.
        /// </summary>
        private int[] _areaNo;
        private int _liveIP;
        private EquipmentModel _eq;

        #endregion


        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="type">処理タイプ</param>
        /// <param name="result">戻り値</param>
        /// <param name="liveIP">ライブIP</param>
        /// <param name="eq">端末情報</param>
        /// <param name="AreaNo">エリア番号</param>
        public ReturnInfo(int type, int result, int liveIP = 0, EquipmentModel eq = null, int[] AreaNo = null)
        {
            // Only type and result are required. If left out, liveIP is 0, and eq and AreaNo are
            // null.
            _type = type;
            _return = result;
            _areaNo = AreaNo;
            _liveIP = liveIP;
            _eq = eq;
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
            info.AddValue("type", _type);
            // This key name is the one the deserializing constructor reads for _return, so the two
            // must be changed together.
            info.AddValue("VisibilityEnhancementResult", _return);
            info.AddValue("AreaNo", _areaNo);
            info.AddValue("liveIP", _liveIP);
            // The equipment model is written as an object and read back with a cast to
            // EquipmentModel, so both sides must use that type.
            info.AddValue("eq", _eq);
        }

        /// <summary>
        /// シリアライズデータの読み込みを行った時に呼ばれるコンストラクタ
        /// </summary>
        private ReturnInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // データを読み込んでいく
            this._type = (int)info.GetValue("type", typeof(int));
            this._return = (int)info.GetValue("VisibilityEnhancementResult", typeof(int));
            this._areaNo = (int[])info.GetValue("AreaNo", typeof(int[]));
            this._liveIP = (int)info.GetValue("liveIP", typeof(int));
            // Every key written in GetObjectData is read here, so an older stream that lacks any
            // one of them cannot be restored.
            this._eq = (EquipmentModel)info.GetValue("eq", typeof(EquipmentModel));


        }
        #endregion


        #region プロパティ

        /// <summary>
        /// 処理タイプを取得する。
        /// </summary>
        public int Type
        {
            get { return _type; }
        }
        /// <summary>
        /// 戻り値を取得する。
        /// </summary>
        public int ReturnValue
        {
            get { return _return; }
        }
        /// <summary>
        /// エリア番号を取得する。
        /// </summary>
        public int[] AreaNo
        {
            get { return _areaNo; }
        }
        /// <summary>
        /// ライブIPを取得する。
        /// </summary>
        public int LiveIP
        {
            get { return _liveIP; }
        }
        /// <summary>
        /// 端末情報取得する。
        /// </summary>
        public EquipmentModel Equipment
        {
            get { return _eq; }
        }

        #endregion
    }
}
