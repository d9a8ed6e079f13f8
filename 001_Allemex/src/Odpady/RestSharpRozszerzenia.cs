using System.Threading;
using System.Threading.Tasks;
using RestSharp;

namespace Allemex.Odpady
{
    /// <summary>
    /// The program's own helper over RestSharp (the real package): the warehouse view
    /// (WidokMagazynu_Okno) sends its stock queries as <c>client.PostAsync(request)</c> and reads
    /// the raw response (<c>.Result.Content</c>), a call RestSharp itself offers only as the
    /// generic, deserialising PostAsync&lt;T&gt;.
    /// </summary>
    public static class RestSharpRozszerzenia
    {
        /// <summary>
        /// Sends the request as a POST and gives back the whole response. It runs off the calling
        /// thread's synchronization context: a window that waits on .Result would otherwise block
        /// the continuation that completes it.
        /// </summary>
        public static Task<IRestResponse> PostAsync(this IRestClient client, IRestRequest request, CancellationToken anulowanie = default(CancellationToken))
        {
            return Task.Run(() => client.ExecutePostAsync(request, anulowanie), anulowanie);
        }
    }
}
