/*
 * Holds the HTTP status and the reply text of a user authentication request. The status can be
 * changed afterwards, but the reply text cannot.
 */
using System.Net;

namespace Lorvolin.Bus.Asx.Logic.Equipments
{
    /// <summary>
    /// ユーザ認証情報クラス
    /// </summary>
    public class UserAuthenticationData
    {
        #region メンバ変数
        
        /// <summary>
        /// 認証実行結果
        /// </summary>
        public HttpStatusCode HttpResult
        {
            // The setter lets a caller replace the status after construction, for example with a
            // status from a later request.
            get { return _httpStatusCode; }
            set { _httpStatusCode = value; }
        }

        /// <summary>
        /// ユーザ認証情報取得実行結果
        /// </summary>
        public string HttpReplyText
        {
            get { return _httpReplyText; }
        }

        /// <summary>
        /// The only constructor overwrites both field initializers, so Forbidden and the empty
        /// string are never seen after construction.
        /// </summary>
        private HttpStatusCode _httpStatusCode = HttpStatusCode.Forbidden;
        private string _httpReplyText = string.Empty;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="httpStatusCode">認証実行結果</param>
        /// <param name="httpReplyText">ユーザ認証情報取得実行結果</param>
        public UserAuthenticationData(HttpStatusCode httpStatusCode, string httpReplyText)
        {
            _httpStatusCode = httpStatusCode;
            _httpReplyText = httpReplyText;
        }

        #endregion
    }
}
