// Stand-in for the ASM970 client libraries (ASM970.Lib.EvApi / ASM970.Lib.VIApi), which can't be had here:
// the session and recording search both client classes share. They talk over HTTP to the stand-in WV-ASR500 server
// (stubs/nx400/recorder.py, CGIs asr500_logon/search/logout.cgi) at IPAddr:Port. Open logs on with UserName/Password,
// Search lists the server's recordings of the channels that overlap the range, one line each:
// "ch,yyyy/MM/dd HH:mm:ss,yyyy/MM/dd HH:mm:ss,event,audio(1/0),+hh:mm,summer(1/0)" (UTC times), each ended by CRLF.
using System;
using System.Globalization;
using System.IO;
using System.Net;

namespace ASM970.Lib
{
    /// <summary>Session with a stand-in server.</summary>
    public abstract class SearchClient : IDisposable
    {
        private string _uid;

        /// <summary>Server address.</summary>
        public string IPAddr { get; set; }
        /// <summary>Server port.</summary>
        public ushort Port { get; set; }
        /// <summary>User name.</summary>
        public string UserName { get; set; }
        /// <summary>Password.</summary>
        public string Password { get; set; }
        /// <summary>Lines of the last search.</summary>
        public string SearchResult { get; private set; }

        /// <summary>1: only recordings that end inside the searched range.</summary>
        protected virtual int FilterEndTime
        {
            get { return 0; }
        }

        /// <summary>Log on: 0 ok, -1 no server at the address, -2 user or password refused.</summary>
        public int Open()
        {
            string reply;
            int status = Get("asr500_logon.cgi", out reply);
            if (status == 200 && reply.StartsWith("UID=", StringComparison.Ordinal))
            {
                _uid = reply.Substring(4).TrimEnd('&', '\r', '\n');
                return 0;
            }
            return status == 0 ? -1 : -2;
        }

        /// <summary>Log off.</summary>
        public void Close()
        {
            string reply;
            if (_uid != null)
            {
                Get("asr500_logout.cgi?UID=" + _uid, out reply);
            }
            _uid = null;
        }

        /// <summary>Log off.</summary>
        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// Search the recordings of the channels between from and to ("yyyy/MM/dd UHH:mm:ss", U = UTC).
        /// 0 ok (SearchResult set), -1 not logged on, -3 bad date.
        /// </summary>
        public int Search(uint[] ch, string from, string to, uint searchKey, int option)
        {
            SearchResult = string.Empty;
            if (_uid == null)
            {
                return -1;
            }
            string reply;
            int status = Get(string.Format(CultureInfo.InvariantCulture, "asr500_search.cgi?UID={0}&CH={1}&FROM={2}&TO={3}&FILTER_END={4}",
                _uid, string.Join(",", ch), Uri.EscapeDataString(from ?? string.Empty), Uri.EscapeDataString(to ?? string.Empty), FilterEndTime), out reply);
            if (status == 200)
            {
                SearchResult = reply;
                return 0;
            }
            return status == 400 ? -3 : -1;
        }

        /// <summary>GET a CGI of the server: the HTTP status (0 = no answer) and the reply.</summary>
        private int Get(string cgi, out string reply)
        {
            reply = string.Empty;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format(CultureInfo.InvariantCulture, "http://{0}:{1}/cgi-bin/{2}", IPAddr, Port, cgi));
            request.Credentials = new NetworkCredential(UserName, Password);
            request.Proxy = null;
            request.Timeout = 10000;
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    reply = reader.ReadToEnd();
                    return (int)response.StatusCode;
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                return response == null ? 0 : (int)response.StatusCode;
            }
        }
    }
}
