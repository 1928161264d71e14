// Stand-in for ASM970.Lib.VIApi.LibVIAPILight, the VideoInsight IP Server client library, which can't be had here.
// It logs on to and searches a stand-in server of this process (see SearchClient, RecorderServer).
using System;

namespace ASM970.Lib.VIApi
{
    /// <summary>VideoInsight IP Server client.</summary>
    public class LibVIAPILight : SearchClient
    {
        /// <summary>1: a recording is returned only once it has ended inside the range (one still going on is left for a later search).</summary>
        public int SearchResultFilterEndTime { get; set; }

        /// <summary>Whether a recording answers a search of [start, end).</summary>
        protected override bool Match(Recording recording, DateTime start, DateTime end)
        {
            return SearchResultFilterEndTime == 0 ? base.Match(recording, start, end) : recording.End > start && recording.End <= end;
        }
    }
}
