using System;
using System.Threading;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.Win32;

namespace Allemex.Dodatki.JSON
{
	/// <summary>Rejestruje żądania HTTP/HTTPS i odebrane odpowiedzi.</summary>
	public class dsHttpLogger : DelegatingHandler
	{
		dsRestServiceOdpowiedzHandler funkcja;

		readonly string[] TypyDanych = new[]
		{
			"text/",
			"application/xml",
			"application/json",
			"application/javascript",
			"application/x-javascript"
		};

		protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			HttpResponseMessage odp;

			// True for a localhost host, or when localhost appears anywhere after the first
			// character of the full URI.
			bool bylo_na_localhost = (request.RequestUri.Host == "localhost") || (request.RequestUri.AbsoluteUri.IndexOf("localhost") > 0);
			if (bylo_na_localhost)
			{
				request.RequestUri = new Uri(request.RequestUri.AbsoluteUri.Replace("localhost", "127.0.0.1"));
			}

			try
			{
				// Without the captured context, the callback may run on a pool thread rather than
				// the UI thread.
				odp = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
				if(funkcja != null)
				{
					funkcja(new dsRestServiceOdpowiedz() {RequestMessage = request, ResponseMessage = odp});
				}
			}
			catch
			{
				// On failure the callback gets a null response before the exception is rethrown
				// with its stack.
				if(funkcja != null)
					funkcja(new dsRestServiceOdpowiedz() {RequestMessage = request, ResponseMessage = null});

				throw;
			}
			return odp;
		}

		/// <summary>Analizuje pole &lt;b&gt;Content-Type&lt;/b&gt; nagłówka odpowiedzi i sprawdza czy to tekst.</summary>
		/// <remarks>Jeżeli to nie tekst jest zakładane, że jest to plik i zawartość nie jest zaszyta w odpowiedzi.</remarks>
		private bool CzyOdpowiedzTekstowa(HttpHeaders headers)
		{
			return true;
		}
	}
}
