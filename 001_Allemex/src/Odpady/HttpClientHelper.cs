// Stand-in for the web services the purchase window calls: the multi-warehouse system (its
// documents' removal) and the tax office's e-declaration gateway (PCC declarations). Neither can
// be reached from here, so each call fails as an unreachable service does (HttpRequestException).
using System.Net.Http;

namespace Allemex.Odpady
{
    public static class HttpClientHelper
    {
        /// <summary>Removes a document of the multi-warehouse system (its address, e.g. "WydZewn/12").</summary>
        public static void xDeletePac3(string Adres)
        {
            throw new HttpRequestException("Usługa systemu wielomagazynowego jest niedostępna.");
        }

        /// <summary>Sends a PPWT-1 declaration to the tax office.</summary>
        public static void xWyslijSchemaPPWT(PPWT_1_1Schema Deklaracja)
        {
            throw new HttpRequestException("Bramka e-Deklaracji jest niedostępna.");
        }
    }
}
