// Stand-in for SHDocVw.InternetExplorerClass, the COM automation class of Internet Explorer (shdocvw.dll)
// that OperatingWindow uses to open a device's web page. COM/IE cannot run on Linux and no process is started:
// Navigate2 records the page it was asked to open (LocationURL, and the static NavigatedUrls of this process)
// and prints one line "InternetExplorer: navigate <url>" to standard output when Visible was set, as IE would show it.
using System;
using System.Collections.Generic;

namespace SHDocVw
{
    /// <summary>
    /// Internet Explorer 自動化クラスの代替（開くよう指示されたページを記録する）
    /// </summary>
    public class InternetExplorerClass
    {
        private static readonly List<string> _navigatedUrls = new List<string>();

        /// <summary>このプロセスで開くよう指示された URL（古い順）</summary>
        public static IList<string> NavigatedUrls
        {
            get
            {
                lock (_navigatedUrls)
                {
                    return _navigatedUrls.ToArray();
                }
            }
        }

        /// <summary>表示するか</summary>
        public bool Visible { get; set; }

        /// <summary>表示中のページの URL</summary>
        public string LocationURL { get; private set; }

        /// <summary>URL を開く（記録する）</summary>
        public void Navigate2(ref object url, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
        {
            // Flags, target frame, post data and headers are ignored here, unlike Internet
            // Explorer, which uses them.
            LocationURL = url.ToString();
            lock (_navigatedUrls)
            {
                _navigatedUrls.Add(LocationURL);
            }
            if (Visible)
            {
                Console.WriteLine("InternetExplorer: navigate " + LocationURL);
            }
        }
    }
}
