// Stand-in for ASM970.Lib.VIApi.LibVIAPILight, the VideoInsight IP Server client library, which can't be had here.
// It logs on to and searches the stand-in server over HTTP (see SearchClient).
namespace ASM970.Lib.VIApi
{
    /// <summary>VideoInsight IP Server client.</summary>
    public class LibVIAPILight : SearchClient
    {
        /// <summary>1: a recording is returned only once it has ended inside the range (one still going on is left for a later search).</summary>
        public int SearchResultFilterEndTime { get; set; }

        /// <summary>1: only recordings that end inside the searched range.</summary>
        protected override int FilterEndTime
        {
            get { return SearchResultFilterEndTime; }
        }
    }
}
