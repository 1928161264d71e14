// Stand-in for the ASM970 client libraries (ASM970.Lib.EvApi / ASM970.Lib.VIApi), which can't be had here:
// the WV-ASR500 / VideoInsight server they talk to, held in the process. The host registers the servers and
// their recordings at start (RecorderServer.Servers); the client classes log on to them and search them.
using System.Collections.Generic;

namespace ASM970.Lib
{
    /// <summary>A stand-in WV-ASR500 / VideoInsight server.</summary>
    public class RecorderServer
    {
        /// <summary>Servers reachable from this process.</summary>
        public static readonly List<RecorderServer> Servers = new List<RecorderServer>();

        /// <summary>Address.</summary>
        public string IPAddr;
        /// <summary>Port.</summary>
        public ushort Port;
        /// <summary>User name accepted.</summary>
        public string UserName;
        /// <summary>Password accepted.</summary>
        public string Password;
        /// <summary>Server time zone reported with each result, "+hh:mm".</summary>
        public string TimeZone = "+09:00";
        /// <summary>Summer time in force on the server.</summary>
        public bool Summertime;
        /// <summary>Recordings held.</summary>
        public readonly List<Recording> Recordings = new List<Recording>();

        /// <summary>The server at the address, or null.</summary>
        internal static RecorderServer Find(string ipAddr, ushort port)
        {
            lock (Servers)
            {
                return Servers.Find(s => s.IPAddr == ipAddr && s.Port == port);
            }
        }
    }
}
