using System.Net;

namespace Lorvolin.Bus.Asx.FW.CgiLib
{
    /// <summary>
    /// CGI 応答（テキスト）の解析クラスが実装するインタフェース
    /// </summary>
    public interface ICgiRetAnalyzer
    {
        /// <summary>
        /// CGI 応答を解析する
        /// </summary>
        /// <param name="cgi">応答本文</param>
        /// <param name="statusCode">HTTP ステータス</param>
        /// <param name="authenticationErr">認証エラー（401）か</param>
        /// <returns>CGI に応じたオブジェクト</returns>
        object Analyze(string cgi, HttpStatusCode statusCode, bool authenticationErr);
    }
}
