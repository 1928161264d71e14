// Stand-in for the ASM970 client libraries (ASM970.Lib.EvApi / ASM970.Lib.VIApi), which can't be had here:
// one recording held by a stand-in WV-ASR500 / VideoInsight server.
using System;

namespace ASM970.Lib
{
    /// <summary>One recording on a stand-in server (times in UTC).</summary>
    public class Recording
    {
        /// <summary>Camera number on the server (ASR500: 0-based channel, VI: camera allocation id).</summary>
        public uint Ch;
        /// <summary>Start (UTC).</summary>
        public DateTime Start;
        /// <summary>End (UTC).</summary>
        public DateTime End;
        /// <summary>Recording cause as the server names it.</summary>
        public string Event;
        /// <summary>Recorded with audio.</summary>
        public bool Audio;
    }
}
