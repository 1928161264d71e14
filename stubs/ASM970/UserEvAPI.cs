// Stand-in for ASM970.Lib.EvApi.UserEvAPI, the WV-ASR500 client library, which can't be had here.
// It logs on to and searches the stand-in WV-ASR500 server over HTTP (see SearchClient).
namespace ASM970.Lib.EvApi
{
    /// <summary>WV-ASR500 client.</summary>
    public class UserEvAPI : SearchClient
    {
    }
}
