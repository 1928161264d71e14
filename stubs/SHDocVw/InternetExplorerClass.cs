// Stand-in for SHDocVw.InternetExplorerClass, the COM automation class of Internet Explorer (shdocvw.dll)
// that OperatingWindow uses to open a device's web page. COM/IE cannot run on Linux; Navigate2 opens the
// URL with the desktop's default opener (xdg-open) when Visible was set, as IE would show it.
using System.Diagnostics;

namespace SHDocVw
{
    /// <summary>
    /// Internet Explorer 自動化クラスの代替（既定のブラウザで URL を開く）
    /// </summary>
    public class InternetExplorerClass
    {
        /// <summary>表示するか</summary>
        public bool Visible { get; set; }

        /// <summary>URL を開く</summary>
        public void Navigate2(ref object url, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
        {
            if (Visible)
            {
                Process.Start("xdg-open", url.ToString());
            }
        }
    }
}
