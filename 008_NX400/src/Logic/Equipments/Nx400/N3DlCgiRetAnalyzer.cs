/*
 * Turns the HTTP result of a device-information download CGI call into an N3DlData that pairs a
 * result code with a one-element collection of N3DlItem. Only a 200 OK reply marks the result
 * Success.
 */
using System.Collections.ObjectModel;
using Lorvolin.Bus.Asx.FW.CgiLib;
using Lorvolin.Bus.Asx.Logic.Equipments.Nx400.Hardware.N3.Dl;

namespace Lorvolin.Bus.Asx.Logic.Equipments.Nx400
{
    /// <summary>
    /// CGI戻り分析器(機器情報受信用)
    /// </summary>
    public class N3DlCgiRetAnalyzer : ICgiDlRetAnalyzer
    {
        /// <summary>
        /// 分析
        /// </summary>
        /// <param name="cgi">CGIリターン(String型)</param>
        /// <param name="httpBody">HTTP本文</param>
        /// <param name="statusCode">HTTPリターン</param>
        /// <param name="authenticationErr">認証エラー情報</param>
        /// <returns>N3DlData</returns>
        public object Analyze(string cgi, byte[] httpBody, System.Net.HttpStatusCode statusCode, bool authenticationErr)
        {
            // Only the 200 OK branch changes this, so a 204 reply or any other status reports
            // Undefine.
            CatalogInfoCallCgiResult r = CatalogInfoCallCgiResult.Undefine;

            // Null here means that neither handled status matched, and the fallback check below
            // relies on this.
            Collection<N3DlItem> itemCollection = null;
            if (statusCode == System.Net.HttpStatusCode.OK)
            {
                itemCollection = new Collection<N3DlItem>();

                N3DlItem item = new N3DlItem(httpBody);
                itemCollection.Add(item);

                r = CatalogInfoCallCgiResult.Success;
            }
            else if (statusCode == System.Net.HttpStatusCode.NoContent)
            {
                // A 204 reply still wraps the received body in an item, but r is left at Undefine.
                itemCollection = new Collection<N3DlItem>();
                N3DlItem item = new N3DlItem(httpBody);
                itemCollection.Add(item);
            }

            // 注意：CGIから情報が取得できない場合
            if (itemCollection == null)
            {
                // For any other status an item built from null is added, so the returned
                // collection always holds exactly one item.
                itemCollection = new Collection<N3DlItem>();
                N3DlItem item = new N3DlItem(null);
                itemCollection.Add(item);
            }

            return new N3DlData(r, itemCollection);
        }
    }
}
