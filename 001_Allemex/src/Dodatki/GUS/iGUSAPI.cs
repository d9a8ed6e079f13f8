/*
 * Refit client with one GET that sends the NIP as a query string, with no authorization, and
 * returns raw text.
 */
using Refit;
using System.Threading.Tasks;

namespace Allemex.Dodatki.GUS
{
    public interface iGUSAPI
    {
        [Refit.Get("/api/Identyfikacja/PobierzDaneGUS")]
        Task<ApiResponse<string>> PobierzDaneGUS([Refit.Query] string NIP);
    }
}
