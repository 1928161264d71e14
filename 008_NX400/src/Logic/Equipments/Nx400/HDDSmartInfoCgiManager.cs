/*
 * Carries the outcome of the HDD SMART CGI exchanges from the response analyzers to the sender:
 * the key-code step, the connection ID, the SMART table, the recording list and a result code.
 * Each analyzer builds one instance per response and sets only the members that apply, and the
 * sender reads them back after casting the CallCgi reply. Every member is a plain get/set property
 * over a field with no checks.
 */
using System.Collections.Generic;
using Lorvolin.Bus.Asx.Logic.Equipments.Common;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// HDD SMART情報取得用CGIマネージャ
    /// </summary>
    public class HDDSmartInfoCgiManager
    {
        #region メンバ

        #region priveteなメンバ名は_を頭に付ける

        #region CGI 接続情報ID取得用

        /// <summary>keycode</summary>
        private string _keyCode = string.Empty;

        /// <summary>keycodeによるログイン実施有無判定フラグ</summary>
        private bool _isKeyCode = false;

        #endregion

        #region HDD SMART情報取得用

        /// <summary>Keyによる接続情報ID</summary>
        private string _csid = string.Empty;
        /// <summary>HDD SMART情報</summary>
        private Dictionary<int, List<HDDSmartInfoCGIData>> _hddSmartInfoCgiDataDic = null;
        /// <summary>HDD記録情報</summary>
        private List<HDDRecordingInfoData> _hddRecordingInfoDataList = null;

        #endregion

        /// <summary>接続結果</summary>
        private HDDSmartResult _result = HDDSmartResult.Failure;

        #endregion

        #region CGI (接続情報ID取得用) プロパティ

        /// <summary>
        /// Keycode取得
        /// </summary>
        public string KeyCode
        {
            get { return this._keyCode; }
            set { this._keyCode = value; }
        }

        /// <summary>
        /// Keycodeによるログイン実施有無判定フラグ
        /// </summary>
        public bool IsKeyCode
        {
            // The connection-ID analyzer sets this to true when it finds a key code. The sender
            // then uses KeyCode to transform the credentials and issues a second request.
            get { return this._isKeyCode; }
            set { this._isKeyCode = value; }
        }

        #endregion

        #region HDD SMART情報取得用 プロパティ

        /// <summary>
        /// KeyによるカメラCSID取得
        /// </summary>
        public string CSID
        {
            get { return this._csid; }
            set { this._csid = value; }
        }

        /// <summary>
        /// HDD SMART情報
        /// </summary>
        public Dictionary<int, List<HDDSmartInfoCGIData>> HddSmartInfoCgiDataDic
        {
            // This stays null until an analyzer assigns it, so a rejected reply leaves callers
            // with null rather than an empty dictionary.
            get { return this._hddSmartInfoCgiDataDic; }
            set { this._hddSmartInfoCgiDataDic = value; }
        }

        /// <summary>
        /// HDD記録情報
        /// </summary>
        public List<HDDRecordingInfoData> HddRecordingInfoDataList
        {
            get { return this._hddRecordingInfoDataList; }
            set { this._hddRecordingInfoDataList = value; }
        }

        /// <summary>
        /// 接続結果
        /// </summary>
        public HDDSmartResult Result
        {
            // Result starts as Failure, so any analyzer path that never sets it reports Failure.
            get { return this._result; }
            set { this._result = value; }
        }

        #endregion

        #endregion メンバ
    }
}
