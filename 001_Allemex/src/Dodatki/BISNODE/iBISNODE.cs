/*
 * Refit client that fetches company data by NIP under Basic authorization and returns the raw body
 * as a string.
 */
using Refit;
using System.Threading.Tasks;

namespace Allemex.Dodatki.BISNODE
{
    public interface iBISNODE
    {
        [Refit.Get("/api/v1/Company/NIP/{nip}")]
        Task<ApiResponse<string>> PobierzDaneNIP([Refit.Authorize("Basic")] string Autoryzacja, [Refit.Query] string NIP);
    }
}
