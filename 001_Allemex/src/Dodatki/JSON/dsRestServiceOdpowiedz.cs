using System.Net.Http;

namespace Allemex.Dodatki.JSON
{
    /// <summary>
    /// One HTTP exchange seen by dsHttpLogger: the request sent and the response received (null
    /// when the request failed).
    /// </summary>
    public class dsRestServiceOdpowiedz
    {
        public HttpRequestMessage RequestMessage { get; set; }
        public HttpResponseMessage ResponseMessage { get; set; }
    }

    /// <summary>
    /// Called by dsHttpLogger with each exchange.
    /// </summary>
    public delegate void dsRestServiceOdpowiedzHandler(dsRestServiceOdpowiedz Odpowiedz);
}
