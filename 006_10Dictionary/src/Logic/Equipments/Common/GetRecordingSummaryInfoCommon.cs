/*
 * Holds the result of a recording period query: the oldest and newest recording times as strings,
 * plus the HTTP status of the request. A new instance and a cleared one are in the same state,
 * with empty strings and InternalServerError, so a caller can reuse one instance for each query.
 */
using System.Xml.Serialization;
using System.Net;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Common
{
    /// <summary>
    /// 記録期間取得結果格納クラス
    /// </summary>
    public class GetRecordingSummaryInfoCommon
    {
        private string _dataFrom;
        private string _dataTo;
        private HttpStatusCode _statusCode;

        /// <summary>
        /// 中継装置の機器時刻基準の最も古い記録データの直近の分
        /// </summary>
        public string DataFrom
        {
            get { return _dataFrom; }
            set { _dataFrom = value; }
        }

        /// <summary>
        /// 中継装置の機器時刻基準の最も新しい記録データの直近の分
        /// </summary>
        public string DataTo
        {
            get { return _dataTo; }
            set { _dataTo = value; }
        }

        /// <summary>
        /// HTTPステータスコード
        /// </summary>
        public HttpStatusCode StatusCode
        {
            get { return _statusCode; }
            set { _statusCode = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetRecordingSummaryInfoCommon()
        {
            _dataFrom = "";
            _dataTo = "";
            // InternalServerError is the starting status, so an instance that no request has
            // filled in does not read as a success.
            _statusCode = HttpStatusCode.InternalServerError;
        }

        /// <summary>
        /// データをクリアします。
        /// </summary>
        public void GetRecordingSummaryInfoDataClear()
        {
            // Sets the same values as the constructor, so a reused instance cannot keep the times
            // or status of an earlier query.
            _dataFrom = "";
            _dataTo = "";
            _statusCode = HttpStatusCode.InternalServerError;
        }
    }
}
